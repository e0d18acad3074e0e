namespace PRAXIS_Stick {
    partial class Diagnosen {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbAuswahl = new System.Windows.Forms.GroupBox();
            this.rbFach = new System.Windows.Forms.RadioButton();
            this.rbICD = new System.Windows.Forms.RadioButton();
            this.rbArzt = new System.Windows.Forms.RadioButton();
            this.rbDatum = new System.Windows.Forms.RadioButton();
            this.rbAlle = new System.Windows.Forms.RadioButton();
            this.dgvDiagnosen = new System.Windows.Forms.DataGridView();
            this.bOK = new System.Windows.Forms.Button();
            this.bHilfe = new System.Windows.Forms.Button();
            this.gbAuswahl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnosen)).BeginInit();
            this.SuspendLayout();
            // 
            // gbAuswahl
            // 
            this.gbAuswahl.Controls.Add(this.rbFach);
            this.gbAuswahl.Controls.Add(this.rbICD);
            this.gbAuswahl.Controls.Add(this.rbArzt);
            this.gbAuswahl.Controls.Add(this.rbDatum);
            this.gbAuswahl.Controls.Add(this.rbAlle);
            this.gbAuswahl.Location = new System.Drawing.Point(12, 285);
            this.gbAuswahl.Name = "gbAuswahl";
            this.gbAuswahl.Size = new System.Drawing.Size(311, 44);
            this.gbAuswahl.TabIndex = 3;
            this.gbAuswahl.TabStop = false;
            this.gbAuswahl.Text = "Výber";
            // 
            // rbFach
            // 
            this.rbFach.AutoSize = true;
            this.rbFach.Location = new System.Drawing.Point(252, 19);
            this.rbFach.Name = "rbFach";
            this.rbFach.Size = new System.Drawing.Size(53, 17);
            this.rbFach.TabIndex = 4;
            this.rbFach.TabStop = true;
            this.rbFach.Text = "Špec.";
            this.rbFach.UseVisualStyleBackColor = true;
            this.rbFach.CheckedChanged += new System.EventHandler(this.rbFach_CheckedChanged);
            // 
            // rbICD
            // 
            this.rbICD.AutoSize = true;
            this.rbICD.Location = new System.Drawing.Point(132, 19);
            this.rbICD.Name = "rbICD";
            this.rbICD.Size = new System.Drawing.Size(56, 17);
            this.rbICD.TabIndex = 2;
            this.rbICD.TabStop = true;
            this.rbICD.Text = "MKCH";
            this.rbICD.UseVisualStyleBackColor = true;
            this.rbICD.CheckedChanged += new System.EventHandler(this.rbICD_CheckedChanged);
            // 
            // rbArzt
            // 
            this.rbArzt.AutoSize = true;
            this.rbArzt.Location = new System.Drawing.Point(194, 19);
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
            // dgvDiagnosen
            // 
            this.dgvDiagnosen.AllowUserToAddRows = false;
            this.dgvDiagnosen.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Maroon;
            this.dgvDiagnosen.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDiagnosen.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvDiagnosen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDiagnosen.CausesValidation = false;
            this.dgvDiagnosen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDiagnosen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDiagnosen.GridColor = System.Drawing.SystemColors.ControlText;
            this.dgvDiagnosen.Location = new System.Drawing.Point(12, 12);
            this.dgvDiagnosen.MultiSelect = false;
            this.dgvDiagnosen.Name = "dgvDiagnosen";
            this.dgvDiagnosen.ReadOnly = true;
            this.dgvDiagnosen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDiagnosen.Size = new System.Drawing.Size(674, 267);
            this.dgvDiagnosen.TabIndex = 0;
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
            // Diagnosen
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 336);
            this.ControlBox = false;
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.gbAuswahl);
            this.Controls.Add(this.dgvDiagnosen);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Diagnosen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Trvalé diagnózy";
            this.Load += new System.EventHandler(this.Diagnosen_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Diagnosen_KeyUp);
            this.gbAuswahl.ResumeLayout(false);
            this.gbAuswahl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDiagnosen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbAuswahl;
        private System.Windows.Forms.RadioButton rbArzt;
        private System.Windows.Forms.RadioButton rbDatum;
        private System.Windows.Forms.RadioButton rbAlle;
        private System.Windows.Forms.DataGridView dgvDiagnosen;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.RadioButton rbICD;
        private System.Windows.Forms.Button bHilfe;
        private System.Windows.Forms.RadioButton rbFach;
    }
}
