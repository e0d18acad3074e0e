/*
 * Lists the examinations from Untersuchungen.xml in a grid and shows the file of the selected one
 * in a text box. Untersuchungen_Load copies each Untersuchung node into a DataTable row and fills
 * in the doctor and specialty by matching ArztCode against Aerzte.xml. It then binds the grid to a
 * DataView sorted newest first. The radio buttons filter that view to rows that share the current
 * row's doctor, date or specialty. Each row keeps its node position in Zaehler, and
 * bUntersuchung_Click uses it to find the XML node again, read the file name and the Byte and CRC
 * values, and hand them to Befunde.Zeigen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick
{
    /// <summary>
    /// Zobrazenie vyšetrení
    /// </summary>
    public partial class Untersuchungen : Form
    {
        /// <summary>
        /// Created on the first load with fixed column order; the grid column indexes in
        /// Untersuchungen_Load depend on that order.
        /// </summary>
        private DataTable tabelle;
        /// <summary>
        /// The view bound to the grid; its Sort and RowFilter change what is shown without touching
        /// tabelle.
        /// </summary>
        private DataView sicht;
        /// <summary>
        /// Root of Untersuchungen.xml, kept so bUntersuchung_Click can find a node again from its
        /// Zaehler position.
        /// </summary>
        private XmlNode knoten;

        public Untersuchungen()
        {
            InitializeComponent();
            Tools.Resize(this);
        }

        private void Untersuchungen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                // F1 opens the same help topic as the help button.
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Laden der Untersuchungs-Daten
        /// </summary>
        private void Untersuchungen_Load(object sender, EventArgs e)
        {
            XmlDocument xmld = new XmlDocument();
            xmld.Load(CheckData.GetUserPath() + "Untersuchungen.xml");
            knoten = xmld.DocumentElement;
            // When the count is zero the method returns before binding, so the grid stays empty
            // and the buttons that need a row are hidden.
            int anzU = knoten.SelectNodes("Untersuchung").Count;

            // wenn keine Einträge vorhanden ==> Button, GroupBox ausblenden
            if (anzU == 0)
            {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                bUntersuchung.Visible = gbAuswahl.Visible = false;
                return;
            }

            // XmlDocument(Arzt)
            XmlDocument xmla = new XmlDocument();
            xmla.Load(CheckData.GetUserPath() + "Aerzte.xml");
            XmlNode aerzte = xmla.DocumentElement;
            int anzA = aerzte.SelectNodes("Arzt").Count;

            try
            {
                // On the first load the table and view are created; on a later load the rows are
                // cleared and the columns and view are reused.
                if (tabelle == null)
                {
                    tabelle = new DataTable("Untersuchungen");
                    tabelle.Columns.Add("Datum", typeof(DateTime));
                    tabelle.Columns.Add("Bezeichnung", typeof(string));
                    tabelle.Columns.Add("Arzt", typeof(string));
                    tabelle.Columns.Add("Fach", typeof(string));
                    tabelle.Columns.Add("Datei", typeof(string));
                    tabelle.Columns.Add("Id", typeof(string));
                    tabelle.Columns.Add("Zaehler", typeof(int));

                    sicht = new DataView(tabelle);
                }
                else tabelle.Clear();

                // Dates in the XML are parsed with German conventions, whatever the machine
                // culture is.
                IFormatProvider culture = new CultureInfo("de-DE", true);
                DataRow zlgDataRow;

                for (int row = 0; row < anzU; row++)
                {
                    XmlNode untersuchung = knoten.SelectNodes("Untersuchung").Item(row);

                    zlgDataRow = tabelle.NewRow();

                    // A missing or unparsable element leaves that cell DBNull instead of dropping
                    // the row.
                    try { zlgDataRow["Datum"] = DateTime.Parse(untersuchung.SelectSingleNode("Datum").InnerText, culture); }
                    catch { }
                    try { zlgDataRow["Bezeichnung"] = untersuchung.SelectSingleNode("Bezeichnung").InnerText; }
                    catch { }
                    try { zlgDataRow["Datei"] = untersuchung.SelectSingleNode("Datei").InnerText; }
                    catch { }
                    try { zlgDataRow["Id"] = untersuchung.SelectSingleNode("Id").InnerText; }
                    catch { }
                    // Position in Untersuchungen.xml, bleibt beim Sortieren und Filtern
                    zlgDataRow["Zaehler"] = row;
                    try
                    {
                        // If ArztCode is missing, the outer catch leaves Arzt and Fach empty for
                        // this row.
                        string aerzteCode = untersuchung.SelectSingleNode("ArztCode").InnerText;

                        for (int a = 0; a < anzA; a++)
                        {
                            XmlNode arzt = aerzte.SelectNodes("Arzt").Item(a);

                            try
                            {
                                if (aerzteCode == arzt.SelectSingleNode("ArztCode").InnerText)
                                {
                                    try { zlgDataRow["Arzt"] = (arzt.SelectSingleNode("Zusatz").InnerText == "" ? "" : arzt.SelectSingleNode("Zusatz").InnerText + " ") + arzt.SelectSingleNode("Name").InnerText + " " +
                                                              arzt.SelectSingleNode("Vorname").InnerText; }
                                    catch { }
                                    try { zlgDataRow["Fach"] = arzt.SelectSingleNode("Fach").InnerText; }
                                    catch { }
                                    // The first doctor with a matching code wins; later duplicates
                                    // are ignored.
                                    break;
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                    tabelle.Rows.Add(zlgDataRow);
                }

                dgvUntersuchungen.DataSource = sicht;

                // The columns were generated from tabelle in the order Datum, Bezeichnung, Arzt,
                // Fach, Datei, Id, Zaehler, which is what these indexes refer to.
                dgvUntersuchungen.Columns[0].DefaultCellStyle.Format = "d";
                dgvUntersuchungen.Columns[0].HeaderText = "Dátum";
                // Fixed widths are multiplied by Konstanten.SKALA_BREITE so they follow the same
                // scale factor.
                dgvUntersuchungen.Columns[0].Width = (int)(80 * Konstanten.SKALA_BREITE);
                dgvUntersuchungen.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                dgvUntersuchungen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvUntersuchungen.Columns[1].HeaderText = "Vyšetrenie";
                dgvUntersuchungen.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dgvUntersuchungen.Columns[2].HeaderText = "Lekár";
                dgvUntersuchungen.Columns[2].Width = (int)(160 * Konstanten.SKALA_BREITE);
                dgvUntersuchungen.Columns[2].DefaultCellStyle.BackColor = Color.Beige;

                dgvUntersuchungen.Columns[3].HeaderText = "Špecializácia";
                dgvUntersuchungen.Columns[3].DefaultCellStyle.BackColor = Color.WhiteSmoke;

                // Datei, Id, Zähler ausblenden
                dgvUntersuchungen.Columns[4].Visible = dgvUntersuchungen.Columns[5].Visible = dgvUntersuchungen.Columns[6].Visible = false;

                // Sorting the view reorders only the display; Zaehler still points to the original
                // XML position.
                sicht.Sort = "Datum DESC";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when a button loses its check, so these handlers run on
            // both changes.
            sicht.RowFilter = "";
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

        private void rbSort(string p)
        {
            // An empty grid has no row to take a filter value from.
            if (dgvUntersuchungen.Rows.Count == 0) return;
            // An empty or DBNull cell gives an empty string, so no filter is set rather than one
            // that matches nothing useful.
            if (dgvUntersuchungen.CurrentRow.Cells[p].Value.ToString() == "") return;

            // Single quotes in the value are doubled for the filter literal, so a value O'Neil
            // becomes Arzt='O''Neil'.
            sicht.RowFilter = p + "='" + dgvUntersuchungen.CurrentRow.Cells[p].Value.ToString().Replace("'", "''") + "'";
        }

        /// <summary>
        /// Darstellung der markierten Untersuchungs-Datei
        /// </summary>
        private void bUntersuchung_Click(object sender, EventArgs e)
        {
            // Zaehler maps the sorted or filtered grid row back to its node in knoten.
            int zaehler = (int)dgvUntersuchungen.CurrentRow.Cells["Zaehler"].Value;
            XmlNode untersuchung = knoten.SelectNodes("Untersuchung").Item(zaehler);
            string datei = "";
            UInt16 byte_pruef = 0;
            UInt16 crc = 0;

            // The text box is cleared first, so any early return leaves it empty.
            tbUntersuchung.Text = "";
            try
            {
                datei = untersuchung.SelectSingleNode("Datei").InnerText;
                byte_pruef = Convert.ToUInt16(untersuchung.SelectSingleNode("Byte").InnerText);
                // Convert.ToUInt16 throws on non-numeric text or on values above 65535, and the
                // catch then reports the file data as unavailable.
                crc = Convert.ToUInt16(untersuchung.SelectSingleNode("CRC").InnerText);
            }
            catch
            {
                MessageBox.Show("Cesta k súboru s vyšetrením nie je k dispozícii");
                return;
            }

            //überprüfen, ob die Datei in Ordner 'UNTERSUCHUNGEN' vorhanden ist
            if (!File.Exists(CheckData.GetPath() + "UNTERSUCHUNGEN\\" + datei))
            {
                MessageBox.Show("Údaje súboru s vyšetrením nie sú k dispozícii", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            tbUntersuchung.Text = Befunde.Zeigen(datei, "UNTERSUCHUNGEN\\", byte_pruef, crc);
        }

        private void dgvUntersuchungen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click shows the clicked row, because the click has already made it the
            // current row.
            bUntersuchung_Click(sender, e);
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", HelpNavigator.KeywordIndex, "Vyšetrenia");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
