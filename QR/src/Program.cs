/*
 * Reads an input and an output path from command-line switches, then builds a text from the
 * numbered entries in the input file's QR section. It encodes that text as a QR code with the
 * configured error-correction level and an optional logo, and saves it as a GIF. Settings come
 * through ProfileString.readProfileString, and any exception ends in a message box.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using QRCoder;
using INIFormat;
using System.IO;
using System.Drawing;
using static QRCoder.QRCodeGenerator;

namespace QR
{
    class Program
    {
        static void Main(string[] args)
        {
            String INPUT = "";
            String OUTPUT = "";
            for (int i = 0; i < args.Length; ++i)
            {
                // Only arguments of three or more characters that start with '-' count, and the
                // value follows the switch directly: "-iorder.ini" sets INPUT to "order.ini". A
                // later repeat of a switch overwrites the earlier one.
                if ((args[i].Length >= 3) && (args[i][0] == '-'))
                {
                    String s = args[i].Substring(0, 2);
                    switch (s)
                    {
                        //INPUT
                        case "-i":
                            INPUT = args[i].Substring(2);
                            break;
                        //OUTPUT
                        case "-o":
                            OUTPUT = args[i].Substring(2);
                            break;
                        default:
                            break;
                    }
                }
            }
            try
            {
                // A missing or nonexistent input file ends the program silently, with no message.
                if (INPUT == "") return;
                if (!File.Exists(INPUT)) return;
                if (OUTPUT == "")
                {
                    // Without -o, the output path comes from the File key of the OUTPUT section;
                    // if that is also empty, nothing is written.
                    OUTPUT = ProfileString.readProfileString(INPUT, "OUTPUT", "File");
                    if (OUTPUT == "") return;
                }
                if (File.Exists(OUTPUT))
                    File.Delete(OUTPUT);
                // Caps on the joined text's UTF-8 length, taken as the QR byte-mode capacity for the
                // chosen level; text longer than this is cut, not rejected, so the code still
                // fits.
                ushort kapazitaet = 2953;
                String level = ProfileString.readProfileString(INPUT, "QR", "Level");
                ECCLevel ecclevel;
                // Any level other than H, L or M, including an empty value, falls through to Q.
                switch (level)
                {
                    case "H":
                        kapazitaet = 1273;
                        ecclevel = ECCLevel.H;
                        break;
                    case "L":
                        kapazitaet = 2953;
                        ecclevel = ECCLevel.L;
                        break;
                    case "M":
                        kapazitaet = 2331;
                        ecclevel = ECCLevel.M;
                        break;
                    default:
                        kapazitaet = 1663;
                        ecclevel = ECCLevel.Q;
                        break;
                }
                String Logo = ProfileString.readProfileString(INPUT, "QR", "Logo");
                if (Logo != "")
                {
                    // A logo path that does not exist falls back to a plain code instead of
                    // failing.
                    if (!File.Exists(Logo)) Logo = "";
                }
                String text = "";
                // A missing or non-numeric Anzahl makes int.Parse throw, which is reported by the
                // catch below; zero or a negative value leaves the text empty.
                int ANZAHL = int.Parse(ProfileString.readProfileString(INPUT, "QR", "Anzahl"));
                for (int i = 1; i <= ANZAHL; ++i)
                {
                    // Text1 to TextN are joined with a newline between entries and none after the
                    // last.
                    text = text + ProfileString.readProfileString(INPUT, "QR", "Text" + i.ToString()) + (i == ANZAHL ? "" : "\n");
                }
                // The cut by character count is a first step; the loop then trims one character at
                // a time, since multibyte characters can still exceed the byte cap. At Q, 1663
                // two-byte characters make 3326 bytes, so the loop trims down to 831 characters
                // (1662 bytes).
                if (text.Length > kapazitaet)
                    text = text.Substring(0, kapazitaet);
                while (System.Text.Encoding.UTF8.GetByteCount(text) > kapazitaet)
                    text = text.Substring(0, text.Length - 1);
                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                // Forcing UTF-8 without a BOM keeps the encoded bytes equal to the count checked
                // above.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode(text, ecclevel, true, false);
                QRCode qrCode = new QRCode(qrCodeData);
                Bitmap qrBitmap;
                // Each module is drawn as 3 pixels; with a logo, the logo covers 15 percent of the
                // image.
                if (Logo == "")
                    qrBitmap = qrCode.GetGraphic(3);
                else
                    qrBitmap = qrCode.GetGraphic(3, Color.Black, Color.White, (Bitmap)Bitmap.FromFile(Logo), 15, 1, false);
                qrBitmap.Save(OUTPUT, ImageFormat.Gif);
            }
            catch(Exception err)
            {
                // Every failure, from parsing to saving, surfaces only as this message box with an
                // empty caption.
                MessageBox.Show(err.Message, "");
            }
        }
    }
}
