using System;
using System.IO;
using System.Xml;
using System.Text;
	
namespace INIFormat
{
	/// <summary>
	/// Class to provide an easy way to read value out of a INI-File
	/// </summary>
	public static class ProfileString
	{
		/// <summary>
		/// Encoding used when reading and writing INI files.
		/// </summary>
		public static Encoding enc = Encoding.UTF8;

		public static void initProfileString(Encoding ec)
		{
			enc = ec;
		}

		/// <summary>
		/// read a given entry from a given chapter from a given INI-File
		/// </summary>
		/// <param name="datei">File to be read</param>
		/// <param name="absatz">Chapter to be read</param>
		/// <param name="element">Element to be read</param>
		/// <returns>returns the value of a given element in a given chapter of a given INI-File</returns>
		public static string readProfileString(string datei, string absatz, string element)
		{
			try
			{
				// A missing file or an empty file reads as an empty value rather than failing.
				if (!File.Exists(datei)) return "";
				
				// String-Array for file
				string[] Zeilen = File.ReadAllLines(datei, enc == null ? Encoding.UTF8 : enc);
				if (Zeilen.Length == 0) return "";
				
				// Chapter names may be passed with or without brackets; both "EDIFACT" and
				// "[EDIFACT]" match the line "[edifact]".
				absatz = absatz.Trim();
				if (!absatz.StartsWith("["))
					absatz = "[" + absatz;
				
				if (!absatz.EndsWith("]"))
					absatz = absatz + "]";
				
				// Convert chapter to low case
				String key = absatz.ToLower();

				// Search chapter
				int loop = 0;
				while (loop < Zeilen.Length)
				{
					if (Zeilen[loop].ToLower().Trim() == key) break;
					loop++;
				}
				// Chapter not found
				if (loop++ >= Zeilen.Length) return "";

				// Convert element to low case and eliminate trailing spaces
				element = element.ToLower().Trim();

				// Search value by element
				while (loop < Zeilen.Length)
				{
					// Ignore blank lines
					if (Zeilen[loop].Trim().Length != 0)
					{
						// Return if beginning of next chapter occurred
						if (Zeilen[loop].TrimStart()[0] == '[') return "";

						// Look for line beginning with element=
						if (Zeilen[loop].ToLower().IndexOf(element + "=", System.StringComparison.CurrentCulture) == 0)
							return Zeilen[loop].Substring(element.Length+1).Trim();
					}
					loop++;
				}
				return "";
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Additional or changed entries into a given chapter into a given INI-File
		/// </summary>
		/// <param name="datei">File to change</param>
		/// <param name="absatz">Chapter to change</param>
		/// <param name="element">Element to change</param>
		/// <param name="wert">Value to change</param>
		public static void writeProfileString(string datei, string absatz, string element, string wert)
		{
			try
			{
				absatz = absatz.Trim();
				if (!absatz.StartsWith("["))
					absatz = "[" + absatz;
				
				if (!absatz.EndsWith("]"))
					absatz += "]";

				// Convert chapter to low case
				String key = absatz.ToLower();
				// A missing file is created empty, with its directory if needed, so it can be read
				// and extended below.
				if (!File.Exists(datei))
				{
					// Create missing directory if file name has a path
					string dir = Path.GetDirectoryName(datei);
					if (dir != "")
					{
						if (!Directory.Exists(dir))
							Directory.CreateDirectory(dir);
					}
					
					FileStream fs = File.Create(datei);
					fs.Close();
				}
				
				// String-Array for file
				Encoding ec = enc == null ? Encoding.UTF8 : enc;
				string[] Zeilen = File.ReadAllLines(datei, ec);
				bool foundChapter = false;
				
				// Search chapter
				int loop = 0;
				while (loop < Zeilen.Length)
				{
					if (Zeilen[loop].ToLower().Trim() == key)
					{
						foundChapter = true;
						break;
					}
					loop++;
				}
				// Position behind chapter
				int chapterpos = ++loop;

				// Search value by element
				while (loop < Zeilen.Length)
				{
					// Ignore blank lines
					if (Zeilen[loop].Trim().Length != 0)
					{
						// replace value
						if (Zeilen[loop].IndexOf(element + "=", System.StringComparison.CurrentCulture) == 0)
						{
							Zeilen[loop] = element + "=" + wert;
							break;
						}
						// Add element and value
						else if (Zeilen[loop].StartsWith("[") || (foundChapter && loop == Zeilen.Length - 1))
						{
							Array.Resize(ref Zeilen,Zeilen.Length+1);
							for (int forloop = Zeilen.Length-1;forloop > chapterpos;forloop--)
							{
								Zeilen[forloop] = Zeilen[forloop-1];
							}
							Zeilen[chapterpos] = element + "=" + wert;
							break;
						}
					}
					loop++;
				}
				// Add element and value if chapter is followed only by blank lines
				if (foundChapter && loop >= Zeilen.Length)
				{
					Array.Resize(ref Zeilen,Zeilen.Length+1);
					for (int forloop = Zeilen.Length-1;forloop > chapterpos;forloop--)
					{
						Zeilen[forloop] = Zeilen[forloop-1];
					}
					Zeilen[chapterpos] = element + "=" + wert;
				}
				if (!foundChapter)
				{
					loop = Zeilen.Length;
					// A non-empty file gets a blank line, then the header and entry (3 lines); an
					// empty file gets only the header and entry (2 lines).
					Array.Resize(ref Zeilen,Zeilen.Length + (Zeilen.Length == 0 ? 2 : 3));
					if (loop > 0) Zeilen[loop] = "";
					Zeilen[loop+(loop > 0 ? 1 : 0)] = absatz;
					Zeilen[loop+(loop > 0 ? 2 : 1)] = element + "=" + wert;
				}
				File.WriteAllLines(datei, Zeilen, ec);
			}
			catch (Exception e)
			{
				throw e;
			}
		}
	}
	

	public static class XMLProfileString
	{
		static public Encoding enc = System.Text.Encoding.Default;
		
		public static void initProfileString(Encoding ec)
		{
			enc = ec;
		}

		/// <summary>
		/// liefert einen Wert aus einer XML-Datei
		/// </summary>
		/// <param name="datei">Dateiname einschließlich des Pfades</param>
		/// <param name="absatz">absatz im XML-Dokument</param>
		/// <param name="element">subelement im absatz</param>
		/// <returns>returns the value of a given element in a given chapter of a given XML-File</returns>
		public static string readProfileString(string datei, string absatz, string element)
		{
			try
			{
				if (!File.Exists(datei)) return "";
				XmlDocument doc = new XmlDocument();
				// Clearing the resolver stops external DTDs and entities from being fetched while
				// loading.
				doc.XmlResolver = null;
				try
				{
					doc.Load(datei);
				}
				catch {return "";}
				XmlNode root = doc.DocumentElement;
				
				absatz = absatz.Trim();
				// Chapter names are accepted with or without angle brackets, e.g. "<cfg>" and
				// "cfg" both select cfg/element.
				if (absatz.StartsWith("<"))
					absatz = absatz.Substring(1);
				
				if (absatz.EndsWith(">"))
					absatz = absatz.Substring(0,absatz.Length-1);

				XmlNode node;

				try
				{
					// An invalid XPath expression yields an empty value instead of an exception.
					node = root.SelectSingleNode(absatz + "/" + element);
				}
				catch {return "";}
				
				// A missing node reads as an empty string, as with the INI reader.
				return node == null ? "" : node.InnerText;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// setzt einen Wert aus im XML-Dokument
		/// </summary>
		/// <param name="datei">Dateiname einschließlich des Pfades</param>
		/// <param name="absatz">absatz im XML-Dokument</param>
		/// <param name="element">subelement im absatz</param>
		/// <param name="wert">wert des elements</param>
		public static void writeProfileString(string datei, string absatz, string element, string wert)
		{
			XmlDocument doc;
			XmlNode root;
			
			try
			{
				absatz = absatz.Trim();
				if (absatz.StartsWith("<"))
					absatz = absatz.Substring(1);
				
				if (absatz.EndsWith(">"))
					absatz = absatz.Substring(0,absatz.Length-1);

				if (!File.Exists(datei))
				{
					// Create missing directory
					string dir = Path.GetDirectoryName(datei);
					if (dir != "" && !Directory.Exists(dir))
						Directory.CreateDirectory(dir);
					
					FileStream fs = File.Create(datei);
					fs.Close();
		
					Encoding ec = enc == null ? Encoding.Default : enc;
					
					doc = new XmlDocument();
					try
					{
						doc.LoadXml("<root/>");
					}
					catch {return;}
					XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", ec.HeaderName, null);
					root = doc.DocumentElement;
					doc.InsertBefore(xmldecl, root);
					doc.Save(datei);
				}
				
				doc = new XmlDocument();
				try
				{
					doc.Load(datei);
				}
				catch {return;}
				root = doc.DocumentElement;

				XmlNode chapter = root.SelectSingleNode(absatz);
				if (chapter == null)
					chapter = root.AppendChild(doc.CreateElement(absatz));
				XmlNode node = chapter.SelectSingleNode(element);
				if (node == null)
					node = chapter.AppendChild(doc.CreateElement(element));
				node.InnerText = wert;
				doc.Save(datei);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
