namespace PRAXIS_Stick
{
    partial class Untersuchungen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvUntersuchungen = new System.Windows.Forms.DataGridView();
            this.tbUntersuchung = new System.Windows.Forms.TextBox();
            this.gbAuswahl = new System.Windows.Forms.GroupBox();
            this.rbFach = new System.Windows.Forms.RadioButton();
            this.rbArzt = new System.Windows.Forms.RadioButton();
            this.rbDatum = new System.Windows.Forms.RadioButton();
            this.rbAlle = new System.Windows.Forms.RadioButton();
            this.bUntersuchung = new System.Windows.Forms.Button();
            this.bHilfe = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUntersuchungen)).BeginInit();
            this.gbAuswahl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvUntersuchungen
            // 
            this.dgvUntersuchungen.AllowUserToAddRows = false;
            this.dgvUntersuchungen.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Maroon;
            this.dgvUntersuchungen.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUntersuchungen.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvUntersuchungen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvUntersuchungen.CausesValidation = false;
            this.dgvUntersuchungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUntersuchungen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvUntersuchungen.GridColor = System.Drawing.SystemColors.ControlText;
            this.dgvUntersuchungen.Location = new System.Drawing.Point(12, 10);
            this.dgvUntersuchungen.MultiSelect = false;
            this.dgvUntersuchungen.Name = "dgvUntersuchungen";
            this.dgvUntersuchungen.ReadOnly = true;
            this.dgvUntersuchungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUntersuchungen.Size = new System.Drawing.Size(674, 220);
            this.dgvUntersuchungen.TabIndex = 0;
            this.dgvUntersuchungen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUntersuchungen_CellDoubleClick);
            // 
            // tbUntersuchung
            // 
            this.tbUntersuchung.BackColor = System.Drawing.SystemColors.Window;
            this.tbUntersuchung.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbUntersuchung.Location = new System.Drawing.Point(12, 236);
            this.tbUntersuchung.Multiline = true;
            this.tbUntersuchung.Name = "tbUntersuchung";
            this.tbUntersuchung.ReadOnly = true;
            this.tbUntersuchung.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbUntersuchung.Size = new System.Drawing.Size(674, 200);
            this.tbUntersuchung.TabIndex = 5;
            this.tbUntersuchung.WordWrap = false;
            // 
            // gbAuswahl
            // 
            this.gbAuswahl.Controls.Add(this.rbFach);
            this.gbAuswahl.Controls.Add(this.rbArzt);
            this.gbAuswahl.Controls.Add(this.rbDatum);
            this.gbAuswahl.Controls.Add(this.rbAlle);
            this.gbAuswahl.Location = new System.Drawing.Point(12, 442);
            this.gbAuswahl.Name = "gbAuswahl";
            this.gbAuswahl.Size = new System.Drawing.Size(303, 44);
            this.gbAuswahl.TabIndex = 4;
            this.gbAuswahl.TabStop = false;
            this.gbAuswahl.Text = "Výber";
            // 
            // rbFach
            // 
            this.rbFach.AutoSize = true;
            this.rbFach.Location = new System.Drawing.Point(228, 19);
            this.rbFach.Name = "rbFach";
            this.rbFach.Size = new System.Drawing.Size(53, 17);
            this.rbFach.TabIndex = 3;
            this.rbFach.TabStop = true;
            this.rbFach.Text = "Špec.";
            this.rbFach.UseVisualStyleBackColor = true;
            this.rbFach.CheckedChanged += new System.EventHandler(this.rbFach_CheckedChanged);
            // 
            // rbArzt
            // 
            this.rbArzt.AutoSize = true;
            this.rbArzt.Location = new System.Drawing.Point(155, 19);
            this.rbArzt.Name = "rbArzt";
            this.rbArzt.Size = new System.Drawing.Size(52, 17);
            this.rbArzt.TabIndex = 2;
            this.rbArzt.TabStop = true;
            this.rbArzt.Text = "Lekár";
            this.rbArzt.UseVisualStyleBackColor = true;
            this.rbArzt.CheckedChanged += new System.EventHandler(this.rbArzt_CheckedChanged);
            // 
            // rbDatum
            // 
            this.rbDatum.AutoSize = true;
            this.rbDatum.Location = new System.Drawing.Point(78, 19);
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
            // bUntersuchung
            // 
            this.bUntersuchung.Location = new System.Drawing.Point(321, 442);
            this.bUntersuchung.Name = "bUntersuchung";
            this.bUntersuchung.Size = new System.Drawing.Size(132, 44);
            this.bUntersuchung.TabIndex = 3;
            this.bUntersuchung.Text = "Vyšetrenie ukázať";
            this.bUntersuchung.UseVisualStyleBackColor = true;
            this.bUntersuchung.Click += new System.EventHandler(this.bUntersuchung_Click);
            // 
            // bHilfe
            // 
            this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
            this.bHilfe.Location = new System.Drawing.Point(459, 442);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new System.Drawing.Size(105, 44);
            this.bHilfe.TabIndex = 2;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(571, 442);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(115, 44);
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // Untersuchungen
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(698, 495);
            this.ControlBox = false;
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.dgvUntersuchungen);
            this.Controls.Add(this.tbUntersuchung);
            this.Controls.Add(this.gbAuswahl);
            this.Controls.Add(this.bUntersuchung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Untersuchungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Vyšetrenia";
            this.Load += new System.EventHandler(this.Untersuchungen_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Untersuchungen_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUntersuchungen)).EndInit();
            this.gbAuswahl.ResumeLayout(false);
            this.gbAuswahl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvUntersuchungen;
        private System.Windows.Forms.TextBox tbUntersuchung;
        private System.Windows.Forms.GroupBox gbAuswahl;
        private System.Windows.Forms.RadioButton rbFach;
        private System.Windows.Forms.RadioButton rbArzt;
        private System.Windows.Forms.RadioButton rbDatum;
        private System.Windows.Forms.RadioButton rbAlle;
        private System.Windows.Forms.Button bUntersuchung;
        private System.Windows.Forms.Button bHilfe;
        private System.Windows.Forms.Button bOK;
    }
}
