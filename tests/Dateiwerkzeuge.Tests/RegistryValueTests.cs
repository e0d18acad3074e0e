/*
 * Writes a value with RegistryValue.exe in -iw mode under a key of HKEY_CURRENT_USER, then reads
 * it back in -ir mode into the file named by -p. A value that does not exist must yield the
 * default given with -o.
 */
using System.IO;
using Xunit;

namespace Dateiwerkzeuge.Tests
{
    public class RegistryValueTests
    {
        [Fact]
        public void Geschriebener_Wert_wird_gelesen_fehlender_gibt_Vorgabe()
        {
            string ordner = Werkzeug.NeuerOrdner();
            string aus = Path.Combine(ordner, "Out.txt");

            // In write mode -o carries the value to store, while in read mode it is the default.
            Werkzeug.Starte("RegistryValue.exe", ordner, "-iw", "-rHKEY_CURRENT_USER", "-kMeineFirma", "-vDatum", "-o14.11.2028");
            Werkzeug.Starte("RegistryValue.exe", ordner, "-ir", "-rHKEY_CURRENT_USER", "-kMeineFirma", "-vDatum", "-oleer", "-p" + aus);
            Assert.Equal("14.11.2028", File.ReadAllText(aus));

            Werkzeug.Starte("RegistryValue.exe", ordner, "-ir", "-rHKEY_CURRENT_USER", "-kMeineFirma", "-vFehlt", "-oleer", "-p" + aus);
            Assert.Equal("leer", File.ReadAllText(aus));
        }
    }
}
