/*
 * Reads and writes string values addressed by section and key, in INI-style text files through
 * ProfileString and in XML files through XMLProfileString. Every call works on the file alone: a
 * read loads it and returns "" when the file, section or key is missing, and a write loads it,
 * changes or inserts one value and saves it whole, creating the file and its folder first. Each
 * class has its own static encoding set through initProfileString, with null falling back to
 * Encoding.Default; ProfileString uses it for every read and write, XMLProfileString only for the
 * declaration of a new file.
 */
using System;
using System.IO;
using System.Text;

namespace INIFormat
{
	public static class ProfileString
	{
		public static Encoding enc = Encoding.Default;
	    
        public static void initProfileString(Encoding ec)
		{
			enc = ec;
		}

		public static string readProfileString(string datei, string absatz, string element)
		{

			try
			{
				if (!File.Exists(datei))
					return "";

				string[] alleZeilen = File.ReadAllLines(datei, enc == null ? Encoding.Default : enc);

				if (alleZeilen.Length == 0)
					return "";

				// The section may be given with or without brackets; "Drucker" and "[Drucker]"
				// both look for a header that, trimmed, equals "[drucker]" in any case.
				absatz = absatz.Trim();
				if (!absatz.StartsWith("["))
					absatz = "[" + absatz;
				if (!absatz.EndsWith("]"))
					absatz += "]";

				string absatzLC = absatz.ToLower();

				int i = 0;

				for (; i < alleZeilen.Length; i++)
				{
					if (alleZeilen[i].ToLower().Trim() == absatzLC)
						break;
				}

				// If the search ran off the end the section is missing; otherwise the
				// post-increment moves i to the first line after the header.
				if (i++ >= alleZeilen.Length)
					return "";

				element = element.ToLower().Trim();

				for (; i < alleZeilen.Length; i++)
				{
					if (alleZeilen[i].Trim().Length == 0)
						continue;
					if (alleZeilen[i].TrimStart()[0] == '[')
						return "";
					// The key is compared in lower case and must start the line, directly followed
					// by '=', so "Anzahl=3" matches "anzahl" and yields "3", but " Anzahl=3" or
					// "Anzahl = 3" do not.
					if (alleZeilen[i].ToLower().IndexOf(element + "=", StringComparison.CurrentCulture) == 0)
						return alleZeilen[i].Substring(element.Length + 1).Trim();
				}

				return "";
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static void writeProfileString(string datei, string absatz, string element, string wert)
		{
			try
			{
				absatz = absatz.Trim();
				if (!absatz.StartsWith("["))
					absatz = "[" + absatz;
				if (!absatz.EndsWith("]"))
					absatz += "]";

				string absatzLC = absatz.ToLower();

				if (!File.Exists(datei))
				{
					string pfad = Path.GetDirectoryName(datei);
					if (pfad != "")
					{
						if (!Directory.Exists(pfad))
							Directory.CreateDirectory(pfad);
					}
					FileStream fs = File.Create(datei);
					fs.Close();
				}

				Encoding encoding = enc == null ? Encoding.Default : enc;

				string[] alleZeilen = File.ReadAllLines(datei, encoding);

				bool gefunden = false;
				int i = 0;

				for (; i < alleZeilen.Length; i++)
				{
					if (alleZeilen[i].ToLower().Trim() == absatzLC)
					{
						gefunden = true;
						break;
					}
				}

				if (gefunden)
				{
                    int hier = ++i;

					for (; i < alleZeilen.Length; i++)
					{
						if (alleZeilen[i].Trim().Length == 0)
							continue;
						// Unlike reading, this match is case-sensitive; it must start the line, so
						// "Schacht1=" does not match a line "XSchacht1=...".
						if (alleZeilen[i].IndexOf(element + "=", StringComparison.CurrentCulture) == 0)
						{
							alleZeilen[i] = element + "=" + wert;
							break;
						}

						// A missing key is inserted right after the header once the next section
						// or the last line is reached, so keys land in reverse order of first
						// writing: "[P]", "Anzahl=2" plus Schacht1 and then Bezeichnung1 gives
						// "[P]", "Bezeichnung1=...", "Schacht1=...", "Anzahl=2".
						if (alleZeilen[i].StartsWith("[") || (gefunden && (i == alleZeilen.Length - 1)))
						{
							//Nun kann das Element in den Absatz eingefügt werden
							Array.Resize(ref alleZeilen, alleZeilen.Length + 1);
							for (int j = alleZeilen.Length - 1; j > hier; j--)
								alleZeilen[j] = alleZeilen[j - 1];

							alleZeilen[hier] = element + "=" + wert;

							break;
						}
					}
					// A header followed by nothing or only by blank lines gets the key here.
					if (i >= alleZeilen.Length)
					{
						Array.Resize(ref alleZeilen, alleZeilen.Length + 1);
						for (int j = alleZeilen.Length - 1; j > hier; j--)
							alleZeilen[j] = alleZeilen[j - 1];
						alleZeilen[hier] = element + "=" + wert;
					}
				}

				if (!gefunden)
				{//Wenn der gesuchte Absatz nicht gefunden wurde muss der gesamte Absatz am Ende hinzugefügt werden
					int anzahlZeilen = alleZeilen.Length;
					// A new section goes at the end, after a blank separator line unless the file
					// is empty: an empty file becomes header and key, while a four-line file grows
					// to seven lines with the blank at index 4.
					Array.Resize(ref alleZeilen, anzahlZeilen + (anzahlZeilen == 0 ? 2 : 3));
					if (anzahlZeilen > 0)
						alleZeilen[anzahlZeilen] = "";
					alleZeilen[anzahlZeilen + (anzahlZeilen > 0 ? 1 : 0)] = absatz;
					alleZeilen[anzahlZeilen + (anzahlZeilen > 0 ? 2 : 1)] = element + "=" + wert;
				}
				File.WriteAllLines(datei, alleZeilen, encoding);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
	
	public static class XMLProfileString
	{
		public static Encoding enc = Encoding.Default;
	    
        public static void initProfileString(Encoding ec)
		{
			enc = ec;
		}

		public static string readProfileString(string datei, string absatz, string element)
		{

			try
			{
				if (!File.Exists(datei))
					return "";

				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				doc.XmlResolver = null;
				try
				{
					doc.Load(datei);
				}
				catch 
				{
				    return "";
				}

				System.Xml.XmlNode abfrage;

                System.Xml.XmlNode absatzZeiger = doc.DocumentElement;

				absatz = absatz.Trim();
				if (absatz.StartsWith("<"))
					absatz = absatz.Substring(1);
				if (absatz.EndsWith(">"))
					absatz = absatz.Substring(0, absatz.Length-1);

				try
				{
				     // Section and key form an XPath relative to the root, so both must be valid
				     // element names; an invalid one makes this read return "" but throws from the
				     // write method.
				     abfrage = absatzZeiger.SelectSingleNode(absatz + "/" + element);
				}
				catch
				{
				    return "";
				}
				
				return abfrage == null ? "" : abfrage.InnerText;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public static void writeProfileString(string datei, string absatz, string element, string wert)
		{
                System.Xml.XmlDocument doc;
			    System.Xml.XmlNode absatzZeiger;
			try
			{
				absatz = absatz.Trim();
				if (absatz.StartsWith("<"))
					absatz = absatz.Substring(1);
				if (absatz.EndsWith(">"))
					absatz = absatz.Substring(0, absatz.Length-1);

				if (!File.Exists(datei))
				{
				    string pfad = Path.GetDirectoryName(datei);
					if (pfad != "" && !Directory.Exists(pfad))
						Directory.CreateDirectory(pfad);
					FileStream fs = File.Create(datei);
					fs.Close();
					
				    Encoding encoding = enc == null ? Encoding.Default : enc;

					doc = new System.Xml.XmlDocument();
				    try
				    {
					    doc.LoadXml("<root/>");
				    }
				    catch 
				    {
				        return;
				    }
					
                    // The new file holds only an empty root element whose declaration names the
                    // shared encoding, and the document is saved in that encoding.
                    System.Xml.XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", encoding.HeaderName, null);
                    absatzZeiger = doc.DocumentElement;
                    doc.InsertBefore(xmldecl, absatzZeiger);
                    doc.Save(datei);
				}

				doc = new System.Xml.XmlDocument();
				try
				{
					doc.Load(datei);
				}
				catch
				{
					// An existing file that is not well-formed XML is left untouched and the write
					// does nothing.
					return;
				}
				absatzZeiger = doc.DocumentElement;

				// The first matching section and key elements are reused and missing ones are
				// appended, so repeated writes replace the text rather than add elements.
				System.Xml.XmlNode abfrage = absatzZeiger.SelectSingleNode(absatz);
				if (abfrage == null)
					abfrage = absatzZeiger.AppendChild(doc.CreateElement(absatz));
				System.Xml.XmlNode knoten = abfrage.SelectSingleNode(element);
				if (knoten == null)
					knoten = abfrage.AppendChild(doc.CreateElement(element));
				knoten.InnerText = wert;
				doc.Save(datei);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
