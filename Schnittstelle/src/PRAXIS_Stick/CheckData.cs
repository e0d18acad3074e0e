/*
 * Keeps the card id read from the stick and uses it to turn files on the stick into plain copies
 * in the user folder and back. ExistCID loads the CID file from the folder set by SetPath into
 * shared static state, and every encode or decode method refuses to run until that id has LG_CID
 * characters. The key for each file is cut from the id according to the file's last-write UTC
 * date. Encoding therefore stamps the stick file with the time it used, and decoding reads that
 * stamp back. The Ex variants also gzip the data and return a checksum, while GetPW and GetUser
 * read PW.xml from the user folder.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.IO.Compression;

namespace PRAXIS_Stick
{
    public static class CheckData
    {
	/// <summary>
	/// Card id last read by ExistCID; it stays empty until then.
	/// </summary>
	static string	cid		= "";
	/// <summary>
	/// Folder for plain copies; ANWENDUNG starts and ends with a backslash, so file names can be
	/// appended directly. SetUserPath replaces it.
	/// </summary>
	static string	anwender_pfad	= Environment.GetFolderPath( Environment.SpecialFolder.LocalApplicationData ) + Konstanten.ANWENDUNG;
	/// <summary>
	/// Stick folder, with a trailing separator once SetPath has run; empty until then.
	/// </summary>
	static string 	pfad		= "";
	/// <summary>
	/// While true, encoding keeps the plain copy in the user folder instead of deleting it.
	/// </summary>
	static bool	init_stick	= false;
    
	public static bool Init_Stick
	{
	    get { return init_stick; }
	    set { init_stick = value; }
	}

	public static string card_id
	{
	    get
	    {
		// Re-reads the CID file on every access, so the value follows the stick that is present
		// now; empty when the file is missing or has the wrong length.
		if(! ExistCID())
		    return "";
		else
		    return cid;
	    }
	}

	/// <summary>
	/// Checks that the first character is a checksum of the rest: the sum of the other character
	/// codes modulo 94, plus 33, which gives a printable code from 33 to 126. For tail "AB":
	/// 65+66=131, 131%94=37, 37+33=70, which is 'F', so "FAB" passes. The id must not be empty.
	/// </summary>
	public static bool CheckId(string id)
	{
	    int len = id.Length;
	    char[] id_arr = new char[ len ];
	    id_arr = id.ToCharArray();	    
	    int ck = 0, i = 1;

	    while(i < len)
		ck += id_arr[i++];

	    return (id_arr[ 0 ] == ck % 94 + 33);
	}

	/// <summary>
	/// Writes a plain copy of a stick file into the user folder by subtracting the key from each
	/// character. It returns true at once if that copy already exists, so an existing copy is not
	/// refreshed. dPfad is relative and gets a trailing backslash.
	/// </summary>
	public static bool DateiDekodieren(string dDatei, string dPfad = "")
	{
	    if((dPfad.Length > 0) && (! dPfad.EndsWith( @"\" )) )
		dPfad += @"\";

	    if(! Directory.Exists( GetUserPath() + dPfad ) )
		Directory.CreateDirectory( GetUserPath() + dPfad );

	    if(File.Exists( GetUserPath() +  dPfad + dDatei ))
		return true;

	    if(cid.Length < Konstanten.LG_CID)
		return false;

	    try
	    {
		string dekodiert = string.Empty;

		// The key depends on the stick file's last-write time, which DateiKodieren set to the time
		// it encoded with; if that time changes, a different key is used and the text comes out
		// garbled.
		char[] pw = GetCIDEnc( File.GetLastWriteTimeUtc( GetPath() + dPfad + dDatei )).ToCharArray();
		int len = pw.Length;
		char[] enc = File.ReadAllText( GetPath() + dPfad + dDatei ).ToCharArray();

		for(int i = 0; i < enc.Length; i++)
		    dekodiert += ((Char)(enc[ i ] - pw[ i % len ])).ToString();
		
		File.WriteAllText( GetUserPath() +  dPfad + dDatei, dekodiert );

		return true;
	    }
	    catch(Exception ex)
	    {
		MessageBox.Show( ex.Message);
		return false;
	    }
	}

	/* rudimentäre Verschlüsselung:
	   nur die ersten cryptBytes werden verschlüsselt,
	   der Rest wird im Klartext übertragen */
	public static bool DateiDekodierenEx(string dDatei, string dPfad, UInt16 cryptBytes, out UInt16 crc)
	{
	    // crc stays 0 whenever the method stops early, including when a plain copy already exists;
	    // a computed crc is never 0.
	    crc = 0;
	    if((dPfad.Length > 0) && (! dPfad.EndsWith( @"\" )) )
		dPfad += @"\";

	    if(! Directory.Exists( GetUserPath() + dPfad ) )
		Directory.CreateDirectory( GetUserPath() + dPfad );

	    if(File.Exists( GetUserPath() +  dPfad + dDatei ))
		return true;

	    if(cid.Length < Konstanten.LG_CID)
		return false;

	    try
	    {
		long p = 0;
		char[] pw = GetCIDEnc( File.GetLastWriteTimeUtc( GetPath() + dPfad + dDatei )).ToCharArray();
		int len = pw.Length;
		byte[] enc = File.ReadAllBytes( GetPath() + dPfad + dDatei );
		int bytes_count = enc.Length;
		byte[] dekodiert = new byte[ bytes_count ];

		// Only the first cryptBytes bytes are keyed; with cryptBytes 0 the whole file is taken as
		// it is.
		bytes_count = cryptBytes < bytes_count ? cryptBytes : bytes_count;
		int i = 0;

		for(; i < bytes_count; i++)
		{
		    // For keyed bytes p adds both the stored and the decoded byte, for the rest each byte
		    // once. This matches DateiKodierenEx, so both sides get the same checksum for the same
		    // file.
		    p += enc[ i ];
		    // The byte cast wraps: stored 59 minus key char 'A' (65) is -6, which becomes 250, the
		    // byte that encoding turned into 250+65=315, wrapped to 59.
		    dekodiert[ i ]  =  (byte)(enc[ i ] - pw[ i % len ]);
		    p += dekodiert[ i ];
		}

		for(; i < enc.Length; i++)
		    p += dekodiert[ i ] = enc[ i ];
		
		// The remainder by 65535 lies in 0..65534; 0 is mapped to 65535 so that 0 keeps meaning
		// "not computed".
		crc = (UInt16)(p % (UInt16.MaxValue ));
		if(crc == 0) 
		    crc = UInt16.MaxValue;

		// The decoded bytes are gzip data; they go to a temporary .ZIP file next to the target and
		// are unpacked from there.
		File.WriteAllBytes( GetUserPath() +  dPfad + dDatei + ".ZIP", dekodiert );

                FileStream srcFile = new FileStream( GetUserPath() + dPfad + dDatei + ".ZIP", FileMode.Open);
                BinaryReader zipProcessor = new BinaryReader(new GZipStream(srcFile, CompressionMode.Decompress));

                // create destFile file:
                FileStream dFile = new FileStream( GetUserPath() + dPfad + dDatei, FileMode.Append, FileAccess.Write);
                // read first 32KBytes, decompress, and append at the end of destination file:
                byte[] buffer = new byte[32768];
                do
                {
                    // ReadBytes returns fewer than 32768 bytes only at the end of the stream,
                    // which ends the loop; an exact multiple ends with one empty read.
                    buffer = zipProcessor.ReadBytes(32768);
                    dFile.Write(buffer, 0, buffer.Length);
                }
                while (buffer.Length >= 32768);

                // close all open streads:
                zipProcessor.Close();
                srcFile.Close();
                dFile.Close();
		File.Delete( GetUserPath() + dPfad + dDatei + ".ZIP" );

		return true;
	    }
	    catch(Exception ex)
	    {
		MessageBox.Show( ex.Message);
		return false;
	    }
	}

	/// <summary>
	/// Encodes the plain copy from the user folder onto the stick. dPfad is used as given, so it
	/// must be empty or end in a backslash.
	/// </summary>
	public static bool DateiKodieren(string dDatei, string dPfad = "")
	{
	    if(! File.Exists( GetUserPath() + dPfad + dDatei ))
		return false;

	    if(cid.Length < Konstanten.LG_CID)
		return false;

	    try
	    {
		string enc = string.Empty;

		char[] unenc = File.ReadAllText( GetUserPath() + dPfad + dDatei ).ToCharArray();
		// The current UTC time picks the key and is stamped on the stick file below, so decoding
		// can rebuild the same key.
		DateTime dt = DateTime.UtcNow;
		char[] pw = GetCIDEnc( dt ).ToCharArray();
		int len = pw.Length;

		for(int i = 0; i < unenc.Length; i++)
		    enc += ((Char)(unenc[ i ] + pw[ i % len ])).ToString();
		
		// An earlier encode left the stick file read-only, and writing to a read-only file throws,
		// so the attributes are reset first.
		if( File.Exists( GetPath() + dPfad + dDatei ))
		    File.SetAttributes( GetPath() + dPfad + dDatei, FileAttributes.Normal );

		File.WriteAllText( GetPath() + dPfad + dDatei, enc );
		// Must follow the write, because writing sets the time to now.
		File.SetLastWriteTimeUtc( GetPath() + dPfad + dDatei, dt );
		File.SetAttributes( GetPath() + dPfad + dDatei, FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System );

		// The plain copy is deleted unless Init_Stick is set or both folders are the same, where
		// it would be the stick file just written.
		if(! Init_Stick && (GetUserPath() != GetPath()))
		    File.Delete( GetUserPath() + dPfad + dDatei );

		return true;
	    }
	    catch(Exception ex)
	    {
		MessageBox.Show( ex.Message);
		return false;
	    }
	}

	/* rudimentäre Verschlüsselung:
	   nur die ersten cryptBytes werden verschlüsselt,
	   der Rest wird im Klartext übertragen */
	public static bool DateiKodierenEx(string dDatei, string dPfad, UInt16 cryptBytes, out UInt16 crc)
	{
	    // Compresses with gzip first and then keys only the first cryptBytes of the compressed
	    // bytes; the crc is built the same way as in DateiDekodierenEx.
	    crc = 0;
	    if(! File.Exists( GetUserPath() + dPfad + dDatei ))
		return false;

	    if(cid.Length < Konstanten.LG_CID)
		return false;

	    try
	    {
                // read-in bytes of file
                FileStream srcFile = new FileStream(GetUserPath() + dPfad + dDatei, FileMode.Open, FileAccess.Read);
                byte[] source = new byte[srcFile.Length];
                srcFile.Read(source, 0, source.Length);
                srcFile.Close();

                // create zipped file
                FileStream zFile = new FileStream(GetUserPath() + dPfad + dDatei + ".ZIP", 
                    FileMode.Create);
                GZipStream zipper = new GZipStream(zFile, CompressionMode.Compress);
                zipper.Write(source, 0, source.Length);
                zipper.Flush();
                zipper.Close();
                zFile.Close();

		DateTime dt = DateTime.UtcNow;
		char[] pw = GetCIDEnc( dt ).ToCharArray();
		int len = pw.Length;
		// The compressed bytes are read back from the temporary file, which is deleted at once.
		byte[] unenc = File.ReadAllBytes( GetUserPath() + dPfad + dDatei + ".ZIP" );
		File.Delete( GetUserPath() + dPfad + dDatei + ".ZIP" );

		int bytes_count = unenc.Length;
		byte[] enc = new byte[ bytes_count ];
		bytes_count = cryptBytes < bytes_count ? cryptBytes : bytes_count;

		long p = 0;
		int i = 0;

		for(; i < bytes_count; i++)
		{
		    p += unenc[ i ];
		    enc[ i ] =  (byte)(unenc[ i ] + pw[ i % len ]);
		    p += enc[ i ];
		}

		for(; i < unenc.Length; i++)
		    p += enc[ i ] = unenc[ i ];
		
		crc = (UInt16)(p % (UInt16.MaxValue ));
		if(crc == 0) 
		    crc = UInt16.MaxValue;

		if( File.Exists( GetPath() + dPfad + dDatei ))
		    File.SetAttributes( GetPath() + dPfad + dDatei, FileAttributes.Normal );

		File.WriteAllBytes( GetPath() + dPfad + dDatei, enc );
		File.SetLastWriteTimeUtc( GetPath() + dPfad + dDatei, dt );
		File.SetAttributes( GetPath() + dPfad + dDatei, FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System );

		if(! Init_Stick && (GetUserPath() != GetPath()))
		    File.Delete( GetUserPath() + dPfad + dDatei );

		return true;
	    }
	    catch(Exception ex)
	    {
		MessageBox.Show( ex.Message);
		return false;
	    }
	}

	/// <summary>
	/// Stores the file's text in cid even when its length is wrong; returns true only for exactly
	/// LG_CID characters.
	/// </summary>
	public static bool ExistCID()
	{
	    string cardId = GetPath() + "CID";

	    if(! File.Exists( cardId ))
		return false;

	    cid = File.ReadAllText( cardId );

	    return (cid.Length == Konstanten.LG_CID);
	}
	
	public static string GetCIDEnc( DateTime dt )
	{
	    // Joins three slices of the id, 8, 21 and 25 characters long, to a 54-character key. For
	    // day 15, month 3 and a year ending in 4 they start at 120, 63 and 100. The largest starts
	    // are 240, 231 and 225, so all slices stay inside a 255-character id; day 31 and month 12
	    // start at 0.
	    return (cid.Substring( dt.Day % 31 * 8, 8 ) + 
		    cid.Substring( dt.Month % 12 * 21, 21 ) +
		    cid.Substring( dt.Year % 10 * 25, 25 ));
	}

	public static string GetCountry()
	{
	    // The country is the last two characters of the id, positions 253 and 254, in upper case.
	    if(cid.Length == Konstanten.LG_CID)
		return cid.Substring( 253, 2 ).ToUpper();
	    else    
		return ""; 
	}

	public static string GetPath()
	{
	    return pfad;
	}
		
	/// <summary>
	/// Returns the Code element of PW.xml in the user folder. Without that element SelectSingleNode
	/// gives null, the access throws, and the root's whole text is used; if the file cannot be
	/// loaded, the built-in default is returned after a message.
	/// </summary>
	public static string GetPW()
	{
	    string pw = "DEFAULT_CODE_PLACEHOLDER";

	    try
	    {
		XmlDocument pwdata = new XmlDocument();

		pwdata.Load(  GetUserPath() + "PW.xml" );
		XmlNode pwXml = pwdata.DocumentElement;
																	
		try { pw = pwXml.SelectSingleNode("Code").InnerText; }							
		catch { pw = pwXml.InnerText; }
	    }
	    catch(Exception ex)
    	    {
		MessageBox.Show( ex.Message );
	    }

	    return pw;
	}

	/// <summary>
	/// Returns the Anwender element of PW.xml; when it is missing or empty, one is made with
	/// Crypt.IdString, saved, and the file is encoded onto the stick.
	/// </summary>
	public static string GetUser()
	{
	    string user = "";

	    try
	    {
		XmlDocument data = new XmlDocument();

		string file = GetUserPath() + "PW.xml";

		data.Load( file );
		XmlNode xn = data.DocumentElement;

		try 
		{
		    user = xn.SelectSingleNode("Anwender").InnerText;
		} catch {}

		if(user == "")
		{ 
		    try { 
			user = Crypt.IdString();
			
			// Without an Anwender element the assignment throws on null, and the element is
			// appended instead.
			try { xn.SelectSingleNode("Anwender").InnerText = user; }
			catch { xn.AppendChild( data.CreateElement("Anwender") ).InnerText = user; }

			data.Save( file );

			// Init_Stick is raised for this call so that DateiKodieren keeps the plain PW.xml that
			// GetPW and GetUser read; the old value is restored afterwards.
			bool ini = Init_Stick;
			Init_Stick = true;
			DateiKodieren( "PW.xml", "");
			Init_Stick = ini;

		    } catch(Exception ex) 
		    {
			MessageBox.Show( ex.Message );
		    }
		}
	    } 
	    catch(Exception ex) 
	    {
		MessageBox.Show( ex.Message );
	    }

	    return user;
	}

	public static string GetUserPath()
	{
	    return anwender_pfad;
	}

	public static void SetPath(string verzeichnis)
	{
	    // Adds a backslash unless the folder already ends in a separator, so file names can be
	    // appended directly.
	    pfad = verzeichnis + (verzeichnis.EndsWith( @"\" ) || verzeichnis.EndsWith( "/" ) ? "" : @"\" );
	}

	public static void SetUserPath(string verzeichnis)
	{
	    anwender_pfad = verzeichnis + (verzeichnis.EndsWith( @"\" ) || verzeichnis.EndsWith( "/" ) ? "" : @"\" );
	}
    }
}
