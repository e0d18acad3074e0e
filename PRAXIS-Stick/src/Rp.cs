/*
 * Shows the prescriptions stored in Rp.xml under the user data path, one at a time, in a read-only
 * window, together with the prescribing doctor's stamp looked up in Aerzte.xml. A constructor may
 * set a starting index. The Load event then parses the file, keeps its root element, turns the
 * element count into a last valid index, clamps the start index and calls ReadRp. ReadRp copies
 * the child element texts of the current prescription node into labels, picks the title and colour
 * from the Privat flag, and builds the stamp from the first matching doctor. The four navigation
 * buttons change the shared index and rezept fields and then call ReadRp, so index, anzahl, erster
 * and rezept must stay consistent with each other.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick
{
    /// <summary>Recept</summary>
    public class Rp : Form
    {
        /// <summary>
        /// Size of the stamp line buffer. Only indices 0 to 6 are filled; the rest stay as empty
        /// lines in tbArzt.
        /// </summary>
        const int Stempel_Linien = 10;

        /// <summary>
        /// After Rp_Load this holds the last valid index (count minus one), not the count.
        /// </summary>
        int anzahl; // Anzahl der Rezepte
        /// <summary>
        /// Zero-based position of the shown prescription among the Rezept elements.
        /// </summary>
        int index;
        /// <summary>
        /// The parsed prescriptions file, set in Rp_Load. The navigation handlers reach it only
        /// through erster, which points into this document.
        /// </summary>
        XmlDocument rezepte;
        /// <summary>
        /// Stays null when Rp.xml cannot be loaded. bErstes_Click and bVorheriges_Click test for
        /// that before querying it.
        /// </summary>
        XmlNode erster; // erster Knoten vom Dok
        /// <summary>
        /// The node ReadRp reads from. It is null when the file has no Rezept elements, and every
        /// field is then blanked through ReadRp's catch blocks.
        /// </summary>
        XmlNode rezept; // Knoten vom aktuellen Rezept
        /// <summary>
        /// Stamp lines handed to tbArzt as a whole array, so the box always receives Stempel_Linien
        /// lines, including the unused trailing ones.
        /// </summary>
        string[] linien = new string[Stempel_Linien];

        /// <summary>Recept</summary>
        public Rp()
        {
            // Also wires the Load handler, which runs only when the form is shown, after the
            // second constructor has stored its index.
            InitializeComponent();
            // Must follow InitializeComponent, which sets ClientSize and every control position;
            // anything done earlier would be overwritten.
            Tools.Resize(this);
        }

        /// <summary>Recept</summary>
        public Rp(int rp_auswahl)
            : this()
        {
            // Runs after the chained constructor. Any int is accepted here, because the value is
            // clamped only later in Rp_Load.
            index = rp_auswahl;
        }

        #region event handler

        /// <summary>Hilfe aus dem Keyboard aufrufen</summary>
        private void Rp_AT_KeyUp(object sender, KeyEventArgs e)
        {
            // Reaches the form even when a child control has focus, because KeyPreview is set in
            // InitializeComponent.
            if (e.KeyCode == Keys.F1)
            {
                // The help handler ignores both of its arguments, so the key event can be passed
                // on as it is.
                bHilfe_Click(sender, e);
                // Marks F1 as consumed so that the focused control does not process the same key
                // release as well.
                e.Handled = true;
            }
        }


        /// <summary>Daten einlesen</summary>
        private void Rp_Load(object sender, EventArgs e)
        {
            try // Exceptions for XML
            {
                // Datei einlesen
                rezepte = new XmlDocument();
                // With no resolver, no external DTD or entity is fetched while the file is parsed.
                rezepte.XmlResolver = null;
                // The file name is appended directly, so the path from GetUserPath is expected to
                // end with a separator. A missing or malformed file throws here and goes to the
                // catch below.
                rezepte.Load(CheckData.GetUserPath() + "Rp.xml");

                // The handlers query the Rezept children of this root again on every step rather
                // than keeping the node list.
                erster = rezepte.DocumentElement;
                // Counts the Rezept elements directly under the root. With five of them the total
                // label shows 5, and after the decrement below anzahl holds 4. That is the last
                // valid index, and every navigation handler relies on it.
                anzahl = erster.SelectNodes("Rezept").Count;
                lbSeiten.Text = anzahl.ToString();
                // Zaehlung ab 0
                if (anzahl > 0)
                    anzahl--;

                // Fehlerpruefung
                if (index < 0)
                    index = 0;
                // Clamps the index passed to the constructor into 0..anzahl. With an empty file
                // both bounds are 0, Item(0) yields null, and ReadRp leaves every field empty
                // through its catch blocks.
                if (index > anzahl)
                    index = anzahl;
                // erster Knoten ist Index 0
                rezept = erster.SelectNodes("Rezept").Item(index);

                // ReadRp also writes the current page number, so "n / total" is complete only
                // after this call.
                ReadRp();
            }
            catch (Exception x)
            {
                // Any load or parse error is only shown, and the labels keep their designer
                // defaults.
                MessageBox.Show(x.Message);
            }
        }


        /// <summary>Rp lesen; if !field-> "" </summary>
        private void ReadRp()
        {
            // Runs on load and after every navigation click. Each call rewrites every field label,
            // the title, the background colour and the stamp, so nothing from the previously shown
            // prescription stays visible.
            bool privat = false;
            try
            {
                // Only the exact text "1" marks a prescription as private. A missing element, "0",
                // "true" or any other text counts as not private.
                privat = (rezept.SelectSingleNode("Privat").InnerText == "1");
            }
            catch { privat = false; }

            // The checkbox is shown for ordinary prescriptions. For private ones it is hidden, and
            // the title and colour mark them instead.
            cbPrivat.Visible = !privat;

            if (privat)
            {
                this.Text = "PRAXISstick: Súkromný recept";
                // Replaces the Gainsboro background set in the designer. The data labels keep
                // their own WhiteSmoke background.
                this.BackColor = Color.PaleTurquoise;
            }
            else
            {
                this.Text = "PRAXISstick: Recept";
                this.BackColor = Color.WhiteSmoke;
            }

            #region Form Texte uebertragen
            // Datum
            try
            {
                // Every value is shown as the raw element text; no date or number is parsed or
                // formatted.
                lbDatum.Text = rezept.SelectSingleNode("Datum").InnerText;
            }
            catch { lbDatum.Text = ""; }

            // 1. Zeile
            try
            {
                // Each field has its own try. A missing element makes SelectSingleNode return null
                // and InnerText throw, so only that field is blanked while the others still fill.
                // The same holds for every block below.
                lbMedikament1.Text = rezept.SelectSingleNode("Medikament1").InnerText;
            }
            catch { lbMedikament1.Text = ""; }
            try
            {
                lbPackung1.Text = rezept.SelectSingleNode("Packung1").InnerText;
            }
            catch { lbPackung1.Text = ""; }
            try
            {
                // The four dosage labels of a row, lbVx1 to lbVx4, take Morgen, Mittag, Abend and
                // Nacht in that order and sit left to right in the layout.
                lbV11.Text = rezept.SelectSingleNode("Morgen1").InnerText;
            }
            catch { lbV11.Text = ""; }
            try
            {
                lbV12.Text = rezept.SelectSingleNode("Mittag1").InnerText;
            }
            catch { lbV12.Text = ""; }
            try
            {
                lbV13.Text = rezept.SelectSingleNode("Abend1").InnerText;
            }
            catch { lbV13.Text = ""; }
            try
            {
                lbV14.Text = rezept.SelectSingleNode("Nacht1").InnerText;
            }
            catch { lbV14.Text = ""; }
            try
            {
                // lbVStk, Pharmanummer, Anmerkung, Faktor and Taxe labels are set invisible in
                // InitializeComponent, and this class never shows them, so their text is filled
                // but not displayed.
                lbVStk1.Text = rezept.SelectSingleNode("Menge1").InnerText;
            }
            catch { lbVStk1.Text = ""; }

            try
            {
                lbSignatur1.Text = rezept.SelectSingleNode("Signatur1").InnerText;
            }
            catch { lbSignatur1.Text = ""; }
            try
            {
                lbAnmerkung1.Text = rezept.SelectSingleNode("Anmerkung1").InnerText;
            }
            catch { lbAnmerkung1.Text = ""; }
            try
            {
                lbPharmanummer1.Text = rezept.SelectSingleNode("Pharmanummer1").InnerText;
            }
            catch { lbPharmanummer1.Text = ""; }
            try
            {
                lbFaktor1.Text = rezept.SelectSingleNode("Faktor1").InnerText;
            }
            catch { lbFaktor1.Text = ""; }
            try
            {
                lbTaxe1.Text = rezept.SelectSingleNode("Taxe1").InnerText;
            }
            catch { lbTaxe1.Text = ""; }
            // 2. Zeile
            try
            {
                // Row 2 repeats the row 1 pattern with the suffix 2 on every element name and
                // label. Row 3 uses the suffix 3.
                lbMedikament2.Text = rezept.SelectSingleNode("Medikament2").InnerText;
            }
            catch { lbMedikament2.Text = ""; }
            try
            {
                lbPackung2.Text = rezept.SelectSingleNode("Packung2").InnerText;
            }
            catch { lbPackung2.Text = ""; }
            try
            {
                lbV21.Text = rezept.SelectSingleNode("Morgen2").InnerText;
            }
            catch { lbV21.Text = ""; }
            try
            {
                lbV22.Text = rezept.SelectSingleNode("Mittag2").InnerText;
            }
            catch { lbV22.Text = ""; }
            try
            {
                lbV23.Text = rezept.SelectSingleNode("Abend2").InnerText;
            }
            catch { lbV23.Text = ""; }
            try
            {
                lbV24.Text = rezept.SelectSingleNode("Nacht2").InnerText;
            }
            catch { lbV24.Text = ""; }
            try
            {
                lbVStk2.Text = rezept.SelectSingleNode("Menge2").InnerText;
            }
            catch { lbVStk2.Text = ""; }

            try
            {
                lbSignatur2.Text = rezept.SelectSingleNode("Signatur2").InnerText;
            }
            catch { lbSignatur2.Text = ""; }
            try
            {
                lbAnmerkung2.Text = rezept.SelectSingleNode("Anmerkung2").InnerText;
            }
            catch { lbAnmerkung2.Text = ""; }
            try
            {
                lbPharmanummer2.Text = rezept.SelectSingleNode("Pharmanummer2").InnerText;
            }
            catch { lbPharmanummer2.Text = ""; }
            try
            {
                lbFaktor2.Text = rezept.SelectSingleNode("Faktor2").InnerText;
            }
            catch { lbFaktor2.Text = ""; }
            try
            {
                lbTaxe2.Text = rezept.SelectSingleNode("Taxe2").InnerText;
            }
            catch { lbTaxe2.Text = ""; }
            // 3. Zeile
            try
            {
                lbMedikament3.Text = rezept.SelectSingleNode("Medikament3").InnerText;
            }
            catch { lbMedikament3.Text = ""; }
            try
            {
                lbPackung3.Text = rezept.SelectSingleNode("Packung3").InnerText;
            }
            catch { lbPackung3.Text = ""; }
            try
            {
                lbV31.Text = rezept.SelectSingleNode("Morgen3").InnerText;
            }
            catch { lbV31.Text = ""; }
            try
            {
                lbV32.Text = rezept.SelectSingleNode("Mittag3").InnerText;
            }
            catch { lbV32.Text = ""; }
            try
            {
                lbV33.Text = rezept.SelectSingleNode("Abend3").InnerText;
            }
            catch { lbV33.Text = ""; }
            try
            {
                lbV34.Text = rezept.SelectSingleNode("Nacht3").InnerText;
            }
            catch { lbV34.Text = ""; }
            try
            {
                lbVStk3.Text = rezept.SelectSingleNode("Menge3").InnerText;
            }
            catch { lbVStk3.Text = ""; }

            try
            {
                lbSignatur3.Text = rezept.SelectSingleNode("Signatur3").InnerText;
            }
            catch { lbSignatur3.Text = ""; }
            try
            {
                lbAnmerkung3.Text = rezept.SelectSingleNode("Anmerkung3").InnerText;
            }
            catch { lbAnmerkung3.Text = ""; }
            try
            {
                lbPharmanummer3.Text = rezept.SelectSingleNode("Pharmanummer3").InnerText;
            }
            catch { lbPharmanummer3.Text = ""; }
            try
            {
                lbFaktor3.Text = rezept.SelectSingleNode("Faktor3").InnerText;
            }
            catch { lbFaktor3.Text = ""; }
            try
            {
                lbTaxe3.Text = rezept.SelectSingleNode("Taxe3").InnerText;
            }
            catch { lbTaxe3.Text = ""; }

            // Abgabe
            try
            {
                // The pharmacy is shown by its stored code and is not looked up in any other file.
                lbApotheke.Text = rezept.SelectSingleNode("ApothekeCode").InnerText;
            }
            catch { lbApotheke.Text = ""; }
            try
            {
                lbAbgabedatum.Text = rezept.SelectSingleNode("Abgabedatum").InnerText;
            }
            catch { lbAbgabedatum.Text = ""; }
            try
            {
                // Zuzahlung and Gesamtbetrag labels are right-aligned, but the text is shown
                // exactly as stored.
                lbZuzahlung.Text = rezept.SelectSingleNode("Zuzahlung").InnerText;
            }
            catch { lbZuzahlung.Text = ""; }
            try
            {
                lbGesamtbetrag.Text = rezept.SelectSingleNode("Gesamtbetrag").InnerText;
            }
            catch { lbGesamtbetrag.Text = ""; }

            #endregion

            #region Arztname
            // Suche Arzt in Aerzte.xml
            tbArzt.Text = "";
            try
            {
                // A prescription without ArztCode, or an unreadable Aerzte.xml, ends the search in
                // the outer catch and leaves the stamp empty.
                string ArztCode = rezept.SelectSingleNode("ArztCode").InnerText;
                // Datei einlesen
                XmlDocument aerzte = new XmlDocument();
                // As for Rp.xml, no external DTD or entity is fetched while the doctors file is
                // parsed.
                aerzte.XmlResolver = null;
                // The doctors file is read again on every call, so each page change shows its
                // current contents.
                aerzte.Load(CheckData.GetUserPath() + "Aerzte.xml");

                // An Aerzte.xml without Arzt elements gives a count of 0, the loop does not run,
                // and the stamp stays empty.
                XmlNode aerzte_erster = aerzte.DocumentElement;
                // This local shadows the field anzahl. The field keeps the last prescription index
                // and is not touched here.
                int anzahl = aerzte_erster.SelectNodes("Arzt").Count;
                // Arzt einlesen
                for (int cnt = 0; cnt < anzahl; cnt++)
                {
                    // The Arzt list is evaluated again on each pass and entry cnt is taken from
                    // it. cnt stays in range because the count came from the same query on an
                    // unchanged document.
                    XmlNode arzt = aerzte_erster.SelectNodes("Arzt").Item(cnt);
                    try
                    {
                        // A doctor entry without ArztCode throws here and is skipped by the inner
                        // catch, so the search goes on with the next entry.
                        if (arzt.SelectSingleNode("ArztCode").InnerText == ArztCode)
                        {
                            // Variable linien löschen
                            int j = 0;
                            // linien is a field shared across pages, so it is cleared before each
                            // match. Otherwise a line such as the phone number of a doctor shown
                            // earlier would stay when the current doctor has none.
                            while (j < Stempel_Linien)
                                linien[j++] = "";

                            #region Stempel auslesen

                            // The stamp layout is fixed: title, name, specialty, street, postal
                            // line, phone and doctor number fill indices 0 to 6 in that order.
                            try
                            {
                                linien[0] = arzt.SelectSingleNode("Titel").InnerText;
                            }
                            catch { linien[0] = ""; }

                            try
                            {
                                // If either Name or Vorname is missing, the whole line becomes
                                // empty, not just half of it.
                                linien[1] = arzt.SelectSingleNode("Name").InnerText + " " + arzt.SelectSingleNode("Vorname").InnerText;
                            }
                            catch { linien[1] = ""; }

                            // Each stamp line has its own try, so a missing Fach, Strasse or Titel
                            // element empties only that line.
                            try
                            {
                                linien[2] = arzt.SelectSingleNode("Fach").InnerText;
                            }
                            catch { linien[2] = ""; }

                            try
                            {
                                linien[3] = arzt.SelectSingleNode("Strasse").InnerText;
                            }
                            catch { linien[3] = ""; }
                            try
                            {
                                linien[4] = arzt.SelectSingleNode("Land").InnerText;
                                // An empty Land falls back to the SK prefix. Land "" with PLZ
                                // "12345" and Ort "Abc" gives "SK-12345 Abc", and Land "CZ" gives
                                // "CZ-12345 Abc". A missing Land, PLZ or Ort element blanks the
                                // whole line.
                                linien[4] = ((linien[4] == "") ? "SK-" : linien[4] + "-") + arzt.SelectSingleNode("PLZ").InnerText + " " +
                                    arzt.SelectSingleNode("Ort").InnerText;
                            }
                            catch { linien[4] = ""; }

                            try
                            {
                                // The prefix is added only for a non-empty value. An empty or
                                // missing element leaves the cleared "" in place, and the same
                                // holds for ArztNummer below.
                                if (arzt.SelectSingleNode("Telefon").InnerText.Length > 0)
                                    linien[5] = "Tel.: " + arzt.SelectSingleNode("Telefon").InnerText;
                            }
                            catch { linien[5] = ""; }

                            try
                            {
                                if (arzt.SelectSingleNode("ArztNummer").InnerText.Length > 0)
                                    linien[6] = "Kód: " + arzt.SelectSingleNode("ArztNummer").InnerText;
                            }
                            catch { linien[6] = ""; }
                            #endregion

                            // The TextBox joins the array entries with line breaks. Entries 7 to 9
                            // are always empty, so the text ends in blank lines.
                            tbArzt.Lines = linien;
                            // Only the first doctor whose ArztCode matches is used; later
                            // duplicates are never read. With no match, tbArzt keeps the empty
                            // text set before the search.
                            break;
                        } // if arzt.selectsingle...
                    }
                    catch { tbArzt.Lines.Initialize(); }
                } // for
            }
            catch { tbArzt.Lines.Initialize(); }
            #endregion
            // Seitenzaehler
            lbSeite.Text = (index + 1).ToString();
        }
        #endregion
        #region button handler
        /// <summary>erstes Rezept</summary>
        private void bErstes_Click(object sender, EventArgs e)
        {
            // index is reset to 0 inside the Item call, before the lookup. Without a loaded file
            // there is nothing to move to.
            if (erster != null)
                rezept = erster.SelectNodes("Rezept").Item(index = 0);

            // When erster is null, rezept is still null, so this call blanks every field and the
            // stamp.
            ReadRp();
        }

        /// <summary>letztes Rezept</summary>
        private void bLetztes_Click(object sender, EventArgs e)
        {
            // With one prescription or none, anzahl is 0 and index already is 0, so nothing needs
            // to move.
            if (anzahl > 0)
                rezept = erster.SelectNodes("Rezept").Item(index = anzahl);

            // index is set to anzahl, the last valid position, before Item reads it. With five
            // prescriptions that is index 4, shown as page 5.
            ReadRp();
        }

        /// <summary>naechstes Rezept</summary>
        private void bNaechstes_Click(object sender, EventArgs e)
        {
            // index is bounded by anzahl, the last index, so stepping never runs past the final
            // prescription. ReadRp runs even when the index did not move, and redraws the same
            // record.
            if (index < anzahl)
                rezept = erster.SelectNodes("Rezept").Item(++index);

            // With five prescriptions and index 3, the index becomes 4 and ReadRp shows page 5. A
            // further click leaves index at 4.
            ReadRp();
        }

        /// <summary>vorheriges Rezept</summary>
        private void bVorheriges_Click(object sender, EventArgs e)
        {
            // The lower bound 0 keeps the index from going negative; at the first prescription the
            // page is only redrawn. Without a loaded file there is nothing to move to.
            if (index > 0 && erster != null)
                rezept = erster.SelectNodes("Rezept").Item(--index);

            // With index 1, the index becomes 0 and page 1 is shown. At index 0 the condition
            // fails and the same page is redrawn.
            ReadRp();
        }

        /// <summary>Hilfe</summary>
        private void bHilfe_Click(object sender, EventArgs e)
        {
            // KeywordIndex makes ShowHelp treat the last argument as a keyword of the help index
            // rather than a topic file.
            System.Windows.Forms.HelpNavigator hilfe_Aufruf = System.Windows.Forms.HelpNavigator.KeywordIndex;
            // The help file is looked up under the program path from CheckData.GetPath, not the
            // user data path used for the XML files. It opens at the index keyword "Recept".
            System.Windows.Forms.Help.ShowHelp(this, CheckData.GetPath() + @"PRAXIS-Stick.chm", hilfe_Aufruf, "Recept");
        }

        /// <summary>Zurueck</summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            // Pressing Enter also ends here, because bOK is the form's AcceptButton. The title bar
            // has no control box.
            Close();
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the null check keeps this from
            // throwing and only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal also disposes the child controls added to Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out every control at fixed pixel positions for a 647 by 363 client area.
        /// Tools.Resize in the constructor rescales these afterwards. It also sets KeyPreview for
        /// the F1 handler, makes bOK the accept button, hides the control box, fixes the border,
        /// and wires the Load, KeyUp and button Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.bHilfe = new System.Windows.Forms.Button();
            this.lbPackung3 = new System.Windows.Forms.Label();
            this.lbPackung2 = new System.Windows.Forms.Label();
            this.lbPackung1 = new System.Windows.Forms.Label();
            this.lbApotheke = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbGesamtbetrag = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbZuzahlung = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbAnmerkung3 = new System.Windows.Forms.Label();
            this.lbTaxe3 = new System.Windows.Forms.Label();
            this.lbFaktor3 = new System.Windows.Forms.Label();
            this.lbPharmanummer3 = new System.Windows.Forms.Label();
            this.lbAnmerkung2 = new System.Windows.Forms.Label();
            this.lbTaxe2 = new System.Windows.Forms.Label();
            this.lbFaktor2 = new System.Windows.Forms.Label();
            this.lbPharmanummer2 = new System.Windows.Forms.Label();
            this.lbAnmerkung1 = new System.Windows.Forms.Label();
            this.lbTaxe1 = new System.Windows.Forms.Label();
            this.lbFaktor1 = new System.Windows.Forms.Label();
            this.lbPharmanummer1 = new System.Windows.Forms.Label();
            this.lbSeiten = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbSeite = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbAbgabedatum = new System.Windows.Forms.Label();
            this.lbSignatur3 = new System.Windows.Forms.Label();
            this.lbSignatur2 = new System.Windows.Forms.Label();
            this.lbSignatur1 = new System.Windows.Forms.Label();
            this.lbDatum = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbArzt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbMedikament3 = new System.Windows.Forms.Label();
            this.lbMedikament2 = new System.Windows.Forms.Label();
            this.lbMedikament1 = new System.Windows.Forms.Label();
            this.bLetztes = new System.Windows.Forms.Button();
            this.bNaechstes = new System.Windows.Forms.Button();
            this.bVorheriges = new System.Windows.Forms.Button();
            this.bErstes = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.cbPrivat = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbV14 = new System.Windows.Forms.Label();
            this.lbV13 = new System.Windows.Forms.Label();
            this.lbV12 = new System.Windows.Forms.Label();
            this.lbV11 = new System.Windows.Forms.Label();
            this.lbVStk1 = new System.Windows.Forms.Label();
            this.lbV24 = new System.Windows.Forms.Label();
            this.lbV23 = new System.Windows.Forms.Label();
            this.lbV22 = new System.Windows.Forms.Label();
            this.lbV21 = new System.Windows.Forms.Label();
            this.lbVStk2 = new System.Windows.Forms.Label();
            this.lbV34 = new System.Windows.Forms.Label();
            this.lbV33 = new System.Windows.Forms.Label();
            this.lbV32 = new System.Windows.Forms.Label();
            this.lbV31 = new System.Windows.Forms.Label();
            this.lbVStk3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bHilfe
            // 
            this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
            this.bHilfe.Location = new System.Drawing.Point(524, 311);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new System.Drawing.Size(115, 23);
            this.bHilfe.TabIndex = 1;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
            // 
            // lbPackung3
            // 
            this.lbPackung3.AutoEllipsis = true;
            this.lbPackung3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbPackung3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbPackung3.CausesValidation = false;
            this.lbPackung3.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbPackung3.Location = new System.Drawing.Point(485, 186);
            this.lbPackung3.Name = "lbPackung3";
            this.lbPackung3.Size = new System.Drawing.Size(34, 19);
            this.lbPackung3.TabIndex = 22;
            this.lbPackung3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPackung2
            // 
            this.lbPackung2.AutoEllipsis = true;
            this.lbPackung2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbPackung2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbPackung2.CausesValidation = false;
            this.lbPackung2.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbPackung2.Location = new System.Drawing.Point(485, 98);
            this.lbPackung2.Name = "lbPackung2";
            this.lbPackung2.Size = new System.Drawing.Size(34, 19);
            this.lbPackung2.TabIndex = 15;
            this.lbPackung2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPackung1
            // 
            this.lbPackung1.AutoEllipsis = true;
            this.lbPackung1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbPackung1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbPackung1.CausesValidation = false;
            this.lbPackung1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbPackung1.Location = new System.Drawing.Point(485, 11);
            this.lbPackung1.Name = "lbPackung1";
            this.lbPackung1.Size = new System.Drawing.Size(34, 19);
            this.lbPackung1.TabIndex = 8;
            this.lbPackung1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbApotheke
            // 
            this.lbApotheke.AutoEllipsis = true;
            this.lbApotheke.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbApotheke.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbApotheke.CausesValidation = false;
            this.lbApotheke.ForeColor = System.Drawing.Color.DarkMagenta;
            this.lbApotheke.Location = new System.Drawing.Point(524, 289);
            this.lbApotheke.Name = "lbApotheke";
            this.lbApotheke.Size = new System.Drawing.Size(115, 19);
            this.lbApotheke.TabIndex = 30;
            this.lbApotheke.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(558, 272);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 110;
            this.label9.Text = "Lekáreň";
            // 
            // lbGesamtbetrag
            // 
            this.lbGesamtbetrag.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbGesamtbetrag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbGesamtbetrag.ForeColor = System.Drawing.Color.Brown;
            this.lbGesamtbetrag.Location = new System.Drawing.Point(458, 289);
            this.lbGesamtbetrag.Name = "lbGesamtbetrag";
            this.lbGesamtbetrag.Size = new System.Drawing.Size(61, 19);
            this.lbGesamtbetrag.TabIndex = 29;
            this.lbGesamtbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label10.Location = new System.Drawing.Point(371, 289);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 19);
            this.label10.TabIndex = 108;
            this.label10.Text = "Celkove-bruto:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbZuzahlung
            // 
            this.lbZuzahlung.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbZuzahlung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbZuzahlung.ForeColor = System.Drawing.Color.Brown;
            this.lbZuzahlung.Location = new System.Drawing.Point(278, 289);
            this.lbZuzahlung.Name = "lbZuzahlung";
            this.lbZuzahlung.Size = new System.Drawing.Size(61, 19);
            this.lbZuzahlung.TabIndex = 28;
            this.lbZuzahlung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label7.Location = new System.Drawing.Point(212, 289);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 19);
            this.label7.TabIndex = 106;
            this.label7.Text = "Doplatok:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbAnmerkung3
            // 
            this.lbAnmerkung3.AutoEllipsis = true;
            this.lbAnmerkung3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbAnmerkung3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAnmerkung3.CausesValidation = false;
            this.lbAnmerkung3.ForeColor = System.Drawing.Color.Brown;
            this.lbAnmerkung3.Location = new System.Drawing.Point(122, 246);
            this.lbAnmerkung3.Name = "lbAnmerkung3";
            this.lbAnmerkung3.Size = new System.Drawing.Size(217, 19);
            this.lbAnmerkung3.TabIndex = 24;
            this.lbAnmerkung3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAnmerkung3.Visible = false;
            // 
            // lbTaxe3
            // 
            this.lbTaxe3.AutoEllipsis = true;
            this.lbTaxe3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTaxe3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbTaxe3.CausesValidation = false;
            this.lbTaxe3.ForeColor = System.Drawing.Color.Brown;
            this.lbTaxe3.Location = new System.Drawing.Point(458, 246);
            this.lbTaxe3.Name = "lbTaxe3";
            this.lbTaxe3.Size = new System.Drawing.Size(61, 19);
            this.lbTaxe3.TabIndex = 27;
            this.lbTaxe3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbTaxe3.Visible = false;
            // 
            // lbFaktor3
            // 
            this.lbFaktor3.AutoEllipsis = true;
            this.lbFaktor3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbFaktor3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbFaktor3.CausesValidation = false;
            this.lbFaktor3.ForeColor = System.Drawing.Color.Brown;
            this.lbFaktor3.Location = new System.Drawing.Point(423, 246);
            this.lbFaktor3.Name = "lbFaktor3";
            this.lbFaktor3.Size = new System.Drawing.Size(34, 19);
            this.lbFaktor3.TabIndex = 26;
            this.lbFaktor3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFaktor3.Visible = false;
            // 
            // lbPharmanummer3
            // 
            this.lbPharmanummer3.AutoEllipsis = true;
            this.lbPharmanummer3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbPharmanummer3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbPharmanummer3.CausesValidation = false;
            this.lbPharmanummer3.ForeColor = System.Drawing.Color.Brown;
            this.lbPharmanummer3.Location = new System.Drawing.Point(343, 246);
            this.lbPharmanummer3.Name = "lbPharmanummer3";
            this.lbPharmanummer3.Size = new System.Drawing.Size(79, 19);
            this.lbPharmanummer3.TabIndex = 25;
            this.lbPharmanummer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPharmanummer3.Visible = false;
            // 
            // lbAnmerkung2
            // 
            this.lbAnmerkung2.AutoEllipsis = true;
            this.lbAnmerkung2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbAnmerkung2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAnmerkung2.CausesValidation = false;
            this.lbAnmerkung2.ForeColor = System.Drawing.Color.Brown;
            this.lbAnmerkung2.Location = new System.Drawing.Point(122, 158);
            this.lbAnmerkung2.Name = "lbAnmerkung2";
            this.lbAnmerkung2.Size = new System.Drawing.Size(217, 19);
            this.lbAnmerkung2.TabIndex = 17;
            this.lbAnmerkung2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAnmerkung2.Visible = false;
            // 
            // lbTaxe2
            // 
            this.lbTaxe2.AutoEllipsis = true;
            this.lbTaxe2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTaxe2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbTaxe2.CausesValidation = false;
            this.lbTaxe2.ForeColor = System.Drawing.Color.Brown;
            this.lbTaxe2.Location = new System.Drawing.Point(458, 158);
            this.lbTaxe2.Name = "lbTaxe2";
            this.lbTaxe2.Size = new System.Drawing.Size(61, 19);
            this.lbTaxe2.TabIndex = 20;
            this.lbTaxe2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbTaxe2.Visible = false;
            // 
            // lbFaktor2
            // 
            this.lbFaktor2.AutoEllipsis = true;
            this.lbFaktor2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbFaktor2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbFaktor2.CausesValidation = false;
            this.lbFaktor2.ForeColor = System.Drawing.Color.Brown;
            this.lbFaktor2.Location = new System.Drawing.Point(423, 158);
            this.lbFaktor2.Name = "lbFaktor2";
            this.lbFaktor2.Size = new System.Drawing.Size(34, 19);
            this.lbFaktor2.TabIndex = 19;
            this.lbFaktor2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFaktor2.Visible = false;
            // 
            // lbPharmanummer2
            // 
            this.lbPharmanummer2.AutoEllipsis = true;
            this.lbPharmanummer2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbPharmanummer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbPharmanummer2.CausesValidation = false;
            this.lbPharmanummer2.ForeColor = System.Drawing.Color.Brown;
            this.lbPharmanummer2.Location = new System.Drawing.Point(343, 158);
            this.lbPharmanummer2.Name = "lbPharmanummer2";
            this.lbPharmanummer2.Size = new System.Drawing.Size(79, 19);
            this.lbPharmanummer2.TabIndex = 18;
            this.lbPharmanummer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPharmanummer2.Visible = false;
            // 
            // lbAnmerkung1
            // 
            this.lbAnmerkung1.AutoEllipsis = true;
            this.lbAnmerkung1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbAnmerkung1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAnmerkung1.CausesValidation = false;
            this.lbAnmerkung1.ForeColor = System.Drawing.Color.Brown;
            this.lbAnmerkung1.Location = new System.Drawing.Point(122, 71);
            this.lbAnmerkung1.Name = "lbAnmerkung1";
            this.lbAnmerkung1.Size = new System.Drawing.Size(217, 19);
            this.lbAnmerkung1.TabIndex = 10;
            this.lbAnmerkung1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAnmerkung1.Visible = false;
            // 
            // lbTaxe1
            // 
            this.lbTaxe1.AutoEllipsis = true;
            this.lbTaxe1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbTaxe1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbTaxe1.CausesValidation = false;
            this.lbTaxe1.ForeColor = System.Drawing.Color.Brown;
            this.lbTaxe1.Location = new System.Drawing.Point(458, 71);
            this.lbTaxe1.Name = "lbTaxe1";
            this.lbTaxe1.Size = new System.Drawing.Size(61, 19);
            this.lbTaxe1.TabIndex = 13;
            this.lbTaxe1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbTaxe1.Visible = false;
            // 
            // lbFaktor1
            // 
            this.lbFaktor1.AutoEllipsis = true;
            this.lbFaktor1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbFaktor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbFaktor1.CausesValidation = false;
            this.lbFaktor1.ForeColor = System.Drawing.Color.Brown;
            this.lbFaktor1.Location = new System.Drawing.Point(423, 71);
            this.lbFaktor1.Name = "lbFaktor1";
            this.lbFaktor1.Size = new System.Drawing.Size(34, 19);
            this.lbFaktor1.TabIndex = 12;
            this.lbFaktor1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFaktor1.Visible = false;
            // 
            // lbPharmanummer1
            // 
            this.lbPharmanummer1.AutoEllipsis = true;
            this.lbPharmanummer1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbPharmanummer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbPharmanummer1.CausesValidation = false;
            this.lbPharmanummer1.ForeColor = System.Drawing.Color.Brown;
            this.lbPharmanummer1.Location = new System.Drawing.Point(343, 71);
            this.lbPharmanummer1.Name = "lbPharmanummer1";
            this.lbPharmanummer1.Size = new System.Drawing.Size(79, 19);
            this.lbPharmanummer1.TabIndex = 11;
            this.lbPharmanummer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPharmanummer1.Visible = false;
            // 
            // lbSeiten
            // 
            this.lbSeiten.AutoSize = true;
            this.lbSeiten.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.lbSeiten.Location = new System.Drawing.Point(64, 313);
            this.lbSeiten.Name = "lbSeiten";
            this.lbSeiten.Size = new System.Drawing.Size(0, 13);
            this.lbSeiten.TabIndex = 33;
            this.lbSeiten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label8.Location = new System.Drawing.Point(47, 313);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 13);
            this.label8.TabIndex = 92;
            this.label8.Text = "/";
            // 
            // lbSeite
            // 
            this.lbSeite.AutoSize = true;
            this.lbSeite.ForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.lbSeite.Location = new System.Drawing.Point(32, 313);
            this.lbSeite.Name = "lbSeite";
            this.lbSeite.Size = new System.Drawing.Size(0, 13);
            this.lbSeite.TabIndex = 32;
            this.lbSeite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label6.Location = new System.Drawing.Point(6, 313);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 13);
            this.label6.TabIndex = 90;
            this.label6.Text = "Rp";
            // 
            // lbAbgabedatum
            // 
            this.lbAbgabedatum.AutoEllipsis = true;
            this.lbAbgabedatum.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbAbgabedatum.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAbgabedatum.CausesValidation = false;
            this.lbAbgabedatum.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbAbgabedatum.Location = new System.Drawing.Point(122, 337);
            this.lbAbgabedatum.Name = "lbAbgabedatum";
            this.lbAbgabedatum.Size = new System.Drawing.Size(148, 20);
            this.lbAbgabedatum.TabIndex = 31;
            this.lbAbgabedatum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbSignatur3
            // 
            this.lbSignatur3.AutoEllipsis = true;
            this.lbSignatur3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbSignatur3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbSignatur3.CausesValidation = false;
            this.lbSignatur3.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbSignatur3.Location = new System.Drawing.Point(122, 226);
            this.lbSignatur3.Name = "lbSignatur3";
            this.lbSignatur3.Size = new System.Drawing.Size(397, 19);
            this.lbSignatur3.TabIndex = 23;
            this.lbSignatur3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSignatur2
            // 
            this.lbSignatur2.AutoEllipsis = true;
            this.lbSignatur2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbSignatur2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbSignatur2.CausesValidation = false;
            this.lbSignatur2.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbSignatur2.Location = new System.Drawing.Point(122, 138);
            this.lbSignatur2.Name = "lbSignatur2";
            this.lbSignatur2.Size = new System.Drawing.Size(397, 19);
            this.lbSignatur2.TabIndex = 16;
            this.lbSignatur2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbSignatur1
            // 
            this.lbSignatur1.AutoEllipsis = true;
            this.lbSignatur1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbSignatur1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbSignatur1.CausesValidation = false;
            this.lbSignatur1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbSignatur1.Location = new System.Drawing.Point(122, 51);
            this.lbSignatur1.Name = "lbSignatur1";
            this.lbSignatur1.Size = new System.Drawing.Size(397, 19);
            this.lbSignatur1.TabIndex = 9;
            this.lbSignatur1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDatum
            // 
            this.lbDatum.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbDatum.Location = new System.Drawing.Point(571, 161);
            this.lbDatum.Name = "lbDatum";
            this.lbDatum.Size = new System.Drawing.Size(68, 16);
            this.lbDatum.TabIndex = 85;
            this.lbDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(524, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 84;
            this.label5.Text = "Dátum:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(557, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 83;
            this.label4.Text = "Pečiatka";
            // 
            // tbArzt
            // 
            this.tbArzt.BackColor = System.Drawing.Color.LavenderBlush;
            this.tbArzt.Enabled = false;
            this.tbArzt.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbArzt.ForeColor = System.Drawing.Color.DarkMagenta;
            this.tbArzt.Location = new System.Drawing.Point(524, 31);
            this.tbArzt.Multiline = true;
            this.tbArzt.Name = "tbArzt";
            this.tbArzt.ReadOnly = true;
            this.tbArzt.Size = new System.Drawing.Size(115, 126);
            this.tbArzt.TabIndex = 82;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(133, 324);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 81;
            this.label1.Text = "Dátum prevzatia v lekárni";
            // 
            // lbMedikament3
            // 
            this.lbMedikament3.AutoEllipsis = true;
            this.lbMedikament3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbMedikament3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbMedikament3.CausesValidation = false;
            this.lbMedikament3.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbMedikament3.Location = new System.Drawing.Point(122, 186);
            this.lbMedikament3.Name = "lbMedikament3";
            this.lbMedikament3.Size = new System.Drawing.Size(362, 19);
            this.lbMedikament3.TabIndex = 21;
            this.lbMedikament3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMedikament2
            // 
            this.lbMedikament2.AutoEllipsis = true;
            this.lbMedikament2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbMedikament2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbMedikament2.CausesValidation = false;
            this.lbMedikament2.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbMedikament2.Location = new System.Drawing.Point(122, 98);
            this.lbMedikament2.Name = "lbMedikament2";
            this.lbMedikament2.Size = new System.Drawing.Size(362, 19);
            this.lbMedikament2.TabIndex = 14;
            this.lbMedikament2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMedikament1
            // 
            this.lbMedikament1.AutoEllipsis = true;
            this.lbMedikament1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbMedikament1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbMedikament1.CausesValidation = false;
            this.lbMedikament1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbMedikament1.Location = new System.Drawing.Point(122, 11);
            this.lbMedikament1.Name = "lbMedikament1";
            this.lbMedikament1.Size = new System.Drawing.Size(362, 19);
            this.lbMedikament1.TabIndex = 7;
            this.lbMedikament1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bLetztes
            // 
            this.bLetztes.AutoSize = true;
            this.bLetztes.Location = new System.Drawing.Point(74, 334);
            this.bLetztes.Name = "bLetztes";
            this.bLetztes.Size = new System.Drawing.Size(25, 23);
            this.bLetztes.TabIndex = 5;
            this.bLetztes.Text = ">|";
            this.bLetztes.UseVisualStyleBackColor = true;
            this.bLetztes.Click += new System.EventHandler(this.bLetztes_Click);
            // 
            // bNaechstes
            // 
            this.bNaechstes.AutoSize = true;
            this.bNaechstes.Location = new System.Drawing.Point(52, 334);
            this.bNaechstes.Name = "bNaechstes";
            this.bNaechstes.Size = new System.Drawing.Size(23, 23);
            this.bNaechstes.TabIndex = 4;
            this.bNaechstes.Text = ">";
            this.bNaechstes.UseVisualStyleBackColor = true;
            this.bNaechstes.Click += new System.EventHandler(this.bNaechstes_Click);
            // 
            // bVorheriges
            // 
            this.bVorheriges.AutoSize = true;
            this.bVorheriges.Location = new System.Drawing.Point(30, 334);
            this.bVorheriges.Name = "bVorheriges";
            this.bVorheriges.Size = new System.Drawing.Size(23, 23);
            this.bVorheriges.TabIndex = 3;
            this.bVorheriges.Text = "<";
            this.bVorheriges.UseVisualStyleBackColor = true;
            this.bVorheriges.Click += new System.EventHandler(this.bVorheriges_Click);
            // 
            // bErstes
            // 
            this.bErstes.AutoSize = true;
            this.bErstes.Location = new System.Drawing.Point(6, 334);
            this.bErstes.Name = "bErstes";
            this.bErstes.Size = new System.Drawing.Size(25, 23);
            this.bErstes.TabIndex = 2;
            this.bErstes.Text = "|<";
            this.bErstes.UseVisualStyleBackColor = true;
            this.bErstes.Click += new System.EventHandler(this.bErstes_Click);
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(524, 333);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(115, 23);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // cbPrivat
            // 
            this.cbPrivat.AutoCheck = false;
            this.cbPrivat.AutoSize = true;
            this.cbPrivat.CausesValidation = false;
            this.cbPrivat.ForeColor = System.Drawing.Color.Blue;
            this.cbPrivat.Location = new System.Drawing.Point(6, 11);
            this.cbPrivat.Name = "cbPrivat";
            this.cbPrivat.Size = new System.Drawing.Size(85, 17);
            this.cbPrivat.TabIndex = 6;
            this.cbPrivat.Text = "Súkromný rp";
            this.cbPrivat.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(100, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 13);
            this.label2.TabIndex = 111;
            this.label2.Text = "2.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(100, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 112;
            this.label3.Text = "1.";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(100, 189);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(16, 13);
            this.label11.TabIndex = 113;
            this.label11.Text = "3.";
            // 
            // lbV14
            // 
            this.lbV14.AutoEllipsis = true;
            this.lbV14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbV14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbV14.CausesValidation = false;
            this.lbV14.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbV14.Location = new System.Drawing.Point(242, 31);
            this.lbV14.Name = "lbV14";
            this.lbV14.Size = new System.Drawing.Size(34, 19);
            this.lbV14.TabIndex = 117;
            this.lbV14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbV13
            // 
            this.lbV13.AutoEllipsis = true;
            this.lbV13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbV13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbV13.CausesValidation = false;
            this.lbV13.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbV13.Location = new System.Drawing.Point(202, 31);
            this.lbV13.Name = "lbV13";
            this.lbV13.Size = new System.Drawing.Size(34, 19);
            this.lbV13.TabIndex = 116;
            this.lbV13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbV12
            // 
            this.lbV12.AutoEllipsis = true;
            this.lbV12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbV12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbV12.CausesValidation = false;
            this.lbV12.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbV12.Location = new System.Drawing.Point(162, 31);
            this.lbV12.Name = "lbV12";
            this.lbV12.Size = new System.Drawing.Size(34, 19);
            this.lbV12.TabIndex = 115;
            this.lbV12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbV11
            // 
            this.lbV11.AutoEllipsis = true;
            this.lbV11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbV11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbV11.CausesValidation = false;
            this.lbV11.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbV11.Location = new System.Drawing.Point(122, 31);
            this.lbV11.Name = "lbV11";
            this.lbV11.Size = new System.Drawing.Size(34, 19);
            this.lbV11.TabIndex = 114;
            this.lbV11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbVStk1
            // 
            this.lbVStk1.AutoEllipsis = true;
            this.lbVStk1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbVStk1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbVStk1.CausesValidation = false;
            this.lbVStk1.ForeColor = System.Drawing.Color.Brown;
            this.lbVStk1.Location = new System.Drawing.Point(423, 31);
            this.lbVStk1.Name = "lbVStk1";
            this.lbVStk1.Size = new System.Drawing.Size(96, 19);
            this.lbVStk1.TabIndex = 118;
            this.lbVStk1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbVStk1.Visible = false;
            // 
            // lbV24
            // 
            this.lbV24.AutoEllipsis = true;
            this.lbV24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbV24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbV24.CausesValidation = false;
            this.lbV24.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbV24.Location = new System.Drawing.Point(242, 118);
            this.lbV24.Name = "lbV24";
            this.lbV24.Size = new System.Drawing.Size(34, 19);
            this.lbV24.TabIndex = 122;
            this.lbV24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbV23
            // 
            this.lbV23.AutoEllipsis = true;
            this.lbV23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbV23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbV23.CausesValidation = false;
            this.lbV23.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbV23.Location = new System.Drawing.Point(202, 118);
            this.lbV23.Name = "lbV23";
            this.lbV23.Size = new System.Drawing.Size(34, 19);
            this.lbV23.TabIndex = 121;
            this.lbV23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbV22
            // 
            this.lbV22.AutoEllipsis = true;
            this.lbV22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbV22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbV22.CausesValidation = false;
            this.lbV22.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbV22.Location = new System.Drawing.Point(162, 118);
            this.lbV22.Name = "lbV22";
            this.lbV22.Size = new System.Drawing.Size(34, 19);
            this.lbV22.TabIndex = 120;
            this.lbV22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbV21
            // 
            this.lbV21.AutoEllipsis = true;
            this.lbV21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbV21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbV21.CausesValidation = false;
            this.lbV21.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbV21.Location = new System.Drawing.Point(122, 118);
            this.lbV21.Name = "lbV21";
            this.lbV21.Size = new System.Drawing.Size(34, 19);
            this.lbV21.TabIndex = 119;
            this.lbV21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbVStk2
            // 
            this.lbVStk2.AutoEllipsis = true;
            this.lbVStk2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbVStk2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbVStk2.CausesValidation = false;
            this.lbVStk2.ForeColor = System.Drawing.Color.Brown;
            this.lbVStk2.Location = new System.Drawing.Point(423, 118);
            this.lbVStk2.Name = "lbVStk2";
            this.lbVStk2.Size = new System.Drawing.Size(96, 19);
            this.lbVStk2.TabIndex = 123;
            this.lbVStk2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbVStk2.Visible = false;
            // 
            // lbV34
            // 
            this.lbV34.AutoEllipsis = true;
            this.lbV34.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbV34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbV34.CausesValidation = false;
            this.lbV34.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbV34.Location = new System.Drawing.Point(242, 206);
            this.lbV34.Name = "lbV34";
            this.lbV34.Size = new System.Drawing.Size(34, 19);
            this.lbV34.TabIndex = 127;
            this.lbV34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbV33
            // 
            this.lbV33.AutoEllipsis = true;
            this.lbV33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbV33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbV33.CausesValidation = false;
            this.lbV33.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbV33.Location = new System.Drawing.Point(202, 206);
            this.lbV33.Name = "lbV33";
            this.lbV33.Size = new System.Drawing.Size(34, 19);
            this.lbV33.TabIndex = 126;
            this.lbV33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbV32
            // 
            this.lbV32.AutoEllipsis = true;
            this.lbV32.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbV32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbV32.CausesValidation = false;
            this.lbV32.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbV32.Location = new System.Drawing.Point(162, 206);
            this.lbV32.Name = "lbV32";
            this.lbV32.Size = new System.Drawing.Size(34, 19);
            this.lbV32.TabIndex = 125;
            this.lbV32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbV31
            // 
            this.lbV31.AutoEllipsis = true;
            this.lbV31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbV31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbV31.CausesValidation = false;
            this.lbV31.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbV31.Location = new System.Drawing.Point(122, 206);
            this.lbV31.Name = "lbV31";
            this.lbV31.Size = new System.Drawing.Size(34, 19);
            this.lbV31.TabIndex = 124;
            this.lbV31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbVStk3
            // 
            this.lbVStk3.AutoEllipsis = true;
            this.lbVStk3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbVStk3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbVStk3.CausesValidation = false;
            this.lbVStk3.ForeColor = System.Drawing.Color.Brown;
            this.lbVStk3.Location = new System.Drawing.Point(423, 206);
            this.lbVStk3.Name = "lbVStk3";
            this.lbVStk3.Size = new System.Drawing.Size(96, 19);
            this.lbVStk3.TabIndex = 128;
            this.lbVStk3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbVStk3.Visible = false;
            // 
            // Rp
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(647, 363);
            this.ControlBox = false;
            this.Controls.Add(this.lbV34);
            this.Controls.Add(this.lbV33);
            this.Controls.Add(this.lbV32);
            this.Controls.Add(this.lbV31);
            this.Controls.Add(this.lbVStk3);
            this.Controls.Add(this.lbV24);
            this.Controls.Add(this.lbV23);
            this.Controls.Add(this.lbV22);
            this.Controls.Add(this.lbV21);
            this.Controls.Add(this.lbVStk2);
            this.Controls.Add(this.lbV14);
            this.Controls.Add(this.lbV13);
            this.Controls.Add(this.lbV12);
            this.Controls.Add(this.lbV11);
            this.Controls.Add(this.lbVStk1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbPrivat);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.lbPackung3);
            this.Controls.Add(this.lbPackung2);
            this.Controls.Add(this.lbPackung1);
            this.Controls.Add(this.lbApotheke);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbGesamtbetrag);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lbZuzahlung);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbAnmerkung3);
            this.Controls.Add(this.lbTaxe3);
            this.Controls.Add(this.lbFaktor3);
            this.Controls.Add(this.lbPharmanummer3);
            this.Controls.Add(this.lbAnmerkung2);
            this.Controls.Add(this.lbTaxe2);
            this.Controls.Add(this.lbFaktor2);
            this.Controls.Add(this.lbPharmanummer2);
            this.Controls.Add(this.lbAnmerkung1);
            this.Controls.Add(this.lbTaxe1);
            this.Controls.Add(this.lbFaktor1);
            this.Controls.Add(this.lbPharmanummer1);
            this.Controls.Add(this.lbSeiten);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbSeite);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbAbgabedatum);
            this.Controls.Add(this.lbSignatur3);
            this.Controls.Add(this.lbSignatur2);
            this.Controls.Add(this.lbSignatur1);
            this.Controls.Add(this.lbDatum);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbArzt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbMedikament3);
            this.Controls.Add(this.lbMedikament2);
            this.Controls.Add(this.lbMedikament1);
            this.Controls.Add(this.bLetztes);
            this.Controls.Add(this.bNaechstes);
            this.Controls.Add(this.bVorheriges);
            this.Controls.Add(this.bErstes);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Rp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Recept";
            this.Load += new System.EventHandler(this.Rp_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Rp_AT_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Stays null in this class; Dispose checks for that before using it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bHilfe;
        private System.Windows.Forms.Label lbPackung3;
        private System.Windows.Forms.Label lbPackung2;
        private System.Windows.Forms.Label lbPackung1;
        private System.Windows.Forms.Label lbApotheke;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbGesamtbetrag;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbZuzahlung;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbAnmerkung3;
        private System.Windows.Forms.Label lbTaxe3;
        private System.Windows.Forms.Label lbFaktor3;
        private System.Windows.Forms.Label lbPharmanummer3;
        private System.Windows.Forms.Label lbAnmerkung2;
        private System.Windows.Forms.Label lbTaxe2;
        private System.Windows.Forms.Label lbFaktor2;
        private System.Windows.Forms.Label lbPharmanummer2;
        private System.Windows.Forms.Label lbAnmerkung1;
        private System.Windows.Forms.Label lbTaxe1;
        private System.Windows.Forms.Label lbFaktor1;
        private System.Windows.Forms.Label lbPharmanummer1;
        /// <summary>
        /// Shows the total number of prescriptions, set once in Rp_Load before anzahl is
        /// decremented.
        /// </summary>
        private System.Windows.Forms.Label lbSeiten;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Shows the current page as index plus one, rewritten at the end of each ReadRp call.
        /// </summary>
        private System.Windows.Forms.Label lbSeite;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbAbgabedatum;
        private System.Windows.Forms.Label lbSignatur3;
        private System.Windows.Forms.Label lbSignatur2;
        private System.Windows.Forms.Label lbSignatur1;
        private System.Windows.Forms.Label lbDatum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Disabled, read-only and multiline, so the stamp is display only and is filled only
        /// through its Lines property.
        /// </summary>
        private System.Windows.Forms.TextBox tbArzt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbMedikament3;
        private System.Windows.Forms.Label lbMedikament2;
        private System.Windows.Forms.Label lbMedikament1;
        private System.Windows.Forms.Button bLetztes;
        private System.Windows.Forms.Button bNaechstes;
        private System.Windows.Forms.Button bVorheriges;
        private System.Windows.Forms.Button bErstes;
        private System.Windows.Forms.Button bOK;
        /// <summary>
        /// AutoCheck is false, so clicking it does not change its state. ReadRp changes only its
        /// visibility.
        /// </summary>
        private System.Windows.Forms.CheckBox cbPrivat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// In the lbV names the first digit is the medication row, 1 to 3, and the second digit is
        /// the time slot, 1 to 4, matching Morgen, Mittag, Abend and Nacht.
        /// </summary>
        private System.Windows.Forms.Label lbV14;
        private System.Windows.Forms.Label lbV13;
        private System.Windows.Forms.Label lbV12;
        private System.Windows.Forms.Label lbV11;
        /// <summary>
        /// Receives the Menge element of the row but is never made visible by this class.
        /// </summary>
        private System.Windows.Forms.Label lbVStk1;
        private System.Windows.Forms.Label lbV24;
        private System.Windows.Forms.Label lbV23;
        private System.Windows.Forms.Label lbV22;
        private System.Windows.Forms.Label lbV21;
        private System.Windows.Forms.Label lbVStk2;
        private System.Windows.Forms.Label lbV34;
        private System.Windows.Forms.Label lbV33;
        private System.Windows.Forms.Label lbV32;
        private System.Windows.Forms.Label lbV31;
        private System.Windows.Forms.Label lbVStk3;
    }
}
