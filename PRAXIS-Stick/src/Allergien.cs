/*
 * Shows a read-only grid of the Allergie entries from Allergien.xml in the user folder, each
 * joined by ArztCode to the name and Fach of the matching Arzt entry in Aerzte.xml. Allergien_Load
 * fills the DataTable tabelle, binds it to the grid through the DataView sicht, labels and sizes
 * the columns and sorts by Datum descending. The radio buttons restrict sicht to rows sharing the
 * current row's Allergie, Datum, Arzt or Fach value, and rbAlle lifts the restriction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;

namespace PRAXIS_Stick
{
    public partial class Allergien : Form
    {
        /// <summary>
        /// Built on the first Load only; later loads clear its rows and keep the columns and the
        /// bound view.
        /// </summary>
        private DataTable tabelle = null;
        /// <summary>
        /// The grid is bound to this view, so the Datum sort and every RowFilter are set here
        /// rather than on the table.
        /// </summary>
        private DataView sicht;

        public Allergien()
        {
            InitializeComponent();
            Tools.Resize(this);
        }

        private void Allergien_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // F1 reaches the form from any focused control because the designer sets
                // KeyPreview.
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Allergien_Load(object sender, EventArgs e)
        {
            XmlDocument xmlDokAllergien = new XmlDocument();
            // Loaded outside the try below, so failing to read Allergien.xml or Aerzte.xml is not
            // caught by its message box.
            xmlDokAllergien.Load(CheckData.GetUserPath() + "Allergien.xml");
            XmlNode xmlknotenAllergien = xmlDokAllergien.DocumentElement;

            XmlNode xmlknotenAerzte;
            int i;
            string arztCode;
            System.Data.DataRow zeile;
            int iAnzahlAllergien = xmlknotenAllergien.SelectNodes("Allergie").Count;
            // An empty file leaves the grid unbound and hides the filter group after the message.
            if (iAnzahlAllergien == 0)
            {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                gbAuswahl.Visible = false;
                return;
            }
            // der Inhalt musste erst eingelesen werden !!!
            XmlDocument xmlDokAerzte = new XmlDocument();
            xmlDokAerzte.Load(CheckData.GetUserPath() + "Aerzte.xml");
            xmlknotenAerzte = xmlDokAerzte.DocumentElement;
            int iAnzahlAerzten = xmlknotenAerzte.SelectNodes("Arzt").Count;
            try
            {
                if (tabelle == null)
                {
                    tabelle = new DataTable("Allergien");
                    tabelle.Columns.Add("Datum", typeof(System.DateTime));
                    tabelle.Columns.Add("Allergie", typeof(System.String));
                    tabelle.Columns.Add("Arzt", typeof(System.String));
                    tabelle.Columns.Add("Fach", typeof(System.String));
                    tabelle.Columns.Add("Id", typeof(System.String));
                    sicht = new DataView(tabelle);
                }
                else
                {
                    tabelle.Clear();
                }
                // NumberFormat = Zahlenformat
                System.IFormatProvider fprov = new System.Globalization.CultureInfo("de-DE");
                // The de-DE culture fixes the day-before-month order when Datum is parsed.
                for (i = 0; i < iAnzahlAllergien; ++i)
                {
                    arztCode = "";
                    XmlNode xmlknotenUnteranzeigeVonAllergien = xmlknotenAllergien.SelectNodes("Allergie").Item(i);
                    // Each cell gets its own try, so a missing element or an unparsable date
                    // leaves only that cell DBNull and the row is still added.
                    zeile = tabelle.NewRow();

                    // mit try-catch wird der Zeilen-Header oder Codefehler vermeidet
                    // Code fehler, wenn die Zelle leer ist. 
                    try
                    { zeile["Datum"] = DateTime.Parse(xmlknotenUnteranzeigeVonAllergien.SelectSingleNode("Datum").InnerText, fprov); }
                    catch { }
                    // The Allergie column is filled from the Bezeichnung element, not from one
                    // named Allergie.
                    try
                    { zeile["Allergie"] = xmlknotenUnteranzeigeVonAllergien.SelectSingleNode("Bezeichnung").InnerText; }
                    catch { }
                    try
                    { zeile["Id"] = xmlknotenUnteranzeigeVonAllergien.SelectSingleNode("Id").InnerText; }
                    catch { }

                    try
                    {
                        // Without an ArztCode element the lookup is skipped and Arzt and Fach stay
                        // empty.
                        arztCode = xmlknotenUnteranzeigeVonAllergien.SelectSingleNode("ArztCode").InnerText;
                        // Stops at the first Arzt entry with the same code via the break below; no
                        // match leaves both cells empty.
                        for (int z = 0; z < iAnzahlAerzten; z++)
                        {
                            XmlNode xmlknotenUnteranzeigenVonAerzten = xmlknotenAerzte.SelectNodes("Arzt").Item(z);
                            try
                            {
                                if (arztCode == xmlknotenUnteranzeigenVonAerzten.SelectSingleNode("ArztCode").InnerText)
                                {
                                    try
                                    {
                                        // Zusatz is followed by a space only when non-empty, then
                                        // Name, a space and Vorname: an empty Zusatz with Y and Z
                                        // gives "Y Z". Any missing element leaves Arzt empty while
                                        // Fach is still tried.
                                        zeile["Arzt"] = (xmlknotenUnteranzeigenVonAerzten.SelectSingleNode("Zusatz").InnerText == "" ? ""
                                        : xmlknotenUnteranzeigenVonAerzten.SelectSingleNode("Zusatz").InnerText + " ")
                                        + xmlknotenUnteranzeigenVonAerzten.SelectSingleNode("Name").InnerText + " "
                                        + xmlknotenUnteranzeigenVonAerzten.SelectSingleNode("Vorname").InnerText;
                                    }
                                    catch { }
                                    try
                                    { zeile["Fach"] = xmlknotenUnteranzeigenVonAerzten.SelectSingleNode("Fach").InnerText; }
                                    catch { }
                                    break;
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                    tabelle.Rows.Add(zeile);
                }
                // Generated columns follow tabelle's order, so the indexes below are Datum 0,
                // Allergie 1, Arzt 2, Fach 3, Id 4; changing the table columns shifts them.
                dgvAllergien.DataSource = sicht;
                dgvAllergien.Columns[0].DefaultCellStyle.Format = "d";
                dgvAllergien.Columns[0].HeaderText = "Od";
                // 70 pixels scaled by Konstanten.SKALA_BREITE.
                dgvAllergien.Columns[0].Width = (int)(70d * Konstanten.SKALA_BREITE);
                dgvAllergien.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                dgvAllergien.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvAllergien.Columns[1].HeaderText = "Alergia";
                // Allergie takes whatever width the other columns leave.
                dgvAllergien.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvAllergien.Columns[2].HeaderText = "Lekár";
                dgvAllergien.Columns[2].DefaultCellStyle.BackColor = Color.Beige;
                dgvAllergien.Columns[3].HeaderText = "Špecializácia";
                dgvAllergien.Columns[3].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                // Id stays in the table but is not shown.
                dgvAllergien.Columns[4].Visible = false;

                // Newest Datum first.
                sicht.Sort = "Datum DESC";

            }
            catch (Exception ex)
            {
                // Only errors from filling the table or setting up the columns end here, shown as
                // their message.
                MessageBox.Show(ex.Message); ;
            }
        }

        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            // Removes the filter; the Datum sort stays.
            sicht.RowFilter = "";
        }

        private void rbAllergie_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is not tested, so these handlers also run when their button is cleared by
            // choosing another.
            rbSort("Allergie");
        }

        private void rbArzt_CheckedChanged(object sender, EventArgs e)
        {
            rbSort("Arzt");
        }

        private void rbDatum_CheckedChanged(object sender, EventArgs e)
        {
            rbSort("Datum");
        }

        private void rbFach_CheckedChanged(object sender, EventArgs e)
        {
            rbSort("Fach");
        }

        private void rbSort(string filterbase)
        {
            // Returns without change when the grid is empty or the current row's value is empty
            // text, DBNull included; otherwise filters to that value with quotes doubled, so O'K
            // gives Allergie='O''K'. For Datum the value used is the DateTime's text in the
            // current culture.
            if (dgvAllergien.Rows.Count == 0) { return; }
            if (dgvAllergien.CurrentRow.Cells[filterbase].Value.ToString() == "") { return; }
            sicht.RowFilter = filterbase + "='" + dgvAllergien.CurrentRow.Cells[filterbase].Value.ToString().Replace("'", "''") + "'";
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator helpnavigator = HelpNavigator.KeywordIndex;
            // Opens the help file at the keyword index entry for this form.
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", helpnavigator, "Alergie");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Also triggered by Enter, since bOK is the AcceptButton.
            Close();
        }
 	}
}
