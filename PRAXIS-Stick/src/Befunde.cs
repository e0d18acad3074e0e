/*
 * Reads Befunde.xml from the user path and lists each Befund with its date and file, plus the
 * doctor and specialty found in Aerzte.xml by ArztCode. The rows go into a DataTable and are shown
 * through a DataView sorted newest first. The radio buttons filter that view to the current row's
 * doctor, date or specialty. Showing a Befund uses the hidden Zaehler column to find its XML node
 * again in knoten, which Befunde_Load must have set. It then checks that the file exists and
 * passes it to Zeigen, which decodes it, compares CRCs and either returns the text or opens the
 * system viewer.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick
{
    /// <summary>
    /// Zobrazenie nálezov
    /// </summary>
    public partial class Befunde : Form
    {
        /// <summary>
        /// Holds one row per Befund element. It is created on the first load and only cleared on
        /// later loads, so its columns and the view over it survive.
        /// </summary>
        private DataTable tabelle;
        /// <summary>
        /// The grid is bound to this view, so sorting and RowFilter change what is shown without
        /// reordering tabelle.
        /// </summary>
        private DataView sicht;
        /// <summary>
        /// The root of Befunde.xml, kept so bBefund_Click can reach a Befund node by its position
        /// without reading the file again.
        /// </summary>
        private XmlNode knoten;

        public Befunde()
        {
            InitializeComponent();
            // Called only after InitializeComponent has created the controls.
            Tools.Resize(this);
        }

        private void Befunde_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F1 reaches the form even while a child control has focus.
            if (e.KeyCode == Keys.F1)
            {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Laden der Befund-Daten
        /// </summary>
        private void Befunde_Load(object sender, EventArgs e)
        {
            XmlDocument xmld = new XmlDocument();
            xmld.Load(CheckData.GetUserPath() + "Befunde.xml");
            knoten = xmld.DocumentElement;
            int anzB = knoten.SelectNodes("Befund").Count;

            // wenn keine Einträge vorhanden ==> Button, GroupBox ausblenden
            if (anzB == 0)
            {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Returning here leaves tabelle and sicht null. Hiding the button and the filter
                // group keeps their handlers from being reached.
                bBefund.Visible = gbAuswahl.Visible = false;
                return;
            }

            // XmlDocument(Arzt)
            XmlDocument xmla = new XmlDocument();
            xmla.Load(CheckData.GetUserPath() + "Aerzte.xml");
            XmlNode aerzte = xmla.DocumentElement;
            int anzA = aerzte.SelectNodes("Arzt").Count;

            try
            {
                // On a repeated load the rows are cleared, while the columns and sicht are kept.
                if (tabelle == null)
                {
                    tabelle = new DataTable("Befunde");
                    tabelle.Columns.Add("Datum", typeof(DateTime));
                    tabelle.Columns.Add("Datei", typeof(string));
                    tabelle.Columns.Add("Arzt", typeof(string));
                    tabelle.Columns.Add("Fach", typeof(string));
                    tabelle.Columns.Add("Id", typeof(string));
                    tabelle.Columns.Add("Zaehler", typeof(int));

                    sicht = new DataView(tabelle);
                }
                else tabelle.Clear();

                // Dates in Befunde.xml are parsed with German rules, that is day.month.year order.
                IFormatProvider culture = new CultureInfo("de-DE", true);
                DataRow zlgDataRow;

                for (int row = 0; row < anzB; row++)
                {
                    XmlNode befund = knoten.SelectNodes("Befund").Item(row);

                    zlgDataRow = tabelle.NewRow();

                    // Each field has its own try, so a missing element or an unparsable date
                    // leaves only that column DBNull and the row is still added.
                    try { zlgDataRow["Datum"] = DateTime.Parse(befund.SelectSingleNode("Datum").InnerText, culture); }
                    catch { }
                    try { zlgDataRow["Datei"] = befund.SelectSingleNode("BefundDatei").InnerText; }
                    catch { }
                    try { zlgDataRow["Id"] = befund.SelectSingleNode("Id").InnerText; }
                    catch { }
                    // Position in Befunde.xml, bleibt beim Sortieren und Filtern
                    zlgDataRow["Zaehler"] = row;
                    try
                    {
                        string aerzteCode = befund.SelectSingleNode("ArztCode").InnerText;

                        // Linear search over all doctors for every Befund. The first doctor whose
                        // ArztCode matches wins because of the break.
                        for (int a = 0; a < anzA; a++)
                        {
                            XmlNode arzt = aerzte.SelectNodes("Arzt").Item(a);

                            try
                            {
                                if (aerzteCode == arzt.SelectSingleNode("ArztCode").InnerText)
                                {
                                    // Builds "Zusatz Name Vorname", and drops Zusatz and its space
                                    // when Zusatz is empty. For example, Zusatz "Dr.", Name "A",
                                    // Vorname "B" gives "Dr. A B"; an empty Zusatz gives "A B".
                                    try { zlgDataRow["Arzt"] = (arzt.SelectSingleNode("Zusatz").InnerText == "" ? "" : arzt.SelectSingleNode("Zusatz").InnerText + " ") + arzt.SelectSingleNode("Name").InnerText + " " +
                                                              arzt.SelectSingleNode("Vorname").InnerText; }
                                    catch { }
                                    try { zlgDataRow["Fach"] = arzt.SelectSingleNode("Fach").InnerText; }
                                    catch { }
                                    break;
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                    // Added even when no doctor matched; Arzt and Fach are then DBNull and show as
                    // empty.
                    tabelle.Rows.Add(zlgDataRow);
                }

                // The columns are generated in the order they were added to tabelle, so indexes 0
                // to 5 below are Datum, Datei, Arzt, Fach, Id and Zaehler.
                dgvBefunde.DataSource = sicht;

                dgvBefunde.Columns[0].DefaultCellStyle.Format = "d";
                dgvBefunde.Columns[0].HeaderText = "Dátum";
                // The width is scaled by SKALA_BREITE; a factor of 1.25 would give 100 pixels.
                dgvBefunde.Columns[0].Width = (int)(80 * Konstanten.SKALA_BREITE);
                dgvBefunde.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                dgvBefunde.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dgvBefunde.Columns[1].HeaderText = "Súbor";
                dgvBefunde.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dgvBefunde.Columns[2].HeaderText = "Lekár";
                dgvBefunde.Columns[2].Width = (int)(160 * Konstanten.SKALA_BREITE);
                dgvBefunde.Columns[2].DefaultCellStyle.BackColor = Color.Beige;

                dgvBefunde.Columns[3].HeaderText = "Špecializácia";
                dgvBefunde.Columns[3].DefaultCellStyle.BackColor = Color.WhiteSmoke;

                // Id, Zähler ausblenden
                dgvBefunde.Columns[4].Visible = dgvBefunde.Columns[5].Visible = false;

                sicht.Sort = "Datum DESC";
            }
            catch (Exception ex)
            {
                // Any failure here is only reported, so the grid may hold the rows added so far.
                MessageBox.Show(ex.Message);
            }
        }

        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            // An empty filter shows every row again.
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

        /// <summary>
        /// Filters the view to rows whose column p equals the value in the current row. It returns
        /// without changing the filter when the grid is empty or that value is empty, and DBNull
        /// gives an empty string here.
        /// </summary>
        private void rbSort(string p)
        {
            if (dgvBefunde.Rows.Count == 0) return;
            if (dgvBefunde.CurrentRow.Cells[p].Value.ToString() == "") return;

            // Single quotes are doubled so the value stays a valid filter literal: a'b becomes
            // Arzt='a''b'.
            sicht.RowFilter = p + "='" + dgvBefunde.CurrentRow.Cells[p].Value.ToString().Replace("'", "''") + "'";
        }

        /// <summary>
        /// Darstellung der markierten Befund-Datei
        /// </summary>
        private void bBefund_Click(object sender, EventArgs e)
        {
            // Zaehler is the position among the Befund elements, counted the same way as in
            // Befunde_Load, so it finds the right node whatever the sort or filter.
            int zaehler = (int)dgvBefunde.CurrentRow.Cells["Zaehler"].Value;
            XmlNode befund = knoten.SelectNodes("Befund").Item(zaehler);
            string befunddatei = "";
            UInt16 byte_pruef = 0;
            UInt16 crc = 0;

            tbBefund.Text = "";
            try
            {
                befunddatei = befund.SelectSingleNode("BefundDatei").InnerText;
                // Byte and CRC must parse as 0 to 65535. A missing element or a bad value lands in
                // the catch, and nothing is shown.
                byte_pruef = Convert.ToUInt16(befund.SelectSingleNode("Byte").InnerText);
                crc = Convert.ToUInt16(befund.SelectSingleNode("CRC").InnerText);
            }
            catch
            {
                MessageBox.Show("Cesta k súboru s nálezom nie je k dispozícii");
                return;
            }

            //überprüfen, ob die Datei in Ordner 'BEFUNDE' vorhanden ist
            if (!File.Exists(CheckData.GetPath() + "BEFUNDE\\" + befunddatei))
            {
                MessageBox.Show("Údaje súboru s nálezom nie sú k dispozícii", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The existence check uses the BEFUNDE folder under GetPath, while Zeigen writes its
            // plain copy under GetUserPath. ordner ends in a backslash so the paths join
            // correctly.
            tbBefund.Text = Zeigen(befunddatei, "BEFUNDE\\", byte_pruef, crc);
        }

        /// <summary>
        /// Decodes a file stored under ordner on the stick and checks its CRC. A text file is
        /// returned and its plain copy deleted; any other file goes to the system's viewer and its
        /// copy is deleted when the program ends. Also used by Untersuchungen.
        /// </summary>
        internal static string Zeigen(string datei, string ordner, UInt16 byte_pruef, UInt16 crc)
        {
            // The plain copy is expected at this path, and every deletion and launch below uses
            // it.
            string kopie = CheckData.GetUserPath() + ordner + datei;
            try
            {
                // DateiDekodierenEx does nothing, and gives no CRC, while the plain copy exists, so a
                // copy left from an earlier showing is deleted first. One still held open by the
                // viewer was checked when it was decoded and is handed to the viewer again.
                if (File.Exists(kopie))
                {
                    try { File.Delete(kopie); }
                    catch { Process.Start(kopie); return ""; }
                }

                UInt16 crpz = 0;
                // byte_pruef is passed through unchanged, and the CRC of the decoded data comes
                // back in crpz.
                CheckData.DateiDekodierenEx(datei, ordner, byte_pruef, out crpz);

                //Prüfung der CRCs
                if (crc != crpz)
                {
                    // On a CRC mismatch the decoded copy is deleted and an empty string is
                    // returned, so the text box stays empty.
                    MessageBox.Show("CRC chyba", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    File.Delete(kopie);
                    return "";
                }

                // The extension is compared in upper case, so ".txt" and ".TXT" are both treated
                // as text.
                if (Path.GetExtension(datei).ToUpper() == ".TXT")
                {
                    // Textdateien legt die Arztseite in UTF-8 ab
                    string text = File.ReadAllText(kopie, Encoding.UTF8);
                    File.Delete(kopie);
                    return text;
                }
                // die Kopie wird beim Beenden gelöscht
                try { PRAXISstick.htLoeschen.Add(ordner + datei, null); } catch { }
                // A non-text file opens in the viewer, and the method then returns an empty
                // string.
                Process.Start(kopie);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return "";
        }

        private void dgvBefunde_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the grid's current row rather than e.RowIndex; full-row selection has already
            // made the clicked row current.
            bBefund_Click(sender, e);
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            // Opens the keyword index of the help file in GetPath at the entry "Nálezy".
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", HelpNavigator.KeywordIndex, "Nálezy");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
