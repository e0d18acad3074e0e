/*
 * Uses the same character mapping as the Hauptmenu Crypto, but the factor bytes are the characters
 * of maske. Only one check character, from the sum of the encoded characters, is put in front,
 * with no password checksum. IdString returns random alphanumeric ids, which StickAnlegen joins
 * into the stick's CID.
 */
using System;
using System.Security.Cryptography;    
using System.Windows.Forms;

namespace PRAXIS_Stick
{
    public static class Crypt
    {
	public static string Crypto(string src, string maske, out int ergebnis)
	{
	    ergebnis = 0;
	    int maskelen = maske.Length;
	    string crypt = ""; 

	    if(maskelen == 0)
		return src;

	    try
	    {
		byte[] password = new byte[ maskelen ];

		// A mask character above 255 makes Convert.ToByte throw, which ends in ergebnis -1.
		for(int i = 0; i < maskelen; i++)
		    password[ i ] = Convert.ToByte( maske[ i ]);

		uint checksum = 0;
		char[] arr = src.ToCharArray();
		for(int i = 0; i < src.Length; i++)
		{
		    uint c = Convert.ToUInt32( arr[ i ]) * Convert.ToUInt32( password[ i % password.Length ]) % 94 + 33;		    
		    crypt += Convert.ToChar( c ).ToString();
		    checksum += c;
		}

		char ckey = Convert.ToChar( checksum % 94 + 33 );
		while(! Char.IsLetterOrDigit( ckey ))
		{
		    UInt16 c = (UInt16)(ckey + 1);
		    ckey = (char)c;
		    ckey = Convert.ToChar( c % 94 + 33 );
		}
		// The result is one character longer than src, and an empty maske returns src with
		// ergebnis 0.
		crypt = ckey.ToString() + crypt;
		ergebnis = 1;
	    }
	    catch
	    {
		ergebnis = -1;
	    }

	    return crypt;
	}

	/// <summary>
	/// Returns 14 to 29 letters or digits by the same redraw loop as the Hauptmenu version, or ""
	/// on an exception.
	/// </summary>
	public static string IdString()
	{
	    string id = "";			/* Alphanummerische Zeichen verwenden */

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
