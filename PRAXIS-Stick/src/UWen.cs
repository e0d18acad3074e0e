/*
 * Shows the referrals from the user's UW.xml in a read-only grid, lets the user narrow the grid to
 * rows that share a value with the selected row, and opens one referral in the UW dialog. On load,
 * each Ueberweisung node becomes a row of the DataTable tabelle, and its doctor codes are turned
 * into names by looking them up in Aerzte.xml. The grid is bound to the DataView sicht over that
 * table, so filtering and sorting change only the view and never the rows. The radio buttons set
 * sicht.RowFilter from the current row. The hidden Zaehler column carries each row's node position
 * to the UW dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using System.Drawing;

namespace PRAXIS_Stick
{
    public partial class UWen : Form
    {
        /// <summary>
        /// Holds one row per referral node. It is created on the first load and only cleared on
        /// later loads, so sicht stays bound to the same table.
        /// </summary>
        private DataTable tabelle;
        /// <summary>
        /// The view the grid is bound to. It stays null when UW.xml has no referrals, because load
        /// returns before creating it.
        /// </summary>
        private DataView sicht;

        public UWen()
        {
            InitializeComponent();
            // Runs only after InitializeComponent has created the controls it works on.
            Tools.Resize(this);
        }

        private void UWen_KeyUp(object sender, KeyEventArgs e) // F1
        {
            // The designer sets KeyPreview, so the form gets F1 even when the grid has focus.
            if (e.KeyCode == Keys.F1)
            {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void UWen_Load(object sender, EventArgs e)
        {
            int i;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(CheckData.GetUserPath() + "UW.xml");
            XmlNode xmlNode = xmlDoc.DocumentElement;
            XmlNode aerzte;

            // When there are no referrals, the selection group and the show button are hidden so
            // that no handler can reach the still-null sicht.
            int anzahlU = xmlNode.SelectNodes("Ueberweisung").Count;
            if (anzahlU == 0)
            {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                bUW.Visible = gbAuswahl.Visible = false;
                return;
            }

            XmlDocument xmlDocA = new XmlDocument();
            xmlDocA.Load(CheckData.GetUserPath() + "Aerzte.xml");
            aerzte = xmlDocA.DocumentElement;
            int anzahlA = aerzte.SelectNodes("Arzt").Count;

            try
            {
                if (tabelle == null)
                {
                    // Column order matters: the grid formatting below uses indices 0 to 8 in this
                    // order (Datum, UWan, Quartal, Jahr, Arzt, Id, AbrechnenderArzt, IdA,
                    // Zaehler).
                    tabelle = new DataTable("Ueberweisungen");
                    tabelle.Columns.Add("Datum", typeof(DateTime));
                    tabelle.Columns.Add("UWan", typeof(string));
                    tabelle.Columns.Add("Quartal", typeof(string));
                    tabelle.Columns.Add("Jahr", typeof(string));
                    tabelle.Columns.Add("Arzt", typeof(string));
                    tabelle.Columns.Add("Id", typeof(string));
                    tabelle.Columns.Add("AbrechnenderArzt", typeof(string));
                    tabelle.Columns.Add("IdA", typeof(string));
                    tabelle.Columns.Add("Zaehler", typeof(Int32));

                    sicht = new DataView(tabelle);
                }
                else
                {
                    tabelle.Clear();
                }
                // Dates in UW.xml are parsed in German format (day.month.year).
                IFormatProvider culture = new CultureInfo("de-DE");
                DataRow myNewRow;
                for (i = 0; i < anzahlU; i++)
                {
                    XmlNode ueberweisung = xmlNode.SelectNodes("Ueberweisung").Item(i);
                    myNewRow = tabelle.NewRow();
                    // Each field has its own try so that a missing node or a bad value leaves only
                    // that cell DBNull and the referral is still listed.
                    try
                    {
                        myNewRow["Datum"] = DateTime.Parse(ueberweisung.SelectSingleNode("Datum").InnerText, culture);
                    }
                    catch { }
                    try
                    {
                        // Quarter from month: for month 8, (8 - 1) / 3 + 1 = 3. If Datum failed to
                        // parse, casting DBNull throws and Quartal stays empty.
                        myNewRow["Quartal"] = ((((DateTime)myNewRow["Datum"]).Month - 1) / 3 + 1).ToString();
                    }
                    catch { }
                    try
                    {
                        // Two-digit year: a year ending in 05 gives 5, and "D2" pads it to "05".
                        myNewRow["Jahr"] = (((DateTime)myNewRow["Datum"]).Year % 100).ToString("D2");
                    }
                    catch { }
                    try
                    {
                        myNewRow["UWan"] = ueberweisung.SelectSingleNode("UWan").InnerText;
                    }
                    catch { }
                    try
                    {
                        myNewRow["Id"] = ueberweisung.SelectSingleNode("Id").InnerText;
                    }
                    catch { }
                    try
                    {
                        myNewRow["IdA"] = ueberweisung.SelectSingleNode("IdA").InnerText;
                    }
                    catch { }
                    // Position of the node in UW.xml. It stays with the row through sorting and
                    // filtering and is what bUW_Click passes to UW.
                    myNewRow["Zaehler"] = i;
                    string arztCode = "";
                    try
                    {
                        arztCode = ueberweisung.SelectSingleNode("ArztCode").InnerText;
                        // Linear search through the doctors. The first doctor whose ArztCode
                        // matches wins.
                        for (int j = 0; j < anzahlA; j++)
                        {
                            XmlNode arzt = aerzte.SelectNodes("Arzt").Item(j);
                            try
                            {
                                if (arztCode == arzt.SelectSingleNode("ArztCode").InnerText)
                                {
                                    try
                                    {
                                        // The Zusatz and a space come first only when Zusatz is
                                        // non-empty, then Name and Vorname. If any of these nodes
                                        // is missing, Arzt stays empty, but the break still ends
                                        // the search.
                                        myNewRow["Arzt"] = (arzt.SelectSingleNode("Zusatz").InnerText == "" ? "" : arzt.SelectSingleNode("Zusatz").InnerText + " ")
                                            + arzt.SelectSingleNode("Name").InnerText + " " + arzt.SelectSingleNode("Vorname").InnerText;
                                    }
                                    catch { }
                                    break;
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                    try
                    {
                        arztCode = ueberweisung.SelectSingleNode("AbrechnenderArzt").InnerText;
                        // An empty billing-doctor code skips the search and leaves the cell
                        // DBNull, which rbEmpfaenger_CheckedChanged filters with IsNull.
                        if (arztCode.Length > 0)
                        {
                            for (int j = 0; j < anzahlA; j++)
                            {
                                XmlNode arzt = aerzte.SelectNodes("Arzt").Item(j);
                                try
                                {
                                    if (arztCode == arzt.SelectSingleNode("ArztCode").InnerText)
                                    {
                                        try
                                        {
                                            myNewRow["AbrechnenderArzt"] = arzt.SelectSingleNode("Name").InnerText + " " + arzt.SelectSingleNode("Vorname").InnerText;
                                        }
                                        catch { }
                                        break;
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                    catch { }

                    tabelle.Rows.Add(myNewRow);
                }

                dgvUeberweisungen.DataSource = sicht;
                dgvUeberweisungen.Columns[0].DefaultCellStyle.Format = "d";
                dgvUeberweisungen.Columns[0].HeaderText = "Dátum";
                // Column widths are scaled by Konstanten.SKALA_BREITE.
                dgvUeberweisungen.Columns[0].Width = (int)(70 * Konstanten.SKALA_BREITE);
                dgvUeberweisungen.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                dgvUeberweisungen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvUeberweisungen.Columns[1].HeaderText = "Poukaz ku";
                dgvUeberweisungen.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvUeberweisungen.Columns[2].HeaderText = "Kvartál";
                dgvUeberweisungen.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvUeberweisungen.Columns[2].Width = dgvUeberweisungen.Columns[3].Width = (int)(50 * Konstanten.SKALA_BREITE);
                dgvUeberweisungen.Columns[2].DefaultCellStyle.Alignment = dgvUeberweisungen.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvUeberweisungen.Columns[3].HeaderText = "Rok";
                dgvUeberweisungen.Columns[4].HeaderText = "Lekár";
                dgvUeberweisungen.Columns[4].Width = dgvUeberweisungen.Columns[6].Width =  (int)(120 * Konstanten.SKALA_BREITE);
                dgvUeberweisungen.Columns[4].DefaultCellStyle.BackColor = Color.Beige;
                dgvUeberweisungen.Columns[6].HeaderText = "Vyúčtujúci lekár";
                dgvUeberweisungen.Columns[6].DefaultCellStyle.BackColor = Color.Bisque;
                // Id, IdA and Zaehler are hidden but stay in the row, so code can still read them
                // through Cells.
                dgvUeberweisungen.Columns[5].Visible = dgvUeberweisungen.Columns[7].Visible
                    = dgvUeberweisungen.Columns[8].Visible = false;
                // Newest referrals come first. This sorts the view only; the table keeps the order
                // of UW.xml.
                sicht.Sort = "Datum DESC";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bUW_Click(object sender, EventArgs e)
        {
            // Passes the row's Zaehler, its node position, not its place in the grid.
            UW uw = new UW((int)dgvUeberweisungen.CurrentRow.Cells["Zaehler"].Value);
            uw.ShowDialog();
            uw.Dispose();
        }

        /// <summary>
        /// CheckedChanged also fires when a button is unchecked, so this also runs when the user
        /// leaves "Všetko".
        /// </summary>
        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Uses the billing doctor of the selected row. DBNull.ToString() gives "", which routes
        /// rows without a billing doctor to the IsNull filter.
        /// </summary>
        private void rbEmpfaenger_CheckedChanged(object sender, EventArgs e)
        {
            if (dgvUeberweisungen.CurrentRow.Cells["AbrechnenderArzt"].Value.ToString() == "")
            {
                // IsNull replaces null with a placeholder so that the comparison can match rows
                // that have no billing doctor.
                sicht.RowFilter = ("IsNull(AbrechnenderArzt,'Null Column')='Null Column'");
                return;
            }
            sicht.RowFilter = "AbrechnenderArzt='" + dgvUeberweisungen.CurrentRow.Cells["AbrechnenderArzt"].Value.ToString().Replace("'", "''") + "'";
        }

        private void rbFachgebiet_CheckedChanged(object sender, EventArgs e)
        {
            rbSort("UWan");
        }

        /// <summary>
        /// Filters the view to rows whose column p equals the selected row's value. With no rows or
        /// an empty value, the filter is left as it was.
        /// </summary>
        private void rbSort(string p)
        {
            if (dgvUeberweisungen.Rows.Count == 0) return;
            if (dgvUeberweisungen.CurrentRow.Cells[p].Value.ToString() == "") return;
            // Single quotes are doubled so that a value such as O'Neil stays one string literal in
            // the RowFilter expression.
            sicht.RowFilter = p + "='" +
                dgvUeberweisungen.CurrentRow.Cells[p].Value.ToString().Replace("'", "''") + "'";
        }

        private void dgvUeberweisungen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            bUW_Click(sender, e);
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator hn = HelpNavigator.KeywordIndex;
            // Opens the help file from the program path at the "Poukazy" keyword.
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", hn, "Poukazy");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
