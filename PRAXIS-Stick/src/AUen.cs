/*
 * Shows a read-only grid of the Arbeitsunfaehigkeit entries from AU.xml in the user folder, each
 * joined by ArztCode to the name and Fach of the matching Arzt entry in Aerzte.xml. AUen_Load
 * builds the DataTable tabelle once, fills it row by row, binds the grid through the DataView
 * sicht, then sets the column headers, widths and colours and sorts newest first. The radio
 * buttons narrow sicht with a RowFilter taken from the current grid row, and rbAlle removes the
 * filter again. F1 and the help button open the same keyword in the help file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;

namespace PRAXIS_Stick
{
    public partial class AUen : Form
    {
        /// <summary>
        /// Created on the first Load and reused afterwards, so a later Load only clears the rows
        /// and keeps the columns and the view that the grid is bound to.
        /// </summary>
        private DataTable tabelle = null;
        /// <summary>
        /// View over tabelle that the grid is bound to; the sort set in Load and every RowFilter
        /// change act on this view, never on the table itself.
        /// </summary>
        private DataView sicht;

        public AUen()
        {
            // Tools.Resize runs after InitializeComponent so that it sees the controls the
            // designer created.
            InitializeComponent();
            Tools.Resize(this);
        }

        private void AUen_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so F1 reaches this handler even while the grid has
            // focus; marking it handled keeps the key from going on to that control.
            if (e.KeyCode == Keys.F1)
            {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void AUen_Load(object sender, EventArgs e)
        {
            XmlDocument xmlDokAU = new XmlDocument();
            // Both XML files are loaded before the try below, so a missing or malformed AU.xml or
            // Aerzte.xml throws out of this handler instead of reaching the message box.
            xmlDokAU.Load(CheckData.GetUserPath() + "AU.xml");
            XmlNode xmlknotenAU = xmlDokAU.DocumentElement;

            XmlNode xmlknotenAerzte;
            int i;
            string arztCode;
            System.Data.DataRow zeile;
            int iAnzahlArbeitsunfaehigkeiten = xmlknotenAU.SelectNodes("Arbeitsunfaehigkeit").Count;
            // With no entries the grid is never bound and the filter group is hidden, so the radio
            // buttons cannot be used on an empty form.
            if (iAnzahlArbeitsunfaehigkeiten == 0)
            {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                gbAuswahl.Visible = false;
                return;
            }
            // der Inhalt musste erst eingelesen werden !!!
            XmlDocument xmlDokAerzte = new XmlDocument();
            xmlDokAerzte.Load(CheckData.GetUserPath() + "Aerzte.xml");
            xmlknotenAerzte = xmlDokAerzte.DocumentElement;
            int iAnzahlAerzte = xmlknotenAerzte.SelectNodes("Arzt").Count;
            try
            {
                if (tabelle == null)
                {
                    tabelle = new DataTable("AUen");
                    tabelle.Columns.Add("Datum", typeof(System.DateTime));
                    tabelle.Columns.Add("Von", typeof(System.DateTime));
                    tabelle.Columns.Add("Bis", typeof(System.DateTime));
                    tabelle.Columns.Add("Dauer", typeof(int));
                    tabelle.Columns.Add("Arzt", typeof(System.String));
                    tabelle.Columns.Add("Fach", typeof(System.String));
                    tabelle.Columns.Add("Id", typeof(System.String));
                    tabelle.Columns.Add("Diagnose", typeof(System.String));
                    sicht = new DataView(tabelle);
                }
                else 
                {
                    // Clear keeps the columns and sicht, so the grid binding and the column
                    // settings below stay valid.
                    tabelle.Clear();
                }
                // NumberFormat = Zahlenformat
                System.IFormatProvider fprov = new System.Globalization.CultureInfo("de-DE");

                // Dates are parsed with the de-DE culture, so day.month.year text is read the same
                // whatever culture the machine runs under.
                for (i = 0; i < iAnzahlArbeitsunfaehigkeiten; ++i)
                {
                    arztCode = "";
                    XmlNode xmlknotenUnteranzeigeVonAU = xmlknotenAU.SelectNodes("Arbeitsunfaehigkeit").Item(i);
                    // A missing element makes SelectSingleNode give null and InnerText throw; each
                    // field's own try means that only that cell stays DBNull and the row is still
                    // added.
                    zeile = tabelle.NewRow();

                    // mit try-catch wird der Zeilen-Header oder Codefehler vermeidet
                    // Code fehler, wenn die Zelle leer ist. 
                    try
                    { zeile["Datum"] = DateTime.Parse(xmlknotenUnteranzeigeVonAU.SelectSingleNode("Datum").InnerText, fprov); }
                    catch { }
                    try
                    { zeile["Von"] = DateTime.Parse(xmlknotenUnteranzeigeVonAU.SelectSingleNode("Von").InnerText, fprov); }
                    catch { }
                    try
                    { zeile["Bis"] = DateTime.Parse(xmlknotenUnteranzeigeVonAU.SelectSingleNode("Bis").InnerText, fprov); }
                    catch { }
                    // Dauer counts both ends: Von on day 3 and Bis on day 5 give 2 days plus 1, so
                    // 3. If either date cell is DBNull the cast throws and Dauer stays empty.
                    try
                    { zeile["Dauer"] = ((DateTime)zeile["Bis"]-(DateTime)zeile["Von"]).Days+1; }
                    catch { }
                    try
                    { zeile["Id"] = xmlknotenUnteranzeigeVonAU.SelectSingleNode("Id").InnerText; }
                    catch { }
                    try
                    { zeile["Diagnose"] = xmlknotenUnteranzeigeVonAU.SelectSingleNode("Diagnose").InnerText; }
                    catch { }

                    try
                    {
                        // Without an ArztCode element the outer catch skips the lookup, and Arzt
                        // and Fach stay empty.
                        arztCode = xmlknotenUnteranzeigeVonAU.SelectSingleNode("ArztCode").InnerText;
                        // Linear scan over the Arzt entries; the break below stops at the first
                        // matching code, so with duplicate codes the first entry wins, and with no
                        // match both cells stay empty.
                        for (int z = 0; z < iAnzahlAerzte; z++)
                        {
                            XmlNode xmlknotenUnteranzeigenVonAerzten = xmlknotenAerzte.SelectNodes("Arzt").Item(z);
                            try
                            {
                                if (arztCode == xmlknotenUnteranzeigenVonAerzten.SelectSingleNode("ArztCode").InnerText)
                                {
                                    try
                                    {
                                        // Zusatz, Name and Vorname are joined with spaces, leaving
                                        // out Zusatz and its space when it is empty: X, Y, Z give
                                        // "X Y Z", and an empty Zusatz gives "Y Z". If any of the
                                        // three elements is missing the whole Arzt cell stays
                                        // empty, while Fach is still tried.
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
                    // Rows are added even when every cell failed, so each Arbeitsunfaehigkeit
                    // element gives exactly one grid row.
                    tabelle.Rows.Add(zeile);
                }
                // The grid generates its columns from tabelle in column order, so the indexes
                // below mean Datum 0, Von 1, Bis 2, Dauer 3, Arzt 4, Fach 5, Id 6, Diagnose 7;
                // adding or reordering table columns shifts them all.
                dgvAUen.DataSource = sicht;
                // "d" shows the short date pattern of the current culture.
                dgvAUen.Columns[0].DefaultCellStyle.Format = "d";
                dgvAUen.Columns[1].DefaultCellStyle.Format = dgvAUen.Columns[2].DefaultCellStyle.Format = "d";
                dgvAUen.Columns[0].HeaderText = "Dátum";
                // Widths are base pixel values multiplied by Konstanten.SKALA_BREITE: 70 for the
                // three date columns here, 40 for Dauer below.
                dgvAUen.Columns[1].Width = dgvAUen.Columns[2].Width = dgvAUen.Columns[0].Width = (int)(70d * Konstanten.SKALA_BREITE);
                dgvAUen.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                dgvAUen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvAUen.Columns[1].HeaderText = "Od";
                dgvAUen.Columns[1].DefaultCellStyle.BackColor = Color.GreenYellow;
                dgvAUen.Columns[2].HeaderText = "Do";
                dgvAUen.Columns[2].DefaultCellStyle.BackColor = Color.PeachPuff;
                dgvAUen.Columns[3].HeaderText = "Počet dňov";
                dgvAUen.Columns[3].Width = (int)(40d * Konstanten.SKALA_BREITE);
                dgvAUen.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvAUen.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvAUen.Columns[3].DefaultCellStyle.BackColor = Color.White;
                dgvAUen.Columns[4].HeaderText = "Lekár";
                dgvAUen.Columns[4].DefaultCellStyle.BackColor = Color.Beige;
                dgvAUen.Columns[5].HeaderText = "Špecializácia";
                dgvAUen.Columns[5].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                // Id stays in the table but is not shown.
                dgvAUen.Columns[6].Visible = false;
                dgvAUen.Columns[7].HeaderText = "Diagnóza";
                dgvAUen.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                sicht.Sort = "Datum DESC";

            }
            catch (Exception ex)
            {
                // Only errors raised while filling the table or setting up the columns end here,
                // and only their message is shown.
                MessageBox.Show(ex.Message); ;
            }
        }

        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            // Shows every row again; the Datum sort set in Load stays.
            sicht.RowFilter = "";
        }

        private void rbArzt_CheckedChanged(object sender, EventArgs e)
        {
            // These handlers do not test Checked, so each one also runs when its button is cleared
            // by choosing another button in the group.
            rbSort("Arzt");
        }

        private void rbFach_CheckedChanged(object sender, EventArgs e)
        {
            rbSort("Fach");
        }

        private void rbSort(string filterbase)
        {
            // Narrows sicht to rows whose filterbase column equals that column in the current row.
            // Returns without change when the grid has no rows or the value is empty text, which
            // includes a DBNull cell since its ToString is empty.
            if (dgvAUen.Rows.Count == 0) { return; }
            if (dgvAUen.CurrentRow.Cells[filterbase].Value.ToString() == "") { return; }
            // Single quotes are doubled for the RowFilter string literal: a value O'K gives
            // Arzt='O''K'. Each call replaces the previous filter rather than adding to it.
            sicht.RowFilter = filterbase + "='" + dgvAUen.CurrentRow.Cells[filterbase].Value.ToString().Replace("'", "''") + "'";
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator helpnavigator = HelpNavigator.KeywordIndex;
            // Opens PRAXIS-Stick.chm from the program path at the keyword index entry for this
            // form.
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", helpnavigator, "Práceneschopnosti");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Also reached by Enter, since bOK is the form's AcceptButton; the designer turns off
            // the control box.
            Close();
        }
    }
}
