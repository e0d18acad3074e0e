/*
 * Shows the prescriptions stored in Rp.xml as a read-only grid, with one row per filled medicine
 * slot and with doctor and pharmacy names looked up in Aerzte.xml. The Load handler fills the
 * DataTable tabelle, binds the grid to the DataView sicht over it, and sets column headers, widths
 * and colours by column position. The radio buttons then narrow sicht to rows that share the
 * current row's value in one column. The show button or a double-click passes the hidden Zaehler
 * of the current row to an Rp dialog. F1 or the help button opens the help file at its keyword
 * index.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick
{
    public class Rpe : Form
    {
        /// <summary>
        /// Built once on the first load and cleared on any later load, so its column order, which
        /// the grid code addresses by index, stays fixed.
        /// </summary>
        private System.Data.DataTable tabelle;
        /// <summary>
        /// Created together with tabelle and bound to the grid; all filtering and the date sort act
        /// on this view, not on the table.
        /// </summary>
        private System.Data.DataView sicht;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.DataGridView dgvRezepte;
        private System.Windows.Forms.GroupBox gbAuswahl;
        private System.Windows.Forms.RadioButton rbAlle;
        private System.Windows.Forms.RadioButton rbMedikament;
        private System.Windows.Forms.RadioButton rbArzt;
        private System.Windows.Forms.RadioButton rbApotheke;
        private System.Windows.Forms.RadioButton rbDatum;
        private System.Windows.Forms.Button bRp;
        private System.Windows.Forms.Button bHilfe;

        public Rpe()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it is applied to controls that already exist.
            Tools.Resize(this);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so F1 reaches the form even when the grid or a
        /// button has focus.
        /// </summary>
        private void Rpe_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }        
        }

        private void Rpe_Load(object sender, EventArgs e)
        {
            // Both XML loads sit outside the try below, so a missing or unreadable file raises
            // from this handler instead of reaching the message box at the end.
            XmlDocument xDokRezepte = new XmlDocument();
            xDokRezepte.Load(CheckData.GetUserPath() + "Rp.xml");
            XmlNode xRootRezepte = xDokRezepte.DocumentElement;
            int nAnzRezepte = xRootRezepte.SelectNodes("Rezept").Count;

            // With no Rezept elements there is nothing to show or filter, so the show button and
            // the filter group are hidden and the table and view are not built.
            if (nAnzRezepte == 0)
            {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information
                    );
                bRp.Visible = gbAuswahl.Visible = false;
                return;
            }

            XmlDocument xDokAerzte = new XmlDocument();
            xDokAerzte.Load(CheckData.GetUserPath() + "Aerzte.xml");
            XmlNode xRootAerzte = xDokAerzte.DocumentElement;
            int nAnzAerzte = xRootAerzte.SelectNodes("Arzt").Count;

            try
            {
                // The DataView is created only here, so sicht stays null until the first load gets
                // past the empty check above.
                if (tabelle == null)
                {
                    tabelle = new System.Data.DataTable("Rezepte");
                    tabelle.Columns.Add("Datum", typeof(System.DateTime));
                    tabelle.Columns.Add("Privat", typeof(System.Boolean));
                    tabelle.Columns.Add("Medikament", typeof(System.String));
                    tabelle.Columns.Add("Morgen", typeof(System.String));
                    tabelle.Columns.Add("Mittag", typeof(System.String));
                    tabelle.Columns.Add("Abend", typeof(System.String));
                    tabelle.Columns.Add("Nacht", typeof(System.String));
                    tabelle.Columns.Add("Menge", typeof(System.String));
                    tabelle.Columns.Add("Signatur", typeof(System.String));
                    tabelle.Columns.Add("Packung", typeof(System.String));
                    tabelle.Columns.Add("Arzt", typeof(System.String));
                    tabelle.Columns.Add("Id", typeof(System.String));
                    tabelle.Columns.Add("Apotheke", typeof(System.String));
                    tabelle.Columns.Add("IdA", typeof(System.String));
                    tabelle.Columns.Add("Zaehler", typeof(System.Int32));
                    sicht = new DataView(tabelle);
                }
                else tabelle.Clear();
                // Dates in the file are read with German rules, so a text such as 03.04.2020 is
                // day 3 of April whatever the machine's culture is.
                System.IFormatProvider culture = new System.Globalization.CultureInfo("de-DE");
                DataRow drTabelle;
                for (int nAnzR = 0; nAnzR < nAnzRezepte; nAnzR++)
                {
                    // The position of this Rezept element is stored as Zaehler and is later handed
                    // to the Rp dialog.
                    XmlNode xRezeptSatz = xRootRezepte.SelectNodes("Rezept").Item(nAnzR);
                    // Each prescription holds up to three medicine slots whose elements end in 1,
                    // 2 or 3, and each filled slot becomes its own row carrying the shared date,
                    // doctor and pharmacy.
                    for (int nAnz = 1; nAnz <= 3; nAnz++)
                    {
                        string cMed = "";
                        string cm = nAnz.ToString();
                        // SelectSingleNode gives null for a missing element, and the resulting
                        // exception makes the loop skip that slot.
                        try { cMed = xRezeptSatz.SelectSingleNode("Medikament" + cm).InnerText; }
                        catch { continue; }
                        if (cMed == "") continue; // no med: no record
                        // The row is only added to the table at the end of the slot loop, so any
                        // continue before that drops it.
                        drTabelle = tabelle.NewRow();
                        //Datum
                        try
                        { drTabelle["Datum"] = DateTime.Parse(xRezeptSatz.SelectSingleNode("Datum").InnerText, culture); }
                        catch
                        { }
                        //Privat
                        try { drTabelle["Privat"] = (xRezeptSatz.SelectSingleNode("Privat").InnerText == "1"); }
                        catch { drTabelle["Privat"] = false; }
                        // Medikament
                        drTabelle["Medikament"] = cMed;
                        // Morgens
                        try { drTabelle["Morgen"] = xRezeptSatz.SelectSingleNode("Morgen" + cm).InnerText; }
                        catch { }
                        // Mittags
                        try { drTabelle["Mittag"] = xRezeptSatz.SelectSingleNode("Mittag" + cm).InnerText; }
                        catch { }
                        // Abends
                        try { drTabelle["Abend"] = xRezeptSatz.SelectSingleNode("Abend" + cm).InnerText; }
                        catch { }
                        // Nachts
                        try { drTabelle["Nacht"] = xRezeptSatz.SelectSingleNode("Nacht" + cm).InnerText; }
                        catch { }
                        // Menge
                        try { drTabelle["Menge"] = xRezeptSatz.SelectSingleNode("Menge" + cm).InnerText; }
                        catch { }
                        // Signatur
                        try { drTabelle["Signatur"] = xRezeptSatz.SelectSingleNode("Signatur" + cm).InnerText; }
                        catch { }
                        // Packung
                        try { drTabelle["Packung"] = xRezeptSatz.SelectSingleNode("Packung" + cm).InnerText; }
                        catch { }
                        // Id
                        try { drTabelle["Id"] = xRezeptSatz.SelectSingleNode("Id").InnerText; }
                        catch { }
                        // IdA
                        try { drTabelle["IdA"] = xRezeptSatz.SelectSingleNode("IdA").InnerText; }
                        catch { }
                        // Rezeptzaehler 
                        drTabelle["Zaehler"] = nAnzR;
                        // Arzt und Apotheke
                        try
                        {
                            string sApo = "";
                            string cArzt = "";
                            // A prescription with no ArztCode element yields no rows: continue
                            // leaves this try and moves to the next slot before the row is added.
                            try { cArzt = xRezeptSatz.SelectSingleNode("ArztCode").InnerText; }
                            catch { continue; }
                            // Without an ApothekeCode element sApo stays empty, and the pharmacy
                            // cell is set only if a pharmacy entry's code equals that empty
                            // string.
                            try { sApo = xRezeptSatz.SelectSingleNode("ApothekeCode").InnerText; }
                            catch {}

                            bool bApo = false;
                            bool bArzt = false;

                            // One pass over Aerzte.xml finds both names, since doctors and
                            // pharmacies share the list and are told apart by Einrichtung.
                            for (int nAnzA = 0; nAnzA < nAnzAerzte; nAnzA++)
                            {
                                XmlNode xArztSatz = xRootAerzte.SelectNodes("Arzt").Item(nAnzA);
                                try
                                {
                                    bool bApoteke = false;
                                    // An entry without Einrichtung, or with any other value, is
                                    // matched against the doctor code.
                                    try { bApoteke = (xArztSatz.SelectSingleNode("Einrichtung").InnerText == "Apotheke"); }
                                    catch { }
                                    if (bApoteke) // Apotheke
                                    {
                                        // An entry with no ArztCode or Name throws, and the catch
                                        // around it skips only that entry.
                                        if (sApo == xArztSatz.SelectSingleNode("ArztCode").InnerText)
                                            try
                                            {
                                                drTabelle["Apotheke"] = xArztSatz.SelectSingleNode("Name").InnerText;
                                                bApo = true;
                                            }
                                            catch { }
                                    }
                                    else // Arzt
                                        if (cArzt == xArztSatz.SelectSingleNode("ArztCode").InnerText)
                                            try
                                            {
                                                // A non-empty Zusatz is put in front with a space,
                                                // so Zusatz "Dr.", Name "Name" and Vorname "Vorname"
                                                // give "Dr. Name Vorname"; an empty Zusatz gives
                                                // "Name Vorname".
                                                drTabelle["Arzt"] = (xArztSatz.SelectSingleNode("Zusatz").InnerText == "" ? "" : xArztSatz.SelectSingleNode("Zusatz").InnerText + " ") +
                                                                    xArztSatz.SelectSingleNode("Name").InnerText + " " +
                                                                    xArztSatz.SelectSingleNode("Vorname").InnerText;
                                                bArzt = true;
                                            }
                                            catch { }
                                    // The scan stops once both names are found; if either is
                                    // missing it checks every entry, and among several matches the
                                    // last one read before stopping is kept.
                                    if (bApo && bArzt) break;
                                }
                                catch { }
                            }
                        }
                        catch { }
                        
                        tabelle.Rows.Add(drTabelle);
                    }
                }
                // The grid generates its columns in table order, so index 0 is Datum and index 14
                // is Zaehler in all the settings below.
                dgvRezepte.DataSource = sicht;
                // "d" shows the short date of the current culture, with no time.
                dgvRezepte.Columns[0].DefaultCellStyle.Format = "d";
                dgvRezepte.Columns[0].HeaderText = "Dátum";
                dgvRezepte.Columns[1].HeaderText = "Súkr.";
                dgvRezepte.Columns[2].HeaderText = "Medikament";
                dgvRezepte.Columns[3].HeaderText = "Rá.";
                dgvRezepte.Columns[4].HeaderText = "Po.";
                dgvRezepte.Columns[5].HeaderText = "Ve.";
                dgvRezepte.Columns[6].HeaderText = "No.";
                dgvRezepte.Columns[7].HeaderText = "Mn.";
                dgvRezepte.Columns[8].HeaderText = "Užívanie";
                dgvRezepte.Columns[9].HeaderText = "#";
                dgvRezepte.Columns[10].HeaderText = "Lekár";
                dgvRezepte.Columns[12].HeaderText = "Lekáreň";

                // Widths scale with Konstanten.SKALA_BREITE and the cast truncates, so a factor of
                // 1.25 turns 30 into 37.
                dgvRezepte.Columns[0].Width = (int)(50 * Konstanten.SKALA_BREITE);
                dgvRezepte.Columns[1].Width = (int)(33 * Konstanten.SKALA_BREITE);
                dgvRezepte.Columns[5].Width = dgvRezepte.Columns[6].Width =
                   dgvRezepte.Columns[4].Width = dgvRezepte.Columns[3].Width = (int)(30 * Konstanten.SKALA_BREITE);
                dgvRezepte.Columns[10].Width = dgvRezepte.Columns[7].Width = (int)(100 * Konstanten.SKALA_BREITE);
                dgvRezepte.Columns[9].Width = (int)(15 * Konstanten.SKALA_BREITE);
                // Once autosizing is on, Menge's width follows its content instead of the width
                // set just above.
                dgvRezepte.Columns[7].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Medikament and Signatur share whatever width is left after the fixed columns.
                dgvRezepte.Columns[2].AutoSizeMode = dgvRezepte.Columns[8].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                // Formatting
                dgvRezepte.Columns[0].DefaultCellStyle.Alignment = dgvRezepte.Columns[3].DefaultCellStyle.Alignment
                = dgvRezepte.Columns[4].DefaultCellStyle.Alignment = dgvRezepte.Columns[5].DefaultCellStyle.Alignment
                = dgvRezepte.Columns[6].DefaultCellStyle.Alignment = dgvRezepte.Columns[9].DefaultCellStyle.Alignment
                 = DataGridViewContentAlignment.MiddleCenter;
                dgvRezepte.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                dgvRezepte.Columns[5].DefaultCellStyle.BackColor = dgvRezepte.Columns[6].DefaultCellStyle.BackColor
                    = Color.Gainsboro;
                dgvRezepte.Columns[3].DefaultCellStyle.BackColor = dgvRezepte.Columns[4].DefaultCellStyle.BackColor
                    = Color.Gainsboro;
                dgvRezepte.Columns[8].DefaultCellStyle.BackColor = dgvRezepte.Columns[10].DefaultCellStyle.BackColor
                    = Color.Beige;
                dgvRezepte.Columns[12].DefaultCellStyle.BackColor = Color.Khaki;
                // Only Datum, Privat, Medikament, Arzt and Apotheke can still be sorted by a
                // header click.
                dgvRezepte.Columns[3].SortMode = dgvRezepte.Columns[4].SortMode = dgvRezepte.Columns[5].SortMode =
                    dgvRezepte.Columns[6].SortMode = dgvRezepte.Columns[7].SortMode = dgvRezepte.Columns[8].SortMode =
                    dgvRezepte.Columns[9].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Id, IdA and Zaehler are hidden, but their cells stay in each row, so bRp_Click
                // can still read Zaehler by name.
                dgvRezepte.Columns[11].Visible = dgvRezepte.Columns[13].Visible = dgvRezepte.Columns[14].Visible = false;
                // Newest prescriptions come first; rows whose date did not parse hold no date.
                sicht.Sort = "Datum DESC";
                // Prescriptions that give no row (no medicine or no doctor code) leave the grid
                // empty: as above, the show and filter controls are hidden.
                bRp.Visible = gbAuswahl.Visible = tabelle.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                // Any other error ends the setup at that point, so the grid may be left with only
                // part of the column settings applied.
                MessageBox.Show(ex.Message);
            }
        }

        private void bRp_Click(object sender, EventArgs e)
        {
            // A double-click on the headers of an empty grid has no row to open.
            if (dgvRezepte.CurrentRow == null) return;
            // Zaehler is the index of the Rezept element that produced the row, so every row from
            // the same prescription passes the same number.
            Rp frm = new Rp((int)dgvRezepte.CurrentRow.Cells["Zaehler"].Value);
            frm.ShowDialog();
            // ShowDialog does not dispose the form it shows, so it is disposed here after it
            // closes.
            frm.Dispose();            
        }

        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            // An empty filter shows every row again, and the view keeps its date sort.
            sicht.RowFilter = "";
        }

        /// <summary>
        /// CheckedChanged also fires when the button is unchecked, so this runs when the user
        /// leaves the pharmacy filter too, and each assignment replaces the previous filter instead
        /// of adding to it.
        /// </summary>
        private void rbApotheke_CheckedChanged(object sender, EventArgs e)
        {
            // A row with no matched pharmacy holds DBNull, whose text is empty, so the filter
            // turns to null-only rows; IsNull swaps in the marker text for null so the comparison
            // can match them.
            if (dgvRezepte.CurrentRow.Cells["Apotheke"].Value.ToString() == "")
            {
                sicht.RowFilter = "IsNull(Apotheke,'Null Column')='Null Column'";
                return;                
            }
            // Single quotes are doubled so that a name containing a quote stays one string literal
            // in the filter expression.
            sicht.RowFilter = "Apotheke='" + dgvRezepte.CurrentRow.Cells["Apotheke"].Value.ToString().Replace("'", "''") + "'";
        }

        private void rbArzt_CheckedChanged(object sender, EventArgs e)
        {
            rbSort("Arzt");
        }

        private void rbDatum_CheckedChanged(object sender, EventArgs e)
        {
            rbSort("Datum");
        }

        private void rbMedikament_CheckedChanged(object sender, EventArgs e)
        {
            rbSort("Medikament");
        }

        /// <summary>
        /// Used by the doctor, date and medicine buttons: it filters sicht to rows whose value in
        /// column p equals the current row's value, written as text in the expression.
        /// </summary>
        private void rbSort(string p)
        {
            // With no rows there is no current row to read a value from.
            if (dgvRezepte.Rows.Count == 0) return;
            // An empty value leaves whatever filter was active unchanged.
            if (dgvRezepte.CurrentRow.Cells[p].Value.ToString() == "") return;
            sicht.RowFilter = p + "='" + dgvRezepte.CurrentRow.Cells[p].Value.ToString().Replace("'", "''") + "'";
        }

        private void dgvRezepte_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The double-click reuses the button handler, which returns early when there is no
            // current row.
            bRp_Click(sender, e);
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.HelpNavigator HelpStyle = HelpNavigator.KeywordIndex;
            // The help file is found through GetPath, while the data files above come from
            // GetUserPath.
            System.Windows.Forms.Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", HelpStyle, @"Recepty");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a read-only, single-selection, full-row grid, so CurrentRow is the only row the
        /// filters and the show button read; rbAlle is checked before its handler is attached, so
        /// no filter runs before Load creates sicht.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bOK = new System.Windows.Forms.Button();
            this.dgvRezepte = new System.Windows.Forms.DataGridView();
            this.gbAuswahl = new System.Windows.Forms.GroupBox();
            this.rbApotheke = new System.Windows.Forms.RadioButton();
            this.rbDatum = new System.Windows.Forms.RadioButton();
            this.rbArzt = new System.Windows.Forms.RadioButton();
            this.rbAlle = new System.Windows.Forms.RadioButton();
            this.rbMedikament = new System.Windows.Forms.RadioButton();
            this.bRp = new System.Windows.Forms.Button();
            this.bHilfe = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRezepte)).BeginInit();
            this.gbAuswahl.SuspendLayout();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(571, 282);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(115, 44);
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // dgvRezepte
            // 
            this.dgvRezepte.AllowUserToAddRows = false;
            this.dgvRezepte.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Maroon;
            this.dgvRezepte.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRezepte.BackgroundColor = System.Drawing.Color.MistyRose;
            this.dgvRezepte.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRezepte.CausesValidation = false;
            this.dgvRezepte.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRezepte.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRezepte.GridColor = System.Drawing.SystemColors.ControlText;
            this.dgvRezepte.Location = new System.Drawing.Point(12, 10);
            this.dgvRezepte.MultiSelect = false;
            this.dgvRezepte.Name = "dgvRezepte";
            this.dgvRezepte.ReadOnly = true;
            this.dgvRezepte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRezepte.Size = new System.Drawing.Size(674, 267);
            this.dgvRezepte.TabIndex = 0;
            this.dgvRezepte.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRezepte_CellDoubleClick);
            // 
            // gbAuswahl
            // 
            this.gbAuswahl.Controls.Add(this.rbApotheke);
            this.gbAuswahl.Controls.Add(this.rbDatum);
            this.gbAuswahl.Controls.Add(this.rbArzt);
            this.gbAuswahl.Controls.Add(this.rbAlle);
            this.gbAuswahl.Controls.Add(this.rbMedikament);
            this.gbAuswahl.Location = new System.Drawing.Point(12, 280);
            this.gbAuswahl.Name = "gbAuswahl";
            this.gbAuswahl.Size = new System.Drawing.Size(350, 44);
            this.gbAuswahl.TabIndex = 4;
            this.gbAuswahl.TabStop = false;
            this.gbAuswahl.Text = "Výber";
            // 
            // rbApotheke
            // 
            this.rbApotheke.AutoSize = true;
            this.rbApotheke.Location = new System.Drawing.Point(279, 19);
            this.rbApotheke.Name = "rbApotheke";
            this.rbApotheke.Size = new System.Drawing.Size(64, 17);
            this.rbApotheke.TabIndex = 4;
            this.rbApotheke.TabStop = true;
            this.rbApotheke.Text = "Lekáreň";
            this.rbApotheke.UseVisualStyleBackColor = true;
            this.rbApotheke.CheckedChanged += new System.EventHandler(this.rbApotheke_CheckedChanged);
            // 
            // rbDatum
            // 
            this.rbDatum.AutoSize = true;
            this.rbDatum.Location = new System.Drawing.Point(70, 19);
            this.rbDatum.Name = "rbDatum";
            this.rbDatum.Size = new System.Drawing.Size(56, 17);
            this.rbDatum.TabIndex = 1;
            this.rbDatum.TabStop = true;
            this.rbDatum.Text = "Dátum";
            this.rbDatum.UseVisualStyleBackColor = true;
            this.rbDatum.CheckedChanged += new System.EventHandler(this.rbDatum_CheckedChanged);
            // 
            // rbArzt
            // 
            this.rbArzt.AutoSize = true;
            this.rbArzt.Location = new System.Drawing.Point(221, 19);
            this.rbArzt.Name = "rbArzt";
            this.rbArzt.Size = new System.Drawing.Size(52, 17);
            this.rbArzt.TabIndex = 3;
            this.rbArzt.TabStop = true;
            this.rbArzt.Text = "Lekár";
            this.rbArzt.UseVisualStyleBackColor = true;
            this.rbArzt.CheckedChanged += new System.EventHandler(this.rbArzt_CheckedChanged);
            // 
            // rbAlle
            // 
            this.rbAlle.AutoSize = true;
            this.rbAlle.Checked = true;
            this.rbAlle.Location = new System.Drawing.Point(6, 19);
            this.rbAlle.Name = "rbAlle";
            this.rbAlle.Size = new System.Drawing.Size(58, 17);
            this.rbAlle.TabIndex = 0;
            this.rbAlle.TabStop = true;
            this.rbAlle.Text = "Všetko";
            this.rbAlle.UseVisualStyleBackColor = true;
            this.rbAlle.CheckedChanged += new System.EventHandler(this.rbAlle_CheckedChanged);
            // 
            // rbMedikament
            // 
            this.rbMedikament.AutoSize = true;
            this.rbMedikament.Location = new System.Drawing.Point(132, 19);
            this.rbMedikament.Name = "rbMedikament";
            this.rbMedikament.Size = new System.Drawing.Size(83, 17);
            this.rbMedikament.TabIndex = 2;
            this.rbMedikament.TabStop = true;
            this.rbMedikament.Text = "Medikament";
            this.rbMedikament.UseVisualStyleBackColor = true;
            this.rbMedikament.CheckedChanged += new System.EventHandler(this.rbMedikament_CheckedChanged);
            // 
            // bRp
            // 
            this.bRp.AutoSize = true;
            this.bRp.Location = new System.Drawing.Point(376, 282);
            this.bRp.Name = "bRp";
            this.bRp.Size = new System.Drawing.Size(88, 44);
            this.bRp.TabIndex = 3;
            this.bRp.Text = "Recept ukázať";
            this.bRp.UseVisualStyleBackColor = true;
            this.bRp.Click += new System.EventHandler(this.bRp_Click);
            // 
            // bHilfe
            // 
            this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
            this.bHilfe.Location = new System.Drawing.Point(477, 282);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new System.Drawing.Size(87, 44);
            this.bHilfe.TabIndex = 2;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
            // 
            // Rpe
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(698, 336);
            this.ControlBox = false;
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bRp);
            this.Controls.Add(this.gbAuswahl);
            this.Controls.Add(this.dgvRezepte);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Rpe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Recepty";
            this.Load += new System.EventHandler(this.Rpe_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Rpe_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRezepte)).EndInit();
            this.gbAuswahl.ResumeLayout(false);
            this.gbAuswahl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
