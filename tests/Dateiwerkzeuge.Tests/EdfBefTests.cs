/*
 * Runs EDF_BEF.exe on an edf.ini whose [EDIFACT] lines give segments and whose [AUSGABE] names the
 * input and output files, then compares the result. The tests pin several rules: the output starts
 * with the UNA service string, segments follow without line breaks, the data text sits between two
 * \n before UNZ, command-line paths replace those in [AUSGABE], and an ini with no segment besides
 * UNZ writes nothing.
 */
using System.IO;
using System.Text;
using Xunit;

namespace Dateiwerkzeuge.Tests
{
    public class EdfBefTests
    {
        /// <summary>
        /// In cp1252, umlauts and ß are single bytes, so the byte comparison also checks the output
        /// encoding.
        /// </summary>
        static readonly Encoding cp1252 = Encoding.GetEncoding(1252);

        static string Einstellungen(string ordner, string edifact)
        {
            string ini = Path.Combine(ordner, "edf.ini");
            // Every ini ends its EDIFACT part with UNZ, and daten.txt is rewritten to "Befund" on
            // each call.
            File.WriteAllText(ini, "[EDIFACT]\r\n" + edifact + "UNZ=UNZ+1+1'\r\n\r\n[AUSGABE]\r\nInput=" + Path.Combine(ordner, "daten.txt")
                + "\r\nOutput=" + Path.Combine(ordner, "aus.edi") + "\r\n", cp1252);
            File.WriteAllText(Path.Combine(ordner, "daten.txt"), "Befund");
            return ini;
        }

        [Fact]
        public void Kopf_in_cp1252_mit_Standard_UNA_und_Zeilenvorschub()
        {
            string ordner = Werkzeug.NeuerOrdner();
            string ini = Einstellungen(ordner, "UNB=UNB+UNOC:3+Praxis+Labor'\r\nUNH=UNH+1+MEDRPT'\r\nBGM=BGM+1'\r\nNAD=NAD+MS+++Müller+Hauptstraße 1+München'\r\n");

            Werkzeug.Starte("EDF_BEF.exe", ordner, "-e" + ini);

            Assert.Equal(cp1252.GetBytes("UNA:+.? 'UNB+UNOC:3+Praxis+Labor'UNH+1+MEDRPT'BGM+1'NAD+MS+++Müller+Hauptstraße 1+München'\nBefund\nUNZ+1+1'"),
                File.ReadAllBytes(Path.Combine(ordner, "aus.edi")));
        }

        [Fact]
        public void Befehlszeile_vor_AUSGABE_und_ohne_Segmente_keine_Ausgabe()
        {
            string ordner = Werkzeug.NeuerOrdner();
            string ini = Einstellungen(ordner, "NAD=NAD+MS'\r\n");
            File.WriteAllText(Path.Combine(ordner, "andere.txt"), "Andere");

            // -s and -o override Input and Output, so aus.edi must not appear.
            Werkzeug.Starte("EDF_BEF.exe", ordner, "-e" + ini, "-s" + Path.Combine(ordner, "andere.txt"), "-o" + Path.Combine(ordner, "andere.edi"));
            Assert.Equal("UNA:+.? 'NAD+MS'\nAndere\nUNZ+1+1'", File.ReadAllText(Path.Combine(ordner, "andere.edi")));
            Assert.False(File.Exists(Path.Combine(ordner, "aus.edi")));

            // Rewrites the ini in the same folder with UNZ as the only EDIFACT line.
            ini = Einstellungen(ordner, "");
            Werkzeug.Starte("EDF_BEF.exe", ordner, "-e" + ini);
            Assert.False(File.Exists(Path.Combine(ordner, "aus.edi")));
        }
    }
}
