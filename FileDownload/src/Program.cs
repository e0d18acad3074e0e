/*
 * Downloads the address given by -i into the file given by -o. It then writes a result file next
 * to it, with the extension .res, holding section UPDATE with a Result code: 0 on success, 1 on a
 * WebException, 2 on a NotSupportedException, and -1 when a parameter is missing or an
 * ArgumentNullException is raised. Each caught failure first shows a message box.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

// BESCHREIBUNG       : Download von Dateien  von Internet aus
// Ergebnisausgabe RES-Datei enthält:
// [UPDATE]
// Result=-1 (Adressparameter fehlen, Ausgabeparmeter)
// Result=0 : Fehlerfrei
// Result=1 : Download nicht möglich, Webfehler
// Result=2 : Download läuft bereits
// Ausgabeparameter:
// -i<URL-Download-Pfad>
// -o<Download-Datei>

namespace FileDownload
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            // Parameter abfragen
            if (args.Length == 0)
            {
                // With no arguments at all there is no result path, so nothing is written.
                return;
            }
            string strUrl = "";
            // The result file keeps the download's folder and name, so -oC:\Upd\setup.exe gives
            // C:\Upd\setup.res.
            string strFile = "";
            for (int i = 0; i < args.Length; i++)
            {
                // Only arguments of at least three characters starting with '-' are read, so a
                // bare "-i" is ignored; a later repeat overrides an earlier one.
                if (args[i].Length >= 3 && args[i][0] == '-')
                {
                    string prefix = args[i].Substring(0, 2);

                    switch (prefix)
                    {
                        case "-i":
                            strUrl = args[i].Substring(2);
                            break;
                        case "-o":
                            strFile = args[i].Substring(2);
                            break;
                    }
                }
            }
            // Download-Datei übernehmen
            string strResFileName = Path.ChangeExtension(strFile, ".res");
            // Ausgabeheader
            string outputHeader = "[UPDATE]\nResult=";
            // Datei per Webclient downloaden
            try
            {
                if ((strUrl == "") || (strFile == ""))
                {
                    // Without an output path there is nowhere to put the result file, so only a
                    // missing address can be reported as -1.
                    if (strFile != "") File.WriteAllText(strResFileName, outputHeader + "-1");
                    return;
                }
                // Bestehende Datei löschen
                if (File.Exists(strFile))
                {
                    // Deleting first means a failed download leaves no earlier file under that
                    // name.
                    File.Delete(strFile);
                }
                using (WebClient wc = new WebClient())
                {
                    if (strUrl.StartsWith("https"))
                    {
                        // This setting applies to the whole process and is only changed for
                        // addresses starting with "https".
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls12;
                    }
                        wc.DownloadFile(strUrl, strFile);
                }
                File.WriteAllText(strResFileName, outputHeader + "0");
            }
            catch (WebException webEx)
            {
                MessageBox.Show("Update\n" + strUrl + "\nnicht vorhanden\n\n" + webEx.Message, "Update-Download nicht möglich",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                File.WriteAllText(strResFileName, outputHeader + "1");
            }
            catch (ArgumentNullException argNullEx)
            {
                MessageBox.Show("Fehler aufgetreten\n\n" + argNullEx.Message, "Adressparameter fehlen",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                File.WriteAllText(strResFileName, outputHeader + "-1");
            }
            catch (NotSupportedException noSupEx)
            {
                MessageBox.Show("Fehler aufgetreten\n\n" + noSupEx.Message, "Download läuft bereits",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                File.WriteAllText(strResFileName, outputHeader + "2");
            }
        }
    }
}
