/*
 * Shows the vaccination records from Impfungen.xml in a read-only grid, newest first. Each
 * record's ArztCode is looked up in Aerzte.xml to fill in the doctor's name and specialty. The
 * load handler fills tabelle and binds the grid to its view sicht. The radio buttons then narrow
 * sicht to rows that share the selected row's value in one column, or clear that filter. The
 * buttons rely on sicht, which exists only after a load that found entries.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using System.Media;

namespace PRAXIS_Stick
{
	public class Impfungen : System.Windows.Forms.Form
	{
		/// <summary>
		/// One row per Impfung element, with the columns Datum, Impfung, Arzt, Fach and Id; the
		/// same instance is reused by later loads.
		/// </summary>
		private System.Data.DataTable tabelle;
		/// <summary>
		/// The view the grid is bound to: its Sort sets the row order and its RowFilter is set by
		/// the radio buttons; it stays null until a load finds entries.
		/// </summary>
		private System.Data.DataView sicht;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gbAuswahl;
		private System.Windows.Forms.RadioButton rbArzt;
		private System.Windows.Forms.RadioButton rbDatum;
		private System.Windows.Forms.RadioButton rbAlle;
		private System.Windows.Forms.DataGridView dgvImpfungen;
		private System.Windows.Forms.Button bOK;
		private System.Windows.Forms.Button bHilfe;
		private RadioButton rbFach;
		private RadioButton rbImpfung;

		public Impfungen()
		{
			InitializeComponent();

			// Runs after InitializeComponent, so the controls it is given already exist.
			Tools.Resize(this);
		}

		private void Impfungen_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is set on the form, so F1 reaches this handler even when the grid has
			// focus.
			if (e.KeyCode == Keys.F1)
			{
				bHilfe_Click(sender, e);
				e.Handled = true;
			}
		}

		private void Impfungen_Load(object sender, System.EventArgs e)
		{
			XmlDocument xmlDocument = new XmlDocument();

			// Both XML files are loaded before the try, so an error while reading them is not
			// handled by the catch below.
			xmlDocument.Load(CheckData.GetUserPath() + "Impfungen.xml");

			XmlNode xmlDocumentElement = xmlDocument.DocumentElement;

			XmlNode aerzte;

			// Counted once; the loop selects the list again on each pass and takes entry i from
			// it.
			int nodeCount = xmlDocumentElement.SelectNodes("Impfung").Count;

			// With no entries the grid stays unbound and sicht is never created. Hiding the filter
			// group keeps its buttons, which use sicht, out of reach.
			if (nodeCount == 0)
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

				gbAuswahl.Visible = false;

				return;
			}

			XmlDocument xmlDocumentAerzte = new XmlDocument();

			xmlDocumentAerzte.Load(CheckData.GetUserPath() + "Aerzte.xml");

			aerzte = xmlDocumentAerzte.DocumentElement;

			// The doctor list is scanned in full for each vaccination, so the work grows with
			// vaccinations times doctors.
			int anzahlAerzte = aerzte.SelectNodes("Arzt").Count;

			try
			{
				// The table and its view are built once; a later load only clears the rows, so the
				// view and the grid binding stay the same.
				if (tabelle == null)
				{
					tabelle = new DataTable("Impfungen");
					tabelle.Columns.Add("Datum", typeof(DateTime));
					tabelle.Columns.Add("Impfung", typeof(string));
					tabelle.Columns.Add("Arzt", typeof(string));
					tabelle.Columns.Add("Fach", typeof(string));
					tabelle.Columns.Add("Id", typeof(string));
					sicht = new DataView(tabelle);
				}
				else
				{
					tabelle.Clear();
				}

				// Dates in the file are read as day.month.year, so "01.02.2010" becomes 1 February
				// 2010.
				IFormatProvider culture = new CultureInfo("de-DE");

				for (int i = 0; i < nodeCount; i++)
				{
					XmlNode impfung = xmlDocumentElement.SelectNodes("Impfung").Item(i);

					DataRow datarow = tabelle.NewRow();

					// Each field has its own try, so a missing element leaves only that cell empty
					// and the row is still added.
					try
					{
						datarow["Datum"] = DateTime.Parse(impfung.SelectSingleNode("Datum").InnerText, culture);
					}
					catch {}

					try
					{
						datarow["Impfung"] = impfung.SelectSingleNode("Bezeichnung").InnerText;
					}
					catch {}

					try
					{
						datarow["Id"] = impfung.SelectSingleNode("Id").InnerText;
					}
					catch {}

					try
					{
						string arztCode = impfung.SelectSingleNode("ArztCode").InnerText;

						// The first doctor with the same ArztCode wins. With no match, Arzt and
						// Fach stay empty.
						for (int j = 0; j < anzahlAerzte; j++)
						{
							XmlNode arzt = aerzte.SelectNodes("Arzt").Item(j);

							try
							{
								if (arztCode == arzt.SelectSingleNode("ArztCode").InnerText)
								{
									try
									{
										// An empty Zusatz adds no leading space, giving "Name
										// Vorname" instead of " Name Vorname".
										datarow["Arzt"] = (arzt.SelectSingleNode("Zusatz").InnerText == "" ? "" : arzt.SelectSingleNode("Zusatz").InnerText + " ")
											+ arzt.SelectSingleNode("Name").InnerText + " " + arzt.SelectSingleNode("Vorname").InnerText;
									}
									catch {}

									try
									{
										datarow["Fach"] = arzt.SelectSingleNode("Fach").InnerText;
									}
									catch {}

									break;
								}
							}
							catch {}
						}
					}
					catch {}

					// The row is added even when every field above failed, and then appears with
					// all cells blank.
					tabelle.Rows.Add(datarow);
				}

				// Binding only after the fill lets the grid create one column per table column,
				// which the index-based setup below relies on.
				dgvImpfungen.DataSource = sicht;

				// Column indexes follow the order the table columns were added: Datum 0 to Id 4.
				dgvImpfungen.Columns[0].DefaultCellStyle.Format = "d";

				dgvImpfungen.Columns[0].HeaderText = "Očkovaný dňa";
				// The width is 90 times the scale factor, truncated to an int, so a factor of 1.25
				// gives 112.
				dgvImpfungen.Columns[0].Width = (int)(90 * Konstanten.SKALA_BREITE);
				dgvImpfungen.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
				dgvImpfungen.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				dgvImpfungen.Columns[1].HeaderText = "Očkovanie";
				dgvImpfungen.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

				dgvImpfungen.Columns[2].HeaderText = "Lekár";
				dgvImpfungen.Columns[2].DefaultCellStyle.BackColor = Color.Beige;

				dgvImpfungen.Columns[3].HeaderText = "Špecializácia";
				dgvImpfungen.Columns[3].DefaultCellStyle.BackColor = Color.WhiteSmoke;

				// Id stays in the table and the view but is not shown.
				dgvImpfungen.Columns[4].Visible = false;

				// Newest vaccination first.
				sicht.Sort = "Datum DESC";
			}
			catch (Exception ex)
			{
				// Any error in building or binding is shown as its message, and the form stays
				// open with whatever was set up before it.
				MessageBox.Show(ex.Message);
			}
		}

		private void rbAlle_CheckedChanged(object sender, System.EventArgs e)
		{
			// An empty filter shows all rows again; the sort order is kept.
			sicht.RowFilter = "";
		}

		private void rbArzt_CheckedChanged(object sender, System.EventArgs e)
		{
			rbSort("Arzt");
		}

		private void rbDatum_CheckedChanged(object sender, System.EventArgs e)
		{
			rbSort("Datum");
		}

		private void rbFach_CheckedChanged(object sender, EventArgs e)
		{
			rbSort("Fach");
		}

		private void rbImpfung_CheckedChanged(object sender, EventArgs e)
		{
			rbSort("Impfung");
		}

		/// <summary>
		/// Sets RowFilter rather than Sort, using the value in the grid's current row.
		/// </summary>
		private void rbSort(string p)
		{
			// Filters to rows whose column p equals the selected row's value. A missing value also
			// prints as "" and is skipped.
			if (dgvImpfungen.Rows.Count == 0)
				return;

			if (dgvImpfungen.CurrentRow.Cells[p].Value.ToString() == "")
				return;

			// Single quotes are doubled for the filter literal, so O'Neil becomes 'O''Neil'.
			sicht.RowFilter = p + "='" + dgvImpfungen.CurrentRow.Cells[p].Value.ToString().Replace("'", "''") + "'";
		}

		private void bHilfe_Click(object sender, System.EventArgs e)
		{
			HelpNavigator helpNavigator = HelpNavigator.KeywordIndex;

			// The help file comes from the program path, not the user path, and opens at the index
			// keyword "Očkovania".
			Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", helpNavigator, "Očkovania");
		}

		private void bOK_Click(object sender, System.EventArgs e)
		{
			// bOK is also the form's AcceptButton, so Enter closes the form as well.
			this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.gbAuswahl = new System.Windows.Forms.GroupBox();
			this.rbImpfung = new System.Windows.Forms.RadioButton();
			this.rbArzt = new System.Windows.Forms.RadioButton();
			this.rbDatum = new System.Windows.Forms.RadioButton();
			this.rbAlle = new System.Windows.Forms.RadioButton();
			this.rbFach = new System.Windows.Forms.RadioButton();
			this.dgvImpfungen = new System.Windows.Forms.DataGridView();
			this.bOK = new System.Windows.Forms.Button();
			this.bHilfe = new System.Windows.Forms.Button();
			this.gbAuswahl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvImpfungen)).BeginInit();
			this.SuspendLayout();
			// 
			// gbAuswahl
			// 
			this.gbAuswahl.Controls.Add(this.rbImpfung);
			this.gbAuswahl.Controls.Add(this.rbFach);
			this.gbAuswahl.Controls.Add(this.rbArzt);
			this.gbAuswahl.Controls.Add(this.rbDatum);
			this.gbAuswahl.Controls.Add(this.rbAlle);
			this.gbAuswahl.Location = new System.Drawing.Point(12, 285);
			this.gbAuswahl.Name = "gbAuswahl";
			this.gbAuswahl.Size = new System.Drawing.Size(332, 44);
			this.gbAuswahl.TabIndex = 3;
			this.gbAuswahl.TabStop = false;
			this.gbAuswahl.Text = "Výber";
			// 
			// rbImpfung
			// 
			this.rbImpfung.AutoSize = true;
			this.rbImpfung.Location = new System.Drawing.Point(132, 19);
			this.rbImpfung.Name = "rbImpfung";
			this.rbImpfung.Size = new System.Drawing.Size(77, 17);
			this.rbImpfung.TabIndex = 2;
			this.rbImpfung.TabStop = true;
			this.rbImpfung.Text = "Očkovanie";
			this.rbImpfung.UseVisualStyleBackColor = true;
			this.rbImpfung.CheckedChanged += new System.EventHandler(this.rbImpfung_CheckedChanged);
			// 
			// rbArzt
			// 
			this.rbArzt.AutoSize = true;
			this.rbArzt.Location = new System.Drawing.Point(215, 19);
			this.rbArzt.Name = "rbArzt";
			this.rbArzt.Size = new System.Drawing.Size(52, 17);
			this.rbArzt.TabIndex = 3;
			this.rbArzt.TabStop = true;
			this.rbArzt.Text = "Lekár";
			this.rbArzt.UseVisualStyleBackColor = true;
			this.rbArzt.CheckedChanged += new System.EventHandler(this.rbArzt_CheckedChanged);
			// 
			// rbDatum
			// 
			this.rbDatum.AutoSize = true;
			this.rbDatum.Location = new System.Drawing.Point(70, 19);
			this.rbDatum.Name = "rbDatum";
			this.rbDatum.Size = new System.Drawing.Size(56, 17);
			this.rbDatum.TabIndex = 1;
			this.rbDatum.TabStop = true;
			this.rbDatum.Text = "Dátum";
			this.rbDatum.UseVisualStyleBackColor = true;
			this.rbDatum.CheckedChanged += new System.EventHandler(this.rbDatum_CheckedChanged);
			// 
			// rbAlle
			// 
			this.rbAlle.AutoSize = true;
			this.rbAlle.Checked = true;
			this.rbAlle.Location = new System.Drawing.Point(6, 19);
			this.rbAlle.Name = "rbAlle";
			this.rbAlle.Size = new System.Drawing.Size(58, 17);
			this.rbAlle.TabIndex = 0;
			this.rbAlle.TabStop = true;
			this.rbAlle.Text = "Všetko";
			this.rbAlle.UseVisualStyleBackColor = true;
			this.rbAlle.CheckedChanged += new System.EventHandler(this.rbAlle_CheckedChanged);
			// 
			// rbFach
			// 
			this.rbFach.AutoSize = true;
			this.rbFach.Location = new System.Drawing.Point(273, 19);
			this.rbFach.Name = "rbFach";
			this.rbFach.Size = new System.Drawing.Size(53, 17);
			this.rbFach.TabIndex = 4;
			this.rbFach.TabStop = true;
			this.rbFach.Text = "Špec.";
			this.rbFach.UseVisualStyleBackColor = true;
			this.rbFach.CheckedChanged += new System.EventHandler(this.rbFach_CheckedChanged);
			// 
			// dgvImpfungen
			// 
			this.dgvImpfungen.AllowUserToAddRows = false;
			this.dgvImpfungen.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Maroon;
			this.dgvImpfungen.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvImpfungen.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.dgvImpfungen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvImpfungen.CausesValidation = false;
			this.dgvImpfungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvImpfungen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgvImpfungen.GridColor = System.Drawing.SystemColors.ControlText;
			this.dgvImpfungen.Location = new System.Drawing.Point(12, 12);
			this.dgvImpfungen.MultiSelect = false;
			this.dgvImpfungen.Name = "dgvImpfungen";
			this.dgvImpfungen.ReadOnly = true;
			this.dgvImpfungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvImpfungen.Size = new System.Drawing.Size(674, 267);
			this.dgvImpfungen.TabIndex = 0;
			// 
			// bOK
			// 
			this.bOK.Location = new System.Drawing.Point(571, 285);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(115, 44);
			this.bOK.TabIndex = 1;
			this.bOK.Text = "OK";
			this.bOK.UseVisualStyleBackColor = true;
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			// 
			// bHilfe
			// 
			this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
			this.bHilfe.Location = new System.Drawing.Point(460, 285);
			this.bHilfe.Name = "bHilfe";
			this.bHilfe.Size = new System.Drawing.Size(105, 44);
			this.bHilfe.TabIndex = 2;
			this.bHilfe.Text = "Pomoc";
			this.bHilfe.UseVisualStyleBackColor = true;
			this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
			// 
			// Impfungen
			// 
			this.AcceptButton = this.bOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(698, 336);
			this.ControlBox = false;
			this.Controls.Add(this.bHilfe);
			this.Controls.Add(this.gbAuswahl);
			this.Controls.Add(this.dgvImpfungen);
			this.Controls.Add(this.bOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Name = "Impfungen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PRAXISstick: Očkovania";
			this.Load += new System.EventHandler(this.Impfungen_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Impfungen_KeyUp);
			this.gbAuswahl.ResumeLayout(false);
			this.gbAuswahl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvImpfungen)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
