/*
 * Wraps an input file in an EDIFACT envelope. The header (UNA, UNB, UNH, BGM, NAD) and the trailer
 * (UNZ) are read from an INI file through ProfileString using Windows-1252, and the output is
 * header, LF, the raw input bytes, LF, trailer. Command-line switches -e (config), -s (input) and
 * -o (output) come first; the AUSGABE section supplies input or output only when the matching
 * switch is missing.
 */
using System;
using INIFormat;
using System.IO;
using System.Text;

namespace EDF_BEF
{
	class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			if (args.Length < 1) return;
			
			string inputfile,outputfile;
			string Config_Pcfile = "", EDIFACT_Segment1 = "", EDIFACT_Segment2 ="", retVal = "";
			int loop = 0;
			
			inputfile    = "";
			outputfile   = "";
			EDIFACT_Segment1 = "";
			EDIFACT_Segment2 = "";
			
			for (loop = 0; loop < args.Length; loop++)
			{
				// Switches need at least one character after the two-letter prefix; shorter ones,
				// such as a bare "-o", are ignored.
				if (args[loop].Length >= 3)
				{
					if (args[loop][0] == '-')
					{
						switch (args[loop].Substring(0,2))
						{
							case "-e":
							Config_Pcfile= args[loop].Substring(2);
							break;
							
							case "-o":
							outputfile = args[loop].Substring(2);
							break;
							
							case "-s":
							inputfile = args[loop].Substring(2);
							break;
						}
					}
				}
			}

			// Without a readable config file the program exits silently with exit code 0.
			if (Config_Pcfile == "" || !(File.Exists(Config_Pcfile))) return;
				
			// Initialize
			Encoding enc = System.Text.Encoding.GetEncoding(1252);
			try
			{
				ProfileString.initProfileString(enc);

				// EDIFACT.UNA auslesen
				retVal = ProfileString.readProfileString(Config_Pcfile,"EDIFACT","UNA");
				if (retVal == "") retVal = "UNA:+.? '";
				EDIFACT_Segment1 = retVal;

				// EDIFACT.UNB auslesen
				retVal = ProfileString.readProfileString(Config_Pcfile,"EDIFACT","UNB");
				EDIFACT_Segment1 = EDIFACT_Segment1 + retVal;

				// EDIFACT.UNH auslesen
				retVal = ProfileString.readProfileString(Config_Pcfile,"EDIFACT","UNH");
				EDIFACT_Segment1 = EDIFACT_Segment1 + retVal;

				// EDIFACT.BGM auslesen
				retVal = ProfileString.readProfileString(Config_Pcfile,"EDIFACT","BGM");
				EDIFACT_Segment1 = EDIFACT_Segment1 + retVal;

				// EDIFACT.NAD auslesen
				retVal = ProfileString.readProfileString(Config_Pcfile,"EDIFACT","NAD");
				EDIFACT_Segment1 = EDIFACT_Segment1 + retVal;

				// EDIFACT.UNZ auslesen
				retVal = ProfileString.readProfileString(Config_Pcfile,"EDIFACT","UNZ");
				if (retVal == "") retVal = "UNZ+1+1'";
				EDIFACT_Segment2 = retVal;

				if (inputfile == "")
				{
					// AUSGABE.Input auslesen
					inputfile = ProfileString.readProfileString(Config_Pcfile,"AUSGABE","Input");
				}
				if (outputfile == "")
				{
					// AUSGABE.Output auslesen
					outputfile = ProfileString.readProfileString(Config_Pcfile,"AUSGABE","Output");
				}
				EDIFACT_Segment1.Trim();
				EDIFACT_Segment2.Trim();
				if (inputfile == "" || !(File.Exists(inputfile))) return;
				
				// The header equals the default UNA only when UNB, UNH, BGM and NAD were all
				// empty, so nothing is written.
				if (EDIFACT_Segment1 == "UNA:+.? '")return;

				// With no output path, the input file is overwritten in place.
				if (outputfile == "")
					outputfile = inputfile;
			}
			catch {}
			
			try
			{
				// The byte written between header, data and trailer is a line feed (0x0A).
				byte lf = 0x0A;
				
				byte[] recordData = null;
				byte[] inputData = null;
				byte[] headerData = null;
				byte[] trailerData = null;

				headerData = enc.GetBytes(EDIFACT_Segment1);
				inputData = File.ReadAllBytes(inputfile);
				trailerData = enc.GetBytes(EDIFACT_Segment2);
				
				//create new block for Record-Data
				Array.Resize(ref recordData, headerData.Length + inputData.Length + trailerData.Length + 2);

				//copy header, input and trailer in new block
				headerData.CopyTo(recordData, 0);
				recordData[headerData.Length] = lf;
				inputData.CopyTo(recordData, headerData.Length + 1);
				recordData[headerData.Length + inputData.Length + 1] = lf;
				trailerData.CopyTo(recordData, headerData.Length + inputData.Length + 2);
				
				File.WriteAllBytes(outputfile,recordData);
			}
			catch {Environment.ExitCode = 1;}
		}
	}
}
