/*
 * Shows the preventive check-up records of Vorsorgen.xml in a read-only grid, each row joined to a
 * doctor from Aerzte.xml through a shared ArztCode. The Load handler reads both files into a
 * DataTable and binds the grid to a DataView over it, sorted newest first. After that, the radio
 * buttons only change the view's RowFilter, so the files are not read again while filtering.
 * Filtering by a column keeps the rows whose value equals the one in the currently selected row,
 * and the "all" option clears the filter again.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Globalization;

using System.Xml;

namespace PRAXIS_Stick
{
    public partial class Vorsorgen : Form
    {

        /// <summary>
        /// Holds one row per Vorsorge element; it is built on the first load and only cleared on
        /// later loads, so its columns keep the order the grid setup below relies on.
        /// </summary>
        private DataTable tabelle;
        /// <summary>
        /// View over tabelle that the grid is bound to; sort and filter live here and leave
        /// tabelle's rows untouched. It stays null when the first load finds no entries.
        /// </summary>
        private DataView sicht;

        public Vorsorgen()
        {
            InitializeComponent();
            // Runs after InitializeComponent, once the designer-created controls are in place on
            // the form.
            Tools.Resize(this);
        }

        private void Vorsorgen_KeyUp(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so F1 reaches this form handler even while the grid or
            // a button has focus.
            if (e.KeyCode == Keys.F1)
            {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Vorsorgen_Load(object sender, EventArgs e)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(CheckData.GetUserPath() + "Vorsorgen.xml");

            XmlNode allData = doc.DocumentElement;
            XmlNode aerzte;

            // Only direct Vorsorge children of the root element are counted; with none, the filter
            // group is hidden so no filter can be chosen on an unbound grid.
            int anzahl = allData.SelectNodes("Vorsorge").Count, anzahlAerzte;

            if (anzahl == 0)
            {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                gbAuswahl.Visible = false;
                return;
            }

            XmlDocument docAerzte = new XmlDocument();
            docAerzte.Load(CheckData.GetUserPath() + "Aerzte.xml");

            aerzte = docAerzte.DocumentElement;
            anzahlAerzte = aerzte.SelectNodes("Arzt").Count;

            try
            {
                if (tabelle == null)
                {
                    tabelle = new DataTable("Vorsorgen");
                    tabelle.Columns.Add("Datum", typeof(DateTime));
                    tabelle.Columns.Add("Untersuchung", typeof(string));
                    tabelle.Columns.Add("Arzt", typeof(string));
                    tabelle.Columns.Add("Fach", typeof(string));
                    tabelle.Columns.Add("Id", typeof(string));
                    sicht = new DataView(tabelle);
                }
                else
                {
                    tabelle.Clear();
                }

                // Dates in the file are parsed with German culture rules, so numeric dates are
                // read day first whatever the machine's own culture is.
                IFormatProvider germanCulture = new System.Globalization.CultureInfo("de-DE");

                DataRow row;
                string arztCode;

                for (int i = 0; i < anzahl; i++)
                {
                    XmlNode vorsorge = allData.SelectNodes("Vorsorge").Item(i);
                    row = tabelle.NewRow();

                    // Each field has its own try block: a missing child element makes
                    // SelectSingleNode return null and InnerText throw, which leaves only that
                    // cell as DBNull while the row is still added.
                    try
                    {
                        row["Datum"] = DateTime.Parse(vorsorge.SelectSingleNode(
                            "Datum").InnerText, germanCulture);
                    }
                    catch { }

                    try
                    {
                        row["Untersuchung"] = vorsorge.SelectSingleNode(
                            "Bezeichnung").InnerText;
                    }
                    catch { }

                    try
                    {
                        row["Id"] = vorsorge.SelectSingleNode(
                            "Id").InnerText;
                    }
                    catch { }

                    try
                    {
                        arztCode = vorsorge.SelectSingleNode("ArztCode").InnerText;
                        // Linear search of the doctors for the same ArztCode; the first match
                        // fills the row and the break ends the scan, and with no match Arzt and
                        // Fach stay empty.
                        for (int j = 0; j < anzahlAerzte; j++)
                        {
                            XmlNode arzt = aerzte.SelectNodes("Arzt").Item(j);

                            try
                            {
                                if (arztCode == arzt.SelectSingleNode(
                                    "ArztCode").InnerText)
                                {
                                    try
                                    {
                                        // Joins Zusatz, Name and Vorname with spaces, dropping
                                        // Zusatz and its space when it is empty: "X", "Y", "Z"
                                        // gives "X Y Z", while an empty Zusatz gives "Y Z".
                                        row["Arzt"] = (arzt.SelectSingleNode(
                                            "Zusatz").InnerText != "" ? 
                                            arzt.SelectSingleNode(
                                            "Zusatz").InnerText + " " :
                                            "") 
                                            + 
                                            arzt.SelectSingleNode(
                                            "Name").InnerText + " " + 
                                            arzt.SelectSingleNode(
                                            "Vorname").InnerText;
                                    }
                                    catch { }

                                    try
                                    {
                                        row["Fach"] = arzt.SelectSingleNode(
                                            "Fach").InnerText;
                                    }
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

                // data binding

                dgvVorsorgen.DataSource = sicht;

                // Column indices follow the order the columns were added to tabelle: 0 Datum, 1
                // Untersuchung, 2 Arzt, 3 Fach, 4 Id, so any change there must be mirrored here.
                // The "d" format shows the short date only.
                dgvVorsorgen.Columns[0].DefaultCellStyle.Format = "d";
                dgvVorsorgen.Columns[0].HeaderText = "Dátum";
                // The scaled width is truncated to int, e.g. a factor of 1.25 gives 87 rather than
                // 87.5.
                dgvVorsorgen.Columns[0].Width = (int)(70.0 * Konstanten.SKALA_BREITE);
                dgvVorsorgen.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                dgvVorsorgen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvVorsorgen.Columns[1].HeaderText = "Prehliadka";
                dgvVorsorgen.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvVorsorgen.Columns[2].HeaderText = "Lekár";
                dgvVorsorgen.Columns[2].DefaultCellStyle.BackColor = Color.Beige;
                dgvVorsorgen.Columns[3].HeaderText = "Špecializácia";
                dgvVorsorgen.Columns[3].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                // Id stays in the view, only hidden, so its value can still be read from a row.
                dgvVorsorgen.Columns[4].Visible = false;

                // The sort is set on the view the grid is bound to, so the newest records show
                // first.
                sicht.Sort = "Datum DESC";
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            // An empty RowFilter shows every row of tabelle again and keeps the current sort.
            sicht.RowFilter = "";
        }

        /// <summary>
        /// These handlers run both when their button becomes checked and when it becomes unchecked,
        /// because Checked is not tested.
        /// </summary>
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

        private void rbUntersuchung_CheckedChanged(object sender, EventArgs e)
        {
            rbSort("Untersuchung");
        }

        private void rbSort(string p)
        {
            // With no visible row there is no current row to take a value from.
            if (dgvVorsorgen.Rows.Count == 0) return;
            // A DBNull cell converts to an empty string, so a record lacking this field leaves the
            // current filter as it was.
            if (dgvVorsorgen.CurrentRow.Cells[p].Value.ToString() == "") return;
            // Keeps rows whose column equals the selected row's value, with single quotes doubled
            // for the filter expression: the value O'Hara becomes Arzt='O''Hara'.
            sicht.RowFilter = p + "='" + 
                dgvVorsorgen.CurrentRow.Cells[p].Value.ToString().Replace("'", "''") + "'";
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            // Opens the help file in the program folder at its keyword index for the given term;
            // F1 also lands here.
            System.Windows.Forms.Help.ShowHelp(this,
                CheckData.GetPath() + "PRAXIS-Stick.chm", HelpNavigator.KeywordIndex,
                "Prevencie");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
