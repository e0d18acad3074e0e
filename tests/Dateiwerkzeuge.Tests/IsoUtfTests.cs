/*
 * ISOUTF.exe must turn an XML declared as ISO-8859-1 into UTF-8 with a UTF-8 declaration. A file
 * without a declaration, given as both input and output, must come back unchanged.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace Dateiwerkzeuge.Tests
{
    public class IsoUtfTests
    {
        [Fact]
        public void ISO_8859_1_wird_UTF8_ohne_Deklaration_bleibt_die_Datei()
        {
            string ordner = Werkzeug.NeuerOrdner();
            string iso = Path.Combine(ordner, "iso.xml"), utf = Path.Combine(ordner, "utf.xml");
            // Written in Latin-1 so that ü is a single byte, which reads correctly as UTF-8 only
            // after conversion.
            File.WriteAllText(iso, "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>\r\n<befund><name>Müller</name></befund>", Encoding.GetEncoding("ISO-8859-1"));

            Werkzeug.Starte("ISOUTF.exe", ordner, iso, utf);
            string text = File.ReadAllText(utf, Encoding.UTF8);
            Assert.Contains("encoding=\"utf-8\"", text, StringComparison.OrdinalIgnoreCase);
            Assert.Contains("<name>Müller</name>", text);

            string ohne = Path.Combine(ordner, "ohne.xml");
            // File.WriteAllText without an encoding writes UTF-8 without a byte order mark.
            File.WriteAllText(ohne, "<befund>Müller</befund>");
            Werkzeug.Starte("ISOUTF.exe", ordner, ohne, ohne);
            Assert.Equal("<befund>Müller</befund>", File.ReadAllText(ohne));
        }
    }
}
