/*
 * Shows one stored referral from UW.xml in the user folder as read-only labels, text boxes and
 * check boxes. The caller passes the referral's position among the Ueberweisung nodes to the
 * constructor, and UW_Load clamps it to the existing range. UW_Load then keeps that node in uw and
 * calls ReadUW to fill the controls. ReadUW turns each missing or unreadable element into an empty
 * text or an unchecked box. It resolves the issuing and billing doctor codes through SucheArzt,
 * which looks them up in Aerzte.xml.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick
{
    /// <summary>Poukaz</summary>
    public partial class UW : Form
    {
        /// <summary>
        /// Position der Überweisung unter den Ueberweisung-Knoten von UW.xml
        /// </summary>
        private int index;
        /// <summary>
        /// The selected Ueberweisung node, set in UW_Load and read only by ReadUW; it stays null
        /// when UW.xml holds no Ueberweisung node.
        /// </summary>
        private XmlNode uw;

        public UW()
        {
            InitializeComponent();
            Tools.Resize(this);
        }

        public UW(int auswahl)
            : this()
        {
            // The value is only stored here and is not checked; UW_Load clamps it after it knows
            // how many nodes exist.
            index = auswahl;
        }

        private void UW_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // F1 opens the same help topic as the help button.
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void UW_Load(object sender, EventArgs e)
        {
            try
            {
                XmlDocument uwe = new XmlDocument();
                uwe.Load(CheckData.GetUserPath() + "UW.xml");
                XmlNode erstes = uwe.DocumentElement;
                // Counts the Ueberweisung nodes so the position can be clamped into range.
                int anzahl = erstes.SelectNodes("Ueberweisung").Count;
                // Zaehlung ab 0
                if (anzahl > 0)
                    anzahl--;
                // Fehlerpruefung
                if (index < 0)
                    index = 0;
                // With three nodes anzahl becomes 2, so index 5 is lowered to 2 and index -1 was
                // already raised to 0.
                if (index > anzahl)
                    index = anzahl;
                // When there is no node, Item(0) returns null, so every lookup in ReadUW throws
                // and each field falls back to empty or unchecked.
                uw = erstes.SelectNodes("Ueberweisung").Item(index);

                ReadUW();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>UW lesen; if !field-> "" </summary>
        private void ReadUW()
        {
            // Each field has its own try so a missing element blanks only that field, not the rest
            // of the form.
            try { lDatum.Text = uw.SelectSingleNode("Datum").InnerText; }
            catch { lDatum.Text = ""; }
            try { lUWan.Text = uw.SelectSingleNode("UWan").InnerText; }
            catch { lUWan.Text = ""; }
            try { lGeschlecht.Text = uw.SelectSingleNode("Geschlecht").InnerText; }
            catch { lGeschlecht.Text = ""; }
            try { tbAuftrag.Text = uw.SelectSingleNode("Auftrag").InnerText; }
            catch { tbAuftrag.Text = ""; }
            try { tbAuftragsleistungen.Text = uw.SelectSingleNode("Auftragsleistungen").InnerText; }
            catch { tbAuftragsleistungen.Text = ""; }

            // nur "1" setzt das Häkchen
            try { cbKurativ.Checked = uw.SelectSingleNode("Kurativ").InnerText == "1"; }
            catch { cbKurativ.Checked = false; }
            try { cbPraeventiv.Checked = uw.SelectSingleNode("Praeventiv").InnerText == "1"; }
            catch { cbPraeventiv.Checked = false; }
            try { cbBelegarzt.Checked = uw.SelectSingleNode("Belegarzt").InnerText == "1"; }
            catch { cbBelegarzt.Checked = false; }
            try { cbUnfall.Checked = uw.SelectSingleNode("Unfall").InnerText == "1"; }
            catch { cbUnfall.Checked = false; }
            try { cbKonsiliaruntersuchung.Checked = uw.SelectSingleNode("Konsiliaruntersuchung").InnerText == "1"; }
            catch { cbKonsiliaruntersuchung.Checked = false; }
            try { cbMitWeiterbehandlung.Checked = uw.SelectSingleNode("MitWeiterbehandlung").InnerText == "1"; }
            catch { cbMitWeiterbehandlung.Checked = false; }

            // ausstellender Arzt: Zusatz nur, wenn nicht leer
            XmlNode arzt = null;
            // arzt stays null if ArztCode is missing or matches no doctor; the next two reads then
            // throw and their catch blocks blank lArzt and lFach.
            try { arzt = SucheArzt(uw.SelectSingleNode("ArztCode").InnerText); }
            catch { }
            try
            {
                // With a Zusatz of "Dr." the label reads "Dr. Name Vorname"; with an empty Zusatz
                // it reads "Name Vorname", with no leading space.
                lArzt.Text = (arzt.SelectSingleNode("Zusatz").InnerText == "" ? "" : arzt.SelectSingleNode("Zusatz").InnerText + " ")
                    + arzt.SelectSingleNode("Name").InnerText + " " + arzt.SelectSingleNode("Vorname").InnerText;
            }
            catch { lArzt.Text = ""; }
            try { lFach.Text = arzt.SelectSingleNode("Fach").InnerText; }
            catch { lFach.Text = ""; }

            // abrechnender Arzt: ein leerer Code bleibt leer
            XmlNode abrechnender = null;
            try
            {
                string code = uw.SelectSingleNode("AbrechnenderArzt").InnerText;
                // An empty code skips the lookup, so abrechnender stays null and the label below
                // is blanked.
                if (code.Length > 0)
                    abrechnender = SucheArzt(code);
            }
            catch { }
            try { lAbrechnenderArzt.Text = abrechnender.SelectSingleNode("Name").InnerText + " " + abrechnender.SelectSingleNode("Vorname").InnerText; }
            catch { lAbrechnenderArzt.Text = ""; }
        }

        /// <summary>
        /// Arzt mit dem ArztCode aus Aerzte.xml; der erste Treffer gilt, ohne Treffer null
        /// </summary>
        private XmlNode SucheArzt(string arztcode)
        {
            // Aerzte.xml is loaded again on every call, so ReadUW reads it up to twice.
            XmlDocument aerzte = new XmlDocument();
            aerzte.Load(CheckData.GetUserPath() + "Aerzte.xml");

            foreach (XmlNode arzt in aerzte.DocumentElement.SelectNodes("Arzt"))
            {
                try
                {
                    // The per-node try skips a doctor without an ArztCode element instead of
                    // ending the search.
                    if (arzt.SelectSingleNode("ArztCode").InnerText == arztcode)
                        return arzt;
                }
                catch { }
            }
            return null;
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            // Opens the help file from the program path at the keyword given as the last argument.
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", HelpNavigator.KeywordIndex, "Poukaz");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
