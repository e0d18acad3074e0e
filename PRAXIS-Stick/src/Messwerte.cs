/*
 * Shows the current user's measurement entries from an XML file in the user data path in an
 * editable grid, colours values by range, and writes changes back to that file. Load calls
 * Einlesen, which builds a DataTable once, fills it from the Messwert elements, binds the grid to
 * a sorted DataView and colours every row. Edits go through CellLeave, which clamps values,
 * derives BMI and weight limits and recolours cells, and through CellValueChanged, which flags
 * rows. Add and Copy create 'N' rows, Save appends or updates entries, and Delete removes an entry
 * from the file at once. The shared init flag suppresses change tracking while rows are loaded or
 * flags are reset by code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Xml;
using System.Security.Cryptography;
using System.Globalization;

namespace PRAXIS_Stick
{
    /// <summary>
    /// The form must be shown with a PRAXISstick owner, because Load and every button handler that
    /// checks the stick cast Owner to that type and read its cid or set its dirty flag.
    /// </summary>
    public class Messwerte : Form
    {
        /// <summary>
        /// The column indexes follow the order in which the columns are added in Einlesen: 0 is
        /// Datum, and 11 (Id) and 12 (Aenderung) are hidden.
        /// </summary>
        private const int COL_SYST = 1;
        private const int COL_DIAST = 2;
        private const int COL_PF = 3;
        private const int COL_TEMPERATUR = 4;
        private const int COL_GROESSE = 5;
        private const int COL_GEWICHT = 6;
        private const int COL_BMI = 7;
        private const int COL_GVON = 8;
        private const int COL_GIDEAL = 9;
        private const int COL_GBIS = 10;

        /// <summary>
        /// Holds one row per Messwert element plus the hidden Id and Aenderung columns. Einlesen
        /// creates it once and only clears it on later reloads. Add and Copy insert their rows
        /// here, and the grid sees them only through sicht.
        /// </summary>
        private DataTable tabelle;
        /// <summary>
        /// The grid is bound to this view, not to the table. Its Sort keeps the newest date first,
        /// rbSort sets its RowFilter and rbAlle clears it. Grid row indexes follow the view, which
        /// is why the colour and search loops walk dgvTabelle.Rows rather than tabelle.Rows.
        /// </summary>
        private DataView sicht;

        private IContainer components = null;
        private DataGridView dgvTabelle;
        private GroupBox gbAuswahl;
        private RadioButton rbDatum;
        private RadioButton rbAlle;
        private Button bSpeichern;
        private Button bAbbrechen;
        private Button bLoeschen;
        private Button bHinzufuegen;
        private Button bOK;
        private Button bHilfe;
        private Button bKopieren;

        /// <summary>
        /// MinValue stands for an unknown birth date. CellLeave checks for it before deriving the
        /// normal and ideal weight.
        /// </summary>
        private DateTime geburtstag = DateTime.MinValue;
        /// <summary>
        /// The name is joined directly to CheckData.GetUserPath() for every load and save, with no
        /// separator added here.
        /// </summary>
        private string xmlFile = "Messwerte.xml";
        /// <summary>
        /// Set from the constructor argument. It is written as ArztCode into every entry that Save
        /// appends or updates, compared with ArztCode before a delete, and passed to Crypt.Crypto
        /// when a new Id is made.
        /// </summary>
        private string anwender = "";
        /// <summary>
        /// Starts true and is cleared at the end of Load. While it is true, CellValueChanged does
        /// not flag rows, RowEnter does not enable Delete, and Cancel and Delete skip their
        /// confirmation. bSpeichern sets it briefly around each flag reset, and bOK sets it before
        /// it calls Save or Cancel.
        /// </summary>
        private bool init = true;

        /// <summary>
        /// The birth date string is parsed with DateTime.Parse and no format provider, so it uses
        /// the machine's culture, unlike the de-DE dates stored in the file.
        /// </summary>
        public Messwerte(string benutzer, string geb_am) // Konstruktor
        {
            // The controls are created first, so they already exist when the form is passed to
            // Tools.Resize.
            InitializeComponent();
            Tools.Resize(this);
            anwender = benutzer;
            try
            {
                // If the birth date cannot be parsed, geburtstag stays MinValue. No normal or
                // ideal weight is then calculated.
                geburtstag = DateTime.Parse(geb_am);
            }
            catch { }
        }

        /// <summary>
        /// The KeyEventArgs are passed on to bHilfe_Click, which reads neither of its arguments.
        /// Setting Handled marks the F1 key as dealt with by the form.
        /// </summary>
        private void Messwerte_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F1 reaches the form from any control.
            if (e.KeyCode == Keys.F1)
            {
                this.bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Messwerte_Load(object sender, EventArgs e)
        {
            // init stays true while the rows are loaded, so filling the grid does not mark rows as
            // changed or enable Save.
            Einlesen();
            ((PRAXISstick)this.Owner).dirty = false;
            // init is cleared last, after the owner's dirty flag has been reset, so only edits
            // made after loading mark rows or enable Save. Delete and Save later set the owner's
            // flag back to true.
            init = false;
        }

        /// <summary>
        /// Called from Load and from Cancel. Each call replaces every row in memory with the file's
        /// current content, so new rows that have not been saved and edits that are still pending
        /// are lost. The outer catch reports any failure under the title Einlesen. The inner catch
        /// covers building the table and setting up the columns, so the colour pass still runs
        /// after an error there.
        /// </summary>
        private void Einlesen()
        {
            try
            {
                // The loop repeats until the stick in the owner matches the stored card id. Retry
                // re-reads the stick through CheckData.ExistCID. Cancel hides the editing controls
                // and loads nothing.
                while (((PRAXISstick)this.Owner).cid != CheckData.card_id)
                {
                    // Retry calls CheckData.ExistCID and then compares the owner's cid with
                    // CheckData.card_id again. Only Cancel leaves the loop without loading.
                    if (MessageBox.Show("Nesprávny PRAXISstick je vložený!", "Chyba", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        // These controls are hidden, not just disabled, which leaves OK, Help and
                        // the copy button in view.
                        bSpeichern.Visible = gbAuswahl.Visible = bLoeschen.Visible = bHinzufuegen.Visible = bAbbrechen.Visible = false;
                        return;
                    }
                    CheckData.ExistCID();
                }
                
                XmlDocument doc = new XmlDocument();
                // The file is loaded before the table is cleared. If loading throws, the outer
                // catch shows the message and the grid keeps the rows it already had.
                doc.Load(CheckData.GetUserPath() + xmlFile);
                XmlNode root = doc.DocumentElement;
                // Only the direct Messwert children of the root element are counted. Delete and
                // Save use the same relative query, so all three agree on which entries exist.
                int n = root.SelectNodes("Messwert").Count;

                // Set on the first added element. It decides whether Copy and Delete are enabled
                // and whether the no-data message is shown.
                bool rows = false;

                try
                {
                    // The table and view are created once. Later reloads only clear the rows, so
                    // the grid stays bound to the same view.
                    if (tabelle == null)
                    {
                        // The order of these Add calls fixes the COL_ constants and the hidden
                        // indexes 11 and 12. Inserting or moving a column shifts every one of
                        // them.
                        tabelle = new DataTable("Messwerte");
                        tabelle.Columns.Add("Datum", typeof(DateTime));
                        // Pressures, pulse and height are UInt16 columns. The (UInt16) casts on
                        // cell values elsewhere in the form depend on this type.
                        tabelle.Columns.Add("Systolisch", typeof(UInt16));
                        tabelle.Columns.Add("Diastolisch", typeof(UInt16));
                        tabelle.Columns.Add("Pulsfrequenz", typeof(UInt16));
                        // Temperature, weight, BMI and the three weight limits are float columns.
                        // The (float) casts on cell values elsewhere depend on this type.
                        tabelle.Columns.Add("Temperatur", typeof(float));
                        tabelle.Columns.Add("Groesse", typeof(UInt16));
                        tabelle.Columns.Add("Gewicht", typeof(float));
                        tabelle.Columns.Add("BMI", typeof(float));
                        tabelle.Columns.Add("NormalgewichtVon", typeof(float));
                        tabelle.Columns.Add("Idealgewicht", typeof(float));
                        tabelle.Columns.Add("NormalgewichtBis", typeof(float));
                        tabelle.Columns.Add("Id", typeof(string));
                        // The row state is '0' for a row that matches the file, 'N' for a new row
                        // not yet written, and 'C' for a loaded row that has been edited.
                        tabelle.Columns.Add("Aenderung", typeof(char));

                        // The view is created together with the table, so later reloads keep the
                        // same view and grid binding.
                        sicht = new DataView(tabelle);
                    }
                    else
                        tabelle.Clear();
                    // When the file has no Messwert entries, the filter group is hidden, because
                    // there is nothing to filter.
                    if (n > 0)
                    {
                        // Dates in the file are parsed with the German culture whatever the
                        // machine's culture is. Numbers use the current culture.
                        IFormatProvider culture = new CultureInfo("de-DE");
                        for (int i = 0; i < n; i++)
                        {
                            // The XPath query runs again on every pass, and the element at
                            // position i is taken.
                            XmlNode node = root.SelectNodes("Messwert").Item(i);
                            // A new row starts with every cell DBNull. A field that fails to parse
                            // below therefore stays empty.
                            DataRow row = tabelle.NewRow();
                            // Each field is parsed in its own try block, so a missing or malformed
                            // element leaves only that cell empty (DBNull) while the rest of the
                            // row still loads.
                            try
                            {
                                // Save writes dates as "{0:d}" with de-DE, so dates written by
                                // this form parse back with the same culture.
                                row["Datum"] = DateTime.Parse(node.SelectSingleNode("Datum").InnerText, culture);
                            }
                            catch { }
                            try
                            {
                                // Convert.ToUInt16 throws on empty text and on values outside
                                // 0–65535. A missing element throws as well, because
                                // SelectSingleNode then returns null. For example, an empty
                                // Systolisch element written for an empty cell reads back as
                                // DBNull.
                                row["Systolisch"] = Convert.ToUInt16(node.SelectSingleNode("Systolisch").InnerText);
                            }
                            catch { }
                            try
                            {
                                row["Diastolisch"] = Convert.ToUInt16(node.SelectSingleNode("Diastolisch").InnerText);
                            }
                            catch { }
                            try
                            {
                                row["Pulsfrequenz"] = Convert.ToUInt16(node.SelectSingleNode("Pulsfrequenz").InnerText);
                            }
                            catch { }
                            try
                            {
                                // The text is parsed as double in the current culture and then
                                // narrowed to float, to match the column type.
                                row["Temperatur"] = (float)Convert.ToDouble(node.SelectSingleNode("Temperatur").InnerText);
                            }
                            catch { }
                            try
                            {
                                row["Groesse"] = Convert.ToUInt16(node.SelectSingleNode("Groesse").InnerText);
                            }
                            catch { }
                            try
                            {
                                row["Gewicht"] = (float)Convert.ToDouble(node.SelectSingleNode("Gewicht").InnerText);
                            }
                            catch { }
                            try
                            {
                                row["BMI"] = (float)Convert.ToDouble(node.SelectSingleNode("BMI").InnerText);
                            }
                            catch { }
                            try
                            {
                                row["NormalgewichtVon"] = (float)Convert.ToDouble(node.SelectSingleNode("NormalgewichtVon").InnerText);
                            }
                            catch { }
                            try
                            {
                                row["Idealgewicht"] = (float)Convert.ToDouble(node.SelectSingleNode("Idealgewicht").InnerText);
                            }
                            catch { }
                            try
                            {
                                row["NormalgewichtBis"] = (float)Convert.ToDouble(node.SelectSingleNode("NormalgewichtBis").InnerText);
                            }
                            catch { }
                            try
                            {
                                // The Id text is kept as it is. Delete and Save compare it with
                                // each entry's Id element to find this entry in the file again.
                                row["Id"] = node.SelectSingleNode("Id").InnerText;
                            }
                            catch { }
                            // Rows read from the file start unchanged.
                            row["Aenderung"] = '0';

                            // Rows are added in file order. The view's descending sort decides
                            // where they appear in the grid.
                            tabelle.Rows.Add(row);
                            rows = true;
                        }
                    }
                    else
                        gbAuswahl.Visible = false;
                    
                    // Binding happens after the rows are filled. On a reload the same view is
                    // assigned again.
                    dgvTabelle.DataSource = sicht;

                    // Column 0 is the date. The "d" format shows the short date of the current
                    // culture.
                    dgvTabelle.Columns[0].HeaderText = "Dátum";
                    dgvTabelle.Columns[0].DefaultCellStyle.Format = "d";
                    // The width is 70 multiplied by Konstanten.SKALA_BREITE and truncated to an
                    // int.
                    dgvTabelle.Columns[0].Width = (int)(70 * Konstanten.SKALA_BREITE);
                    dgvTabelle.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
                    // The headers contain line breaks. With AutoSize header height these show as
                    // two-line headers.
                    dgvTabelle.Columns[COL_SYST].HeaderText = "Systolický\ntlak";
                    dgvTabelle.Columns[COL_DIAST].HeaderText = "Diastolický\ntlak";
                    dgvTabelle.Columns[COL_PF].HeaderText = "Pulz";
                    dgvTabelle.Columns[COL_DIAST].DefaultCellStyle.BackColor =
                        dgvTabelle.Columns[COL_PF].DefaultCellStyle.BackColor =
                        dgvTabelle.Columns[COL_SYST].DefaultCellStyle.BackColor = Color.Beige;

                    dgvTabelle.Columns[COL_TEMPERATUR].HeaderText = "Teplota\n(°C)";
                    dgvTabelle.Columns[COL_TEMPERATUR].DefaultCellStyle.BackColor = Color.WhiteSmoke;

                    dgvTabelle.Columns[COL_GROESSE].HeaderText = "Výška\n(cm)";
                    dgvTabelle.Columns[COL_GROESSE].DefaultCellStyle.BackColor =
                        dgvTabelle.Columns[COL_GEWICHT].DefaultCellStyle.BackColor = Color.GhostWhite;

                    dgvTabelle.Columns[COL_GEWICHT].HeaderText = "Váha\n(kg)";
                    dgvTabelle.Columns[COL_BMI].DefaultCellStyle.BackColor =
                        Color.FloralWhite;

                    dgvTabelle.Columns[COL_GVON].HeaderText = "Normálna váha\nod (kg)";
                    dgvTabelle.Columns[COL_GIDEAL].HeaderText = "Ideálna váha\n(kg)";
                    dgvTabelle.Columns[COL_GBIS].HeaderText = "Normálna váha\ndo (kg)";

                    // Every visible column is centred. The hidden Id and Aenderung columns keep
                    // their defaults.
                    dgvTabelle.Columns[0].DefaultCellStyle.Alignment = 
                        dgvTabelle.Columns[COL_SYST].DefaultCellStyle.Alignment = 
                        dgvTabelle.Columns[COL_DIAST].DefaultCellStyle.Alignment =
                        dgvTabelle.Columns[COL_PF].DefaultCellStyle.Alignment =
                        dgvTabelle.Columns[COL_TEMPERATUR].DefaultCellStyle.Alignment =
                        dgvTabelle.Columns[COL_GROESSE].DefaultCellStyle.Alignment =
                        dgvTabelle.Columns[COL_GEWICHT].DefaultCellStyle.Alignment =
                        dgvTabelle.Columns[COL_BMI].DefaultCellStyle.Alignment =
                        dgvTabelle.Columns[COL_GVON].DefaultCellStyle.Alignment =
                        dgvTabelle.Columns[COL_GIDEAL].DefaultCellStyle.Alignment =
                        dgvTabelle.Columns[COL_GBIS].DefaultCellStyle.Alignment = 
                        DataGridViewContentAlignment.MiddleCenter;

                    // The ten value columns take their width from their header text.
                    dgvTabelle.Columns[COL_SYST].AutoSizeMode =
                        dgvTabelle.Columns[COL_DIAST].AutoSizeMode =
                        dgvTabelle.Columns[COL_PF].AutoSizeMode =
                        dgvTabelle.Columns[COL_TEMPERATUR].AutoSizeMode =
                        dgvTabelle.Columns[COL_GROESSE].AutoSizeMode =
                        dgvTabelle.Columns[COL_GEWICHT].AutoSizeMode =
                        dgvTabelle.Columns[COL_BMI].AutoSizeMode =
                        dgvTabelle.Columns[COL_GVON].AutoSizeMode =
                        dgvTabelle.Columns[COL_GIDEAL].AutoSizeMode =
                        dgvTabelle.Columns[COL_GBIS].AutoSizeMode =
                        DataGridViewAutoSizeColumnMode.ColumnHeader;

                    // Columns 1 to 10 cannot be sorted by a header click. A click on them only
                    // recolours the rows in dgvTabelle_ColumnHeaderMouseClick.
                    dgvTabelle.Columns[COL_SYST].SortMode =
                        dgvTabelle.Columns[COL_DIAST].SortMode =
                        dgvTabelle.Columns[COL_PF].SortMode =
                        dgvTabelle.Columns[COL_TEMPERATUR].SortMode =
                        dgvTabelle.Columns[COL_GROESSE].SortMode =
                        dgvTabelle.Columns[COL_GEWICHT].SortMode =
                        dgvTabelle.Columns[COL_BMI].SortMode =
                        dgvTabelle.Columns[COL_GVON].SortMode =
                        dgvTabelle.Columns[COL_GIDEAL].SortMode =
                        dgvTabelle.Columns[COL_GBIS].SortMode =
                        DataGridViewColumnSortMode.NotSortable;

                    // BMI and the three weight limits are computed in CellLeave, so the user
                    // cannot edit them.
                    dgvTabelle.Columns[COL_GBIS].ReadOnly = dgvTabelle.Columns[COL_GIDEAL].ReadOnly = dgvTabelle.Columns[COL_GVON].ReadOnly = dgvTabelle.Columns[COL_BMI].ReadOnly = true;
                    // LightYellow is the base colour of the three weight cells. Farbe_Ideal resets
                    // them to it before marking a deviation.
                    dgvTabelle.Columns[COL_GVON].DefaultCellStyle.BackColor =
                    dgvTabelle.Columns[COL_GIDEAL].DefaultCellStyle.BackColor =
                    dgvTabelle.Columns[COL_GBIS].DefaultCellStyle.BackColor = Color.LightYellow;

                    // Id and Aenderung stay in the grid so the code can read and set them by name,
                    // but the user does not see them.
                    dgvTabelle.Columns[12].Visible = dgvTabelle.Columns[11].Visible = false;

                    // The newest date sorts first. bKopieren_Click depends on this, because it
                    // takes grid row 0 as the latest entry.
                    sicht.Sort = "Datum DESC";
                }
                catch (Exception ex)
                {
                    // Only the message is shown. The button states and the colour pass below still
                    // run.
                    MessageBox.Show(ex.Message);
                }

                // Copy and Delete need at least one row, so both follow rows.
                bKopieren.Enabled = bLoeschen.Enabled = rows;
                if (!rows)
                {
                    // Shown whenever no entry was read, even though the file itself loaded.
                    MessageBox.Show("Žiadne údaje nie sú k dispozícii", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // Cell colours are set on grid rows and are not stored in the table, so they are
                // applied after binding and sorting.
                for (int i = 0; i < dgvTabelle.Rows.Count; i++)
                {
                    // For a bound cell, an empty value is DBNull and its ToString is an empty
                    // string. This test is how the form detects empty cells before it casts the
                    // value. The index i is the grid position, which the Farbe methods expect.
                    if (!String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_SYST].Value.ToString()) && !String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_DIAST].Value.ToString()))
                        Farbe_Blutdruck((UInt16)dgvTabelle.Rows[i].Cells[COL_SYST].Value, (UInt16)dgvTabelle.Rows[i].Cells[COL_DIAST].Value, i);
                    if (!String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_TEMPERATUR].Value.ToString()))
                        Farbe_Temperatur((float)dgvTabelle.Rows[i].Cells[COL_TEMPERATUR].Value, i);
                    if (!String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_BMI].Value.ToString()))
                        Farbe_BMI((float)dgvTabelle.Rows[i].Cells[COL_BMI].Value, i);
                    if (!String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_GIDEAL].Value.ToString()))
                        Farbe_Ideal((float)dgvTabelle.Rows[i].Cells[COL_GIDEAL].Value, i);
                }
                // Repainting the coloured columns makes the new cell styles visible at once.
                // Pulse, height and weight get no range colour and are not repainted here.
                dgvTabelle.InvalidateColumn(COL_SYST);
                dgvTabelle.InvalidateColumn(COL_DIAST);
                dgvTabelle.InvalidateColumn(COL_TEMPERATUR);
                dgvTabelle.InvalidateColumn(COL_BMI);
                dgvTabelle.InvalidateColumn(COL_GVON);
                dgvTabelle.InvalidateColumn(COL_GIDEAL);
                dgvTabelle.InvalidateColumn(COL_GBIS);
            }
            catch (Exception ex)
            {
                // Reached, for example, when the file cannot be loaded or its root element has no
                // content the code can read.
                MessageBox.Show(ex.Message, "Einlesen");
            }
        }

        /// <summary>
        /// ri is a grid row index, not a table index. The red test runs first, so its wider limits
        /// win; for example, 165/80 is red although the diastolic value is normal. The limits
        /// belong to the milder colour: 140/90 is green and 141/90 is orange, 160/95 is orange and
        /// 161/95 is red.
        /// </summary>
        private void Farbe_Blutdruck(UInt16 syst, UInt16 diast, int ri)
        {
            // Any exception, such as an index outside the grid, is swallowed and the cells keep
            // their previous colour.
            try
            {
                // Red means systolic outside 95–160 or diastolic outside 60–95. Orange means
                // systolic outside 100–140 or diastolic outside 65–90. Both cells always get the
                // same colour; for example, 150/80 gives orange.
                if (syst > 160 || syst < 95 || diast > 95 || diast < 60)
                {
                    dgvTabelle.Rows[ri].Cells[COL_SYST].Style.BackColor = Color.Red;
                    dgvTabelle.Rows[ri].Cells[COL_DIAST].Style.BackColor = Color.Red;
                }
                else if (syst > 140 || syst < 100 || diast > 90 || diast < 65)
                {
                    dgvTabelle.Rows[ri].Cells[COL_SYST].Style.BackColor = Color.Orange;
                    dgvTabelle.Rows[ri].Cells[COL_DIAST].Style.BackColor = Color.Orange;
                }
                else
                {
                    dgvTabelle.Rows[ri].Cells[COL_SYST].Style.BackColor = Color.LightGreen;
                    dgvTabelle.Rows[ri].Cells[COL_DIAST].Style.BackColor = Color.LightGreen;
                }
            }
            catch { }
        }

        /// <summary>
        /// A value exactly on a limit takes the higher band: 25.0 is orange while 24.9 is green,
        /// and 18.0 is orange while 17.9 is red.
        /// </summary>
        private void Farbe_BMI(float bmi, int ri)
        {
            try
            {
                // The bands are under 18 red, 18–20 orange, 20–25 green, 25–30 orange, and 30 or
                // more red. For example, 22.9 gives green.
                if (bmi >= 30)
                    dgvTabelle.Rows[ri].Cells[COL_BMI].Style.BackColor = Color.Red;
                else if (bmi >= 25)
                    dgvTabelle.Rows[ri].Cells[COL_BMI].Style.BackColor = Color.Orange;
                else if (bmi >= 20)
                    dgvTabelle.Rows[ri].Cells[COL_BMI].Style.BackColor = Color.LightGreen;
                else if (bmi >= 18)
                    dgvTabelle.Rows[ri].Cells[COL_BMI].Style.BackColor = Color.Orange;
                else
                    dgvTabelle.Rows[ri].Cells[COL_BMI].Style.BackColor = Color.Red;
            }
            catch { }
        }

        /// <summary>
        /// Needs the weight and all three limit cells. If a limit cell is DBNull, its float cast
        /// throws and the catch leaves the colours as far as they were set. For example, with 56.7,
        /// 63.0 and 69.3, a weight of 66 turns the upper cell orange, 70 turns it red, 60 turns the
        /// lower cell orange and 55 turns it red.
        /// </summary>
        private void Farbe_Ideal(float ideal, int ri)
        {
            try
            {
                // Without a weight there is nothing to compare, so the colours are left unchanged.
                if (String.IsNullOrEmpty(dgvTabelle.Rows[ri].Cells[COL_GEWICHT].Value.ToString()))
                    return;
                // The weight is rounded to one decimal, the same precision as the ideal weight.
                // For example, 72.04 kg becomes 72.0 and counts as an exact match for an ideal of
                // 72.0.
                float gewicht = (float)Convert.ToDouble(((float)dgvTabelle.Rows[ri].Cells[COL_GEWICHT].Value).ToString("F1"));
                // The float comparison is exact. It works because CellLeave stores the ideal
                // weight through the same one-decimal string round trip as the weight here, and
                // both the formatting and the parsing use the current culture.
                if (ideal == gewicht)
                {
                    dgvTabelle.Rows[ri].Cells[COL_GVON].Style.BackColor =
                    dgvTabelle.Rows[ri].Cells[COL_GIDEAL].Style.BackColor =
                    dgvTabelle.Rows[ri].Cells[COL_GBIS].Style.BackColor = Color.LightGreen;
                    return;
                }
                // The three cells are reset first. Only the upper limit cell marks an overweight
                // value and only the lower limit cell an underweight one: red beyond the normal
                // limit, orange between the ideal and that limit.
                dgvTabelle.Rows[ri].Cells[COL_GBIS].Style.BackColor =
                dgvTabelle.Rows[ri].Cells[COL_GIDEAL].Style.BackColor =
                dgvTabelle.Rows[ri].Cells[COL_GVON].Style.BackColor = Color.LightYellow;
                // A weight above the ideal can only be compared on the upper side. The check below
                // the ideal is on the lower side, so at most one of the two limit cells is
                // coloured.
                if (gewicht > (float)dgvTabelle.Rows[ri].Cells[COL_GBIS].Value)
                    dgvTabelle.Rows[ri].Cells[COL_GBIS].Style.BackColor = Color.Red;
                else if (gewicht > (float)dgvTabelle.Rows[ri].Cells[COL_GIDEAL].Value)
                    dgvTabelle.Rows[ri].Cells[COL_GBIS].Style.BackColor = Color.Orange;
                // This test is independent of the one above and only marks the lower limit cell.
                if (gewicht < (float)dgvTabelle.Rows[ri].Cells[COL_GVON].Value)
                    dgvTabelle.Rows[ri].Cells[COL_GVON].Style.BackColor = Color.Red;
                else if (gewicht < (float)dgvTabelle.Rows[ri].Cells[COL_GIDEAL].Value)
                    dgvTabelle.Rows[ri].Cells[COL_GVON].Style.BackColor = Color.Orange;
            }
            catch { }
        }

        /// <summary>
        /// The limits themselves count as the milder band: 38.0 is orange while 38.1 is red; 37.3
        /// and 35.8 are green; 35.0 is orange while 34.9 is red.
        /// </summary>
        private void Farbe_Temperatur(float temperatur, int ri)
        {
            try
            {
                // Red means above 38 or below 35. Orange means above 37.3 or below 35.8. For
                // example, 37.5 gives orange.
                if (temperatur > 38 || temperatur < 35)
                    dgvTabelle.Rows[ri].Cells[COL_TEMPERATUR].Style.BackColor = Color.Red;
                else if (temperatur > 37.3f || temperatur < 35.8f)
                    dgvTabelle.Rows[ri].Cells[COL_TEMPERATUR].Style.BackColor = Color.Orange;
                else
                    dgvTabelle.Rows[ri].Cells[COL_TEMPERATUR].Style.BackColor = Color.LightGreen;
            }
            catch { }
        }

        /// <summary>
        /// Also called from bOK with init set, so it then reloads without asking. Cancelling the
        /// wrong-stick prompt returns without reloading.
        /// </summary>
        private void bAbbrechen_Click(object sender, EventArgs e)
        {
            try
            {
                while (((PRAXISstick)this.Owner).cid != CheckData.card_id)
                {
                    if (MessageBox.Show("Nesprávny PRAXISstick je vložený!", "Chyba", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        return;
                    }
                    CheckData.ExistCID();
                }
                // Reloading discards every unsaved change and every new row. The question is
                // skipped while init is set.
                if (dgvTabelle.CurrentRow.Index < 0)
                    return;
                if (!init && MessageBox.Show("Všetky zmeny vrátiť naspäť?", "Zrušiť",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // The reload drops the 'N' rows and returns the 'C' rows to their file values.
                // Rows deleted earlier stay deleted, because Delete has already written the file.
                Einlesen();
                
                // After a reload nothing is pending, so both buttons stay off until
                // CellValueChanged turns them on again.
                bAbbrechen.Enabled = bSpeichern.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Abbrechen");
            }
        }

        /// <summary>
        /// Creates a row that holds only today's date, an empty Id and the flag 'N'. The user fills
        /// in the values, and CellLeave derives BMI and the weight limits as cells are left.
        /// </summary>
        private void bHinzufuegen_Click(object sender, EventArgs e)
        {
            try
            {
                while (((PRAXISstick)this.Owner).cid != CheckData.card_id)
                {
                    if (MessageBox.Show("Nesprávny PRAXISstick je vložený!", "Chyba", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        return;
                    }
                    CheckData.ExistCID();
                }

                // Only one entry per calendar day is allowed. If today's row already exists, it is
                // selected instead of adding a second one.
                for (int i = 0; i < dgvTabelle.Rows.Count; i++)
                {
                    // DateTime.Now.Date is today at midnight. Dates from the file carry no time,
                    // because only the short date is stored, so a row for today compares equal.
                    if ((DateTime)dgvTabelle.Rows[i].Cells[0].Value == DateTime.Now.Date)
                    {
                        dgvTabelle.Rows[i].Cells["Datum"].Selected = true;
                        dgvTabelle.Rows[i].Cells["Datum"].DataGridView.Focus();
                        return;
                    }
                }

                // Only the date, Id and flag are set. Every measurement cell starts as DBNull.
                DataRow row = tabelle.NewRow();
                row["Datum"] = DateTime.Now.Date;
                row["Id"] = "";
                // 'N' tells Save to append this row as a new entry and to create its Id.
                row["Aenderung"] = 'N';
                tabelle.Rows.Add(row);
                // The sorted view may place the new row anywhere, so it is found again by its date
                // in order to select it.
                for (int i = 0; i < dgvTabelle.Rows.Count; i++)
                {
                    if ((DateTime)dgvTabelle.Rows[i].Cells[0].Value == DateTime.Now.Date)
                    {
                        dgvTabelle.Rows[i].Cells["Datum"].Selected = true;
                        dgvTabelle.Rows[i].Cells["Datum"].DataGridView.Focus();
                        break;
                    }
                }
                // Save and Cancel are enabled here, so the new row can be written even if no cell
                // is edited. The filter group is shown again in case it was hidden for an empty
                // file.
                dgvTabelle.Invalidate();
                bAbbrechen.Enabled = bSpeichern.Enabled = gbAuswahl.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Hinzufuegen");
            }
        }

        /// <summary>
        /// Creates today's entry from the newest row, which is the first grid row, and colours it.
        /// The same wrong-stick loop and one-entry-per-day rule apply as in Add, but here a message
        /// explains why no row is added.
        /// </summary>
        private void bKopieren_Click(object sender, EventArgs e)
        {
            try
            {
                while (((PRAXISstick)this.Owner).cid != CheckData.card_id)
                {
                    if (MessageBox.Show("Nesprávny PRAXISstick je vložený!", "Chyba", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        return;
                    }
                    CheckData.ExistCID();
                }
                // Copy needs a source row. With an empty table the button is switched off.
                if (dgvTabelle.Rows.Count<=0)
                {
                    bKopieren.Enabled = false;
                    return;
                }

                // An existing row for today is selected instead, after an information message.
                for (int i = 0; i < dgvTabelle.Rows.Count; i++)
                {
                    if ((DateTime)dgvTabelle.Rows[i].Cells[0].Value == DateTime.Now.Date)
                    {
                        MessageBox.Show("Záznam s dnešným dátumom už existuje",
                            "Informácia", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dgvTabelle.Rows[i].Cells["Datum"].Selected = true;
                        dgvTabelle.Rows[i].Cells["Datum"].DataGridView.Focus();
                        return;
                    }
                }

                // Row 0 is the latest entry because the view is sorted by date descending.
                const int RIC = 0;
                DataRow row = tabelle.NewRow();
                row["Datum"] = DateTime.Now.Date;
                // Each value is copied only when it is not DBNull, so empty cells stay empty in
                // the new row. The derived values are copied as stored. CellLeave recalculates
                // them only when a date, height or weight cell is left.
                if (dgvTabelle.Rows[RIC].Cells[COL_SYST].Value != DBNull.Value)
                    row["Systolisch"] = (UInt16)dgvTabelle.Rows[RIC].Cells[COL_SYST].Value;
                if (dgvTabelle.Rows[RIC].Cells[COL_DIAST].Value != DBNull.Value)
                    row["Diastolisch"] = (UInt16)dgvTabelle.Rows[RIC].Cells[COL_DIAST].Value;
                if (dgvTabelle.Rows[RIC].Cells[COL_PF].Value != DBNull.Value)
                    row["Pulsfrequenz"] = (UInt16)dgvTabelle.Rows[RIC].Cells[COL_PF].Value;
                if (dgvTabelle.Rows[RIC].Cells[COL_TEMPERATUR].Value != DBNull.Value)
                    row["Temperatur"] = (float)dgvTabelle.Rows[RIC].Cells[COL_TEMPERATUR].Value;
                if (dgvTabelle.Rows[RIC].Cells[COL_GROESSE].Value != DBNull.Value)
                    row["Groesse"] = (UInt16)dgvTabelle.Rows[RIC].Cells[COL_GROESSE].Value;
                if (dgvTabelle.Rows[RIC].Cells[COL_GEWICHT].Value != DBNull.Value)
                    row["Gewicht"] = (float)dgvTabelle.Rows[RIC].Cells[COL_GEWICHT].Value;
                if (dgvTabelle.Rows[RIC].Cells[COL_BMI].Value != DBNull.Value)
                    row["BMI"] = (float)dgvTabelle.Rows[RIC].Cells[COL_BMI].Value;
                if (dgvTabelle.Rows[RIC].Cells[COL_GVON].Value != DBNull.Value)
                    row["NormalgewichtVon"] = (float)dgvTabelle.Rows[RIC].Cells[COL_GVON].Value;
                if (dgvTabelle.Rows[RIC].Cells[COL_GIDEAL].Value != DBNull.Value)
                    row["Idealgewicht"] = (float)dgvTabelle.Rows[RIC].Cells[COL_GIDEAL].Value;
                if (dgvTabelle.Rows[RIC].Cells[COL_GBIS].Value != DBNull.Value)
                    row["NormalgewichtBis"] = (float)dgvTabelle.Rows[RIC].Cells[COL_GBIS].Value;
                // An empty Id and the flag 'N' treat the copy exactly like a row from Add when it
                // is saved or deleted.
                row["Id"] = "";
                row["Aenderung"] = 'N';
                // The row now appears in the view at its sorted position and is searched for below
                // by today's date.
                tabelle.Rows.Add(row);
                for (int i = 0; i < dgvTabelle.Rows.Count; i++)
                {
                    // The new row is located by today's date. Its colours are set from the copied
                    // values, because cell colours live on grid rows and are not copied.
                    if ((DateTime)dgvTabelle.Rows[i].Cells[0].Value == DateTime.Now.Date)
                    {
                        // The colours are taken from the new DataRow's values. The grid index i is
                        // passed on, because the Farbe methods style grid rows.
                        if (row["Systolisch"] != DBNull.Value && row["Diastolisch"] != DBNull.Value)
                            Farbe_Blutdruck((UInt16)row["Systolisch"], (UInt16)row["Diastolisch"], i);
                        if (row["Temperatur"] != DBNull.Value)
                            Farbe_Temperatur((float)row["Temperatur"], i);
                        if (row["BMI"] != DBNull.Value)
                            Farbe_BMI((float)row["BMI"], i);
                        if (row["Idealgewicht"] != DBNull.Value)
                            Farbe_Ideal((float)row["Idealgewicht"], i);
                        
                        dgvTabelle.Rows[i].Cells[0].Selected = true;
                        dgvTabelle.Rows[i].Cells[0].DataGridView.Focus();
                        break;
                    }
                }
                // As in Add, Save and Cancel are enabled for the unsaved row, and the filter group
                // is shown.
                dgvTabelle.Invalidate();
                bAbbrechen.Enabled = bSpeichern.Enabled = gbAuswahl.Visible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Kopieren");
            }
        }

        /// <summary>
        /// Removes the current row. A row with an Id also has its entry removed from the file and
        /// saved at once, so Cancel cannot bring it back.
        /// </summary>
        private void bLoeschen_Click(object sender, EventArgs e)
        {
            try
            {
                while (((PRAXISstick)this.Owner).cid != CheckData.card_id)
                {
                    if (MessageBox.Show("Nesprávny PRAXISstick je vložený!", "Chyba", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        return;
                    }
                    CheckData.ExistCID();
                }
                if (dgvTabelle.CurrentRow.Index < 0)
                    return;
                // The confirmation is skipped while init is true.
                if (!init && MessageBox.Show("Zvolený riadok vymazať?", "Vymazať",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                
                // An empty Id marks a row that was never written to the file. Such a row is only
                // removed from the grid.
                string id = dgvTabelle.CurrentRow.Cells["Id"].Value.ToString();
                if (id.Length > 0)
                {
                    // The file is read again here, so the deletion works on the file's current
                    // content and not on the grid.
                    XmlDocument doc = new XmlDocument();
                    doc.Load(CheckData.GetUserPath() + xmlFile);
                    XmlNode root = doc.DocumentElement;
                    int n = root.SelectNodes("Messwert").Count;
                    for (int i = 0; i < n; i++)
                    {
                        XmlNode node = root.SelectNodes("Messwert").Item(i);
                        // Only the first entry with a matching Id is handled, because the loop
                        // stops after the removal.
                        if (node.SelectSingleNode("Id").InnerText == id)
                        {
                            // An entry whose ArztCode differs from the current user is deleted
                            // only after a second confirmation. Answering No keeps the entry in
                            // the file and its row in the grid.
                            if (node.SelectSingleNode("ArztCode").InnerText != anwender && 
                                MessageBox.Show("Záznam bol pridaný iným užívateľom\nZáznam napriek tomu vymazať?",
                                "Varovanie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                return;
                            }
                            // The deletion is written to the file at once and does not wait for
                            // Save.
                            root.RemoveChild(node);
                            // Setting the owner's dirty flag right after saving tells the owner
                            // that the file has changed.
                            doc.Save(CheckData.GetUserPath() + xmlFile);
                            ((PRAXISstick)this.Owner).dirty = true;
                            break;
                        }
                    }
                }
                // z is the number of rows that remain after the removal. When it is 0 the table is
                // empty, so Copy and Delete are switched off.
                int z = dgvTabelle.Rows.Count - 1;
                int aktuel = dgvTabelle.CurrentRow.Index;
                // The current index is read before the row is removed, because removing the row
                // changes CurrentRow.
                dgvTabelle.Rows.RemoveAt(aktuel);
                if (z <= 0)
                {
                    // Add is enabled explicitly, so it remains available to create the next entry.
                    bKopieren.Enabled = bLoeschen.Enabled = gbAuswahl.Visible = false;
                    bHinzufuegen.Enabled = true;
                    return;
                }
                // If the last row was removed, the selection moves up one row, onto what is now
                // the last row.
                if (aktuel == z)
                    aktuel--;
                // Selecting column 0 makes the row at aktuel current, and repainting it shows the
                // new selection.
                dgvTabelle.CurrentCell = dgvTabelle[0, aktuel];
                dgvTabelle.InvalidateRow(aktuel);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Loeschen");
            }
        }

        /// <summary>
        /// Writes every row flagged 'N' or 'C' to the file and resets its flag to '0'. Rows already
        /// at '0' are not touched. Each row's changes are saved before the next row is handled, so
        /// an exception partway leaves earlier rows written and flagged '0', and later rows keep
        /// their flags.
        /// </summary>
        private void bSpeichern_Click(object sender, EventArgs e)
        {
            try
            {
                while (((PRAXISstick)this.Owner).cid != CheckData.card_id)
                {
                    if (MessageBox.Show("Nesprávny PRAXISstick je vložený!","Chyba", MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    {
                        return;
                    }
                    CheckData.ExistCID();
                }

                // A pending cell edit is committed first, so its value reaches the table before
                // the rows are read.
                if (dgvTabelle.IsCurrentCellDirty)
                    dgvTabelle.CommitEdit(DataGridViewDataErrorContexts.Formatting | 
                        DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit | 
                        DataGridViewDataErrorContexts.LeaveControl | DataGridViewDataErrorContexts.CurrentCellChange);

                // Bearbeitung der leeren Zeilen, die auch weggelassen werden sollten
                int i = dgvTabelle.Rows.Count;
                // Rows are walked from the end so that removing one does not shift the rows still
                // to be checked.
                while (i-- > 0)
                {
                    // A row whose date cell is empty is dropped from the grid and is never written
                    // to the file.
                    if (String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[0].Value.ToString()))
                    {
                        dgvTabelle.Rows.RemoveAt(i);
                        // After a removal the index is raised by one. The next decrement then
                        // lands on the same position again, which rechecks the row that moved into
                        // it.
                        if (i < dgvTabelle.Rows.Count)
                            i++;
                    }
                }
                
                // Rows are handled in grid order, which is newest first.
                for (int z = 0; z < dgvTabelle.Rows.Count; z++)
                {
                    String paraid = "";
                    // Every row carries a flag, because Einlesen sets '0' and Add and Copy set
                    // 'N', so the char cast has a value to read.
                    if ((char)dgvTabelle.Rows[z].Cells["Aenderung"].Value == 'N')
                    {
                        // mc receives a value from Crypt.Crypto through its out parameter, and
                        // only its sign is used here.
                        int mc = 0;
                        // The entry is appended to the file only when mc comes back positive. In
                        // either case the row flag is reset to '0' below.
                        paraid = Crypt.Crypto(Crypt.IdString(),anwender, out mc);
                        if (mc > 0)
                        {
                            // The file is reloaded and saved once for every new row, so each
                            // appended entry is on disk before the next row is handled.
                            XmlDocument doc = new XmlDocument();
                            doc.Load(CheckData.GetUserPath() + xmlFile);
                            // The new Messwert element is appended at the end of the root before
                            // its children are added. The children follow in the order Datum,
                            // ArztCode, the values and finally Id.
                            XmlElement parentNode = doc.CreateElement("Messwert");
                            XmlNode paraNode = doc.DocumentElement.AppendChild(parentNode);
                            try
                            {
                                parentNode = doc.CreateElement("Datum");
                                // The date is written as a de-DE short date, the culture Einlesen
                                // uses to parse it.
                                parentNode.InnerText = String.Format(new CultureInfo("de-DE"), "{0:d}", dgvTabelle.Rows[z].Cells["Datum"].Value);
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            try
                            {
                                parentNode = doc.CreateElement("ArztCode");
                                // The current user is recorded as ArztCode. Delete compares it and
                                // asks again before it removes another user's entry.
                                parentNode.InnerText = anwender;
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            try
                            {
                                parentNode = doc.CreateElement("Systolisch");
                                // Numbers are written with ToString in the current culture, which
                                // matches how Einlesen parses them. An empty cell writes an empty
                                // element, which reads back as DBNull.
                                parentNode.InnerText = dgvTabelle.Rows[z].Cells["Systolisch"].Value.ToString();
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            try
                            {
                                parentNode = doc.CreateElement("Diastolisch");
                                parentNode.InnerText = dgvTabelle.Rows[z].Cells["Diastolisch"].Value.ToString();
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            try
                            {
                                parentNode = doc.CreateElement("Pulsfrequenz");
                                parentNode.InnerText = dgvTabelle.Rows[z].Cells["Pulsfrequenz"].Value.ToString();
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            try
                            {
                                parentNode = doc.CreateElement("Temperatur");
                                parentNode.InnerText = dgvTabelle.Rows[z].Cells["Temperatur"].Value.ToString();
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            try
                            {
                                parentNode = doc.CreateElement("Groesse");
                                parentNode.InnerText = dgvTabelle.Rows[z].Cells["Groesse"].Value.ToString();
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            try
                            {
                                parentNode = doc.CreateElement("Gewicht");
                                parentNode.InnerText = dgvTabelle.Rows[z].Cells["Gewicht"].Value.ToString();
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            try
                            {
                                parentNode = doc.CreateElement("BMI");
                                parentNode.InnerText = dgvTabelle.Rows[z].Cells["BMI"].Value.ToString();
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            try
                            {
                                parentNode = doc.CreateElement("NormalgewichtVon");
                                parentNode.InnerText = dgvTabelle.Rows[z].Cells["NormalgewichtVon"].Value.ToString();
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            try
                            {
                                parentNode = doc.CreateElement("Idealgewicht");
                                parentNode.InnerText = dgvTabelle.Rows[z].Cells["Idealgewicht"].Value.ToString();
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            try
                            {
                                parentNode = doc.CreateElement("NormalgewichtBis");
                                parentNode.InnerText = dgvTabelle.Rows[z].Cells["NormalgewichtBis"].Value.ToString();
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            try
                            {
                                parentNode = doc.CreateElement("Id");
                                // The Id made by Crypt.Crypto is stored last and becomes the key
                                // for later updates and deletes.
                                parentNode.InnerText = paraid;
                                paraNode.AppendChild(parentNode);
                            }
                            catch { }
                            doc.Save(CheckData.GetUserPath() + xmlFile);
                            // Storing the Id in the grid lets a later Delete or Save find this
                            // entry. This assignment runs with init false, so CellValueChanged may
                            // enable Save and Cancel again until the end of the handler turns them
                            // off.
                            dgvTabelle.Rows[z].Cells["Id"].Value = paraid;
                        }
                        // init is set only around the flag reset, so CellValueChanged does not
                        // count the change as a user edit.
                        init = true;
                        dgvTabelle.Rows[z].Cells["Aenderung"].Value = '0';
                        init = false;
                    }
                    // A row appended in the branch above now reads '0', so it is not updated here
                    // as well.
                    if ((char)dgvTabelle.Rows[z].Cells["Aenderung"].Value == 'C')
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(CheckData.GetUserPath() + xmlFile);
                        XmlNode root = doc.DocumentElement;
                        int n = root.SelectNodes("Messwert").Count;
                        // The Id cell is read as a string. Rows loaded from the file hold the text
                        // of their Id element.
                        paraid = (String)dgvTabelle.Rows[z].Cells["Id"].Value;
                        for (int k = 0; k < n; k++)
                        {
                            XmlNode node = root.SelectNodes("Messwert").Item(k);
                            // A matching entry is updated field by field. If a child element is
                            // missing, SelectSingleNode returns null and the assignment throws.
                            // The catch then appends that element instead.
                            if (node.SelectSingleNode("Id").InnerText == paraid)
                            {
                                try
                                {
                                    // Existing child elements are updated where they are. A
                                    // missing one is appended at the end of the entry.
                                    node.SelectSingleNode("Datum").InnerText = String.Format(new CultureInfo("de-DE"), "{0:d}", dgvTabelle.Rows[z].Cells["Datum"].Value);
                                }
                                catch
                                {
                                    XmlElement parentNode = doc.CreateElement("Datum");
                                    parentNode.InnerText = String.Format(new CultureInfo("de-DE"), "{0:d}", dgvTabelle.Rows[z].Cells["Datum"].Value);
                                    node.AppendChild(parentNode);
                                }
                                try
                                {
                                    // ArztCode is overwritten with the current user. After an edit
                                    // the entry counts as this user's, and Delete no longer asks
                                    // the second question for it.
                                    node.SelectSingleNode("ArztCode").InnerText = anwender;
                                }
                                catch
                                {
                                    XmlElement parentNode = doc.CreateElement("ArztCode");
                                    parentNode.InnerText = anwender;
                                    node.AppendChild(parentNode);
                                }
                                try
                                {
                                    node.SelectSingleNode("Systolisch").InnerText = dgvTabelle.Rows[z].Cells["Systolisch"].Value.ToString();
                                }
                                catch
                                {
                                    XmlElement parentNode = doc.CreateElement("Systolisch");
                                    parentNode.InnerText = dgvTabelle.Rows[z].Cells["Systolisch"].Value.ToString();
                                    node.AppendChild(parentNode);
                                }
                                try
                                {
                                    node.SelectSingleNode("Diastolisch").InnerText = dgvTabelle.Rows[z].Cells["Diastolisch"].Value.ToString();
                                }
                                catch
                                {
                                    XmlElement parentNode = doc.CreateElement("Diastolisch");
                                    parentNode.InnerText = dgvTabelle.Rows[z].Cells["Diastolisch"].Value.ToString();
                                    node.AppendChild(parentNode);
                                }
                                try
                                {
                                    node.SelectSingleNode("Pulsfrequenz").InnerText = dgvTabelle.Rows[z].Cells["Pulsfrequenz"].Value.ToString();
                                }
                                catch
                                {
                                    XmlElement parentNode = doc.CreateElement("Pulsfrequenz");
                                    parentNode.InnerText = dgvTabelle.Rows[z].Cells["Pulsfrequenz"].Value.ToString();
                                    node.AppendChild(parentNode);
                                }
                                try
                                {
                                    node.SelectSingleNode("Temperatur").InnerText = dgvTabelle.Rows[z].Cells["Temperatur"].Value.ToString();
                                }
                                catch
                                {
                                    XmlElement parentNode = doc.CreateElement("Temperatur");
                                    parentNode.InnerText = dgvTabelle.Rows[z].Cells["Temperatur"].Value.ToString();
                                    node.AppendChild(parentNode);
                                }
                                try
                                {
                                    node.SelectSingleNode("Groesse").InnerText = dgvTabelle.Rows[z].Cells["Groesse"].Value.ToString();
                                }
                                catch
                                {
                                    XmlElement parentNode = doc.CreateElement("Groesse");
                                    parentNode.InnerText = dgvTabelle.Rows[z].Cells["Groesse"].Value.ToString();
                                    node.AppendChild(parentNode);
                                }
                                try
                                {
                                    node.SelectSingleNode("Gewicht").InnerText = dgvTabelle.Rows[z].Cells["Gewicht"].Value.ToString();
                                }
                                catch
                                {
                                    XmlElement parentNode = doc.CreateElement("Gewicht");
                                    parentNode.InnerText = dgvTabelle.Rows[z].Cells["Gewicht"].Value.ToString();
                                    node.AppendChild(parentNode);
                                }
                                try
                                {
                                    node.SelectSingleNode("BMI").InnerText = dgvTabelle.Rows[z].Cells["BMI"].Value.ToString();
                                }
                                catch
                                {
                                    XmlElement parentNode = doc.CreateElement("BMI");
                                    parentNode.InnerText = dgvTabelle.Rows[z].Cells["BMI"].Value.ToString();
                                    node.AppendChild(parentNode);
                                }
                                try
                                {
                                    node.SelectSingleNode("NormalgewichtVon").InnerText = dgvTabelle.Rows[z].Cells["NormalgewichtVon"].Value.ToString();
                                }
                                catch
                                {
                                    XmlElement parentNode = doc.CreateElement("NormalgewichtVon");
                                    parentNode.InnerText = dgvTabelle.Rows[z].Cells["NormalgewichtVon"].Value.ToString();
                                    node.AppendChild(parentNode);
                                }
                                try
                                {
                                    node.SelectSingleNode("Idealgewicht").InnerText = dgvTabelle.Rows[z].Cells["Idealgewicht"].Value.ToString();
                                }
                                catch
                                {
                                    XmlElement parentNode = doc.CreateElement("Idealgewicht");
                                    parentNode.InnerText = dgvTabelle.Rows[z].Cells["Idealgewicht"].Value.ToString();
                                    node.AppendChild(parentNode);
                                }
                                try
                                {
                                    node.SelectSingleNode("NormalgewichtBis").InnerText = dgvTabelle.Rows[z].Cells["NormalgewichtBis"].Value.ToString();
                                }
                                catch
                                {
                                    XmlElement parentNode = doc.CreateElement("NormalgewichtBis");
                                    parentNode.InnerText = dgvTabelle.Rows[z].Cells["NormalgewichtBis"].Value.ToString();
                                    node.AppendChild(parentNode);
                                }
                                // The file is saved once for each updated entry, and the search
                                // stops at the first match.
                                doc.Save(CheckData.GetUserPath() + xmlFile);
                                break;
                            }
                        }
                        // As for new rows, init is set around the reset, so the flag change is not
                        // taken as an edit.
                        init = true;
                        dgvTabelle.Rows[z].Cells["Aenderung"].Value = '0';
                        init = false;
                    }
                }
                // Every flagged row has now been written, so Save and Cancel are off until the
                // next edit.
                bAbbrechen.Enabled = bSpeichern.Enabled = false;
                ((PRAXISstick)this.Owner).dirty = true;
            }
            catch (Exception ex)
            {
                // Any exception stops the loop and is shown under the title Speichern. The buttons
                // stay enabled in that case.
                MessageBox.Show(ex.Message, "Speichern");
            }
        }

        /// <summary>
        /// Runs when the user leaves a cell. e gives the column and row of the cell that was left.
        /// The pending edit is committed first, so Value holds what was typed. Writing a clamped or
        /// derived value back into a cell raises CellValueChanged, which flags the row and enables
        /// Save.
        /// </summary>
        private void dgvTabelle_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvTabelle.IsCurrentCellDirty)
                    dgvTabelle.CommitEdit(DataGridViewDataErrorContexts.Formatting |
                        DataGridViewDataErrorContexts.Parsing | DataGridViewDataErrorContexts.Commit |
                        DataGridViewDataErrorContexts.LeaveControl | DataGridViewDataErrorContexts.CurrentCellChange);

                int col = e.ColumnIndex;
                int row = e.RowIndex;

                switch (col)
                {
                    // Both pressures share this branch. An emptied pressure cell returns only that
                    // cell to Beige, and the other pressure keeps its last colour.
                    case COL_SYST:
                    case COL_DIAST:
                        // Values are clamped to 10–200. The colour is set only when both pressures
                        // are present, because Farbe_Blutdruck needs both.
                        if (dgvTabelle.Rows[row].Cells[col].Value != DBNull.Value)
                        {
                            UInt16 tlak = (UInt16)dgvTabelle.Rows[row].Cells[col].Value;
                            if (tlak < 10)
                                dgvTabelle.Rows[row].Cells[col].Value = 10;
                            else if (tlak > 200)
                                dgvTabelle.Rows[row].Cells[col].Value = 200;
                            // The other pressure column is checked, because Farbe_Blutdruck needs
                            // both values.
                            if (dgvTabelle.Rows[row].Cells[col == COL_SYST ? COL_DIAST : COL_SYST].Value != DBNull.Value)
                                Farbe_Blutdruck((UInt16)dgvTabelle.Rows[row].Cells[COL_SYST].Value, 
                                    (UInt16)dgvTabelle.Rows[row].Cells[COL_DIAST].Value, row);
                        }
                        else
                            dgvTabelle.Rows[row].Cells[col].Style.BackColor = Color.Beige;
                        break;
                    // An emptied pulse cell returns to Beige. The pulse otherwise gets no range
                    // colour.
                    case COL_PF:
                        if (dgvTabelle.Rows[row].Cells[COL_PF].Value != DBNull.Value)
                        {
                            UInt16 pf = (UInt16)dgvTabelle.Rows[row].Cells[COL_PF].Value;
                            // The pulse is clamped to 10–350 and gets no range colour.
                            if (pf < 10)
                                dgvTabelle.Rows[row].Cells[COL_PF].Value = 10;
                            else if (pf > 350)
                                dgvTabelle.Rows[row].Cells[COL_PF].Value = 350;
                        }
                        else
                            dgvTabelle.Rows[row].Cells[COL_PF].Style.BackColor = Color.Beige;
                        break;
                    case COL_TEMPERATUR:
                        if (dgvTabelle.Rows[row].Cells[COL_TEMPERATUR].Value != DBNull.Value)
                        {
                            float temp = (float)dgvTabelle.Rows[row].Cells[COL_TEMPERATUR].Value;
                            // The temperature is clamped to 16–48 °C before it is coloured.
                            if (temp < 16)
                                dgvTabelle.Rows[row].Cells[COL_TEMPERATUR].Value = (float)16.0;
                            else if (temp > 48)
                                dgvTabelle.Rows[row].Cells[COL_TEMPERATUR].Value = (float)48.0;
                            // The value is read again from the cell, so a clamped value is
                            // coloured and not the typed one.
                            Farbe_Temperatur((float)dgvTabelle.Rows[row].Cells[COL_TEMPERATUR].Value, row);
                        }
                        else
                            dgvTabelle.Rows[row].Cells[COL_TEMPERATUR].Style.BackColor = Color.WhiteSmoke;
                        break;
                }
                // Leaving the date, height or weight cell recalculates the derived values. The
                // temperature and pressure columns return before this point only in the sense that
                // they never match this test.
                if (col == COL_GROESSE || col == COL_GEWICHT || col == 0)
                {
                    // hoehe stays 0 only when the height cell is empty, because an entered height
                    // is clamped to at least 20.
                    UInt16 hoehe = 0;
                    if (!String.IsNullOrEmpty(dgvTabelle.Rows[row].Cells[COL_GROESSE].Value.ToString()))
                    {
                        hoehe = (UInt16)dgvTabelle.Rows[row].Cells[COL_GROESSE].Value;
                        // The height is clamped to 20–260 cm. The clamped value is written back
                        // and is also used for the calculations below.
                        if (hoehe > 260)
                            dgvTabelle.Rows[row].Cells[COL_GROESSE].Value = hoehe = 260;
                        else if (hoehe < 20)
                            dgvTabelle.Rows[row].Cells[COL_GROESSE].Value = hoehe = 20;
                    }
                    else
                    {
                        // Without a height, no normal or ideal weight can be derived, so the three
                        // cells are emptied.
                        dgvTabelle.Rows[row].Cells[COL_GVON].Value = dgvTabelle.Rows[row].Cells[COL_GIDEAL].Value = dgvTabelle.Rows[row].Cells[COL_GBIS].Value = DBNull.Value;
                        dgvTabelle.Rows[row].Cells[COL_GVON].Style.BackColor = 
                            dgvTabelle.Rows[row].Cells[COL_GIDEAL].Style.BackColor =
                            dgvTabelle.Rows[row].Cells[COL_GBIS].Style.BackColor = Color.LightYellow;
                    }
                    // The date column is included because the age, and with it the ideal weight,
                    // depends on the measurement date.
                    if (col == COL_GROESSE || col == 0)
                    {
                        try
                        {
                            // Without a height, a parsable birth date or a measurement date, the
                            // ideal weight cells keep their current values.
                            if (hoehe != 0 && geburtstag != DateTime.MinValue && !String.IsNullOrEmpty(dgvTabelle.Rows[row].Cells[0].Value.ToString()))
                            {
                                // t is the age on the measurement date. Its Days value counts
                                // whole days.
                                TimeSpan t = (DateTime)dgvTabelle.Rows[row].Cells[0].Value - geburtstag;

                                // This is signed, so heights under 100 cm give a negative value
                                // and take the "no ideal weight" branch below.
                                Int16 zentimeter_hoeher_als_100 = (Int16)((Int16)hoehe - 100);

                                // Both cases, the age limit and a height under 100 cm, empty the
                                // three cells and make them Transparent rather than LightYellow.
                                if (t.Days < 5434 || zentimeter_hoeher_als_100 < 0) // Kein Idealgewicht bis 14J.9M/unter 100cm
                                {
                                    dgvTabelle.Rows[row].Cells[COL_GVON].Value = dgvTabelle.Rows[row].Cells[COL_GIDEAL].Value = dgvTabelle.Rows[row].Cells[COL_GBIS].Value = DBNull.Value;
                                    dgvTabelle.Rows[row].Cells[COL_GVON].Style.BackColor =
                                        dgvTabelle.Rows[row].Cells[COL_GIDEAL].Style.BackColor =
                                        dgvTabelle.Rows[row].Cells[COL_GBIS].Style.BackColor = Color.Transparent;
                                    dgvTabelle.InvalidateCell(COL_GVON, row);
                                    dgvTabelle.InvalidateCell(COL_GIDEAL, row);
                                    dgvTabelle.InvalidateCell(COL_GBIS, row);
                                }
                                else
                                {
                                    // The age factor is 0 up to 10867.5 days of age and rises by 1
                                    // for every further 730.5 days, capped at 15. For example, at
                                    // 180 cm with a factor of 0, the ideal weight is 80 × 0.9 =
                                    // 72.0 kg, the range runs from 64.8 to 79.2 kg, and a factor
                                    // of 15 raises the ideal to 87.0 kg.
                                    float altersfaktor = (t.Days - 10867.5f) / 730.5f;
                                    // The age factor is clamped to the range 0 to 15.
                                    if (altersfaktor < 0)
                                        altersfaktor = 0;
                                    if (altersfaktor > 15)
                                        altersfaktor = 15;

                                    // altersfaktor is reused here to hold the ideal weight:
                                    // (height − 100) × 0.9 plus the age factor.
                                    altersfaktor = zentimeter_hoeher_als_100 * 0.9f + altersfaktor;

                                    // Each value is rounded to one decimal through a string, so
                                    // Farbe_Ideal can compare it exactly with the rounded weight.
                                    dgvTabelle.Rows[row].Cells[COL_GIDEAL].Value = (float)Convert.ToDouble((altersfaktor).ToString("F1"));
                                    // For example, at 170 cm with an age factor of 0, the ideal is
                                    // 63.0 kg, the lower limit 63.0 × 0.9 = 56.7 kg and the upper
                                    // limit 63.0 × 1.1 = 69.3 kg.
                                    dgvTabelle.Rows[row].Cells[COL_GVON].Value = (float)Convert.ToDouble((altersfaktor * 0.9f).ToString("F1"));
                                    dgvTabelle.Rows[row].Cells[COL_GBIS].Value = (float)Convert.ToDouble((altersfaktor * 1.1f).ToString("F1"));
                                    // The weight is compared with the new limits at once, so the
                                    // colours match the recalculated values.
                                    Farbe_Ideal((float)dgvTabelle.Rows[row].Cells[COL_GIDEAL].Value, row);
                                }
                            }
                        }
                        catch { }
                    }
                    // A changed weight only recolours against the existing ideal weight. The ideal
                    // weight itself depends on height and age, not on weight.
                    if (col == COL_GEWICHT && dgvTabelle.Rows[row].Cells[COL_GIDEAL].Value != DBNull.Value)
                        Farbe_Ideal((float)dgvTabelle.Rows[row].Cells[COL_GIDEAL].Value, row);

                    // Runs for a date, height or weight change, whichever was left.
                    try
                    {
                        // BMI needs both height and weight. If either is missing, the BMI cell is
                        // emptied.
                        if (hoehe == 0 || String.IsNullOrEmpty(dgvTabelle.Rows[row].Cells[COL_GEWICHT].Value.ToString()))
                        {
                            // The BMI cell is emptied and set back to its FloralWhite base colour.
                            dgvTabelle.Rows[row].Cells[COL_BMI].Value = DBNull.Value;
                            dgvTabelle.Rows[row].Cells[COL_BMI].Style.BackColor = Color.FloralWhite;
                            dgvTabelle.InvalidateCell(COL_BMI, row);
                        }
                        else
                        {
                            float bmi = 0;
                            // The weight cell is not empty here, so the float cast applies. The
                            // weight is clamped only in this branch, that is, only when a height
                            // is present.
                            float gewicht = (float)dgvTabelle.Rows[row].Cells[COL_GEWICHT].Value;
                            // The weight is clamped to 0.2–650 kg, and the clamped value is
                            // written back before the BMI is computed.
                            if (gewicht > 650)
                                dgvTabelle.Rows[row].Cells[COL_GEWICHT].Value = gewicht = 650;
                            else if (gewicht < (float)0.2)
                                dgvTabelle.Rows[row].Cells[COL_GEWICHT].Value = gewicht = (float)0.2;
                            // The height in cm is converted to m² by the factor 0.0001. For
                            // example, 70 kg at 175 cm gives 70 / 3.0625 = 22.857, which is stored
                            // as 22.9.
                            bmi = (float.Parse((gewicht / (0.0001f * hoehe * hoehe)).ToString("F1")));
                            // A second one-decimal round trip stores the value. For example, 90 kg
                            // at 180 cm gives 90 / 3.24 = 27.78, which is stored as 27.8 and
                            // coloured orange.
                            dgvTabelle.Rows[row].Cells["BMI"].Value = (float)Convert.ToDouble(bmi.ToString("F1"));
                            Farbe_BMI(bmi, row);
                        }
                    }
                    catch (Exception ex)
                    {
                        // BMI errors are shown under their own title, while all other errors in
                        // this handler are swallowed by the outer catch.
                        MessageBox.Show(ex.Message, "Chyba pri výpočte BMI");
                    }
                }
            }
            catch { }
        }
        
        /// <summary>
        /// The message texts follow the same bands as Farbe_BMI and Farbe_Blutdruck.
        /// </summary>
        private void dgvTabelle_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double click explains only BMI and blood pressure values. The bands match those
            // used for colouring.
            if (e.RowIndex < 0 || e.ColumnIndex != COL_BMI && e.ColumnIndex != COL_DIAST && e.ColumnIndex != COL_SYST)
                return;

            float bmi = 0;
            if (e.ColumnIndex == COL_BMI)
            {
                if (String.IsNullOrEmpty(dgvTabelle.Rows[e.RowIndex].Cells[COL_BMI].Value.ToString()))
                    return;

                // The cell has already been checked as not empty, so the float cast has a value.
                bmi = (float)dgvTabelle.Rows[e.RowIndex].Cells["BMI"].Value;
                if (bmi >= 30)
                {
                    MessageBox.Show("Dôvod na redukciu váhy", "nad 30: príliš veľa", MessageBoxButtons.OK);
                    return;
                }
                else if (bmi >= 25)
                {
                    MessageBox.Show("Ľahká nadváha - viac nepriberať", "25 - 30: prijateľné", MessageBoxButtons.OK);
                    return;
                }
                else if (bmi >= 20)
                {
                    MessageBox.Show("Ideálna váha - tak ostanete zdravý", "20 - 25: optimálne", MessageBoxButtons.OK);
                    return;
                }
                else if (bmi >= 18)
                {
                    MessageBox.Show("V žiadnom prípade menej, môžete kľudne trocha pribrať", "18 - 20: spodná hranica", MessageBoxButtons.OK);
                    return;
                }
                MessageBox.Show("Nebezpečenstvo anorexie", "pod 18: príliš málo", MessageBoxButtons.OK);
                return;
            }
            if (String.IsNullOrEmpty(dgvTabelle.Rows[e.RowIndex].Cells[COL_DIAST].Value.ToString()) ||
                String.IsNullOrEmpty(dgvTabelle.Rows[e.RowIndex].Cells[COL_SYST].Value.ToString())) 
                return;
            string csystolisch="";
            // An empty pressure returns above. A value of 0, which only a file can hold, matches
            // no band and is shown without a description.
            UInt16 systolisch = (UInt16)dgvTabelle.Rows[e.RowIndex].Cells["Systolisch"].Value;
            if (systolisch > 160)
                csystolisch = " príliš vysoký (nad 160 vyžaduje liečbu)";
            else if (systolisch > 140)
                csystolisch = " vysoký (nad 140 potrebuje kontrolu)";
            else if (systolisch >= 100)
                csystolisch = " normálny";
            else if (systolisch >= 95)
                csystolisch = " nízky (pod 100 potrebuje kontrolu)";
            else if (systolisch > 0)
                csystolisch = " príliš nízky (pod 95 vyžaduje liečbu)";

            string cdiastolisch = "";
            UInt16 diastolisch = (UInt16)dgvTabelle.Rows[e.RowIndex].Cells["Diastolisch"].Value;
            if (diastolisch > 95)
                cdiastolisch = " príliš vysoký (nad 95 vyžaduje liečbu)";
            else if (diastolisch > 90)
                cdiastolisch = " vysoký (nad 90 potrebuje kontrolu)";
            else if (diastolisch >= 65)
                cdiastolisch = " normálny";
            else if (diastolisch >= 60)
                cdiastolisch = " nízky (pod 65 potrebuje kontrolu)";
            else if (diastolisch > 0)
                cdiastolisch = " príliš nízky (pod 60 vyžaduje liečbu)";
            // Both values and their descriptions appear in one message box, whichever pressure
            // cell was double-clicked.
            MessageBox.Show("Systolický: " + systolisch + csystolisch +
                "\nDiastolický: " + diastolisch + cdiastolisch, "Krvný tlak", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Marks the row as changed and enables Save and Cancel for edits the user makes.
        /// </summary>
        private void dgvTabelle_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative row index means a header cell, so nothing is flagged.
                if (e.RowIndex < 0)
                    return;
                if (!init)
                {
                    // Only rows loaded from the file ('0') become 'C'. New rows keep 'N' so that
                    // saving still appends them rather than searching the file for an Id they do
                    // not have yet.
                    if (dgvTabelle.Rows[e.RowIndex].Cells["Aenderung"].Value !=null && (char)dgvTabelle.Rows[e.RowIndex].Cells["Aenderung"].Value == '0')
                        dgvTabelle.Rows[e.RowIndex].Cells["Aenderung"].Value = 'C';
                    // This also runs for values that CellLeave writes, such as clamped values and
                    // derived cells.
                    bAbbrechen.Enabled = bSpeichern.Enabled = true;
                }
            }
            catch { }
            
        }

        /// <summary>
        /// Recolours every visible grid row after a header click. Cell styles belong to grid rows
        /// and not to table rows, so they have to be set again whenever the rows are rebuilt.
        /// rbAlle_CheckedChanged calls this handler with null arguments.
        /// </summary>
        private void dgvTabelle_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (dgvTabelle.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvTabelle.Rows.Count; i++)
                    {
                        // Rows hidden in the grid are skipped.
                        if (dgvTabelle.Rows[i].Visible)
                        {
                            if (!String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_SYST].Value.ToString()) && !String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_DIAST].Value.ToString()))
                                Farbe_Blutdruck((UInt16)dgvTabelle.Rows[i].Cells[COL_SYST].Value, (UInt16)dgvTabelle.Rows[i].Cells[COL_DIAST].Value, i);
                            if (!String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_TEMPERATUR].Value.ToString()))
                                Farbe_Temperatur((float)dgvTabelle.Rows[i].Cells[COL_TEMPERATUR].Value, i);
                            if (!String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_BMI].Value.ToString()))
                                Farbe_BMI((float)dgvTabelle.Rows[i].Cells[COL_BMI].Value, i);
                            if (!String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_GIDEAL].Value.ToString()))
                                Farbe_Ideal((float)dgvTabelle.Rows[i].Cells[COL_GIDEAL].Value, i);
                        }
                    }
                    dgvTabelle.InvalidateColumn(COL_SYST);
                    dgvTabelle.InvalidateColumn(COL_DIAST);
                    dgvTabelle.InvalidateColumn(COL_TEMPERATUR);
                    dgvTabelle.InvalidateColumn(COL_BMI);
                    dgvTabelle.InvalidateColumn(COL_GVON);
                    dgvTabelle.InvalidateColumn(COL_GIDEAL);
                    dgvTabelle.InvalidateColumn(COL_GBIS);
                }
            }
            catch { }
        }

        /// <summary>
        /// Because this handler is attached, the grid shows no error dialog of its own. The only
        /// message is the one below.
        /// </summary>
        private void dgvTabelle_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.Exception != null)
            {
                // Only errors raised while formatting are shown. Errors in other contexts produce
                // no message.
                if (e.Context.ToString().Contains("Formatting"))
                    MessageBox.Show("Neplatná hodnota", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// After loading, entering any row enables Delete.
        /// </summary>
        private void dgvTabelle_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!init)
                    bLoeschen.Enabled = true;
                // Add is available whenever a row can be deleted or the unfiltered list is shown.
                bHinzufuegen.Enabled = bLoeschen.Enabled || rbAlle.Checked;
            }
            catch { }
        }
        
        /// <summary>
        /// Shows every entry again by clearing the filter that rbSort set.
        /// </summary>
        private void rbAlle_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Removing the filter rebuilds the grid rows, so the colours are applied again by
                // reusing the header click handler, which does not read its event arguments.
                sicht.RowFilter = "";
                rbAlle.BackColor = rbDatum.BackColor = Color.Transparent;
                bLoeschen.Enabled = dgvTabelle.Rows.Count > 0;
                // The delete state follows the row count, and Add is always enabled without a
                // filter.
                bHinzufuegen.Enabled = true;
                this.dgvTabelle_ColumnHeaderMouseClick(sender, null);
            }
            catch { }
        }

        /// <summary>
        /// Filters the view to the current row's date and highlights the filter choice.
        /// </summary>
        private void rbDatum_CheckedChanged(object sender, EventArgs e)
        {
            // The filter is built from the current row's date.
            rbSort("Datum");
            rbAlle.BackColor = Color.Transparent;
            // Yellow marks the filter as active, and rbAlle_CheckedChanged clears it again.
            rbDatum.BackColor = Color.Yellow;
            try
            {
                // After filtering, only the current row is recoloured.
                if (dgvTabelle.CurrentRow.Visible)
                {
                    int i = dgvTabelle.CurrentRow.Index;
                    if (i >= 0)
                    {
                        if (!String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_SYST].Value.ToString()) && !String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_DIAST].Value.ToString()))
                            Farbe_Blutdruck((UInt16)dgvTabelle.Rows[i].Cells[COL_SYST].Value, (UInt16)dgvTabelle.Rows[i].Cells[COL_DIAST].Value, i);
                        if (!String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_TEMPERATUR].Value.ToString()))
                            Farbe_Temperatur((float)dgvTabelle.Rows[i].Cells[COL_TEMPERATUR].Value, i);
                        if (!String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_BMI].Value.ToString()))
                            Farbe_BMI((float)dgvTabelle.Rows[i].Cells[COL_BMI].Value, i);
                        if (!String.IsNullOrEmpty(dgvTabelle.Rows[i].Cells[COL_GIDEAL].Value.ToString()))
                            Farbe_Ideal((float)dgvTabelle.Rows[i].Cells[COL_GIDEAL].Value, i);
                        dgvTabelle.InvalidateColumn(COL_SYST);
                        dgvTabelle.InvalidateColumn(COL_DIAST);
                        dgvTabelle.InvalidateColumn(COL_TEMPERATUR);
                        dgvTabelle.InvalidateColumn(COL_BMI);
                        dgvTabelle.InvalidateColumn(COL_GVON);
                        dgvTabelle.InvalidateColumn(COL_GIDEAL);
                        dgvTabelle.InvalidateColumn(COL_GBIS);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// p is a column name, and rbDatum_CheckedChanged is the only caller, with "Datum". The
        /// filter value comes from the cell's ToString text.
        /// </summary>
        private void rbSort(string p)
        {
            try
            {
                // With no rows there is no current row to filter by.
                if (dgvTabelle.Rows.Count <= 0)
                    return;
                // An empty value sets no filter and the current filter stays in place.
                if (dgvTabelle.CurrentRow.Cells[p].Value.ToString() == "")
                    return;
                // The view is limited to rows whose value in column p equals the current row's
                // value. Single quotes are doubled so the value stays one string literal in the
                // filter expression.
                sicht.RowFilter = p + "='" + dgvTabelle.CurrentRow.Cells[p].Value.ToString().Replace("'", "''") + "'";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sort");
            }
        }

        /// <summary>
        /// Opens the help file's keyword index at the keyword "Messwerte". The F1 key reaches this
        /// handler too, through Messwerte_KeyUp.
        /// </summary>
        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator nav = HelpNavigator.KeywordIndex;
            // The help file is looked up in the program path, not in the user's data path.
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", nav, "Messwerte");
        }

        /// <summary>
        /// Closes the form and first asks whether to save when any row is flagged 'N' or 'C'. Yes
        /// saves, No reloads and drops the changes, and Cancel keeps the form open.
        /// </summary>
        private void bOK_Click(object sender, EventArgs e)
        {
            try
            {
                // dirt is set by the first row whose flag is not '0'.
                bool dirt = false;

                // Any row not flagged '0' holds changes that are not yet saved.
                for (int i = 0; i < dgvTabelle.Rows.Count; i++)
                    if ((char)dgvTabelle.Rows[i].Cells["Aenderung"].Value != '0')
                    {
                        dirt = true;
                        break;
                    }

                if (dirt)
                {
                    // With init set, bAbbrechen_Click skips its own "undo all changes" question,
                    // so the user answers only this prompt. Cancel clears init again and keeps the
                    // form open.
                    init = true;
                    // The answer decides between saving, discarding and staying open.
                    switch (MessageBox.Show("Zmeny uložiť?", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            // Yes runs the normal save, including its wrong-stick check, and the
                            // form then closes.
                            bSpeichern_Click(sender, e);
                            break;
                        case DialogResult.No:
                            // No reloads the file, which drops all unsaved rows, and the form then
                            // closes.
                            bAbbrechen_Click(sender, e);
                            break;
                        // Cancel or closing the dialog returns without closing the form.
                        default:
                            init = false;
                            return;
                    }
                }
                // Reached when nothing is pending or after Yes or No.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "OK");
            }
        }

        /// <summary>
        /// Disposes the component container when it exists and then lets the base form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, sets their layout and starting states, and connects every event
        /// handler in this form. Save, Cancel, Delete and Copy start disabled. The grid allows no
        /// user-added or user-deleted rows, so rows come only from Add, Copy and loading. Editing
        /// starts when a cell is entered. KeyPreview routes F1 to the form. Without a control box,
        /// the form closes through OK, which is also its accept button.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dgvTabelle = new DataGridView();
            this.gbAuswahl = new GroupBox();
            this.rbDatum = new RadioButton();
            this.rbAlle = new RadioButton();
            this.bSpeichern = new Button();
            this.bAbbrechen = new Button();
            this.bLoeschen = new Button();
            this.bHinzufuegen = new Button();
            this.bOK = new Button();
            this.bHilfe = new Button();
            this.bKopieren = new Button();
            ((ISupportInitialize)(this.dgvTabelle)).BeginInit();
            this.gbAuswahl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvTabelle
            // 
            this.dgvTabelle.AllowUserToAddRows = false;
            this.dgvTabelle.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(0, 0, 192);
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.SelectionForeColor = Color.Maroon;
            this.dgvTabelle.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTabelle.BackgroundColor = Color.AliceBlue;
            this.dgvTabelle.BorderStyle = BorderStyle.Fixed3D;
            this.dgvTabelle.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTabelle.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvTabelle.GridColor = SystemColors.ControlText;
            this.dgvTabelle.Location = new Point(11, 9);
            this.dgvTabelle.MultiSelect = false;
            this.dgvTabelle.Name = "dgvTabelle";
            this.dgvTabelle.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvTabelle.Size = new Size(653, 267);
            this.dgvTabelle.TabIndex = 0;
            this.dgvTabelle.CellValueChanged += new DataGridViewCellEventHandler(this.dgvTabelle_CellValueChanged);
            this.dgvTabelle.CellLeave += new DataGridViewCellEventHandler(this.dgvTabelle_CellLeave);
            this.dgvTabelle.RowEnter += new DataGridViewCellEventHandler(this.dgvTabelle_RowEnter);
            this.dgvTabelle.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvTabelle_ColumnHeaderMouseClick);
            this.dgvTabelle.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvTabelle_CellMouseDoubleClick);
            this.dgvTabelle.DataError += new DataGridViewDataErrorEventHandler(this.dgvTabelle_DataError);
            // 
            // gbAuswahl
            // 
            this.gbAuswahl.Controls.Add(this.rbDatum);
            this.gbAuswahl.Controls.Add(this.rbAlle);
            this.gbAuswahl.Location = new Point(11, 282);
            this.gbAuswahl.Name = "gbAuswahl";
            this.gbAuswahl.Size = new Size(140, 44);
            this.gbAuswahl.TabIndex = 7;
            this.gbAuswahl.TabStop = false;
            this.gbAuswahl.Text = "Výber";
            // 
            // rbDatum
            // 
            this.rbDatum.AutoSize = true;
            this.rbDatum.Location = new Point(76, 19);
            this.rbDatum.Name = "rbDatum";
            this.rbDatum.Size = new Size(56, 17);
            this.rbDatum.TabIndex = 1;
            this.rbDatum.TabStop = true;
            this.rbDatum.Text = "Dátum";
            this.rbDatum.UseVisualStyleBackColor = true;
            this.rbDatum.CheckedChanged += new EventHandler(this.rbDatum_CheckedChanged);
            // 
            // rbAlle
            // 
            this.rbAlle.AutoSize = true;
            this.rbAlle.Checked = true;
            this.rbAlle.Location = new Point(12, 19);
            this.rbAlle.Name = "rbAlle";
            this.rbAlle.Size = new Size(58, 17);
            this.rbAlle.TabIndex = 0;
            this.rbAlle.TabStop = true;
            this.rbAlle.Text = "Všetko";
            this.rbAlle.UseVisualStyleBackColor = true;
            this.rbAlle.CheckedChanged += new EventHandler(this.rbAlle_CheckedChanged);
            // 
            // bSpeichern
            // 
            this.bSpeichern.AutoSize = true;
            this.bSpeichern.Enabled = false;
            this.bSpeichern.Location = new Point(530, 279);
            this.bSpeichern.Name = "bSpeichern";
            this.bSpeichern.Size = new Size(73, 27);
            this.bSpeichern.TabIndex = 3;
            this.bSpeichern.Text = "Uložiť";
            this.bSpeichern.UseVisualStyleBackColor = true;
            this.bSpeichern.Click += new EventHandler(this.bSpeichern_Click);
            // 
            // bAbbrechen
            // 
            this.bAbbrechen.AutoSize = true;
            this.bAbbrechen.Enabled = false;
            this.bAbbrechen.Location = new Point(530, 305);
            this.bAbbrechen.Name = "bAbbrechen";
            this.bAbbrechen.Size = new Size(73, 27);
            this.bAbbrechen.TabIndex = 4;
            this.bAbbrechen.Text = "Zrušiť";
            this.bAbbrechen.UseVisualStyleBackColor = true;
            this.bAbbrechen.Click += new EventHandler(this.bAbbrechen_Click);
            // 
            // bLoeschen
            // 
            this.bLoeschen.AutoSize = true;
            this.bLoeschen.Enabled = false;
            this.bLoeschen.Location = new Point(452, 305);
            this.bLoeschen.Name = "bLoeschen";
            this.bLoeschen.Size = new Size(75, 27);
            this.bLoeschen.TabIndex = 6;
            this.bLoeschen.Text = "Vymazať";
            this.bLoeschen.UseVisualStyleBackColor = true;
            this.bLoeschen.Click += new EventHandler(this.bLoeschen_Click);
            // 
            // bHinzufuegen
            // 
            this.bHinzufuegen.AutoSize = true;
            this.bHinzufuegen.Location = new Point(452, 279);
            this.bHinzufuegen.Name = "bHinzufuegen";
            this.bHinzufuegen.Size = new Size(75, 27);
            this.bHinzufuegen.TabIndex = 5;
            this.bHinzufuegen.Text = "Pridať";
            this.bHinzufuegen.UseVisualStyleBackColor = true;
            this.bHinzufuegen.Click += new EventHandler(this.bHinzufuegen_Click);
            // 
            // bOK
            // 
            this.bOK.Location = new Point(606, 305);
            this.bOK.Name = "bOK";
            this.bOK.Size = new Size(58, 27);
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new EventHandler(this.bOK_Click);
            // 
            // bHilfe
            // 
            this.bHilfe.ForeColor = Color.DeepPink;
            this.bHilfe.Location = new Point(606, 279);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new Size(58, 27);
            this.bHilfe.TabIndex = 2;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new EventHandler(this.bHilfe_Click);
            // 
            // bKopieren
            // 
            this.bKopieren.Enabled = false;
            this.bKopieren.Location = new Point(213, 289);
            this.bKopieren.Name = "bKopieren";
            this.bKopieren.Size = new Size(210, 27);
            this.bKopieren.TabIndex = 9;
            this.bKopieren.Text = "Posledný záznam kopírovať";
            this.bKopieren.UseVisualStyleBackColor = true;
            this.bKopieren.Click += new EventHandler(this.bKopieren_Click);
            // 
            // Messwerte
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(677, 336);
            this.ControlBox = false;
            this.Controls.Add(this.bKopieren);
            this.Controls.Add(this.bAbbrechen);
            this.Controls.Add(this.bLoeschen);
            this.Controls.Add(this.bHinzufuegen);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.dgvTabelle);
            this.Controls.Add(this.gbAuswahl);
            this.Controls.Add(this.bSpeichern);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Messwerte";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Namerané hodnoty";
            this.Load += new EventHandler(this.Messwerte_Load);
            this.KeyUp += new KeyEventHandler(this.Messwerte_KeyUp);
            ((ISupportInitialize)(this.dgvTabelle)).EndInit();
            this.gbAuswahl.ResumeLayout(false);
            this.gbAuswahl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
