/*
 * Starts the Windows Forms app only when no other instance holds a named mutex and the drive it
 * runs from passes CheckData.ExistCID. It then creates the per-user data folders, reads a
 * two-letter country code from the settings file or falls back to one taken from the card ID, and
 * runs the main PRAXISstick window. PW is the dialog for changing the password stored in PW.xml in
 * the user folder. It shares the failed-attempt counter PRAXISstick.versuche, which sets a
 * doubling delay after each wrong old password.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;

namespace PRAXIS_Stick
{
	static class Program
	{
		static string land = "";
		static System.Threading.Mutex m;

		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Nur eine Instanz gleichzeitig
			m = new System.Threading.Mutex(false, "0e02e672-3488-480d-a416-1fb530a3bed8");

			// WaitOne waits at most 10 ms. If another process owns the mutex it returns false, and
			// only the message below is shown.
			if(m.WaitOne(10, false))
			{
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

				// The path is the root of the working directory, for example "E:\" when started
				// from "E:\PRAXIS", so the check and the help file are looked up on the stick
				// itself.
				CheckData.SetPath(Directory.GetDirectoryRoot(Directory.GetCurrentDirectory()));
				if(! CheckData.ExistCID())
				{
					MessageBox.Show("Nejedná sa o PRAXISstick-kľúč", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Environment.Exit(0);
				}
				// The trailing backslash lets the subfolder names and file names below be appended
				// directly.
				string pfad = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\PRAXISstick\";
				if( ! Directory.Exists(pfad))
					Directory.CreateDirectory(pfad);
				if( ! Directory.Exists(pfad + @"BEFUNDE\"))
					Directory.CreateDirectory(pfad + @"BEFUNDE\");
				if( ! Directory.Exists(pfad + @"BILDER\"))
					Directory.CreateDirectory(pfad + @"BILDER\");
				if( ! Directory.Exists(pfad + @"UNTERSUCHUNGEN\"))
					Directory.CreateDirectory(pfad + @"UNTERSUCHUNGEN\");

				CheckData.SetUserPath(pfad);
				CheckData.DateiDekodieren("Einstellungen.xml", "");
				try
				{
					// Any exception from Add is swallowed so that startup continues.
					PRAXISstick.htLoeschen.Add("Einstellungen.xml", null);
				}
				catch{}
				try
				{
					System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
					doc.Load(CheckData.GetUserPath() + "Einstellungen.xml");
					System.Xml.XmlNode node = doc.DocumentElement;
					//	<LandCode>
					if(node.SelectSingleNode("LandCode").InnerText.Length == 2)
						land = node.SelectSingleNode("LandCode").InnerText;
					else
						land = CheckData.card_id.Substring(253, 2).ToUpper();
				}
				catch
				{
					// This fallback also covers a missing file or a missing <LandCode> node:
					// SelectSingleNode then returns null, and reading InnerText throws.
					land = CheckData.card_id.Substring(253, 2).ToUpper();
				}

				Application.Run(new PRAXISstick());

				// This runs only after Application.Run returns, which is when the main window has
				// closed.
				m.ReleaseMutex();

			}
			else
			{
				MessageBox.Show("Aplikácia je už spustená!");
			}
		}

		/// <summary>
		/// Gives the rest of the app read and write access to the country code chosen during
		/// startup.
		/// </summary>
		public static string Land
		{
			get{ return land;}
			set{land = value;}
		}
	}

	/// <summary>
	/// Modal dialog for changing the password. The OK button stays disabled until both new-password
	/// boxes hold text of equal length.
	/// </summary>
	public class PW : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button bOK;
		private System.Windows.Forms.Button bAbbrechen;
		private System.Windows.Forms.TextBox tbAlt;
		private System.Windows.Forms.TextBox tbNeu1;
		private System.Windows.Forms.TextBox tbNeu2;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Button bHilfe;
		private System.Windows.Forms.TextBox tbAenderung;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// pfad is the full path of PW.xml. pw holds the stored password that PW_Load reads.
		/// </summary>
		private string pfad = "", pw = "";
		private ushort PW_MIN = 4;

		//------------------------------------------------------------
		public PW()
		{
			//	Erforderlich für die Unterstützung des Designers
			InitializeComponent();
			Tools.Resize(this);


			pfad = CheckData.GetUserPath() + "PW.xml";	//	Pfad zur PW-Datei

			toolTip1.SetToolTip(tbAlt, "Zadajte staré heslo");
			toolTip1.SetToolTip(tbNeu1, "Zadajte nové heslo");
			toolTip1.SetToolTip(tbNeu2, "Zopakujte nové heslo");
		}

		//------------------------------------------------------------
		private void PW_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode == Keys.F1)
			{
					bHilfe_Click(sender, e);
					e.Handled = true;	//	Ton abschalten
			}
		}

		//------------------------------------------------------------
		private void PW_Load(object sender, System.EventArgs e)
		{
			try
			{
				//	Die Datei mit Pw und Anwendungsdaten lesen
				System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
				xmlDocument.Load(pfad);
				System.Xml.XmlNode node = xmlDocument.DocumentElement;
				try
				{
					//	<Code>
					pw = node.SelectSingleNode("Code").InnerText;
				}
				catch
				{
					// Without a <Code> element, the root's whole text is taken as the password.
					pw = node.InnerText;
				}

				try
				{
					//	<Datum>
					tbAenderung.Text = node.SelectSingleNode("Datum").InnerText;
				}
				catch
				{
					//	Datum anpassen, bei Lesefehler
					tbAenderung.Text = DateTime.Now.Date.ToString("d");
				}
			}
			catch(System.Exception ex)
			{
				//	Meldung, wenn die Datei nicht vorhanden / fehlerhaft ist
				MessageBox.Show(ex.Message);
				// Closing here keeps the user from changing a password that could not be read.
				Close();
			}
		}

		//------------------------------------------------------------
		private void bAbbrechen_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		//------------------------------------------------------------
		private void tbNeu1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// All three text boxes share this handler. Control keys such as Backspace pass.
			// char.IsLetterOrDigit also accepts non-ASCII letters such as "ä".
			if(char.IsControl(e.KeyChar))	//	Steuerzeichen ausschliessen
				return;
			else if (char.IsLetterOrDigit(e.KeyChar))	//	Buchstaben / Zahlen
				errorProvider1.Clear();
			else											//	alle anderen
			{
				System.Console.Beep();
				errorProvider1.SetError((TextBox) sender, "Neplatný znak: " + e.KeyChar);
				e.Handled = true;	//	falsche Buchstaben ausschliessen
			}
		}

		//------------------------------------------------------------
		private void tbNeu1_TextChanged(object sender, System.EventArgs e)
		{
			// Only the lengths are compared here. For example, "abcd" and "abce" enable OK, and
			// bOK_Click then rejects them when it compares the contents.
			bOK.Enabled = tbNeu1.Text.Length > 0 && tbNeu1.Text.Length == tbNeu2.Text.Length;
		}

		//------------------------------------------------------------
		private void tbNeu2_TextChanged(object sender, System.EventArgs e)
		{
			bOK.Enabled = tbNeu2.Text.Length > 0 && tbNeu1.Text.Length == tbNeu2.Text.Length;
		}

		//------------------------------------------------------------
		private void bHilfe_Click(object sender, System.EventArgs e)
		{
			HelpNavigator hnav = HelpNavigator.KeywordIndex;
			Help.ShowHelp(this, CheckData.GetPath() + @"PRAXIS-Stick.chm", hnav, "Heslo");
		}

		//------------------------------------------------------------
		private void bOK_Click(object sender, System.EventArgs e)
		{
			// An empty old password counts as a cancel. It is checked before the length check.
			if(tbAlt.Text.Length == 0)
			{
				MessageBox.Show("Heslo nebolo zmenené");
				bAbbrechen_Click(sender, e);
			}
			else if(tbNeu1.Text.Length < PW_MIN)	//	PW zu klein
			{
				// Returning without closing lets the user correct the entry. This check comes
				// before the old-password check, so a short new password never triggers the delay.
				MessageBox.Show("Heslo je príliš krátke\nMinimálna dĺžka je " + PW_MIN + " znaky");
                return;
			}
            else if(tbAlt.Text == pw)			//	PW gleich
			{
				errorProvider1.SetError(tbAlt, "");
				PRAXISstick.versuche = 0;
				if(tbNeu1.Text != tbNeu2.Text)
				{
					errorProvider1.SetError(tbNeu2, "Nové heslo nie je správne!");
					tbNeu2.Focus();
				}
				else
				{
					//	PW ändern
					try
					{
						CheckData.GetUser();	//	legt <Anwender> an, falls es fehlt (für <NeuCode>)
						System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
						xmlDocument.Load(pfad);
						System.Xml.XmlNode node = xmlDocument.DocumentElement;
						// This clears whichever element comes first under the root. If that
						// element is <Code>, it is filled again just below.
						if(node.FirstChild.InnerText != "")
						{
							try
							{
								node.FirstChild.InnerText = "";	//	alte PWNr löschen
							}
							catch
							{
							}
						}

						try
						{
							//	<Code>
							node.SelectSingleNode("Code").InnerText = tbNeu1.Text;
						}
						catch
						{
							// A missing element makes SelectSingleNode return null, and the
							// assignment throws. The catch then appends a new element. <Datum> and
							// <NeuCode> follow the same pattern.
							node.AppendChild(xmlDocument.CreateElement("Code")).InnerText = tbNeu1.Text;
						}

						try
						{
							//	<Datum>
							node.SelectSingleNode("Datum").InnerText = DateTime.Now.Date.ToString("d");
						}
						catch
						{
							node.AppendChild(xmlDocument.CreateElement("Datum")).InnerText = DateTime.Now.Date.ToString("d");
						}

						try
						{
							//	<NeuCode>
							node.SelectSingleNode("NeuCode").InnerText = node.SelectSingleNode("Anwender").InnerText;
						}
						catch
						{
							//	<NeuCode>
							node.AppendChild(xmlDocument.CreateElement("NeuCode")).InnerText = node.SelectSingleNode("Anwender").InnerText;
						}
						// Saving comes before Close, so any failure leaves the dialog open.
						xmlDocument.Save(pfad);
						Close();
					}
					catch(System.Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
				}
			}
			else		//	PW falsch [Zeitverzögerung]
			{
				errorProvider1.SetError(tbAlt, "Nesprávne heslo bolo zadané");
				// The post-increment gives 1 s on the first failure, then 2 s and 4 s. The sleep
				// blocks the UI thread for that time.
				System.Threading.Thread.Sleep(1000 * (1 << PRAXISstick.versuche++));	//	1, 2, 4 ... sec warten
				tbAlt.Focus();
			}
		}

		//------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// Only the designer's component container is disposed here.
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		//------------------------------------------------------------
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.bOK = new System.Windows.Forms.Button();
			this.bAbbrechen = new System.Windows.Forms.Button();
			this.tbAlt = new System.Windows.Forms.TextBox();
			this.tbNeu1 = new System.Windows.Forms.TextBox();
			this.tbNeu2 = new System.Windows.Forms.TextBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.bHilfe = new System.Windows.Forms.Button();
			this.tbAenderung = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(107, 50);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(63, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Staré heslo:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(106, 85);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Nové heslo:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(57, 120);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(113, 13);
			this.label3.TabIndex = 2;
			this.label3.Text = "Nové heslo opakovať:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// bOK
			// 
			this.bOK.AutoSize = true;
			this.bOK.Enabled = false;
			this.bOK.Location = new System.Drawing.Point(223, 151);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(109, 28);
			this.bOK.TabIndex = 3;
			this.bOK.Text = "Prevziať";
			this.bOK.UseVisualStyleBackColor = true;
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			// 
			// bAbbrechen
			// 
			this.bAbbrechen.AutoSize = true;
			this.bAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bAbbrechen.Location = new System.Drawing.Point(28, 151);
			this.bAbbrechen.Name = "bAbbrechen";
			this.bAbbrechen.Size = new System.Drawing.Size(109, 28);
			this.bAbbrechen.TabIndex = 4;
			this.bAbbrechen.Text = "Zrušiť";
			this.bAbbrechen.UseVisualStyleBackColor = true;
			this.bAbbrechen.Click += new System.EventHandler(this.bAbbrechen_Click);
			// 
			// tbAlt
			// 
			this.tbAlt.Location = new System.Drawing.Point(179, 47);
			this.tbAlt.Name = "tbAlt";
			this.tbAlt.PasswordChar = '*';
			this.tbAlt.Size = new System.Drawing.Size(153, 20);
			this.tbAlt.TabIndex = 0;
			this.tbAlt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNeu1_KeyPress);
			// 
			// tbNeu1
			// 
			this.tbNeu1.Location = new System.Drawing.Point(179, 82);
			this.tbNeu1.Name = "tbNeu1";
			this.tbNeu1.Size = new System.Drawing.Size(153, 20);
			this.tbNeu1.TabIndex = 1;
			this.tbNeu1.TextChanged += new System.EventHandler(this.tbNeu1_TextChanged);
			this.tbNeu1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNeu1_KeyPress);
			// 
			// tbNeu2
			// 
			this.tbNeu2.Location = new System.Drawing.Point(179, 117);
			this.tbNeu2.Name = "tbNeu2";
			this.tbNeu2.Size = new System.Drawing.Size(153, 20);
			this.tbNeu2.TabIndex = 2;
			this.tbNeu2.TextChanged += new System.EventHandler(this.tbNeu2_TextChanged);
			this.tbNeu2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbNeu1_KeyPress);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// bHilfe
			// 
			this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
			this.bHilfe.Location = new System.Drawing.Point(143, 151);
			this.bHilfe.Name = "bHilfe";
			this.bHilfe.Size = new System.Drawing.Size(74, 28);
			this.bHilfe.TabIndex = 5;
			this.bHilfe.Text = "Pomoc";
			this.bHilfe.UseVisualStyleBackColor = true;
			this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
			// 
			// tbAenderung
			// 
			this.tbAenderung.Enabled = false;
			this.tbAenderung.Location = new System.Drawing.Point(179, 14);
			this.tbAenderung.Name = "tbAenderung";
			this.tbAenderung.ReadOnly = true;
			this.tbAenderung.Size = new System.Drawing.Size(153, 20);
			this.tbAenderung.TabIndex = 16;
			this.tbAenderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(82, 18);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 13);
			this.label4.TabIndex = 15;
			this.label4.Text = "Posledná zmena:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// PW
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LemonChiffon;
			this.CancelButton = this.bAbbrechen;
			this.ClientSize = new System.Drawing.Size(341, 190);
			this.ControlBox = false;
			this.Controls.Add(this.tbAenderung);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.bHilfe);
			this.Controls.Add(this.tbNeu2);
			this.Controls.Add(this.tbNeu1);
			this.Controls.Add(this.tbAlt);
			this.Controls.Add(this.bAbbrechen);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PW";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PRAXISstick: Heslo zmeniť";
			this.Load += new System.EventHandler(this.PW_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PW_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
