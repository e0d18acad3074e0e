/*
 * Records the installed printers, their paper trays and the current default printer into a
 * Drucker.ini file, or with -s makes the printer stored there the Windows default again. Main
 * reads the -p path and the -s flag and hands the path to Drucker or StandardDrucker, which each
 * complete the file name and go through INIFormat.ProfileString after setting its shared encoding.
 * The Standard key links the two modes: Drucker writes it only while it is missing, and
 * StandardDrucker later passes that name to the winspool SetDefaultPrinter call.
 */
using System;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using INIFormat;

namespace Drucker
{
    class Program
    {
        /// <summary>
        /// Imports the winspool function that makes the named printer the user's default; with
        /// CharSet.Auto the wide-character entry point is used on Unicode Windows, and the bool
        /// result tells whether it succeeded.
        /// </summary>
        [DllImport("winspool.drv", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool SetDefaultPrinter(string Name);

        [STAThread]
        static void Main(string[] args)
        {
            string hilfetext = "Verwendung:\n\nDrucker.exe   -pAusgabedateiMitPfad    [-s(Standarddrucker setzen)]";

            if (args.Length < 1)
                MessageBox.Show(hilfetext, "Parameterfehler", 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Error, 
                                MessageBoxDefaultButton.Button1, 
                                MessageBoxOptions.DefaultDesktopOnly);
            else {
                bool standard = false;
                string datei = "";

                for (int i = 0; i < args.Length; i++)
                {
                    // Arguments that are too short or do not start with '-' are ignored, and for a
                    // repeated -p the last one wins.
                    if (args[i].Length < 2) continue;
                    if (args[i][0] != '-') continue;
                    // Only the first two characters select the option and the rest is its value,
                    // so "-pC:\Ablage\" yields the path "C:\Ablage\". A lone "-" is skipped
                    // above.
                    switch (args[i].Substring(0, 2))
                    {
                        case "-p":
                            datei = args[i].Substring(2);
                            break;
                        case "-s":
                            standard = true;
                            break;
                    }
                }

                // After this message nothing is recorded or set.
                if (datei == "")
                    MessageBox.Show(hilfetext, "Parameterfehler", 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Error, 
                                    MessageBoxDefaultButton.Button1, 
                                    MessageBoxOptions.DefaultDesktopOnly);
                else if (standard)
                    StandardDrucker(datei);
                else
                    Drucker(datei);
            }
        }

        private static void Drucker(string datei)
        {
            // Completes a folder path with the file name, so "-pC:\Ablage\" works on
            // C:\Ablage\Drucker.ini; a path already ending in Drucker.ini is used as given.
            datei += (datei.EndsWith("Drucker.ini") ? "" : "Drucker.ini");

            System.Drawing.Printing.PrintDocument doc;
            int anzahlGesamt = 0;
            string anzahlGesamtS = "";

            doc = new System.Drawing.Printing.PrintDocument();
            // Sets the encoding that ProfileString keeps in a static field and uses for every
            // later read and write.
            INIFormat.ProfileString.initProfileString(System.Text.Encoding.Default);
            // When the file does not exist yet the read is skipped, and the first write below
            // creates it together with its folder.
            if (File.Exists(datei))
            {
                try
                {
                    if ((anzahlGesamtS = INIFormat.ProfileString.readProfileString(datei, "Drucker", "Anzahl")) != "")
                        int.TryParse(anzahlGesamtS, out anzahlGesamt);
                }
                catch
                {
                    // An existing file that cannot be read makes the whole recording step stop
                    // without writing anything.
                    return;
                }
            }

            string name;
            string namen = "";
            string standardName = "";

            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                name = System.Drawing.Printing.PrinterSettings.InstalledPrinters[i];
                namen += name + "|";
                // Pointing the shared PrinterSettings at this printer makes IsDefaultPrinter and
                // PaperSources describe it.
                doc.PrinterSettings.PrinterName = name;
                if (doc.PrinterSettings.IsDefaultPrinter) standardName = name;

                // Each printer gets its own section named after it, holding its tray count under
                // Anzahl.
                INIFormat.ProfileString.writeProfileString(datei, name, "Anzahl", doc.PrinterSettings.PaperSources.Count.ToString());
                for (int j = 0; j < doc.PrinterSettings.PaperSources.Count; j++)
                {
                    System.Drawing.Printing.PaperSource schacht = doc.PrinterSettings.PaperSources[j];
                    // Tray keys are numbered from one, so the first source (j = 0) becomes
                    // Schacht1 with its RawKind and Bezeichnung1 with its name.
                    INIFormat.ProfileString.writeProfileString(datei, name, "Schacht" + (j + 1), schacht.RawKind.ToString());
                    INIFormat.ProfileString.writeProfileString(datei, name, "Bezeichnung" + (j + 1), schacht.SourceName);
                }
            }

            // Drops the separator added after the last name, so printers A and B give "A|B"; with
            // no printers the list stays empty.
            if (namen.EndsWith("|")) namen = namen.Substring(0, namen.Length - 1);

            INIFormat.ProfileString.writeProfileString(datei, "Drucker", "Anzahl", System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count + "");
            // Standard is written only while it is empty, so a default recorded earlier survives
            // later runs and is what -s restores.
            if (INIFormat.ProfileString.readProfileString(datei, "Drucker", "Standard") == "")
            {
                if (standardName != "")
                    INIFormat.ProfileString.writeProfileString(datei, "Drucker", "Standard", standardName);
            }

            INIFormat.ProfileString.writeProfileString(datei, "Drucker", "Namen", namen);
        }

        private static void StandardDrucker(string datei)
        {
            datei += (datei.EndsWith("Drucker.ini") ? "" : "Drucker.ini");
            string name = "";

            INIFormat.ProfileString.initProfileString(System.Text.Encoding.Default);
            // Without a recorded file, or when reading it fails, the default printer is left
            // unchanged and nothing is shown.
            if (!File.Exists(datei))
                return;
            try
            {
                name = INIFormat.ProfileString.readProfileString(datei, "Drucker", "Standard");
            }
            catch
            {
                return;
            }

            if (!SetDefaultPrinter(name))
                MessageBox.Show("Der Drucker \"" + name + "\" kann nicht als Standarddrucker gesetzt werden.", "Standarddrucker",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly);
        }
    }
}
