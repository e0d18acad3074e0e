/*
 * Reads a text file named on the command line and saves its whole contents as a Data Matrix
 * barcode GIF, using ZXing's BarcodeWriter; any exception is shown in a message box.
 */
using System;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;
using System.IO;
using System.Drawing.Imaging;

namespace DataMatrix
{
    class Program
    {
        static void Main(string[] args)
        {
            string iInput   = "";
            string iOutput  = "";

            for (int i = 0; i < args.Length; i++)
            {
                // A flag and its value are written together with no space, e.g. "-ic:\a.txt", so a
                // bare "-i" is too short and is ignored.
                if (args[i].Length >= 3 && args[i][0] == '-')
                {
                    switch (args[i].Substring(0, 2))
                    {
                        case "-i": iInput  = args[i].Substring(2); break; // Входной файл
                        case "-o": iOutput = args[i].Substring(2); break; // Выходной файл
                    }
                }
            }

            try
            {
                // A missing or nonexistent input ends the program silently.
                if (iInput == "") return;
                if (File.Exists(iInput) == false) return;
                // Without "-o", "c:\data\a.txt" gives "c:\data\a.gif".
                if (iOutput == "")
                    iOutput = Path.Combine(Path.GetDirectoryName(iInput), Path.GetFileNameWithoutExtension(iInput) + ".gif");
                // An existing output file is deleted before the image is saved.
                if (File.Exists(iOutput) == true)
                    File.Delete(iOutput);

                string iSource = File.ReadAllText(iInput);

                var barcodeWriter = new BarcodeWriter { Format = BarcodeFormat.DATA_MATRIX };
                barcodeWriter.Write(iSource).Save(iOutput, ImageFormat.Gif);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "");
            }
        }
    }
}
