/*
 * Reads one registry string value into a text file, or writes one string value into the registry,
 * as chosen by command-line switches. Main parses switches of the form -xValue into strings and
 * checks the root key name against a fixed list. It then dispatches on the letter after -i to
 * ReadRegistryValue, whose result File.WriteAllText stores at the -p path, or to
 * WriteRegistryValue. Problems are reported through message boxes, most of them showing the usage
 * text. Both registry helpers swallow their own exceptions, so the catch in Main mostly sees
 * failures of the file write.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.IO;

namespace RegistryValue
{
    class Program
    {
        // https://stackoverflow.com/questions/10510009/how-to-read-a-particular-registry-key-value#10539345
        static void Main(string[] args)
        {
            string sMsg = "Verwendung:\n" +
                            "\n" +
                            "getRegistryValue.exe   -iRead -rRootKeyAsString   -kKey   -vValue    [-oDefaultValueAsString]   -pOutputFilePath\n" +
                            "\n" +
                            "Beispiel: RegistryValue.exe -ig -rHKEY_CURRENT_USER -kMySW -vParameter1 -pD:\\Ausgabe\\Mein~Ergebnis.txt\n" +
                            "\n" +
                            "\n" +
                            "setRegistryValue.exe   -iWrite -rRootKeyAsString   -kKey   -vValue   -oValueAsString\n" +
                            "\n" +
                            "Beispiel: RegistryValue.exe -iw -rHKEY_LOCAL_MACHINE -kMeineFirma -vDatum -o14.11.2028\n" +
                            "\n" +
                            "\n" +
                            "Parameterwerte:\n" +
                            "Read:    [g | i | r]\n" +
                            "Write:   [s | o | w]\n" +
                            "\n" +
                            "RootKey: [HKEY_CURRENT_USER | HKEY_LOCAL_MACHINE | HKEY_CLASSES_ROOT | HKEY_USERS | HKEY_PERFORMANCE_DATA | HKEY_CURRENT_CONFIG | HKEY_DYN_DATA]\n" +
                            "\n" +
                            "\n" +
                            "Hinweis:\n" +
                            "in Parameter-Pfadangaben werden\n" +
                            "    Mittelpunkt-Zeichen 0xB7 '·' durch\n" +
                            "    Leerzeichen 0x20 ' ' ersetzt";

            // A write needs four switches (-i -r -k -v, plus -o for the data) and a read five with
            // -p, so fewer than four arguments cannot be complete. Passing this check does not
            // prove each needed switch is present, since an absent one simply stays empty.
            if(args.Length < 4)
            {
                MessageBox.Show(sMsg, "Parameterfehler", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }

            // Every switch value starts empty, and a switch given twice keeps its last occurrence.
            string sDefaultValue = "";
            string sRootKey = "";
            string sKey = "";
            string sValue = "";
            string sCmd = "";
            string sOutFilePath = "";

            for (int i = 0; i < args.Length; i++)
            {
                // An argument such as "-r" alone carries no value and is skipped, which leaves
                // sRootKey empty, and the root key check below then rejects it.
                if (args[i].Length < 3)
                    continue; // error will fail by 'invalid rootKey'

                // Drops the two-character switch prefix, so "-kMySW" gives "MySW".
                string sPara = args[i].Substring(2);

                // Arguments not starting with '-' are ignored, as are unknown switches through the
                // default case.
                if (args[i][0] == '-')
                {
                    switch (args[i].Substring(0, 2))
                    {
                        case "-i":
                            // Only the first letter after "-i" counts, lowercased, so "-iWrite"
                            // gives "w" and "-iRead" gives "r".
                            sCmd = args[i].Substring(2, 1).ToLower();
                            break;

                        case "-r":
                            // Uppercasing makes the root key check case-insensitive, so
                            // "-rhkey_users" passes as "HKEY_USERS".
                            sRootKey = sPara.ToUpper();
                            break;

                        case "-k":
                            // Per the usage text, a middle dot stands for a space, so
                            // "-kMein·Programm" gives the key "Mein Programm".
                            sKey = sPara.Replace('·', ' ');
                            break;

                        case "-v":
                            sValue = sPara.Replace('·', ' ');
                            break;

                        case "-o":
                            // Unlike the path switches, -o is kept as given: it is the fallback
                            // for a read and the stored data for a write.
                            sDefaultValue = sPara;
                            break;

                        case "-p":
                            sOutFilePath = sPara.Replace('·', ' ');
                            break;

                        default:
                            break;
                    }
                }
            }

            // The switch only validates the name; the uppercased string itself becomes the prefix
            // of the registry path passed to the helpers.
            bool bIsValidRootKey = false;
            switch (sRootKey)
            {
                case "HKEY_CURRENT_USER":
                    bIsValidRootKey = true;
                    break;
                case "HKEY_LOCAL_MACHINE":
                    bIsValidRootKey = true;
                    break;
                case "HKEY_CLASSES_ROOT":
                    bIsValidRootKey = true;
                    break;
                case "HKEY_USERS":
                    bIsValidRootKey = true;
                    break;
                case "HKEY_PERFORMANCE_DATA":
                    bIsValidRootKey = true;
                    break;
                case "HKEY_CURRENT_CONFIG":
                    bIsValidRootKey = true;
                    break;
                case "HKEY_DYN_DATA":
                    bIsValidRootKey = true;
                    break;
            }

            if (!bIsValidRootKey)
            {
                MessageBox.Show(sMsg, "Ungültiger Parameterwert -r" + sRootKey, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // The letters r, g and i read; w, s and o write; anything else, including an empty
                // -i, shows the usage text.
                switch (sCmd)
                {
                    case "r":
                    case "g":
                    case "i":
                        // A read has nowhere to put its result without -p, so it stops here with
                        // an error box.
                        if(sOutFilePath == "")
                        {
                            MessageBox.Show(sMsg, "Ungültiger AusgabePfad -p" + sOutFilePath, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                        // The file is replaced, not appended to, and holds only the value text, or
                        // the -o fallback when the value cannot be read.
                        System.IO.File.WriteAllText(sOutFilePath, ReadRegistryValue(sRootKey, sKey, sValue, sDefaultValue));
                        break;

                    case "w":
                    case "s":
                    case "o":
                        WriteRegistryValue(sRootKey, sKey, sValue, sDefaultValue);
                        break;

                    default:
                        MessageBox.Show(sMsg, "Ungültiger Parameterwert -i" + sCmd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            catch (Exception exc)
            {
                // Every caught exception is shown under the output path caption, whichever step
                // threw it.
                MessageBox.Show(exc.Message, "Ungültiger AusgabePfad -p" + sOutFilePath, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Read a particular reg value
        /// </summary>
        public static string ReadRegistryValue(string rootKey, string keyName, string valueName, string defVal)
        {
            try
            {
                // The cast expects a string value; a value of another kind makes it throw, and the
                // catch then returns defVal. A missing value returns defVal directly; a missing
                // key gives null, which is replaced by defVal.
                string sValue = (string)Registry.GetValue(rootKey + "\\" + keyName, valueName, defVal);
                return sValue ?? defVal;
            }
            catch { }

            return defVal;
        }

        /// <summary>
        /// Write a particular reg value
        /// </summary>
        public static void WriteRegistryValue(string rootKey, string keyName, string valueName, string defVal)
        {
            try
            {
                // Registry.SetValue creates the key if it is missing and stores the text as a
                // string value; an empty -o stores an empty string. A failure, such as missing
                // rights under HKEY_LOCAL_MACHINE, is swallowed here, so Main shows nothing.
                Registry.SetValue(rootKey + "\\" + keyName, valueName, defVal, RegistryValueKind.String);
            }
            catch { }
        }
    }
}
