/*
 * Lists the doctors stored in Aerzte.xml under the user path in a read-only grid sorted by name,
 * and opens a detail or rights dialog for the selected doctor. Load creates a DataTable on the
 * first call and refills it on each later call; the grid is bound to it through a DataView that
 * holds the sort. Each row carries the position of its Arzt node in the XML as a hidden counter.
 * The button handlers pass that counter to BDetails or BRechte, so the right entry is chosen even
 * though the grid order differs from the XML order.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;

namespace PRAXIS_Stick
{
    public partial class Benutzer : Form
    {
        /// <summary>
        /// Backing table with the columns Arzt, Fach, Einrichtung, Nr and Zaehler, in that order;
        /// the grid column indexes used in Load depend on this order.
        /// </summary>
        private DataTable tabelle;
        /// <summary>
        /// View over tabelle that the grid binds to; it holds the sort by Arzt, so rows appear by
        /// name rather than in XML order.
        /// </summary>
        private DataView sicht;

        public Benutzer()
        {
            InitializeComponent();
            Tools.Resize(this);
        }

        private void Benutzer_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so F1 reaches this handler even when the grid or a
            // button has focus; setting Handled stops further processing of the key.
            if (e.KeyCode == Keys.F1)
            {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Benutzer_Load(object sender, EventArgs e)
        {
            try
            {
                // doks einlesen
                XmlDocument doks = new XmlDocument();
                doks.Load(CheckData.GetUserPath() + "Aerzte.xml");

                // wir suchen nach den Knoten der Ärzte
                XmlNode root = doks.DocumentElement;
                Int32 count = root.SelectNodes("Arzt").Count;

                // With no Arzt nodes, the detail and rights buttons are hidden and the grid is
                // never bound, so neither dialog can be opened.
                if (count == 0)
                {
                    MessageBox.Show("Žiadne údaje nie sú k dispozícii", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    bDetails.Visible = bRechte.Visible = false;
                    return;
                }

                // The table and view are created only on the first load; later loads clear the
                // rows and reuse both, keeping the grid binding and the sort.
                if (tabelle == null)
                {
                    tabelle = new DataTable("Benutzer");
                    tabelle.Columns.Add("Arzt", System.Type.GetType("System.String"));
                    tabelle.Columns.Add("Fach", System.Type.GetType("System.String"));
                    tabelle.Columns.Add("Einrichtung", System.Type.GetType("System.String"));
                    tabelle.Columns.Add("Nr", System.Type.GetType("System.String"));
                    tabelle.Columns.Add("Zaehler", System.Type.GetType("System.Int32"));
                    sicht = new DataView(tabelle);
                }
                else
                    tabelle.Clear();

                CultureInfo culture = new CultureInfo("de-DE");
                for (Int32 i = 0; i < count; i++)
                {
                    // The node list is selected again on each pass and the i-th node is taken, so
                    // i is the node's position among all Arzt children.
                    XmlNode arzt = root.SelectNodes("Arzt").Item(i);
                    DataRow row = tabelle.NewRow();

                    // den Arzt zusammenstellen
                    String hilf = "";
                    try
                    {
                        // Name is required: an empty or missing Name skips the node, and the row
                        // created by NewRow is never added to the table.
                        if (arzt.SelectSingleNode("Name").InnerText.Length > 0)
                            hilf = arzt.SelectSingleNode("Name").InnerText;
                        else
                            continue;
                    }
                    catch
                    { continue; }
                    // Optional parts are appended only when present and non-empty; a missing
                    // element throws on InnerText and the exception is ignored. For Name N, Zusatz
                    // Z, Vorname V and Titel T the cell reads "N Z V, T"; without a Zusatz it
                    // reads "N V, T".
                    try
                    {
                        if (arzt.SelectSingleNode("Zusatz").InnerText.Length > 0)
                            hilf = hilf + " " + arzt.SelectSingleNode("Zusatz").InnerText;
                    }
                    catch { }

                    try
                    {
                        if (arzt.SelectSingleNode("Vorname").InnerText.Length > 0)
                            hilf = hilf + " " + arzt.SelectSingleNode("Vorname").InnerText;
                    }
                    catch { }

                    try
                    {
                        if (arzt.SelectSingleNode("Titel").InnerText.Length > 0)
                            hilf = hilf + ", " + arzt.SelectSingleNode("Titel").InnerText;
                    }
                    catch { }

                    row["Arzt"] = hilf;
                    // A missing Fach, ArztNummer or Einrichtung element leaves that cell DBNull.
                    try { row["Fach"] = arzt.SelectSingleNode("Fach").InnerText; }
                    catch { }

                    try { row["Nr"] = arzt.SelectSingleNode("ArztNummer").InnerText; }
                    catch { }

                    try { row["Einrichtung"] = arzt.SelectSingleNode("Einrichtung").InnerText; }
                    catch { }

                    // Stores the XML position, not the table row number. If the second node has no
                    // name, the third node's row still gets 2, so the value always matches the
                    // node index.
                    row["Zaehler"] = i;
                    tabelle.Rows.Add(row);
                }

                // After binding, columns are addressed by index, following the table's column
                // order.
                dgvBenutzer.DataSource = sicht;
                dgvBenutzer.Columns[0].HeaderText = "Užívateľ";
                dgvBenutzer.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                dgvBenutzer.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvBenutzer.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                dgvBenutzer.Columns[1].HeaderText = "Špecializácia";

                dgvBenutzer.Columns[2].HeaderText = "Zariadenie";
                // Widths are scaled by Konstanten.SKALA_BREITE; with a factor of 1.5, the 110 here
                // becomes 165.
                dgvBenutzer.Columns[2].Width = (Int32)(110 * Konstanten.SKALA_BREITE);

                dgvBenutzer.Columns[3].HeaderText = "Číslo";
                dgvBenutzer.Columns[3].Width = (Int32)(110 * Konstanten.SKALA_BREITE);
                dgvBenutzer.Columns[3].DefaultCellStyle.BackColor = Color.Beige;

                // The counter column stays in the table for the button handlers but is hidden from
                // the user.
                dgvBenutzer.Columns[4].Visible = false;

                sicht.Sort = "Arzt";

            }
            catch (Exception ve)
            { MessageBox.Show(ve.Message); }
        }

        private void bDetails_Click(object sender, EventArgs e)
        {
            // Guards against a grid with no rows, which also happens when every Arzt node lacked a
            // name, so CurrentRow is never read while the grid is empty.
            if (dgvBenutzer.RowCount <= 0)
            {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Reads the hidden counter from the selected row, whatever the current sort, shows the
            // dialog modally and disposes it once it closes.
            BDetails bDe = new BDetails((Int32)dgvBenutzer.CurrentRow.Cells["Zaehler"].Value);
            bDe.ShowDialog();
            bDe.Dispose();
        }

        private void bRechte_Click(object sender, EventArgs e)
        {
            if (dgvBenutzer.RowCount <= 0)
            {
                MessageBox.Show("Žiadne údaje nie sú k dispozícii", "Chyba",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Passes the same counter together with the card id held in CheckData.
            BRechte bR = new BRechte((Int32)dgvBenutzer.CurrentRow.Cells["Zaehler"].Value,
                CheckData.card_id);
            bR.ShowDialog();
            bR.Dispose();
        }

        private void dgvBenutzer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row opens the rights dialog, and the empty-grid guard applies here
            // too.
            bRechte_Click(sender, e);
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator navi = HelpNavigator.KeywordIndex;
            // Opens the help file from the program path at the keyword index entry for users.
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", navi, "Užívatelia");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
