/*
 * Dialog that asks for an identifier for backup copies. As the user types, it strips everything
 * except ASCII letters and digits and enables OK from four characters on. OK stores the text in
 * the static PRAXISstick.sKennung and closes; Cancel, Escape or closing in any other way leave it
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PRAXIS_Stick
{

	public class Kennung : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button bHilfe;
		private System.Windows.Forms.Button bOK;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbKennung;
		private System.Windows.Forms.Button bAbbrechen;

		public Kennung()
		{
			InitializeComponent();

			Tools.Resize(this);
		}

		private void tbKennung_TextChanged(object sender, System.EventArgs e)
		{
			string identifier = tbKennung.Text;

			// Built one kept character at a time, in input order.
			string newIdentifier = "";

			// Only ASCII letters and digits are kept, so "ab-1 č9" becomes "ab19".
			for (int i = 0; i < identifier.Length; i++)
				if (identifier[i] >= 'a' && identifier[i] <= 'z' || identifier[i] >= 'A' && identifier[i] <= 'Z' || identifier[i] >= '0' && identifier[i] <= '9')
					newIdentifier = newIdentifier + identifier[i].ToString();

			// Reassigning raises TextChanged again. The second pass finds nothing to strip, which
			// ends the repeat.
			if (!tbKennung.Text.Equals(newIdentifier))
				tbKennung.Text = newIdentifier;

			// OK needs at least four characters.
			bOK.Enabled = tbKennung.Text.Length > 3;
		}

		private void bAbbrechen_Click(object sender, System.EventArgs e)
		{
			// bAbbrechen is the form's CancelButton and has DialogResult Cancel, so Escape ends up
			// here too.
			this.Close();
		}

		private void bHilfe_Click(object sender, System.EventArgs e)
		{
			HelpNavigator helpNavigator = HelpNavigator.KeywordIndex;

			// Opens the help file from the program path at the index keyword "Identifikátor".
			Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", helpNavigator, "Identifikátor");
		}

		private void bOK_Click(object sender, System.EventArgs e)
		{
			// Cancel closes without touching sKennung.
			PRAXISstick.sKennung = tbKennung.Text;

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
			this.bHilfe = new System.Windows.Forms.Button();
			this.bOK = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.tbKennung = new System.Windows.Forms.TextBox();
			this.bAbbrechen = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// bHilfe
			// 
			this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
			this.bHilfe.Location = new System.Drawing.Point(20, 127);
			this.bHilfe.Name = "bHilfe";
			this.bHilfe.Size = new System.Drawing.Size(81, 28);
			this.bHilfe.TabIndex = 3;
			this.bHilfe.Text = "Pomoc";
			this.bHilfe.UseVisualStyleBackColor = true;
			this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
			// 
			// bOK
			// 
			this.bOK.Enabled = false;
			this.bOK.Location = new System.Drawing.Point(185, 127);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(81, 28);
			this.bOK.TabIndex = 1;
			this.bOK.Text = "OK";
			this.bOK.UseVisualStyleBackColor = true;
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(31, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(225, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Zadajte identifikátor pre záložné kópie";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(96, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(95, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "(najmenej 4 znaky)";
			// 
			// tbKennung
			// 
			this.tbKennung.Location = new System.Drawing.Point(65, 79);
			this.tbKennung.Name = "tbKennung";
			this.tbKennung.Size = new System.Drawing.Size(157, 20);
			this.tbKennung.TabIndex = 0;
			this.tbKennung.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbKennung.TextChanged += new System.EventHandler(this.tbKennung_TextChanged);
			// 
			// bAbbrechen
			// 
			this.bAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bAbbrechen.Location = new System.Drawing.Point(103, 127);
			this.bAbbrechen.Name = "bAbbrechen";
			this.bAbbrechen.Size = new System.Drawing.Size(81, 28);
			this.bAbbrechen.TabIndex = 2;
			this.bAbbrechen.Text = "Zrušiť";
			this.bAbbrechen.UseVisualStyleBackColor = true;
			this.bAbbrechen.Click += new System.EventHandler(this.bAbbrechen_Click);
			// 
			// Kennung
			// 
			this.AcceptButton = this.bOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Bisque;
			this.CancelButton = this.bAbbrechen;
			this.ClientSize = new System.Drawing.Size(292, 184);
			this.ControlBox = false;
			this.Controls.Add(this.bAbbrechen);
			this.Controls.Add(this.tbKennung);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.bHilfe);
			this.Controls.Add(this.bOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Kennung";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PRAXISstick: Identifikátor";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
