/*
 * Loads risk-factor entries from Risikofaktoren.xml in the user folder into a DataTable and fills
 * each entry's doctor and specialty by matching its ArztCode against Aerzte.xml. The table is
 * shown through a DataView bound to the grid and sorted newest date first. Each selection radio
 * button filters that view to rows sharing the current row's value in one column, and "Všetko"
 * clears the filter. F1 and the help button open the keyword index of the program's help file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick {
    public partial class Risikofaktoren : Form {
        /// <summary>
        /// Both are created on the first load only; the grid is bound to sicht, which carries the
        /// sort and the row filter.
        /// </summary>
        DataTable tabelle;
        DataView sicht;

        public Risikofaktoren() {
            InitializeComponent();
            Tools.Resize(this);
        }

        /// <summary>
        /// KeyPreview is set on the form, so F1 reaches this handler whichever control has focus.
        /// </summary>
        private void Risikofaktoren_KeyUp(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F1) {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Risikofaktoren_Load(object sender, EventArgs e) {
            XmlDocument loadDocument = new XmlDocument();
            loadDocument.Load(CheckData.GetUserPath() + "Risikofaktoren.xml");
            XmlNode listRoot = loadDocument.DocumentElement;
            // With no entries, the selection box is hidden and the method returns before the
            // table, view and grid binding are built.
            int anzahl = listRoot.SelectNodes("Risikofaktor").Count;
            if (anzahl == 0) {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                gbAuswahl.Visible = false;
                return;
            }
            XmlDocument loadDocumentAerzte = new XmlDocument();
            loadDocumentAerzte.Load(CheckData.GetUserPath() + "Aerzte.xml");
            XmlNode arztRoot = loadDocumentAerzte.DocumentElement;
            int arztanzahl = arztRoot.SelectNodes("Arzt").Count;
            try {
                // The table and view are built once; on a later load the rows are cleared and the
                // existing columns and view are reused.
                if(tabelle == null) {
                    tabelle = new DataTable("Risikofaktoren");
                    tabelle.Columns.Add("Datum", typeof(DateTime));
                    tabelle.Columns.Add("Risikofaktor", typeof(string));
                    tabelle.Columns.Add("Arzt", typeof(string));
                    tabelle.Columns.Add("Fach", typeof(string));
                    tabelle.Columns.Add("Id", typeof(string));
                    sicht = new DataView(tabelle);
                }
                else {
                    tabelle.Clear();
                }
                // Dates are read in German format, so "03.04.2021" becomes 3 April 2021.
                IFormatProvider provider = new CultureInfo("de-DE");
                for (int i = 0; i < anzahl; i++) {
                    XmlNode node = listRoot.SelectNodes("Risikofaktor").Item(i);
                    DataRow row = tabelle.NewRow();
                    #region einlesen
                    // Each field has its own try: a missing element makes SelectSingleNode return
                    // null, the exception is swallowed, and only that cell stays DBNull while the
                    // row is still added.
                    try {
                        row["Datum"] = DateTime.Parse(node.SelectSingleNode("Datum").InnerText, provider);
                    }
                    catch { }
                    try {
                        row["Risikofaktor"] = node.SelectSingleNode("Bezeichnung").InnerText;
                    }
                    catch { }
                    try {
                        row["Id"] = node.SelectSingleNode("Id").InnerText;
                    }
                    catch { }
                    try {
                        string arztkuerzel = node.SelectSingleNode("ArztCode").InnerText;
                        // Linear scan of all doctors; the first one whose ArztCode matches fills
                        // the row and the break ends the search. An unknown code leaves Arzt and
                        // Fach empty.
                        for (int iArzt = 0; iArzt < arztanzahl; iArzt++) {
                            try {
                                XmlNode arztNode = arztRoot.SelectNodes("Arzt").Item(iArzt);
                                if (arztkuerzel == arztNode.SelectSingleNode("ArztCode").InnerText) {
                                    try {
                                        // Zusatz, when present, is prefixed with a space: "Dr.",
                                        // "Novak", "Jan" gives "Dr. Novak Jan", an empty Zusatz
                                        // gives "Novak Jan".
                                        row["Arzt"] = (arztNode.SelectSingleNode("Zusatz").InnerText == "" ? ""
                                            : arztNode.SelectSingleNode("Zusatz").InnerText + " ")
                                            + arztNode.SelectSingleNode("Name").InnerText + " "
                                            + arztNode.SelectSingleNode("Vorname").InnerText;
                                    }
                                    catch { }
                                    try {
                                        row["Fach"] = arztNode.SelectSingleNode("Fach").InnerText;
                                    }
                                    catch { }
                                    break;
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                    #endregion
                    tabelle.Rows.Add(row);
                }
                dgvRisikofaktoren.DataSource = sicht;
                // Column indexes follow the order the columns were added: 0 Datum, 1 Risikofaktor,
                // 2 Arzt, 3 Fach, 4 Id, which is hidden.
                dgvRisikofaktoren.Columns[0].DefaultCellStyle.Format = "d";
                dgvRisikofaktoren.Columns[0].HeaderText = "Od";
                // The base width of 70 is multiplied by the scale factor, so a factor of 1.5 gives
                // 105.
                dgvRisikofaktoren.Columns[0].Width = (int)(70 * Konstanten.SKALA_BREITE);
                dgvRisikofaktoren.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                dgvRisikofaktoren.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvRisikofaktoren.Columns[1].HeaderText = "Rizikový faktor";
                dgvRisikofaktoren.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvRisikofaktoren.Columns[2].HeaderText = "Lekár";
                dgvRisikofaktoren.Columns[2].DefaultCellStyle.BackColor = Color.Beige;
                dgvRisikofaktoren.Columns[3].HeaderText = "Špecializácia";
                dgvRisikofaktoren.Columns[3].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                dgvRisikofaktoren.Columns[4].Visible = false;
                sicht.Sort = "Datum DESC";
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// These handlers do not test Checked, so each also runs when its button is being cleared
        /// as another is chosen.
        /// </summary>
        private void rbAlle_CheckedChanged(object sender, EventArgs e) {
            sicht.RowFilter = "";
        }

        private void rbArzt_CheckedChanged(object sender, EventArgs e) {
            rbSort("Arzt");
        }

        private void rbDatum_CheckedChanged(object sender, EventArgs e) {
            rbSort("Datum");
        }

        private void rbFach_CheckedChanged(object sender, EventArgs e) {
            rbSort("Fach");
        }

        private void rbRisikofaktor_CheckedChanged(object sender, EventArgs e) {
            rbSort("Risikofaktor");
        }

        /// <summary>
        /// Filters the view to rows whose column p equals the current row's value; an empty value,
        /// including DBNull, leaves the filter unchanged.
        /// </summary>
        private void rbSort(string p) {
            if (dgvRisikofaktoren.Rows.Count == 0) { return; }
            if (dgvRisikofaktoren.CurrentRow.Cells[p].Value.ToString() == "") { return; }
            // Single quotes are doubled for the filter expression, so O'Neil becomes
            // Arzt='O''Neil'.
            sicht.RowFilter = p + "='" + dgvRisikofaktoren.CurrentRow.Cells[p].Value.ToString().Replace("'", "''") + "'";
        }

        private void bHilfe_Click(object sender, EventArgs e) {
            HelpNavigator hn = HelpNavigator.KeywordIndex;
            // The help file is looked up in the program folder from GetPath, unlike the XML data,
            // which comes from GetUserPath.
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm",
                hn, "Rizikové faktory");
        }

        private void bOK_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
