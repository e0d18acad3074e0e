/*
 * Lists the dental status records of Zahnstatus.xml in a read-only grid, resolving each record's
 * ArztCode to a dentist's name and specialty from Aerzte.xml. The Load handler fills a DataTable
 * and binds the grid to a DataView over it, sorted newest first. The radio buttons then narrow
 * that view to the rows that share the selected row's date, dentist or specialty. Each row also
 * carries its position in the file, which the status button and a cell double-click pass to a
 * ZStatus dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using System.Xml;

namespace PRAXIS_Stick
{
    public partial class Zahnstatus : Form
    {
        /// <summary>
        /// One row per Status element; it is created on the first load and only cleared later, so
        /// the column indices used for the grid setup stay valid.
        /// </summary>
        private DataTable tabelle;
        /// <summary>
        /// The grid's data source, carrying sort and filter over tabelle; it stays null when the
        /// first load finds no entries.
        /// </summary>
        private DataView sicht;
        public Zahnstatus()
        {
            InitializeComponent();
            // Runs after InitializeComponent, once the designer-created controls exist.
            Tools.Resize(this);
        }

        private void Zahnstatus_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so F1 arrives here regardless of which control
            // has focus.
            if (e.KeyCode == Keys.F1)
            {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Zahnstatus_Load(object sender, EventArgs e)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(CheckData.GetUserPath() + "Zahnstatus.xml");

            XmlNode allData = doc.DocumentElement;
            XmlNode aerzte;

            // With no Status elements, both the status button and the filter group are hidden, so
            // neither can act on an unbound grid.
            int anzahl = allData.SelectNodes("Status").Count, anzahlAerzte;

            if (anzahl == 0)
            {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                bStatus.Visible = gbAuswahl.Visible = false;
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
                    tabelle = new DataTable("Zahnstatus");
                    tabelle.Columns.Add("Datum", typeof(DateTime));
                    tabelle.Columns.Add("Arzt", typeof(string));
                    tabelle.Columns.Add("Fach", typeof(string));
                    tabelle.Columns.Add("Id", typeof(string));
                    tabelle.Columns.Add("Bild", typeof(bool));
                    // Zaehler keeps the element's position among the Status nodes, which sorting
                    // or filtering the view does not change.
                    tabelle.Columns.Add("Zaehler", typeof(int));
                    sicht = new DataView(tabelle);
                }
                else
                {
                    tabelle.Clear();
                }

                // Dates are read with German culture rules, day first, independent of the
                // machine's culture.
                IFormatProvider germanCulture = new System.Globalization.CultureInfo("de-DE");

                DataRow row;
                string arztCode;

                for (int i = 0; i < anzahl; i++)
                {
                    XmlNode status = allData.SelectNodes("Status").Item(i);
                    row = tabelle.NewRow();

                    // Separate try blocks per field: a missing element throws on InnerText and
                    // leaves just that cell DBNull, and the row is still added.
                    try
                    {
                        row["Datum"] = DateTime.Parse(status.SelectSingleNode(
                            "Datum").InnerText, germanCulture);
                    }
                    catch { }

                    try
                    {
                        row["Id"] = status.SelectSingleNode(
                            "Id").InnerText;
                    }
                    catch { }

                    try
                    {
                        // Bild is true only when an IdR element exists with non-empty text; a
                        // missing IdR throws and the catch stores false, so this cell is never
                        // DBNull.
                        row["Bild"] =
                            (status.SelectSingleNode("IdR").InnerText.Length > 0);
                    }
                    catch { row["Bild"] = false; }

                    // For example, the third Status element gets 2, whatever position its row
                    // takes after sorting.
                    row["Zaehler"] = i;

                    try
                    {
                        arztCode = status.SelectSingleNode("ArztCode").InnerText;
                        // Linear scan for the first doctor with the same ArztCode; break stops at
                        // that match, and without one Arzt and Fach remain empty.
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
                                        // Name is Zusatz, Name and Vorname joined by spaces, with
                                        // Zusatz and its space left out when empty: "X", "Y", "Z"
                                        // gives "X Y Z", and an empty Zusatz gives "Y Z".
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

                dgvStatus.DataSource = sicht;

                // Indices follow the column order of tabelle: 0 Datum, 1 Arzt, 2 Fach, 3 Id, 4
                // Bild, 5 Zaehler; changing that order requires changing these lines.
                dgvStatus.Columns[0].DefaultCellStyle.Format = "d";
                dgvStatus.Columns[0].HeaderText = "Dátum";
                dgvStatus.Columns[0].Width = (int)(80.0 * Konstanten.SKALA_BREITE);
                dgvStatus.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                dgvStatus.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvStatus.Columns[1].HeaderText = "Stomatológ";
                dgvStatus.Columns[1].Width = (int)(160.0 * Konstanten.SKALA_BREITE);
                dgvStatus.Columns[1].DefaultCellStyle.BackColor = Color.Beige;
                dgvStatus.Columns[2].HeaderText = "Špecializácia";
                dgvStatus.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                // Id receives a back colour but is hidden below together with Zaehler; both hidden
                // columns still hold values that code can read by name.
                dgvStatus.Columns[3].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                dgvStatus.Columns[4].HeaderText = "Obr.";
                dgvStatus.Columns[4].Width = (int)(35.0 * Konstanten.SKALA_BREITE);
                dgvStatus.Columns[3].Visible = dgvStatus.Columns[5].Visible = false;

                // Newest records first, applied on the bound view.
                sicht.Sort = "Datum DESC";
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the filter brings back every row and keeps the sort.
            sicht.RowFilter = "";
        }

        /// <summary>
        /// Each of these handlers fires on both checking and unchecking, since Checked is not
        /// tested.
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

        private void rbSort(string p)
        {
            // No visible row means there is no current row to read a value from.
            if (dgvStatus.Rows.Count == 0) return;
            // DBNull converts to an empty string, so a row missing this field keeps the current
            // filter.
            if (dgvStatus.CurrentRow.Cells[p].Value.ToString() == "") return;
            // Filters to rows whose column equals the selected row's value, doubling single quotes
            // for the filter expression: O'Hara becomes Arzt='O''Hara'.
            sicht.RowFilter = p + "='" + 
                dgvStatus.CurrentRow.Cells[p].Value.ToString().Replace("'", "''") + "'";
        }

        private void bStatus_Click(object sender, EventArgs e)
        {
            // Reads Zaehler by column name, which works although the column is hidden, and passes
            // the record's file position, not its grid row index, to the ZStatus constructor.
            ZStatus zs = new ZStatus(
                (int)dgvStatus.CurrentRow.Cells["Zaehler"].Value);
            zs.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            zs.Dispose();
        }

        private void dgvStatus_CellDoubleClick(object sender,
            DataGridViewCellEventArgs e)
        {
            // A double-click on any cell does what the status button does, for the current row.
            bStatus_Click(sender, e);
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            // Opens the program's help file at its keyword index for this term; F1 is routed here
            // as well.
            System.Windows.Forms.Help.ShowHelp(this,
                CheckData.GetPath() + "PRAXIS-Stick.chm", HelpNavigator.KeywordIndex,
                "Stavy chrupu");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
