/*
 * Lists operations from the user's Operationen.xml in a read-only grid, resolving each operation's
 * ArztCode against Aerzte.xml to fill the doctor name and specialty. Operationen_Load builds the
 * DataTable and the DataView bound to the grid, sorted newest first. The radio buttons then narrow
 * that shared view through rbSort, which filters on the selected row's value in the chosen column,
 * while "Všetko" clears the filter. F1 and the help button open the help file at the operations
 * keyword.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using System.Drawing;

namespace PRAXIS_Stick {
	/// <summary>
	/// Summary description for Operationen.
	/// </summary>
	public partial class Operationen : System.Windows.Forms.Form {

		public Operationen () {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent ();

			// Runs after InitializeComponent so the designer-created controls already exist when
			// the form is resized.
			Tools.Resize (this);

		}

		/// <summary>
		/// The designer sets KeyPreview, so F1 reaches this handler even when the grid has focus.
		/// </summary>
		private void Operationen_KeyUp (object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.F1) {
				bHilfe_Click (sender, e);
				e.Handled = true;
			}
		}

		private void Operationen_Load (object sender, EventArgs e) {
			XmlDocument xOperationen = new XmlDocument ();
			xOperationen.Load (CheckData.GetUserPath () + @"Operationen.xml");

			XmlNode xOPs = xOperationen.DocumentElement;
			int anzahl = xOPs.SelectNodes ("Operation").Count;

			// With no operations the grid stays unbound and the filter group is hidden, so the
			// filter handlers cannot be used.
			if (anzahl == 0) {
				MessageBox.Show (@"Žiadne údaje nie sú k dispozícii", @"", MessageBoxButtons.OK, MessageBoxIcon.Information);
				gbAuswahl.Visible = false;
				return;
			}

			XmlDocument xAerzte = new XmlDocument ();
			xAerzte.Load (CheckData.GetUserPath () + @"Aerzte.xml");
			XmlNode xArzt;
			xArzt = xAerzte.DocumentElement;
			int anzahlAerzte = xArzt.SelectNodes ("Arzt").Count;

			try {
				// On a later load the existing table is emptied rather than rebuilt, so the view
				// bound to it stays valid.
				if (tabelle == null) {
					tabelle = new DataTable (@"Operationen");
					tabelle.Columns.Add (@"Datum", typeof (DateTime));
					tabelle.Columns.Add (@"Operation", typeof (String));
					tabelle.Columns.Add (@"Arzt", typeof (String));
					tabelle.Columns.Add (@"Fach", typeof (String));
					tabelle.Columns.Add (@"Id", typeof (String));

					sicht = new DataView (tabelle);
				}
				else {
					tabelle.Clear ();
				}

				// Dates are parsed in German order (day.month.year), whatever the machine's
				// culture is.
				IFormatProvider zielKultur = new CultureInfo ("de-DE");
				for (int o = 0; o < anzahl; o++) {
					string Code = @"";

					XmlNode xOperation = xOPs.SelectNodes ("Operation").Item (o);
					DataRow zeile = tabelle.NewRow ();
					// Each field has its own empty catch, so a missing element leaves just that
					// cell DBNull and the row is still added.
					try {
						zeile[@"Datum"] = DateTime.Parse (xOperation.SelectSingleNode (@"Datum").InnerText, zielKultur);
					}
					catch { }
					try {
						zeile[@"Operation"] = xOperation.SelectSingleNode (@"Bezeichnung").InnerText;
					}
					catch { }
					try {
						zeile[@"Id"] = xOperation.SelectSingleNode (@"Id").InnerText;
					}
					catch { }

					try {
						Code = xOperation.SelectSingleNode (@"ArztCode").InnerText;
						// Linear scan of all doctors; the first matching ArztCode wins. The name
						// is "Zusatz Name Vorname", dropping Zusatz when empty, e.g. "Dr." "X" "Y"
						// gives "Dr. X Y".
						for (int a = 0; a < anzahlAerzte; a++) {
							XmlNode xChildArzt = xArzt.SelectNodes ("Arzt").Item (a);
							try {
								if (Code == xChildArzt.SelectSingleNode (@"ArztCode").InnerText) {
									try {
										zeile[@"Arzt"] = (xChildArzt.SelectSingleNode (@"Zusatz").InnerText == @"" ? @"" : xChildArzt.SelectSingleNode (@"Zusatz").InnerText + @" ") + xChildArzt.SelectSingleNode (@"Name").InnerText + @" " + xChildArzt.SelectSingleNode (@"Vorname").InnerText;
									}
									catch { }
									try {
										zeile[@"Fach"] = xChildArzt.SelectSingleNode (@"Fach").InnerText;
									}
									catch { }
									break;
								}
							}
							catch { }
						}
					}
					catch { }

					tabelle.Rows.Add (zeile);
				}

				dgvOperationen.DataSource = sicht;
				// Column indices follow the order the columns were added: Datum, Operation, Arzt,
				// Fach, Id.
				dgvOperationen.Columns[0].DefaultCellStyle.Format = @"d";
				dgvOperationen.Columns[0].HeaderText = @"Dňa";
				dgvOperationen.Columns[0].Width = (int) (70 * Konstanten.SKALA_BREITE);
				dgvOperationen.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
				dgvOperationen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				dgvOperationen.Columns[1].HeaderText = @"Operácia";
				dgvOperationen.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				dgvOperationen.Columns[2].HeaderText = @"Lekár";
				dgvOperationen.Columns[2].DefaultCellStyle.BackColor = Color.Beige;
				dgvOperationen.Columns[3].HeaderText = @"Špecializácia";
				dgvOperationen.Columns[3].DefaultCellStyle.BackColor = Color.WhiteSmoke;
				dgvOperationen.Columns[4].Visible = false;

				sicht.Sort = @"Datum DESC";
			}
			catch (Exception Ex) {
				MessageBox.Show (Ex.Message);
			}
		}

		private void rbAlle_CheckedChanged (object sender, EventArgs e) {
			sicht.RowFilter = @"";
		}

		/// <summary>
		/// These handlers do not check Checked, so they run both when a button is checked and when
		/// it is unchecked.
		/// </summary>
		private void rbArzt_CheckedChanged (object sender, EventArgs e) {
			rbSort (@"Arzt");
		}

		private void rbDatum_CheckedChanged (object sender, EventArgs e) {
			rbSort (@"Datum");
		}

		private void rbFach_CheckedChanged (object sender, EventArgs e) {
			rbSort (@"Fach");
		}

		private void rbOperation_CheckedChanged (object sender, EventArgs e) {
			rbSort (@"Operation");
		}

		private void rbSort (string p) {
			// An empty cell, including DBNull, which converts to an empty string, leaves the
			// current filter in place.
			if (dgvOperationen.Rows.Count == 0) {
				return;
			}
			if (dgvOperationen.CurrentRow.Cells[p].Value.ToString () == @"") {
				return;
			}
			// Single quotes are doubled so the DataView expression parses, e.g. O'Neil gives
			// Arzt='O''Neil'.
			sicht.RowFilter = p + @"='" + dgvOperationen.CurrentRow.Cells[p].Value.ToString ().Replace (@"'", @"''") + @"'";
		}

		private void bHilfe_Click (object sender, EventArgs e) {
			HelpNavigator musterNavigator = HelpNavigator.KeywordIndex;
			Help.ShowHelp (this, CheckData.GetPath () + @"PRAXIS-Stick.chm", musterNavigator, @"Operácie");
		}

		private void bOK_Click (object sender, EventArgs e) {
			Close ();
		}
	}
}
