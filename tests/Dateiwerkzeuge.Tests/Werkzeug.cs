using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using ZXing;
using ZXing.Common;
using ZXing.QrCode.Internal;

namespace Dateiwerkzeuge.Tests
{
    /// <summary>
    /// Startet ein Programm wie ein Anwender (mono X.exe args, MONO_IOMAP=all) in einem eigenen
    /// temporären Ordner, der auch sein HOME ist.
    /// </summary>
    static class Werkzeug
    {
        public static string NeuerOrdner()
        {
            string ordner = Path.Combine(Path.GetTempPath(), "dateiwerkzeuge-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(ordner);
            return ordner;
        }

        public static void Starte(string exe, string ordner, params string[] args)
        {
            string programm = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe);
            ProcessStartInfo psi = new ProcessStartInfo("mono", string.Join(" ", new[] { programm }.Concat(args).Select(a => "\"" + a + "\"")));
            psi.UseShellExecute = false;
            psi.WorkingDirectory = ordner;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            psi.EnvironmentVariables["HOME"] = ordner;
            using (Process p = Process.Start(psi))
            {
                // Ein Fehler zeigt eine MessageBox, die unter Xvfb niemand schließt.
                if (!p.WaitForExit(60000))
                {
                    p.Kill();
                    Assert.Fail(exe + " hat sich nach 60 s nicht beendet (MessageBox?)");
                }
            }
        }

        public static string Lies(string bild)
        {
            using (Bitmap b = (Bitmap)Image.FromFile(bild))
            {
                Result r = new BarcodeReader().Decode(b);
                return r == null ? null : r.Text;
            }
        }

        /// <summary>
        /// Liest einen QR-Code von QR.exe (3 Pixel je Modul, 4 Module Ruhezone) in der Mitte jedes
        /// Moduls ab: libgdiplus füllt jedes Modul ein Pixel breiter und höher, was ZXings Suche nach
        /// dem Raster bei Codes der Version 40 fehlleitet.
        /// </summary>
        public static string LiesQR(string bild)
        {
            using (Bitmap b = (Bitmap)Image.FromFile(bild))
            {
                int n = b.Width / 3 - 8;
                BitMatrix m = new BitMatrix(n);
                for (int y = 0; y < n; y++)
                    for (int x = 0; x < n; x++)
                        m[x, y] = b.GetPixel(13 + 3 * x, 13 + 3 * y).R < 128;
                return new Decoder().decode(m, null).Text;
            }
        }
    }
}
