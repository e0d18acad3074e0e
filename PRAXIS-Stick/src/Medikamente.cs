/*
 * Shows a read-only grid of long-term medications read from the user's Medikamente.xml, and fills
 * in each entry's doctor name and specialty by matching its ArztCode against Aerzte.xml. On load
 * the form builds a DataTable once and binds the grid to a DataView over it. The radio buttons
 * then change only that view's RowFilter: they either clear it or narrow it to the rows that share
 * the selected row's value in one column. The date sort set on the view is kept under every
 * filter. The help button and the F1 key both open the help file at the same index keyword.
 */
namespace PRAXIS_Stick
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Xml;

    public class Medikamente : Form
    {
        /// <summary>
        /// tabelle holds every loaded row and sicht is the view the grid is bound to. Both stay
        /// null until a load finds at least one Medikament entry, so the filter handlers depend on
        /// that load.
        /// </summary>
        private DataTable tabelle;
        private DataView sicht;
        private IContainer components;
        private Button bOK;
        private DataGridView dgvMedikamente;
        private GroupBox gbAuswahl;
        private RadioButton rbArzt;
        private RadioButton rbDatum;
        private RadioButton rbAlle;
        private Button bHilfe;
        private RadioButton rbFach;
        private RadioButton rbMedikament;

        public Medikamente()
        {
            this.InitializeComponent();
            // This is called after InitializeComponent so the controls already exist.
            Tools.Resize(this);
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator navigator = HelpNavigator.KeywordIndex;
            // The keyword must match an entry in the help file's index.
            Help.ShowHelp(this, CheckData.GetPath() + @"PRAXIS-Stick.chm", navigator,
                "Medikamenty");
        }

        /// <summary>
        /// The form has no control box, so this button, which is also the form's AcceptButton and
        /// answers the Enter key, is the way to close it.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// rbAlle is checked before its CheckedChanged handler is attached, so no filter handler
        /// runs here while sicht is still null.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.bOK = new Button();
            this.dgvMedikamente = new DataGridView();
            this.gbAuswahl = new GroupBox();
            this.rbMedikament = new RadioButton();
            this.rbFach = new RadioButton();
            this.rbArzt = new RadioButton();
            this.rbDatum = new RadioButton();
            this.rbAlle = new RadioButton();
            this.bHilfe = new Button();
            ((ISupportInitialize)this.dgvMedikamente).BeginInit();
            this.gbAuswahl.SuspendLayout();
            base.SuspendLayout();
            this.bOK.Location = new Point(571, 285);
            this.bOK.Name = "bOK";
            this.bOK.Size = new Size(115, 44);
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new EventHandler(this.bOK_Click);
            this.dgvMedikamente.AllowUserToAddRows = false;
            this.dgvMedikamente.AllowUserToDeleteRows = false;
            style.ForeColor = Color.FromArgb(0, 0, 192);
            style.SelectionBackColor = Color.FromArgb(255, 255, 192);
            style.SelectionForeColor = Color.Maroon;
            this.dgvMedikamente.AlternatingRowsDefaultCellStyle = style;
            this.dgvMedikamente.BackgroundColor = Color.AliceBlue;
            this.dgvMedikamente.BorderStyle = BorderStyle.Fixed3D;
            this.dgvMedikamente.CausesValidation = false;
            this.dgvMedikamente.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMedikamente.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvMedikamente.GridColor = SystemColors.ControlText;
            this.dgvMedikamente.Location = new Point(12, 12);
            this.dgvMedikamente.MultiSelect = false;
            this.dgvMedikamente.Name = "dgvMedikamente";
            this.dgvMedikamente.ReadOnly = true;
            this.dgvMedikamente.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvMedikamente.Size = new Size(674, 267);
            this.dgvMedikamente.TabIndex = 0;
            this.gbAuswahl.Controls.Add(this.rbMedikament);
            this.gbAuswahl.Controls.Add(this.rbFach);
            this.gbAuswahl.Controls.Add(this.rbArzt);
            this.gbAuswahl.Controls.Add(this.rbDatum);
            this.gbAuswahl.Controls.Add(this.rbAlle);
            this.gbAuswahl.Location = new Point(12, 285);
            this.gbAuswahl.Name = "gbAuswahl";
            this.gbAuswahl.Size = new Size(341, 44);
            this.gbAuswahl.TabIndex = 3;
            this.gbAuswahl.TabStop = false;
            this.gbAuswahl.Text = "Výber";
            this.rbMedikament.AutoSize = true;
            this.rbMedikament.Location = new Point(132, 19);
            this.rbMedikament.Name = "rbMedikament";
            this.rbMedikament.Size = new Size(83, 17);
            this.rbMedikament.TabIndex = 2;
            this.rbMedikament.TabStop = true;
            this.rbMedikament.Text = "Medikament";
            this.rbMedikament.UseVisualStyleBackColor = true;
            this.rbMedikament.CheckedChanged += new EventHandler(this.rbMedikament_CheckedChanged);
            this.rbFach.AutoSize = true;
            this.rbFach.Location = new Point(279, 19);
            this.rbFach.Name = "rbFach";
            this.rbFach.Size = new Size(53, 17);
            this.rbFach.TabIndex = 4;
            this.rbFach.TabStop = true;
            this.rbFach.Text = "Špec.";
            this.rbFach.UseVisualStyleBackColor = true;
            this.rbFach.CheckedChanged += new EventHandler(this.rbFach_CheckedChanged);
            this.rbArzt.AutoSize = true;
            this.rbArzt.Location = new Point(221, 19);
            this.rbArzt.Name = "rbArzt";
            this.rbArzt.Size = new Size(52, 17);
            this.rbArzt.TabIndex = 3;
            this.rbArzt.TabStop = true;
            this.rbArzt.Text = "Lekár";
            this.rbArzt.UseVisualStyleBackColor = true;
            this.rbArzt.CheckedChanged += new EventHandler(this.rbArzt_CheckedChanged);
            this.rbDatum.AutoSize = true;
            this.rbDatum.Location = new Point(70, 19);
            this.rbDatum.Name = "rbDatum";
            this.rbDatum.Size = new Size(56, 17);
            this.rbDatum.TabIndex = 1;
            this.rbDatum.TabStop = true;
            this.rbDatum.Text = "Dátum";
            this.rbDatum.UseVisualStyleBackColor = true;
            this.rbDatum.CheckedChanged += new EventHandler(this.rbDatum_CheckedChanged);
            this.rbAlle.AutoSize = true;
            this.rbAlle.Checked = true;
            this.rbAlle.Location = new Point(6, 19);
            this.rbAlle.Name = "rbAlle";
            this.rbAlle.Size = new Size(58, 17);
            this.rbAlle.TabIndex = 0;
            this.rbAlle.TabStop = true;
            this.rbAlle.Text = "Všetko";
            this.rbAlle.UseVisualStyleBackColor = true;
            this.rbAlle.CheckedChanged += new EventHandler(this.rbAlle_CheckedChanged);
            this.bHilfe.ForeColor = Color.DeepPink;
            this.bHilfe.Location = new Point(460, 285);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new Size(105, 44);
            this.bHilfe.TabIndex = 2;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new EventHandler(this.bHilfe_Click);
            base.AcceptButton = this.bOK;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(698, 336);
            base.ControlBox = false;
            base.Controls.Add(this.bHilfe);
            base.Controls.Add(this.gbAuswahl);
            base.Controls.Add(this.dgvMedikamente);
            base.Controls.Add(this.bOK);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.Name = "Medikamente";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Trvalé medikamenty";
            base.Load += new EventHandler(this.Medikamente_Load);
            base.KeyUp += new KeyEventHandler(this.Medikamente_KeyUp);
            ((ISupportInitialize)this.dgvMedikamente).EndInit();
            this.gbAuswahl.ResumeLayout(false);
            this.gbAuswahl.PerformLayout();
            base.ResumeLayout(false);
        }

        private void Medikamente_KeyUp(object sender, KeyEventArgs e)
        {
            // F1 reaches this handler from any focused control because KeyPreview is set on the
            // form.
            if (e.KeyCode == Keys.F1)
            {
                // The help button's handler is reused so that F1 and the button open the same
                // keyword. Marking the key handled stops any further processing of this F1 press.
                this.bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Medikamente_Load(object sender, EventArgs e)
        {
            XmlDocument doc = new XmlDocument();
            // Both XML files are loaded outside the try block below, so an error while reading
            // them is not reported by that block's message box.
            doc.Load(CheckData.GetUserPath() + "Medikamente.xml");
            XmlNode documentElement = doc.DocumentElement;
            // Only direct children of the root element named Medikament are counted. The loop
            // below indexes the same node list from 0 to count - 1.
            int count = documentElement.SelectNodes("Medikament").Count;
            if (count == 0)
            {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                // Hiding the choices keeps the filter handlers from running, because sicht stays
                // null when there are no entries.
                this.gbAuswahl.Visible = false;
            }
            else
            {
                XmlDocument documentAerzte = new XmlDocument();
                documentAerzte.Load(CheckData.GetUserPath() + "Aerzte.xml");
                XmlNode aerzte = documentAerzte.DocumentElement;
                // anzahlAerzte bounds the doctor search for every medication, and the doctor list
                // is read once per load.
                int anzahlAerzte = aerzte.SelectNodes("Arzt").Count;
                try
                {
                    // On a repeated load the table keeps its columns and the view bound to it, and
                    // only the rows are cleared.
                    if (this.tabelle == null)
                    {
                        this.tabelle = new DataTable("Medikamente");
                        this.tabelle.Columns.Add("Datum", typeof(DateTime));
                        this.tabelle.Columns.Add("Medikament", typeof(string));
                        this.tabelle.Columns.Add("Dosis", typeof(string));
                        this.tabelle.Columns.Add("Arzt", typeof(string));
                        this.tabelle.Columns.Add("Fach", typeof(string));
                        this.tabelle.Columns.Add("Id", typeof(string));
                        this.sicht = new DataView(this.tabelle);
                    }
                    else
                    {
                        this.tabelle.Clear();
                    }
                    IFormatProvider provider = new CultureInfo("de-DE");
                    for (int i = 0; i < count; i++)
                    {
                        // The node list is queried again on each pass, but the index i always
                        // refers to the same set of Medikament nodes that count was taken from.
                        XmlNode medikament = documentElement.SelectNodes("Medikament").Item(i);
                        DataRow row = this.tabelle.NewRow();
                        // Each field has its own try because SelectSingleNode returns null for a
                        // missing element. A missing field leaves that cell DBNull and the row is
                        // still added.
                        try
                        {
                            // Dates are read in German format, for example "05.03.2012" becomes 5
                            // March 2012, whatever the machine's culture.
                            row["Datum"] = DateTime.Parse(medikament.SelectSingleNode("Datum").InnerText,
                                provider);
                        }
                        catch
                        {
                        }
                        try
                        {
                            row["Medikament"] = medikament.SelectSingleNode("Bezeichnung").InnerText;
                        }
                        catch
                        {
                        }
                        try
                        {
                            row["Dosis"] = medikament.SelectSingleNode("Dosis").InnerText;
                        }
                        catch
                        {
                        }
                        try
                        {
                            // Id is stored as text and is not used for lookups in this form.
                            row["Id"] = medikament.SelectSingleNode("Id").InnerText;
                        }
                        catch
                        {
                        }
                        try
                        {
                            string arztCode = medikament.SelectSingleNode("ArztCode").InnerText;
                            // Linear search of the doctor list. The first matching ArztCode wins.
                            // With no match, Arzt and Fach stay empty.
                            for (int j = 0; j < anzahlAerzte; j++)
                            {
                                XmlNode arzt = aerzte.SelectNodes("Arzt").Item(j);
                                try
                                {
                                    if (arztCode == arzt.SelectSingleNode("ArztCode").InnerText)
                                    {
                                        try
                                        {
                                            // An empty Zusatz adds no leading space, for example
                                            // "Dr." + "Novak" + "Jan" gives "Dr. Novak Jan", or
                                            // "Novak Jan" without a title.
                                            row["Arzt"] = ((arzt.SelectSingleNode("Zusatz").InnerText ==
                                                ""
                                                ? ""
                                                : (arzt.SelectSingleNode("Zusatz").InnerText + " "))
                                                           + arzt.SelectSingleNode("Name").InnerText + " " +
                                                           arzt.SelectSingleNode("Vorname").InnerText);
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            row["Fach"] = arzt.SelectSingleNode("Fach").InnerText;
                                        }
                                        catch
                                        {
                                        }
                                        break;
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        catch
                        {
                        }
                        // The row is added even when every field failed, so such an entry appears
                        // as a blank line with no date.
                        this.tabelle.Rows.Add(row);
                    }
                    // The column indexes below follow the order of Columns.Add above: Datum,
                    // Medikament, Dosis, Arzt, Fach, Id.
                    this.dgvMedikamente.DataSource = this.sicht;
                    // "d" shows the short date pattern of the current UI culture, even though the
                    // dates were parsed as German.
                    this.dgvMedikamente.Columns[0].DefaultCellStyle.Format = "d";
                    this.dgvMedikamente.Columns[0].HeaderText = "Od";
                    // The width scales with SKALA_BREITE and the fraction is cut off, for example
                    // 70 × 1.25 = 87.5 gives 87.
                    this.dgvMedikamente.Columns[0].Width =
                        (int) (70.0*Konstanten.SKALA_BREITE);
                    this.dgvMedikamente.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                    this.dgvMedikamente.Columns[0].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleCenter;
                    // The medication name column takes whatever width the fixed-width columns
                    // leave over.
                    this.dgvMedikamente.Columns[1].AutoSizeMode =
                        DataGridViewAutoSizeColumnMode.Fill;
                    this.dgvMedikamente.Columns[2].HeaderText = "Dávkovanie";
                    // Dosage text cannot be sorted by clicking its header, so the view's own date
                    // sort stays visible for this column.
                    this.dgvMedikamente.Columns[2].SortMode =
                        DataGridViewColumnSortMode.NotSortable;
                    this.dgvMedikamente.Columns[2].Width =
                        (int) (110.0*Konstanten.SKALA_BREITE);
                    this.dgvMedikamente.Columns[2].DefaultCellStyle.BackColor =
                        Color.Gainsboro;
                    this.dgvMedikamente.Columns[2].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleCenter;
                    this.dgvMedikamente.Columns[3].HeaderText = "Lekár";
                    this.dgvMedikamente.Columns[3].DefaultCellStyle.BackColor = Color.Beige;
                    this.dgvMedikamente.Columns[4].HeaderText = "Špecializácia";
                    this.dgvMedikamente.Columns[4].DefaultCellStyle.BackColor =
                        Color.WhiteSmoke;
                    // Id is kept in the table but never shown.
                    this.dgvMedikamente.Columns[5].Visible = false;
                    // Newest start date first. The sort is set on the view, so it stays in force
                    // under every filter.
                    this.sicht.Sort = "Datum DESC";
                }
                catch (Exception exception)

                {
                    // Rows added before the exception stay in the table. The grid may still be
                    // unbound if the error came before DataSource was set.
                    MessageBox.Show(exception.Message);
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires on unchecking as well as checking, so this also runs when another
        /// choice replaces "all".
        /// </summary>
        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            // An empty RowFilter removes any restriction, so every loaded row shows again in date
            // order.
            this.sicht.RowFilter = "";
        }

        private void rbArzt_CheckedChanged(object sender, EventArgs e)
        {
            // The handler runs on unchecking too, so leaving this choice also calls rbSort with
            // Arzt before or after the new choice applies its own filter.
            this.rbSort("Arzt");
        }

        private void rbDatum_CheckedChanged(object sender, EventArgs e)
        {
            // The date filter matches rows whose start date equals the selected row's date.
            this.rbSort("Datum");
        }

        private void rbFach_CheckedChanged(object sender, EventArgs e)
        {
            this.rbSort("Fach");
        }

        private void rbMedikament_CheckedChanged(object sender, EventArgs e)
        {
            this.rbSort("Medikament");
        }

        /// <summary>
        /// Narrows the view to rows whose column p equals the current row's value in that column.
        /// An empty value or an empty grid leaves the current filter unchanged.
        /// </summary>
        private void rbSort(string p)
        {
            // The grid is checked for rows first because CurrentRow only has cells to read when at
            // least one row is shown.
            if (this.dgvMedikamente.Rows.Count != 0)
            {
                // Empty covers DBNull too, since it converts to an empty string. A filter on it
                // would match nothing.
                if (this.dgvMedikamente.CurrentRow.Cells[p].Value.ToString() != "")
                {
                    // Each call replaces the previous filter instead of adding to it. Single
                    // quotes are doubled for the filter syntax. For example, a doctor named O'Neil
                    // gives Arzt='O''Neil', and a medication Aspirin 100 gives Medikament='Aspirin
                    // 100'.
                    this.sicht.RowFilter = p + "='" +
                                           this.dgvMedikamente.CurrentRow.Cells[p].Value.ToString().Replace("'", "''") +
                                           "'";
                }
            }
        }
    }
}
