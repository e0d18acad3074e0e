/*
 * Shows the permanent diagnoses from Diagnosen.xml in a read-only grid, newest first, with each
 * treating doctor's name and specialty looked up in Aerzte.xml by doctor code. Load creates a
 * DataTable on the first call and binds it through a DataView. The radio buttons then narrow that
 * view to the rows that share the selected row's date, code, doctor or specialty, or they clear
 * the filter. A missing or unparsable element leaves only the affected cell empty and does not
 * drop the diagnosis.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;

namespace PRAXIS_Stick
{
    public partial class Diagnosen : Form
    {
        /// <summary>
        /// Holds the columns Datum, ICD, Diagnose, Arzt, Fach and Id, in this order; Load styles
        /// the grid columns by these indexes.
        /// </summary>
        private DataTable tabelle;
        /// <summary>
        /// View bound to the grid; it carries both the date sort and the filter set by the radio
        /// buttons.
        /// </summary>
        private DataView sicht;

        public Diagnosen()
        {
            InitializeComponent();
            Tools.Resize(this);
        }

        private void Diagnosen_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so F1 reaches this handler from any child control.
            if (e.KeyCode == Keys.F1)
            {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Diagnosen_Load(object sender, EventArgs e)
        {
            XmlDocument doks = new XmlDocument();
            // Both XML files are loaded before the try block, so an unreadable file raises out of
            // this handler instead of reaching the message box below.
            doks.Load(CheckData.GetUserPath() + "Diagnosen.xml");

            // wir suchen nach den Knoten des Patienten
            XmlNode root = doks.DocumentElement;
            XmlNode allArzt;
            Int32 countAll = root.SelectNodes("Diagnose").Count;

            // With no diagnoses, the filter group is hidden and Aerzte.xml is not read.
            if (countAll == 0)
            {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                gbAuswahl.Visible = false;
                return;
            }

            // doks einlesen
            XmlDocument docsAll = new XmlDocument();
            docsAll.Load(CheckData.GetUserPath() + "Aerzte.xml");
            allArzt = docsAll.DocumentElement;
            Int32 countAllAerzte = allArzt.SelectNodes("Arzt").Count;

            try
            {
                // The table and view are created only on the first load; later loads clear the
                // rows and keep the binding.
                if (tabelle == null)
                {
                    tabelle = new DataTable("Diagnosen");
                    tabelle.Columns.Add("Datum", System.Type.GetType("System.DateTime"));
                    tabelle.Columns.Add("ICD", System.Type.GetType("System.String"));
                    tabelle.Columns.Add("Diagnose", System.Type.GetType("System.String"));
                    tabelle.Columns.Add("Arzt", System.Type.GetType("System.String"));
                    tabelle.Columns.Add("Fach", System.Type.GetType("System.String"));
                    tabelle.Columns.Add("Id", System.Type.GetType("System.String"));
                    sicht = new DataView(tabelle);
                }
                else
                    tabelle.Clear();


                // get the culture for date-time
                IFormatProvider culture = new CultureInfo("de-DE");


                //  jetzt holen wir uns die Inhalte der Knoten ab
                //  und übertragen in eine Zeile
                DataRow row;
                for (Int32 iAll = 0; iAll < countAll; iAll++)
                {
                    XmlNode diag = root.SelectNodes("Diagnose").Item(iAll);
                    row = tabelle.NewRow();

                    // Parses the date with German day.month.year rules; a missing or unparsable
                    // date leaves the cell DBNull.
                    try { row["Datum"] = DateTime.Parse(diag.SelectSingleNode("Datum").InnerText, culture); }
                    catch { }

                    try { row["ICD"] = diag.SelectSingleNode("ICD").InnerText; }
                    catch { }

                    try { row["Diagnose"] = diag.SelectSingleNode("Bezeichnung").InnerText; }
                    catch { }

                    try { row["Id"] = diag.SelectSingleNode("Id").InnerText; }
                    catch { }

                    try
                    {
                        // Finds the doctor by a linear scan for the first Arzt node with the same
                        // ArztCode, so each diagnosis costs one pass over the doctor list. With no
                        // match, or no ArztCode on the diagnosis, Arzt and Fach stay empty.
                        String arztCode = diag.SelectSingleNode("ArztCode").InnerText;
                        for (Int32 iDoks = 0; iDoks < countAllAerzte; iDoks++)
                        {
                            XmlNode arzt = allArzt.SelectNodes("Arzt").Item(iDoks);

                            try
                            {
                                if (arztCode == arzt.SelectSingleNode("ArztCode").InnerText)
                                {
                                    try
                                    {
                                        // The Zusatz part is used only when it is non-empty:
                                        // Zusatz Z, Name N and Vorname V give "Z N V", and an
                                        // empty Zusatz gives "N V". If any of the three elements
                                        // is missing, the whole name is skipped and the cell stays
                                        // empty.
                                        row["Arzt"] = (arzt.SelectSingleNode("Zusatz").InnerText == "" ? "" :
                                            arzt.SelectSingleNode("Zusatz").InnerText + " ")
                                            + arzt.SelectSingleNode("Name").InnerText + " "
                                            + arzt.SelectSingleNode("Vorname").InnerText;
                                    }
                                    catch { }

                                    // The break stops at the first match, so later doctors with
                                    // the same code are ignored.
                                    try { row["Fach"] = arzt.SelectSingleNode("Fach").InnerText; }
                                    catch { }
                                    break;
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }

                    tabelle.Rows.Add(row);
                }

                dgvDiagnosen.DataSource = sicht;
                // Format d shows only the date part, in the current culture's short pattern.
                dgvDiagnosen.Columns[0].DefaultCellStyle.Format = "d";
                dgvDiagnosen.Columns[0].HeaderText = "Od";
                dgvDiagnosen.Columns[0].Width = (Int32)(70 * Konstanten.SKALA_BREITE);
                dgvDiagnosen.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                dgvDiagnosen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvDiagnosen.Columns[1].HeaderText = "MKCH";
                dgvDiagnosen.Columns[1].Width = (Int32)(60 * Konstanten.SKALA_BREITE);

                dgvDiagnosen.Columns[2].HeaderText = "Diagnóza";
                dgvDiagnosen.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // The diagnosis text column cannot be sorted by clicking its header.
                dgvDiagnosen.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvDiagnosen.Columns[2].DefaultCellStyle.BackColor = Color.Gainsboro;

                dgvDiagnosen.Columns[3].HeaderText = "Lekár";
                dgvDiagnosen.Columns[3].DefaultCellStyle.BackColor = Color.Beige;

                dgvDiagnosen.Columns[4].HeaderText = "Špecializácia";
                dgvDiagnosen.Columns[4].DefaultCellStyle.BackColor = Color.WhiteSmoke;

                // Id is kept in the table but hidden.
                dgvDiagnosen.Columns[5].Visible = false;

                // Descending date order puts the newest diagnoses first.
                sicht.Sort = "Datum DESC";

            }
            catch (Exception ve)
            { MessageBox.Show(ve.Message); }
        }

        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the filter so every row shows again; the date sort remains.
            sicht.RowFilter = "";
        }

        private void rbArzt_CheckedChanged(object sender, EventArgs e)
        {
            // Despite their names, these handlers filter rather than sort, calling rbSort with the
            // column to match.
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

        private void rbICD_CheckedChanged(object sender, EventArgs e)
        {
            rbSort("ICD");
        }

        /// <summary>
        /// Filters the view to rows whose column p equals the value in the selected row: an ICD of
        /// J45 in the current row gives the filter ICD='J45'. Single quotes are doubled, so a value
        /// O'B becomes 'O''B' inside the expression.
        /// </summary>
        private void rbSort(String p)
        {
            // On an empty grid or an empty cell nothing happens, and the previous filter stays in
            // force.
            if (dgvDiagnosen.Rows.Count == 0) return;

            if (dgvDiagnosen.CurrentRow.Cells[p].Value.ToString() == "") return;
            sicht.RowFilter = p + "='" + dgvDiagnosen.CurrentRow.Cells[p].Value.ToString().Replace("'", "''") + "'";
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator navi = HelpNavigator.KeywordIndex;
            // Opens the help file from the program path at the keyword index entry for diagnoses.
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", navi, "Diagnózy");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
