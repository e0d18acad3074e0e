/*
 * Shows one dental status record from Zahnstatus.xml in the user path and never writes anything
 * back. The int constructor sets the wanted position. ZStatus_Load opens the file, clamps that
 * position to the existing Status nodes, keeps the chosen node in status and calls ReadStatus.
 * ReadStatus copies the node's child elements into the controls and looks up the doctor's name and
 * specialty in Aerzte.xml by ArztCode. F1 and bHilfe open the help file at its keyword index, and
 * bOK only closes the form.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick
{
    /// <summary>Stav chrupu</summary>
    public partial class ZStatus : Form
    {
        /// <summary>
        /// Position des Status unter den Status-Knoten von Zahnstatus.xml
        /// </summary>
        private int index;
        /// <summary>
        /// The Status node picked in ZStatus_Load and the only source ReadStatus reads. It is null
        /// when the file has no Status node.
        /// </summary>
        private XmlNode status;

        /// <summary>
        /// Without an argument index stays 0, so the first Status node is shown.
        /// </summary>
        public ZStatus()
        {
            InitializeComponent();
            Tools.Resize(this);
        }

        /// <summary>
        /// auswahl is taken unchecked here and clamped later in ZStatus_Load, so any int is
        /// accepted.
        /// </summary>
        public ZStatus(int auswahl)
            : this()
        {
            index = auswahl;
        }

        private void ZStatus_KeyUp(object sender, KeyEventArgs e)
        {
            // F1 reuses the help button's handler, and Handled marks the key as consumed.
            if (e.KeyCode == Keys.F1)
            {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void ZStatus_Load(object sender, EventArgs e)
        {
            try
            {
                XmlDocument stati = new XmlDocument();
                stati.Load(CheckData.GetUserPath() + "Zahnstatus.xml");
                XmlNode erstes = stati.DocumentElement;
                int anzahl = erstes.SelectNodes("Status").Count;
                // Zaehlung ab 0
                if (anzahl > 0)
                    anzahl--;
                // Fehlerpruefung
                if (index < 0)
                    index = 0;
                // Example: with three Status nodes anzahl becomes 2, so 5 is clamped to 2 and -1
                // to 0. With no Status node anzahl stays 0 and Item(0) gives null. Every field in
                // ReadStatus then falls into its catch, and the form shows empty.
                if (index > anzahl)
                    index = anzahl;
                status = erstes.SelectNodes("Status").Item(index);

                ReadStatus();
            }
            catch (Exception x)
            {
                // A file that cannot be loaded or parsed ends here before ReadStatus runs, so
                // after the message the controls keep their designer texts.
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>Status lesen; if !field-> "" </summary>
        private void ReadStatus()
        {
            // Each field has its own try. A missing element makes SelectSingleNode return null and
            // InnerText throw, which empties only that one control.
            try { lDatum.Text = status.SelectSingleNode("Datum").InnerText; }
            catch { lDatum.Text = ""; }
            try { tbVital.Text = status.SelectSingleNode("Vital").InnerText; }
            catch { tbVital.Text = ""; }
            try { tbDevital.Text = status.SelectSingleNode("Devital").InnerText; }
            catch { tbDevital.Text = ""; }
            try { tbFehlt.Text = status.SelectSingleNode("Fehlt").InnerText; }
            catch { tbFehlt.Text = ""; }
            try { tbAplasie.Text = status.SelectSingleNode("Aplasie").InnerText; }
            catch { tbAplasie.Text = ""; }
            try { tbGewandert.Text = status.SelectSingleNode("Gewandert").InnerText; }
            catch { tbGewandert.Text = ""; }
            try { tbImplantat.Text = status.SelectSingleNode("Implantat").InnerText; }
            catch { tbImplantat.Text = ""; }
            try { tbMilchzahn.Text = status.SelectSingleNode("Milchzahn").InnerText; }
            catch { tbMilchzahn.Text = ""; }
            try { tbProthese.Text = status.SelectSingleNode("Prothese").InnerText; }
            catch { tbProthese.Text = ""; }
            try { tbRetiniert.Text = status.SelectSingleNode("Retiniert").InnerText; }
            catch { tbRetiniert.Text = ""; }
            try { tbOrgan.Text = status.SelectSingleNode("Organ").InnerText; }
            catch { tbOrgan.Text = ""; }

            // Stomatologe aus Aerzte.xml: der erste passende ArztCode gilt
            lArzt.Text = lFach.Text = "";
            // The labels stay at the empty text set just above when ArztCode is missing,
            // Aerzte.xml cannot be read or no doctor matches.
            try
            {
                string arztcode = status.SelectSingleNode("ArztCode").InnerText;

                XmlDocument aerzte = new XmlDocument();
                aerzte.Load(CheckData.GetUserPath() + "Aerzte.xml");

                foreach (XmlNode arzt in aerzte.DocumentElement.SelectNodes("Arzt"))
                {
                    // A doctor record without ArztCode throws inside and is skipped by the empty
                    // catch, so the search goes on with the next record.
                    try
                    {
                        if (arzt.SelectSingleNode("ArztCode").InnerText == arztcode)
                        {
                            try
                            {
                                // Builds "Zusatz Name Vorname": Zusatz MUDr., Name N and Vorname V
                                // give "MUDr. N V". An empty Zusatz drops that part together with
                                // its space. A missing Name or Vorname empties the whole label.
                                lArzt.Text = (arzt.SelectSingleNode("Zusatz").InnerText == "" ? "" : arzt.SelectSingleNode("Zusatz").InnerText + " ")
                                    + arzt.SelectSingleNode("Name").InnerText + " " + arzt.SelectSingleNode("Vorname").InnerText;
                            }
                            catch { lArzt.Text = ""; }
                            try { lFach.Text = arzt.SelectSingleNode("Fach").InnerText; }
                            catch { lFach.Text = ""; }
                            // The first doctor with the code wins, so later records with the same
                            // code are never used.
                            break;
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            // The help file comes from GetPath, while the data files come from GetUserPath.
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", HelpNavigator.KeywordIndex, "Stav chrupu");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
