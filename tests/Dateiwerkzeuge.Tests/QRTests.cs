/*
 * QR.exe reads qr.ini, with the image path under [OUTPUT] and Level, an optional Logo, Anzahl and
 * Text1..TextN under [QR]. The image is decoded again through Werkzeug. The tests check four
 * rules: the text lines are joined with \n, a missing logo file does not stop the output, -o
 * replaces File, and a text too long for the level is cut to that level's byte capacity.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Dateiwerkzeuge.Tests
{
    public class QRTests
    {
        static string Einstellungen(string ordner, string qr)
        {
            string ini = Path.Combine(ordner, "qr.ini");
            File.WriteAllText(ini, "[OUTPUT]\r\nFile=" + Path.Combine(ordner, "qr.gif") + "\r\n\r\n[QR]\r\n" + qr);
            return ini;
        }

        [Fact]
        public void Zeilen_werden_zum_Code_fehlendes_Logo_und_o_vor_File()
        {
            string ordner = Werkzeug.NeuerOrdner();
            string ini = Einstellungen(ordner, "Level=M\r\nLogo=" + Path.Combine(ordner, "fehlt.png") + "\r\nAnzahl=3\r\nText1=Praxis Dr. Weber\r\nText2=Hauptstrasse 1\r\nText3=12345 Musterstadt\r\n");

            Werkzeug.Starte("QR.exe", ordner, "-i" + ini);
            Assert.Equal("Praxis Dr. Weber\nHauptstrasse 1\n12345 Musterstadt", Werkzeug.Lies(Path.Combine(ordner, "qr.gif")));

            // The default file is deleted so that the assertion after the -o run proves nothing
            // was written there.
            File.Delete(Path.Combine(ordner, "qr.gif"));
            Werkzeug.Starte("QR.exe", ordner, "-i" + ini, "-o" + Path.Combine(ordner, "anders.gif"));
            Assert.Equal("Praxis Dr. Weber\nHauptstrasse 1\n12345 Musterstadt", Werkzeug.Lies(Path.Combine(ordner, "anders.gif")));
            Assert.False(File.Exists(Path.Combine(ordner, "qr.gif")));
        }

        [Fact]
        public void Zu_langer_Text_wird_auf_die_Bytekapazitaet_gekappt()
        {
            string ordner = Werkzeug.NeuerOrdner();
            // 400 groups of "dddd " make 2000 ASCII characters, more than the 1663 bytes that
            // level Q holds in byte mode at the largest QR version.
            string text = string.Concat(Enumerable.Range(0, 400).Select(i => i.ToString("D4") + " "));
            string ini = Einstellungen(ordner, "Level=Q\r\nAnzahl=1\r\nText1=" + text + "\r\n");

            Werkzeug.Starte("QR.exe", ordner, "-i" + ini);
            Assert.Equal(text.Substring(0, 1663), Werkzeug.LiesQR(Path.Combine(ordner, "qr.gif")));

            // "ü" takes two bytes in UTF-8: level L's 2953 bytes hold 369 times "Müller " and an "M".
            text = string.Concat(Enumerable.Repeat("Müller ", 430));
            ini = Einstellungen(ordner, "Level=L\r\nAnzahl=1\r\nText1=" + text + "\r\n");

            Werkzeug.Starte("QR.exe", ordner, "-i" + ini);
            // 369 × 7 + 1 = 2584 characters are 369 × 8 + 1 = 2953 UTF-8 bytes. The next character
            // is a two-byte ü, so the cut must not split it.
            Assert.Equal(text.Substring(0, 369 * 7 + 1), Werkzeug.LiesQR(Path.Combine(ordner, "qr.gif")));
        }
    }
}
