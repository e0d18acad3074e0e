using System;
using System.IO;
using System.Xml;
using PRAXIS_Stick;

namespace Hauptmenu
{
    public static class Util
    {
	/* ArztCode des aufrufenden Arztes, "" solange unbekannt (gesetzt von PatientRecht) */
	public static string arztcode = "";

	/* TANs werden wie in PRAXIS-Stick mit dem ArztCode des Autors erzeugt */
	public static string Maske
	{
	    get { return arztcode; }
	}

	public static string anwenderpfad
	{
	    get { return CheckData.GetUserPath(); }
	    set
	    {
		if(! string.IsNullOrEmpty( value ))
		    CheckData.SetUserPath( value );
	    }
	}

	public static bool StickBereit(char lw)
	{
	    return Directory.Exists( lw + @":\" );
	}

	/* Arzt mit PatId == patId suchen: patOk = gefunden, recOk = Bereich vorhanden, zugriff = Rechte (R, W, A, D);
	   false nur, wenn die Daten des Sticks nicht lesbar sind */
	public static bool PatientRecht(string patId, out bool patOk, out bool recOk, string bereich, ref string zugriff)
	{
	    patOk = false;
	    recOk = false;

	    XmlDocument aerzte = Laden( "Aerzte.xml" );
	    if(aerzte == null)
		return false;

	    foreach(XmlNode arzt in aerzte.DocumentElement.SelectNodes( "Arzt" ))
		try
		{
		    if(arzt.SelectSingleNode( "PatId" ).InnerText != patId)
			continue;

		    patOk = true;
		    arztcode = arzt.SelectSingleNode( "ArztCode" ).InnerText;
		    XmlNode recht = arzt.SelectSingleNode( bereich );
		    recOk = (recht != null);
		    if(recOk)
			zugriff = recht.InnerText;
		    break;
		}
		catch {}

	    return true;
	}

	/* vor dem Einfügen: patOk = Patient.xml lesbar, recOk = Eintrag mit ArztCode == arztcode und PatId == patId vorhanden */
	public static void PatientPruefen(string patId, out bool patOk, out bool recOk)
	{
	    patOk = (Laden( "Patient.xml" ) != null);
	    recOk = false;

	    XmlDocument aerzte = Laden( "Aerzte.xml" );
	    if(aerzte == null)
		return;

	    foreach(XmlNode arzt in aerzte.DocumentElement.SelectNodes( "Arzt" ))
		try
		{
		    if((arzt.SelectSingleNode( "ArztCode" ).InnerText == arztcode) && (arzt.SelectSingleNode( "PatId" ).InnerText == patId))
		    {
			recOk = true;
			break;
		    }
		}
		catch {}
	}

	/* Datei vom Stick in den Anwenderpfad entschlüsseln, laden und die Klartextkopie wieder löschen */
	static XmlDocument Laden(string datei)
	{
	    if(! CheckData.DateiDekodieren( datei ))
		return null;

	    try
	    {
		XmlDocument doc = new XmlDocument();
		doc.Load( CheckData.GetUserPath() + datei );
		return doc;
	    }
	    catch
	    {
		return null;
	    }
	    finally
	    {
		File.Delete( CheckData.GetUserPath() + datei );
	    }
	}
    }
}
