/*
 * Holds the size the forms were laid out for, the help file and folder names, the card id length,
 * and scale factors from the design size to the primary screen's working area.
 */
using System.Windows.Forms;

namespace PRAXIS_Stick
{
    public static class Konstanten
    {
        public const int BILD_BREITE = 1024;
        public const int BILD_HOEHE = 768;
        public const string HILFE = "PRAXIS-Stick.chm";
        public const string ANWENDUNG = @"\PRAXISstick\";

	public const ushort LG_CID = 255;    

	/* Scale-Faktoren für Anzeigen mit kleinerer/größerer Auflösung als der Designer */
	public static double SKALA_BREITE = Screen.PrimaryScreen.WorkingArea.Width / (double)Konstanten.BILD_BREITE;
	/// <summary>
	/// Both factors are computed once, when the class is first used; a 1280 x 960 working area
	/// gives 1.25 for each.
	/// </summary>
	public static double SKALA_HOEHE  = Screen.PrimaryScreen.WorkingArea.Height / (double)Konstanten.BILD_HOEHE;
    }
}
