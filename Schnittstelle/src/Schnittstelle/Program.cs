/*
 * Reads a format switch and a "-d" path from the command line, initializes a PRAXISstickInterface,
 * and hands the path without its "-d" prefix to the XML or INI routine; otherwise it shows the
 * usage text.
 */
using System.Windows.Forms;
using PRAXIS_Stick;

namespace Schnittstelle
{
    class Program
    {
	static void Main(string[] args)	
	{
	    string info = 	"Použitie:\n\n" +
				"Schnittstelle.exe   -x | -i   -dCestaKSúboruSÚlohami\n\n" +
				"x: XML-Formát | i: INI-Formát";

	    if((args.Length < 2) || !args[1].StartsWith("-d", System.StringComparison.Ordinal))
	    {
		MessageBox.Show( info, "Chyba parametrov");
		return;
	    }

	    PRAXISstickInterface psi = new PRAXISstickInterface();
	    psi.Init();

	    // The format switch is checked only after Init has already run, so an unknown switch still
	    // initializes the interface before the usage text appears.
	    if((args[0] == "-x") || (args[0] == "XML"))
		psi.XMLSchnittstelle( args[1].Substring( 2 ), true);
	    else
		if((args[0] == "-i") || (args[0] == "INI"))
		    psi.INISchnittstelle( args[1].Substring( 2 ), false);
		else
		    MessageBox.Show( info, "Chyba parametrov");
	}
    }
}
