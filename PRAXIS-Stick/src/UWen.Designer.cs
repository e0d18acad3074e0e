namespace PRAXIS_Stick
{
    partial class UWen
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
            this.dgvUeberweisungen = new System.Windows.Forms.DataGridView();
            this.bOK = new System.Windows.Forms.Button();
            this.gbAuswahl = new System.Windows.Forms.GroupBox();
            this.rbEmpfaenger = new System.Windows.Forms.RadioButton();
            this.rbArzt = new System.Windows.Forms.RadioButton();
            this.rbDatum = new System.Windows.Forms.RadioButton();
            this.rbAlle = new System.Windows.Forms.RadioButton();
            this.rbFachgebiet = new System.Windows.Forms.RadioButton();
            this.bUW = new System.Windows.Forms.Button();
            this.bHilfe = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUeberweisungen)).BeginInit();
            this.gbAuswahl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvUeberweisungen
            // 
            this.dgvUeberweisungen.AllowUserToAddRows = false;
            this.dgvUeberweisungen.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Maroon;
            this.dgvUeberweisungen.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUeberweisungen.BackgroundColor = System.Drawing.Color.Khaki;
            this.dgvUeberweisungen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvUeberweisungen.CausesValidation = false;
            this.dgvUeberweisungen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUeberweisungen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvUeberweisungen.GridColor = System.Drawing.SystemColors.ControlText;
            this.dgvUeberweisungen.Location = new System.Drawing.Point(12, 10);
            this.dgvUeberweisungen.MultiSelect = false;
            this.dgvUeberweisungen.Name = "dgvUeberweisungen";
            this.dgvUeberweisungen.ReadOnly = true;
            this.dgvUeberweisungen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUeberweisungen.Size = new System.Drawing.Size(674, 267);
            this.dgvUeberweisungen.TabIndex = 0;
            this.dgvUeberweisungen.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUeberweisungen_CellDoubleClick);
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(571, 283);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(115, 44);
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // gbAuswahl
            // 
            this.gbAuswahl.Controls.Add(this.rbEmpfaenger);
            this.gbAuswahl.Controls.Add(this.rbArzt);
            this.gbAuswahl.Controls.Add(this.rbDatum);
            this.gbAuswahl.Controls.Add(this.rbAlle);
            this.gbAuswahl.Controls.Add(this.rbFachgebiet);
            this.gbAuswahl.Location = new System.Drawing.Point(12, 283);
            this.gbAuswahl.Name = "gbAuswahl";
            this.gbAuswahl.Size = new System.Drawing.Size(380, 44);
            this.gbAuswahl.TabIndex = 4;
            this.gbAuswahl.TabStop = false;
            this.gbAuswahl.Text = "Výber";
            // 
            // rbEmpfaenger
            // 
            this.rbEmpfaenger.AutoSize = true;
            this.rbEmpfaenger.Location = new System.Drawing.Point(272, 19);
            this.rbEmpfaenger.Name = "rbEmpfaenger";
            this.rbEmpfaenger.Size = new System.Drawing.Size(100, 17);
            this.rbEmpfaenger.TabIndex = 4;
            this.rbEmpfaenger.TabStop = true;
            this.rbEmpfaenger.Text = "Vyúčtujúci lekár";
            this.rbEmpfaenger.UseVisualStyleBackColor = true;
            this.rbEmpfaenger.CheckedChanged += new System.EventHandler(this.rbEmpfaenger_CheckedChanged);
            // 
            // rbArzt
            // 
            this.rbArzt.AutoSize = true;
            this.rbArzt.Location = new System.Drawing.Point(214, 19);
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
            // rbFachgebiet
            // 
            this.rbFachgebiet.AutoSize = true;
            this.rbFachgebiet.Location = new System.Drawing.Point(132, 19);
            this.rbFachgebiet.Name = "rbFachgebiet";
            this.rbFachgebiet.Size = new System.Drawing.Size(76, 17);
            this.rbFachgebiet.TabIndex = 2;
            this.rbFachgebiet.TabStop = true;
            this.rbFachgebiet.Text = "Poukaz ku";
            this.rbFachgebiet.UseVisualStyleBackColor = true;
            this.rbFachgebiet.CheckedChanged += new System.EventHandler(this.rbFachgebiet_CheckedChanged);
            // 
            // bUW
            // 
            this.bUW.AutoSize = true;
            this.bUW.Location = new System.Drawing.Point(394, 283);
            this.bUW.Name = "bUW";
            this.bUW.Size = new System.Drawing.Size(91, 44);
            this.bUW.TabIndex = 3;
            this.bUW.Text = "Poukaz ukázať";
            this.bUW.UseVisualStyleBackColor = true;
            this.bUW.Click += new System.EventHandler(this.bUW_Click);
            // 
            // bHilfe
            // 
            this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
            this.bHilfe.Location = new System.Drawing.Point(488, 283);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new System.Drawing.Size(77, 44);
            this.bHilfe.TabIndex = 2;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
            // 
            // UWen
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(698, 336);
            this.ControlBox = false;
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bUW);
            this.Controls.Add(this.gbAuswahl);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.dgvUeberweisungen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "UWen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Poukazy";
            this.Load += new System.EventHandler(this.UWen_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UWen_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUeberweisungen)).EndInit();
            this.gbAuswahl.ResumeLayout(false);
            this.gbAuswahl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvUeberweisungen;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.GroupBox gbAuswahl;
        private System.Windows.Forms.RadioButton rbDatum;
        private System.Windows.Forms.RadioButton rbAlle;
        private System.Windows.Forms.RadioButton rbFachgebiet;
        private System.Windows.Forms.RadioButton rbArzt;
        private System.Windows.Forms.Button bUW;
        private System.Windows.Forms.RadioButton rbEmpfaenger;
        private System.Windows.Forms.Button bHilfe;
    }
}
