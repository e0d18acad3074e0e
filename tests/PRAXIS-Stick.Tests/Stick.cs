using System;
using System.IO;
using System.Windows.Forms;
using PRAXIS_Stick;
using Xunit;

// The program's static paths and key allow one stick at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Lays out a stick in a temporary folder the way the program reads it: a CID of 255 characters
/// and the XML files encoded with the program's own CheckData; the user path is a second folder.
/// </summary>
class Stick
{
    public readonly string Pfad, Anwender;

    public Stick()
    {
        string basis = Path.Combine(Path.GetTempPath(), "stick" + Guid.NewGuid().ToString("N"));
        Pfad = basis + "/stick/";
        Anwender = basis + "/anwender/";
        Directory.CreateDirectory(Pfad);
        Directory.CreateDirectory(Anwender);
        File.WriteAllText(Pfad + "CID", NeueCID());
        CheckData.SetPath(Pfad);
        CheckData.SetUserPath(Anwender);
        CheckData.ExistCID();
        CheckData.Init_Stick = false;
        PRAXISstick.versuche = 0;
    }

    public static string NeueCID()
    {
        string cid = "";
        while (cid.Length < 253) cid += Crypt.IdString();
        return cid.Substring(0, 253) + "sk";
    }

    /// <summary>The demo patient's base files: password "tajne", two doctors, all public switches on.</summary>
    public static Stick Standard()
    {
        Stick s = new Stick();
        s.Datei("Patient.xml", "<Patient><Titel>Ing.</Titel><Name>Nováková</Name><Vorname>Jana</Vorname><Geboren>12.03.1980</Geboren>"
            + "<Geschlecht>W</Geschlecht><Strasse>Hlavná 5</Strasse><PLZ>81101</PLZ><Ort>Bratislava</Ort><Telefon>0903123456</Telefon>"
            + "<Land>SK</Land><Kasse>Všeobecná zdravotná poisťovňa</Kasse><VersicherungNr>8053121234</VersicherungNr>"
            + "<Gueltig>" + DateTime.Now.AddYears(2).ToString("MM/yy") + "</Gueltig></Patient>");
        s.Datei("Einstellungen.xml", "<Einstellungen><Notfall>1</Notfall><Organspendeausweis>1</Organspendeausweis>"
            + "<Patientenverfuegung>1</Patientenverfuegung><Testament>1</Testament></Einstellungen>");
        s.Datei("PW.xml", "<PW><Code>tajne</Code><Datum>01.02.2026</Datum></PW>");
        s.Datei("Aerzte.xml", "<Aerzte>" + Arzt("A1", "Kováč", "Peter", "Všeobecné lekárstvo") + Arzt("Z2", "Horváthová", "Eva", "Stomatológia") + "</Aerzte>");
        return s;
    }

    static string Arzt(string code, string name, string vorname, string fach)
    {
        string rechte = "";
        foreach (string b in new[] { "Rp", "UW", "AU", "Befunde", "Untersuchungen", "RoeBilder", "Zahnstatus", "Medikamente", "Diagnosen",
            "Allergien", "Risikofaktoren", "Impfungen", "Operationen", "Vorsorgen", "Messwerte" })
            rechte += "<" + b + ">RWAD</" + b + ">";
        foreach (string b in new[] { "Notfall", "Organspende", "Verfuegung", "Testament", "Benutzer" })
            rechte += "<" + b + ">R</" + b + ">";
        return "<Arzt><ArztCode>" + code + "</ArztCode><PatId>P" + code + "</PatId><Titel></Titel><Zusatz>MUDr.</Zusatz><Name>" + name
            + "</Name><Vorname>" + vorname + "</Vorname><Fach>" + fach + "</Fach>" + rechte + "</Arzt>";
    }

    /// <summary>Opens the main window (Load decodes Patient.xml); with a password, enters it.</summary>
    public static PRAXISstick Hauptfenster(string passwort)
    {
        PRAXISstick f = new PRAXISstick();
        f.Show();
        if (passwort != null) Passwort(f, passwort);
        return f;
    }

    /// <summary>Types the password into the main window and leaves the box, as the user does.</summary>
    public static void Passwort(PRAXISstick f, string passwort)
    {
        Oberflaeche.Feld<TextBox>(f, "tbPasswort").Text = passwort;
        Oberflaeche.Klick(f, "tbPasswort_Validated");
    }

    /// <summary>Writes a plain file into the user path and encodes it onto the stick.</summary>
    public void Datei(string name, string xml)
    {
        File.WriteAllText(Anwender + name, xml);
        CheckData.DateiKodieren(name);
    }

    /// <summary>Decodes a file from the stick, as it is there now.</summary>
    public string Lesen(string name)
    {
        if (File.Exists(Anwender + name)) File.Delete(Anwender + name);
        CheckData.DateiDekodieren(name);
        string inhalt = File.ReadAllText(Anwender + name);
        File.Delete(Anwender + name);
        return inhalt;
    }
}
