/*
 * Integration tests that run Schnittstelle.exe as a separate mono process on a task file (INI with
 * -i, XML with -x, the path after -d) and check both the result it writes back and the encoded
 * stick files. Each test lays out an encoded stick with CheckData in "stick", writes a task with
 * Ini or Xml, moves the stick into "lw" for the run with Starten, then decodes files again with
 * Lesen and compares records with Inhalt. Each instance owns a random temp folder, created in the
 * constructor and removed in Dispose, so xUnit's per-test instances do not share files. CheckData
 * is used through static calls, so Pfade sets its paths again before every encode or decode.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using INIFormat;
using PRAXIS_Stick;
using Xunit;

namespace Schnittstelle.Tests
{
    /// <summary>
    /// Runs Schnittstelle.exe (copied beside this assembly) without MONO_IOMAP in the folder "lw", where
    /// the stick of drive E: is the folder named "E:\" and the files named "E:\CID", "E:\Aerzte.xml", ...
    /// The stick is laid out and read back with the program's own CheckData in the plain folder "stick"
    /// and renamed into "lw" for each run (this process runs under MONO_IOMAP, where "\" in a name is a
    /// folder separator, so it renames through libc).
    /// </summary>
    public class SchnittstelleTests : IDisposable
    {
        /// <summary>
        /// Every task gives PatId as its patient Id, and Aerzte.xml lists it under the doctor with
        /// ArztCode Code; the tests expect inserted records to carry Code.
        /// </summary>
        const string PatId = "P-1001";
        const string Code = "MUDrNovak";

        /// <summary>
        /// The trailing slash matters because every path below is built by string concatenation.
        /// </summary>
        readonly string ordner = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";

        [DllImport("libc")]
        static extern int rename(string von, string nach);

        /// <summary>
        /// "lw" is where the program runs, "stick" holds the encoded stick between runs, and
        /// "klartext" is CheckData's user path for plain copies.
        /// </summary>
        public SchnittstelleTests()
        {
            Directory.CreateDirectory(ordner + "lw");
            Directory.CreateDirectory(ordner + "stick");
            Directory.CreateDirectory(ordner + "klartext");
        }

        // rm: the program's user path holds a folder named "BEFUNDE\", which Directory.Delete can't reach here
        public void Dispose()
        {
            // The folder removal is started and waited for before the instance is done.
            Process.Start("rm", "-rf " + ordner).WaitForExit();
        }

        // CID; Aerzte.xml: the calling doctor (PatId, rights on Diagnosen, Befunde, RoeBilder, Notfall) and another one; Patient.xml;
        // diagnosen.xml with a record of each doctor; an empty befunde.xml and roebilder.xml
        void Anlegen(string rechte)
        {
            // The fixed seed gives the same CID in every run: 253 random letters and digits
            // followed by "SK", 255 characters in all.
            Random r = new Random(255);
            const string zeichen = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            File.WriteAllText(ordner + "stick/CID", new string(Enumerable.Range(0, 253).Select(i => zeichen[r.Next(zeichen.Length)]).ToArray()) + "SK");
            // Only the calling doctor's Diagnosen rights vary with rechte; without A, as in
            // AblehnungenOhneRechtAUndOhneCid, an insert is refused.
            Schreiben("Aerzte.xml", "<Aerzte><Arzt><ArztCode>" + Code + "</ArztCode><PatId>" + PatId + "</PatId><Diagnosen>" + rechte +
                "</Diagnosen><Befunde>RWAD</Befunde><RoeBilder>RWAD</RoeBilder><Notfall>RW</Notfall></Arzt><Arzt><ArztCode>MUDrKral</ArztCode><PatId>P-2002</PatId><Diagnosen>RWAD</Diagnosen></Arzt></Aerzte>");
            Schreiben("Patient.xml", "<Patient><Id>4711</Id><Name>Horváth</Name></Patient>");
            Schreiben("diagnosen.xml", "<Diagnosen><Diagnose><ArztCode>" + Code + "</ArztCode><Bezeichnung>Angína</Bezeichnung><Id>TanNovak</Id></Diagnose>" +
                "<Diagnose><ArztCode>MUDrKral</ArztCode><Bezeichnung>Astma</Bezeichnung><Id>TanKral</Id></Diagnose></Diagnosen>");
            Schreiben("befunde.xml", "<Befunde />");
            Schreiben("roebilder.xml", "<RoeBilder />");
        }

        void Pfade()
        {
            // Paths are set again on every call because a test may encode and decode many times
            // between runs.
            CheckData.SetPath(ordner + "stick/");
            CheckData.SetUserPath(ordner + "klartext/");
            CheckData.ExistCID();
        }

        void Schreiben(string datei, string xml)
        {
            Pfade();
            // The plain file gets an XML declaration, is written into klartext and is then encoded
            // onto the stick; a false result fails the test at once.
            File.WriteAllText(ordner + "klartext/" + datei, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" + xml);
            Assert.True(CheckData.DateiKodieren(datei));
        }

        XmlNode Lesen(string datei)
        {
            Pfade();
            // The file is decoded into klartext and loaded, and the plain copy is deleted at once,
            // so no earlier copy remains for a later read.
            Assert.True(CheckData.DateiDekodieren(datei));
            XmlDocument doc = new XmlDocument();
            doc.Load(ordner + "klartext/" + datei);
            File.Delete(ordner + "klartext/" + datei);
            return doc.DocumentElement;
        }

        // the given elements of every record, "|" between values, "; " between records
        static string Inhalt(XmlNode wurzel, params string[] tags)
        {
            // For each child of the root, the tags' inner texts are joined by "|", with a missing
            // element as empty text; the tags Bezeichnung, ICD and Id on a record without ICD give
            // "Astma||TanKral".
            return string.Join("; ", wurzel.ChildNodes.Cast<XmlNode>().Select(n => string.Join("|", tags.Select(t => n[t]?.InnerText))));
        }

        // INI task for patient PatId on drive E:, the rights area named as the file
        string Ini(string datei, string tag, string aufgabe, string tan, params string[] werte)
        {
            // A tag is the text before the first "=", so "BefundDatei=" gives the tag BefundDatei
            // with an empty value.
            string[] tags = werte.Select(w => w.Split('=')[0]).ToArray();
            // One "0" per tag; three tags give "0|0|0".
            string nullen = string.Join("|", tags.Select(t => "0"));
            // Pfad points to "anwender", which is not created beforehand; Zugriff is the file name
            // without extension (Diagnosen.xml gives Diagnosen). Befunde and Bilder mark only
            // BefundDatei and RoeBildDatei with 1, and [Werte] holds the name=value lines as
            // given.
            File.WriteAllText(ordner + "task.ini", "[Task]\nUSB_LW=E\nDatei=" + datei + "\nAufgabe=" + aufgabe + "\nTAN=" + tan +
                "\nPfad=" + ordner + "anwender/\nZugriff=" + Path.GetFileNameWithoutExtension(datei) + "\n\n[Patient]\nId=" + PatId +
                "\n\n[WerteTags]\nTag=" + tag + "\nTags=" + string.Join("|", tags) + "\nTexte=" + nullen +
                "\nBefunde=" + string.Join("|", tags.Select(t => t == "BefundDatei" ? "1" : "0")) + "\nBilder=" + string.Join("|", tags.Select(t => t == "RoeBildDatei" ? "1" : "0")) + "\nUntersuchungen=" + nullen +
                "\n\n[Werte]\n" + string.Join("\n", werte) + "\n");
            return ordner + "task.ini";
        }

        // XML task for patient PatId on drive E:, the rights area named as the file
        string Xml(string datei, string tag, string aufgabe, string tan, params string[] werte)
        {
            // Same layout as Ini, but Befunde and Bilder are always all zeros, and each value
            // becomes an element named after its tag inside Werte.
            string[] tags = werte.Select(w => w.Split('=')[0]).ToArray();
            string nullen = string.Join("|", tags.Select(t => "0"));
            File.WriteAllText(ordner + "task.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Schnittstelle><Task><USB_LW>E</USB_LW><Datei>" + datei +
                "</Datei><Aufgabe>" + aufgabe + "</Aufgabe><TAN>" + tan + "</TAN><Pfad>" + ordner + "anwender/</Pfad><Zugriff>" +
                Path.GetFileNameWithoutExtension(datei) + "</Zugriff></Task><Patient><Id>" + PatId + "</Id></Patient><WerteTags><Tag>" + tag +
                "</Tag><Tags>" + string.Join("|", tags) + "</Tags><Texte>" + nullen + "</Texte><Befunde>" + nullen + "</Befunde><Bilder>" + nullen +
                "</Bilder><Untersuchungen>" + nullen + "</Untersuchungen></WerteTags><Werte>" +
                string.Concat(werte.Select(w => "<" + w.Split('=')[0] + ">" + w.Split('=')[1] + "</" + w.Split('=')[0] + ">")) + "</Werte></Schnittstelle>");
            return ordner + "task.xml";
        }

        static string Ergebnis(string task, string element)
        {
            // The program writes its outcome into the task file's Ergebnis section: Fehler is "0"
            // or "1", Fehler1 holds the message, and TAN holds the Id of a new record.
            return ProfileString.readProfileString(task, "Ergebnis", element);
        }

        // puts the stick in as drive E: of "lw", runs Schnittstelle.exe there and takes the stick out again
        void Starten(string argumente)
        {
            // The offset ordner.Length + 6 strips "stick/", so ordner + "stick/CID" becomes
            // "lw/E:\CID", a single file name inside lw.
            foreach (string datei in Directory.GetFiles(ordner + "stick"))
                rename(datei, ordner + "lw/E:\\" + datei.Substring(ordner.Length + 6));
            // The now empty stick folder becomes the folder named "E:\", so the program finds both
            // forms of the stick.
            rename(ordner + "stick", ordner + "lw/E:\\");
            try
            {
                // The exe path is quoted because it may contain spaces; the working directory is
                // lw, so the program's relative "E:\..." names resolve there.
                ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + AppDomain.CurrentDomain.BaseDirectory + "/Schnittstelle.exe\" " + argumente)
                    { UseShellExecute = false, WorkingDirectory = ordner + "lw" };
                psi.EnvironmentVariables.Remove("MONO_IOMAP");
                using (Process p = Process.Start(psi))
                {
                    // A run that is still going after 60 seconds is killed and fails with a hint
                    // that it is blocked, for example by a message box.
                    bool fertig = p.WaitForExit(60000);
                    if (!fertig) p.Kill();
                    Assert.True(fertig, "Schnittstelle.exe wartet (MessageBox?)");
                }
            }
            finally
            {
                // The finally block takes the stick out even when the run fails, so the following
                // reads and the next run find it in "stick".
                rename(ordner + "lw/E:\\", ordner + "stick");
                foreach (string datei in Directory.GetFiles(ordner + "lw").Where(d => d.StartsWith(ordner + "lw/E:\\")))
                {
                    // Files the program created, such as "E:\BEFUNDE\nalez.pdf", lose the 6
                    // characters "lw/E:\", and their remaining "\" become folders, for example
                    // stick/BEFUNDE/nalez.pdf.
                    string ziel = ordner + "stick/" + datei.Substring(ordner.Length + 6).Replace('\\', '/');
                    Directory.CreateDirectory(Path.GetDirectoryName(ziel));
                    rename(datei, ziel);
                }
            }
        }

        [Fact]
        public void IniEinfuegen()
        {
            Anlegen("RWAD");
            string task = Ini("Diagnosen.xml", "Diagnose", "Einfuegen", "", "Bezeichnung=Hypertenzia", "ICD=I10", "Datum=14.12.2026");
            Starten("-i -d" + task);

            string tan = Ergebnis(task, "TAN");
            Assert.Equal("0", Ergebnis(task, "Fehler"));
            Assert.NotEqual("", tan);
            // The new record is listed first, takes its values from the task, takes ArztCode from
            // Code, and takes as Id the TAN reported in Ergebnis; the other records are left
            // unchanged.
            Assert.Equal("Hypertenzia|I10|14.12.2026|" + Code + "|" + tan + "; Angína|||" + Code + "|TanNovak; Astma|||MUDrKral|TanKral",
                Inhalt(Lesen("diagnosen.xml"), "Bezeichnung", "ICD", "Datum", "ArztCode", "Id"));
            // The stick copy holds no plain element names, so it was stored encoded.
            Assert.DoesNotContain("Diagnose", File.ReadAllText(ordner + "stick/diagnosen.xml"));
        }

        [Fact]
        public void IniAktualisierenUndLoeschenPerTan()
        {
            Anlegen("RWAD");
            // The original bytes let each refused task show that the stick file was not rewritten.
            byte[] vorher = File.ReadAllBytes(ordner + "stick/diagnosen.xml");
            // An unknown TAN is refused with a message, and no decoded copy is left in anwender.
            string task = Ini("Diagnosen.xml", "Diagnose", "Aktualisieren", "TanUnbekannt", "Bezeichnung=Bronchitída");
            Starten("-i -d" + task);
            Assert.Equal("1", Ergebnis(task, "Fehler"));
            Assert.NotEqual("", Ergebnis(task, "Fehler1"));
            Assert.Equal(vorher, File.ReadAllBytes(ordner + "stick/diagnosen.xml"));
            Assert.False(File.Exists(ordner + "anwender/diagnosen.xml"));

            // another doctor's record is not this doctor's to delete; the decoded copy goes all the same
            task = Ini("Diagnosen.xml", "Diagnose", "Loeschen", "TanKral");
            Starten("-i -d" + task);
            Assert.Equal("1", Ergebnis(task, "Fehler"));
            Assert.Equal(vorher, File.ReadAllBytes(ordner + "stick/diagnosen.xml"));
            Assert.False(File.Exists(ordner + "anwender/diagnosen.xml"));

            // With the calling doctor's own TAN, only that record changes, and the order of the
            // records is kept.
            task = Ini("Diagnosen.xml", "Diagnose", "Aktualisieren", "TanNovak", "Bezeichnung=Bronchitída");
            Starten("-i -d" + task);
            Assert.Equal("0", Ergebnis(task, "Fehler"));
            Assert.Equal("Bronchitída|TanNovak; Astma|TanKral", Inhalt(Lesen("diagnosen.xml"), "Bezeichnung", "Id"));

            task = Ini("Diagnosen.xml", "Diagnose", "Loeschen", "TanNovak");
            Starten("-i -d" + task);
            Assert.Equal("0", Ergebnis(task, "Fehler"));
            Assert.Equal("Astma|TanKral", Inhalt(Lesen("diagnosen.xml"), "Bezeichnung", "Id"));
        }

        [Fact]
        public void AblehnungenOhneRechtAUndOhneCid()
        {
            // The rights lack A, so the insert is refused with the rights message and not with the
            // key message below.
            Anlegen("RWD");
            string[] dateien = Directory.GetFiles(ordner + "stick");
            byte[] vorher = File.ReadAllBytes(ordner + "stick/diagnosen.xml");
            string task = Ini("Diagnosen.xml", "Diagnose", "Einfuegen", "", "Bezeichnung=Hypertenzia");
            Starten("-i -d" + task);
            Assert.Equal("1|Žiadne oprávnenie pre zvolenú úlohu", Ergebnis(task, "Fehler") + "|" + Ergebnis(task, "Fehler1"));

            // Without the CID the task fails with the key message, and the other stick files are
            // left as they were.
            File.Delete(ordner + "stick/CID");
            task = Ini("Diagnosen.xml", "Diagnose", "Einfuegen", "", "Bezeichnung=Hypertenzia");
            Starten("-i -d" + task);
            Assert.Equal("1|Nesprávny kľúč", Ergebnis(task, "Fehler") + "|" + Ergebnis(task, "Fehler1"));
            Assert.Equal(dateien.Where(d => !d.EndsWith("/CID")), Directory.GetFiles(ordner + "stick"));
            Assert.Equal(vorher, File.ReadAllBytes(ordner + "stick/diagnosen.xml"));
        }

        [Fact]
        public void IniFehlerImAblaufWerdenGemeldet()
        {
            Anlegen("RWAD");
            byte[] vorher = File.ReadAllBytes(ordner + "stick/diagnosen.xml");
            // the folder for the decoded copies can't be made: a file has its name
            File.WriteAllText(ordner + "anwender", "");
            string task = Ini("Diagnosen.xml", "Diagnose", "Aktualisieren", "TanNovak", "Bezeichnung=Bronchitída");
            Starten("-i -d" + task);
            // The failure is reported through Ergebnis rather than by the process hanging or
            // crashing.
            Assert.Equal("1", Ergebnis(task, "Fehler"));
            Assert.NotEqual("", Ergebnis(task, "Fehler1"));

            // no record element named: the search in the decoded file fails
            File.Delete(ordner + "anwender");
            task = Ini("Diagnosen.xml", "", "Aktualisieren", "TanNovak", "Bezeichnung=Bronchitída");
            Starten("-i -d" + task);
            Assert.Equal("1", Ergebnis(task, "Fehler"));
            Assert.NotEqual("", Ergebnis(task, "Fehler1"));
            // Neither failure touched the stick file, and no decoded copy was left behind.
            Assert.Equal(vorher, File.ReadAllBytes(ordner + "stick/diagnosen.xml"));
            Assert.False(File.Exists(ordner + "anwender/diagnosen.xml"));
        }

        [Fact]
        public void BefundUndBildAlsAnhang()
        {
            Anlegen("RWAD");
            // The same 5000 bytes (seed 3) are used as the report and later as the image, and both
            // are compared byte for byte after decoding.
            byte[] inhalt = new byte[5000];
            new Random(3).NextBytes(inhalt);
            File.WriteAllBytes(ordner + "nalez.pdf", inhalt);
            // BefundDatei has an empty value here; the source path goes into the [Befunde] section
            // appended below.
            string task = Ini("Befunde.xml", "Befund", "Einfuegen", "", "BefundDatei=", "Datum=14.12.2026");
            File.AppendAllText(task, "\n[Befunde]\nBefundDatei=" + ordner + "nalez.pdf\n");
            Starten("-i -d" + task);

            Assert.Equal("0", Ergebnis(task, "Fehler"));
            XmlNode befund = Lesen("befunde.xml")["Befund"];
            // The record keeps only the file name, while the file itself is stored on the stick
            // under BEFUNDE.
            Assert.Equal("nalez.pdf", befund["BefundDatei"].InnerText);
            Assert.True(File.Exists(ordner + "stick/BEFUNDE/nalez.pdf"));
            ushort crc;
            // Decoding with the record's Byte value must give the CRC stored in the same record
            // and the original bytes.
            Assert.True(CheckData.DateiDekodierenEx("nalez.pdf", "BEFUNDE", ushort.Parse(befund["Byte"].InnerText), out crc));
            Assert.Equal(befund["CRC"].InnerText, crc.ToString());
            Assert.Equal(inhalt, File.ReadAllBytes(ordner + "klartext/BEFUNDE/nalez.pdf"));

            File.WriteAllBytes(ordner + "rtg.png", inhalt);
            task = Ini("RoeBilder.xml", "RoeBild", "Einfuegen", "", "RoeBildDatei=", "Organ=hrudník");
            // For images the source path goes into a [Bilder] section, matched by the RoeBildDatei
            // flag that Ini sets.
            File.AppendAllText(task, "\n[Bilder]\nRoeBildDatei=" + ordner + "rtg.png\n");
            Starten("-i -d" + task);

            Assert.Equal("0", Ergebnis(task, "Fehler"));
            XmlNode bild = Lesen("roebilder.xml")["RoeBild"];
            Assert.Equal("rtg.png", bild["RoeBildDatei"].InnerText);
            Assert.True(CheckData.DateiDekodierenEx("rtg.png", "BILDER", ushort.Parse(bild["Byte"].InnerText), out crc));
            Assert.Equal(bild["CRC"].InnerText, crc.ToString());
            Assert.Equal(inhalt, File.ReadAllBytes(ordner + "klartext/BILDER/rtg.png"));
        }

        [Fact]
        public void XmlEinfuegen()
        {
            Anlegen("RWAD");
            // Written by hand rather than with Xml because this task has no TAN element.
            File.WriteAllText(ordner + "task.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Schnittstelle><Task><USB_LW>E</USB_LW>" +
                "<Datei>Diagnosen.xml</Datei><Aufgabe>Einfuegen</Aufgabe><Pfad>" + ordner + "anwender/</Pfad><Zugriff>Diagnosen</Zugriff></Task>" +
                "<Patient><Id>" + PatId + "</Id></Patient><WerteTags><Tag>Diagnose</Tag><Tags>Bezeichnung|ICD</Tags><Texte>0|0</Texte>" +
                "<Befunde>0|0</Befunde><Bilder>0|0</Bilder><Untersuchungen>0|0</Untersuchungen></WerteTags>" +
                "<Werte><Bezeichnung>Hypertenzia</Bezeichnung><ICD>I10</ICD></Werte></Schnittstelle>");
            Starten("-x -d" + ordner + "task.xml");

            // After an XML task the program deletes the task file, so no Ergebnis (and no TAN) can
            // be read back.
            Assert.False(File.Exists(ordner + "task.xml"));
            XmlNode neu = Lesen("diagnosen.xml")["Diagnose"];
            Assert.Equal("Hypertenzia|I10|" + Code, string.Join("|", neu["Bezeichnung"].InnerText, neu["ICD"].InnerText, neu["ArztCode"]?.InnerText));
            // The Id is only checked as non-empty, since the TAN it should match is not available.
            Assert.NotEmpty(neu["Id"]?.InnerText ?? "");
        }

        [Fact]
        public void XmlAktualisierenPerTanUndOhneHauptTag()
        {
            Anlegen("RWAD");
            Schreiben("notfall.xml", "<Notfall><Blutgruppe>A</Blutgruppe><Allergie>Penicilín</Allergie></Notfall>");
            byte[] vorher = File.ReadAllBytes(ordner + "stick/diagnosen.xml");
            // Updating the other doctor's record is refused: the stick file keeps its bytes, and
            // no decoded copy remains.
            Starten("-x -d" + Xml("Diagnosen.xml", "Diagnose", "Aktualisieren", "TanKral", "Bezeichnung=Bronchitída"));
            Assert.Equal(vorher, File.ReadAllBytes(ordner + "stick/diagnosen.xml"));
            Assert.False(File.Exists(ordner + "anwender/diagnosen.xml"));

            // Notfall.xml holds one record, the root itself: no main tag
            Starten("-x -d" + Xml("Notfall.xml", "", "Aktualisieren", "-", "Blutgruppe=0"));
            Assert.False(File.Exists(ordner + "task.xml"));
            XmlNode notfall = Lesen("notfall.xml");
            // Only Blutgruppe is replaced; Allergie keeps its value in the root record.
            Assert.Equal("0|Penicilín", notfall["Blutgruppe"].InnerText + "|" + notfall["Allergie"].InnerText);
        }
    }
}
