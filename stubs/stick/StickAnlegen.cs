/* Stand-in for the doctor side that writes a patient's PRAXISstick (the USB stick can't be had
   here): lays the demo patient's plain files from the folder Daten beside this program onto a
   folder that stands in for the stick, as the doctor side does - a new CID, every XML encoded
   with CheckData.DateiKodieren, the files under BEFUNDE\, UNTERSUCHUNGEN\ and BILDER\ with
   CheckData.DateiKodierenEx and their Byte/CRC written into the records.
   Encoded files depend on their modification time: copy a stick with cp -a.
   Aufruf (CheckData baut die Pfade mit \, daher MONO_IOMAP=all; der Pfad wird absolut gemacht):
   MONO_IOMAP=all mono StickAnlegen.exe <Stick-Verzeichnis> */
using System;
using System.IO;
using System.Xml;

namespace PRAXIS_Stick
{
    static class StickAnlegen
    {
	static Random zufall = new Random();

	static int Main(string[] args)
	{
	    if(args.Length != 1)
	    {
		Console.Error.WriteLine("Použitie: mono StickAnlegen.exe <adresár kľúča>");
		return 2;
	    }

	    string stick = Path.GetFullPath( args[ 0 ] );
	    string daten = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "Daten" );
	    string arbeit = Path.Combine( Path.GetTempPath(), "StickAnlegen" + Guid.NewGuid().ToString( "N" ));

	    Kopieren( daten, arbeit );
	    Directory.CreateDirectory( stick );

	    /* neue Kennung des Sticks; die letzten zwei Zeichen sind das Land (CheckData.GetCountry) */
	    string cid = "";
	    while(cid.Length < Konstanten.LG_CID - 2)
		cid += Crypt.IdString();
	    File.WriteAllText( Path.Combine( stick, "CID" ), cid.Substring( 0, Konstanten.LG_CID - 2 ) + "SK" );

	    CheckData.SetPath( stick );
	    CheckData.SetUserPath( arbeit );
	    CheckData.Init_Stick = true;
	    bool ok = CheckData.ExistCID();

	    ok &= Dateien( stick, "Befunde.xml", "Befund", "BefundDatei", "BEFUNDE" );
	    ok &= Dateien( stick, "Untersuchungen.xml", "Untersuchung", "Datei", "UNTERSUCHUNGEN" );
	    ok &= Dateien( stick, "RoeBilder.xml", "RoeBild", "RoeBildDatei", "BILDER" );

	    foreach(string xml in Directory.GetFiles( arbeit, "*.xml" ))
		ok &= CheckData.DateiKodieren( Path.GetFileName( xml ));

	    /* das Foto liest das Programm unverschlüsselt vom Stick */
	    File.Copy( Path.Combine( daten, "patient.png" ), Path.Combine( stick, "patient.png" ), true );

	    Directory.Delete( arbeit, true );

	    Console.WriteLine( ok ? "PRAXISstick vytvorený: " + stick : "Chyba pri vytváraní PRAXISsticku: " + stick );
	    return ok ? 0 : 1;
	}

	/* verschlüsselt die Dateien der Datensätze 'satz' wie die Arztseite: eine zufällige Anzahl
	   verschlüsselter Bytes, Byte und CRC kommen in den Datensatz */
	static bool Dateien(string stick, string xml, string satz, string feld, string ordner)
	{
	    bool ok = true;
	    Directory.CreateDirectory( Path.Combine( stick, ordner ));

	    XmlDocument doc = new XmlDocument();
	    doc.Load( CheckData.GetUserPath() + xml );

	    foreach(XmlNode knoten in doc.DocumentElement.SelectNodes( satz ))
	    {
		UInt16 crc = 0;
		UInt16 byte_count = (UInt16)zufall.Next( 1, 65535 );

		ok &= CheckData.DateiKodierenEx( knoten.SelectSingleNode( feld ).InnerText, ordner + "\\", byte_count, out crc );
		Setzen( doc, knoten, "Byte", byte_count.ToString() );
		Setzen( doc, knoten, "CRC", crc.ToString() );
	    }

	    doc.Save( CheckData.GetUserPath() + xml );
	    return ok;
	}

	static void Setzen(XmlDocument doc, XmlNode knoten, string name, string wert)
	{
	    try { knoten.SelectSingleNode( name ).InnerText = wert; }
	    catch { knoten.AppendChild( doc.CreateElement( name )).InnerText = wert; }
	}

	static void Kopieren(string von, string nach)
	{
	    Directory.CreateDirectory( nach );
	    foreach(string datei in Directory.GetFiles( von ))
		File.Copy( datei, Path.Combine( nach, Path.GetFileName( datei )));
	    foreach(string ordner in Directory.GetDirectories( von ))
		Kopieren( ordner, Path.Combine( nach, Path.GetFileName( ordner )));
	}
    }
}
