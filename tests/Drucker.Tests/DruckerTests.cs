/*
 * Each test gets a fresh temp folder, runs Drucker.exe with -p on that folder and reads the
 * Drucker.ini it writes through ProfileString. The tests change the system default printer with
 * lpoptions. Dispose therefore restores the default captured in vorher and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using INIFormat;
using Xunit;

namespace Drucker.Tests
{
    /// <summary>
    /// Runs Drucker.exe (copied beside this assembly with libwinspool.so and Drucker.exe.config)
    /// against CUPS with the queues Etiketten (dymo.ppd) and Laser (generpcl.ppd).
    /// </summary>
    public class DruckerTests : IDisposable
    {
        /// <summary>
        /// The trailing "/" lets file and subfolder names be appended by plain concatenation.
        /// </summary>
        readonly string ordner = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
        /// <summary>
        /// xUnit builds one instance per test, so this captures the default before each test
        /// changes it.
        /// </summary>
        readonly string vorher = Standard();

        public DruckerTests()
        {
            Directory.CreateDirectory(ordner);
        }

        public void Dispose()
        {
            if (vorher != "") Starten("lpoptions", "-d " + vorher);
            Directory.Delete(ordner, true);
        }

        /// <summary>
        /// Standard output is read to the end before WaitForExit, so a full pipe cannot block the
        /// child process.
        /// </summary>
        static string Starten(string programm, string argumente)
        {
            Process p = Process.Start(new ProcessStartInfo(programm, argumente) { UseShellExecute = false, RedirectStandardOutput = true });
            string ausgabe = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return ausgabe;
        }

        static void Drucker(string argumente)
        {
            Starten("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Drucker.exe") + "\" " + argumente);
        }

        static string Standard()
        {
            string s = Starten("lpstat", "-d");
            // Takes the text after the first ": " of lpstat's output. Without it the result is "",
            // and Dispose then restores nothing.
            return s.Contains(": ") ? s.Substring(s.IndexOf(": ") + 2).Trim() : "";
        }

        string Lesen(string absatz, string element)
        {
            return ProfileString.readProfileString(ordner + "Drucker.ini", absatz, element);
        }

        [Fact]
        public void AufzeichnenMitStandardNichtAmEnde()
        {
            Starten("lpoptions", "-d Etiketten");
            Drucker("-p" + ordner);

            Assert.Equal("7", Lesen("Laser", "Anzahl"));
            Assert.Equal("4", Lesen("Laser", "Schacht6"));
            Assert.Equal("Manual Feed", Lesen("Laser", "Bezeichnung6"));
            Assert.Equal("2", Lesen("Etiketten", "Anzahl"));
            Assert.Equal("Second Roll (DUO/Twin Only)", Lesen("Etiketten", "Bezeichnung2"));
            Assert.Equal("2", Lesen("Drucker", "Anzahl"));
            Assert.Equal("Etiketten|Laser", Lesen("Drucker", "Namen"));
            Assert.Equal("Etiketten", Lesen("Drucker", "Standard"));

            // A second run after changing the default must keep the Standard entry already in the
            // ini.
            Starten("lpoptions", "-d Laser");
            Drucker("-p" + ordner);
            Assert.Equal("Etiketten", Lesen("Drucker", "Standard"));
        }

        [Fact]
        public void AbsatzAmDateiendeNurMitLeerzeilen()
        {
            // The [Etiketten] section stands last and is followed only by blank lines. The run
            // must fill it and still keep Standard=Laser.
            File.WriteAllText(ordner + "Drucker.ini", "[Drucker]\nStandard=Laser\n\n[Etiketten]\n\n");
            Drucker("-p" + ordner);

            Assert.Equal("2", Lesen("Etiketten", "Anzahl"));
            Assert.Equal("Second Roll (DUO/Twin Only)", Lesen("Etiketten", "Bezeichnung2"));
            Assert.Equal("Laser", Lesen("Drucker", "Standard"));
        }

        [Fact]
        public void StandardSetzen()
        {
            Starten("lpoptions", "-d Etiketten");
            // The folder fehlt/ has no Drucker.ini, so -s must leave the default unchanged.
            Drucker("-p" + ordner + "fehlt/ -s");
            Assert.Equal("Etiketten", Standard());

            File.WriteAllText(ordner + "Drucker.ini", "[Drucker]\nStandard=Laser\n");
            // With Standard=Laser in the ini, -s makes Laser the system default.
            Drucker("-p" + ordner + " -s");
            Assert.Equal("Laser", Standard());
        }
    }
}
