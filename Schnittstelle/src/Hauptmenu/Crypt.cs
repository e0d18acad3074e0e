/*
 * Encodes text into printable characters framed by two check characters, and verifies such
 * strings. Crypto multiplies each character by a factor byte and maps the product into 33..126. It
 * then puts a check character in front, built from the plain sum of the encoded characters, and
 * one behind, built from their sum weighted by Util.arztcode. Each check character is moved on
 * until it is a letter or digit. CheckCrypt either encodes again and compares, or recomputes both
 * check characters from the inner part of a framed string; both paths need Util.arztcode to be
 * set.
 */
using System;
using System.Security.Cryptography;    


namespace Hauptmenu
{
    class Crypt
    {
	public static bool CheckCrypt(string src, string dest, byte[] faktor)
	{
	    int erg = 0;
	    // Crypto's status is dropped, so whenever Crypto returns src unchanged this is a plain
	    // comparison of src with dest.
	    return (Crypt.Crypto( src, faktor, out erg ) == dest);
	}

	/// <summary>
	/// ergebnis counts the matching check characters from 0 to 2, while the result is true only
	/// when both match. An empty code falls back to Util.arztcode, and any exception gives false.
	/// </summary>
	public static bool CheckCrypt(string dest, string code, out short ergebnis)
	{
	    ergebnis = 0;
	    bool result = false;

	    try
	    {
		if((dest.Length == 0) || (Util.arztcode.Length == 0))
		    return false;
		
		char[] cde = dest.ToCharArray();
		char[] passwd = (code.Length == 0) ? Util.arztcode.ToCharArray() : code.ToCharArray();

		uint cs0 = 0;
		uint cs1 = 0;
		// The first and last characters are the check characters and are skipped. The password
		// index i - 1 lines up with Crypto, where encoded character i uses pw[i].
		for(int i = 1; i < dest.Length - 1; i++)
		{
		    uint c = Convert.ToUInt32( cde[ i ] );
		    cs0 += c;
		    cs1 += c * Convert.ToUInt32( passwd[ (i - 1) % passwd.Length ] ) % 256;
		}

		char ckey = Convert.ToChar( cs0 % 94 + 33 );
		char ckey1= Convert.ToChar( cs1 % 94 + 33 );
		
		// Repeats until a letter or digit comes out. Example: '!' (33) becomes 34, and 34 % 94 +
		// 33 = 67, which is 'C'.
		while(!Char.IsLetterOrDigit( ckey ))
		{
		    UInt16 c = (UInt16)(ckey + 1);
		    ckey = (char)c;
		    ckey = Convert.ToChar( ((UInt16)c) % 94 + 33 );
		}

		while(!Char.IsLetterOrDigit( ckey1 ))
		{
		    UInt16 c = (UInt16)(ckey1 + 1);
		    ckey1 = (char)c;
		    ckey1 = Convert.ToChar( ((UInt16)c) % 94 + 33 );
		}

		if(ckey == cde[ 0 ] )
		    ergebnis++;

		if(ckey1 == cde[ cde.Length - 1 ])
		    ergebnis++;

		result = (ckey == cde[ 0 ]) && (ckey1 == cde[ cde.Length - 1 ]);
	    }
	    catch
	    {
		result = false;
	    }

	    return result;
	}

	/* faktor.Length == 0 -> Password ist leer! */
	public static string Crypto(string src, byte[] faktor, out int ergebnis)
	{
	    // ergebnis is 0 when src comes back unchanged, 1 after a full encoding and -1 when an
	    // exception stops it.
	    ergebnis = 0;

	    if(faktor.Length == 0)
		return src;
	    
	    if(Util.arztcode.Length == 0)
		return src;

	    char[] pw = Util.arztcode.ToCharArray();
	    
	    bool have_pass = false;
	    for(int i = 0; i < faktor.Length; i++)
		if(faktor[ i ] != 0)
		{
		    have_pass = true;
		    break;
		}

	    if(! have_pass)
		return src;

	    string crypt = ""; 

	    try
	    {
		uint checksum = 0;
		uint checksum_pw = 0;
		char[] arr = src.ToCharArray();

		for(int i = 0; i < src.Length; i++)
		{
		    // Example: 'A' (65) with factor 3 gives 195 % 94 + 33 = 40, which is '('. Every
		    // encoded character lies in 33..126.
		    uint c = Convert.ToUInt32( arr[ i ]) * Convert.ToUInt32( faktor[ i % faktor.Length ]) % 94 + 33;		    
		    crypt += Convert.ToChar( c ).ToString();
		    checksum += c;
		    checksum_pw += c * Convert.ToUInt32( pw[ i % pw.Length ] ) % 256;
		}

		char ckey = Convert.ToChar( checksum % 94 + 33 );
		char ckey1= Convert.ToChar( checksum_pw % 94 + 33 );

		while(! Char.IsLetterOrDigit( ckey ))
		{
		    UInt16 c = (UInt16)(ckey + 1);
		    ckey = (char)c;
		    ckey = Convert.ToChar( ((UInt16)c) % 94 + 33 );
		}

		while(! Char.IsLetterOrDigit( ckey1 ))
		{
		    UInt16 c = (UInt16)(ckey1 + 1);
		    ckey1 = (char)c;
		    ckey1 = Convert.ToChar( ((UInt16)c) % 94 + 33 );
		}
		// The result is always two characters longer than src.
		crypt = ckey.ToString() + crypt + ckey1.ToString();
		ergebnis = 1;
	    }
	    catch
	    {
		ergebnis = -1;
	    }

	    return crypt;
	}

	/// <summary>
	/// Returns 14 to 29 letters or digits, since Next excludes its upper bound. Random bytes are
	/// mapped into 33..126, and any non-alphanumeric character is redrawn from Random. An exception
	/// gives an empty id.
	/// </summary>
	public static string IdString()
	{
	    string id = "";

	    try
	    {
		Random zufall = new Random();
		int len = zufall.Next( 14, 30 );
		byte[] rnd = new byte[ len ];

		new RNGCryptoServiceProvider().GetBytes( rnd );

		for(int i = 0; i < len; i++)
		{
		    char c = Convert.ToChar( rnd[ i ] % 94 + 33 );		    

		    while(!Char.IsLetterOrDigit( c ))
			c = Convert.ToChar( zufall.Next(0,255) % 94 + 33 );

		    id += c.ToString();
		}
	    }
	    catch
	    {
		id = "";
	    }

	    return id;
	}
    }
}
