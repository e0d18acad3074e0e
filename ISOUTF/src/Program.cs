/*
 * Converts an XML file to UTF-8 by loading it, setting its declaration's encoding to UTF-8 and
 * saving it. With no arguments it reads and overwrites iso.xml.
 */
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.IO;

namespace ISOUTF
{
    class Program
    {
        static void Main(string[] args)
        {
            string input = "iso.xml";
            string output = "iso.xml";
            if (args.Length >= 1)
                input = args[0];
            if (args.Length >= 2)
                output = args[1];
            // Any failure while loading or saving is caught and ignored, so the program exits with
            // no message.
            try
            {
                XDocument doc;
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Parse;
                // With no resolver, the DTD is parsed but external entities and DTDs are not
                // fetched.
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(input, settings))
                    doc = XDocument.Load(reader);
                doc.Declaration.Encoding = "UTF-8";
                // Save takes its output encoding from the declaration, so the file is written as
                // UTF-8.
                doc.Save(output);
            }
            catch { }
        }
    }
}
