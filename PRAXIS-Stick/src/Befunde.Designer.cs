namespace PRAXIS_Stick
{
    partial class Befunde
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
            this.dgvBefunde = new System.Windows.Forms.DataGridView();
            this.tbBefund = new System.Windows.Forms.TextBox();
            this.gbAuswahl = new System.Windows.Forms.GroupBox();
            this.rbFach = new System.Windows.Forms.RadioButton();
            this.rbArzt = new System.Windows.Forms.RadioButton();
            this.rbDatum = new System.Windows.Forms.RadioButton();
            this.rbAlle = new System.Windows.Forms.RadioButton();
            this.bBefund = new System.Windows.Forms.Button();
            this.bHilfe = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBefunde)).BeginInit();
            this.gbAuswahl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBefunde
            // 
            this.dgvBefunde.AllowUserToAddRows = false;
            this.dgvBefunde.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Maroon;
            this.dgvBefunde.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBefunde.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvBefunde.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBefunde.CausesValidation = false;
            this.dgvBefunde.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBefunde.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvBefunde.GridColor = System.Drawing.SystemColors.ControlText;
            this.dgvBefunde.Location = new System.Drawing.Point(12, 10);
            this.dgvBefunde.MultiSelect = false;
            this.dgvBefunde.Name = "dgvBefunde";
            this.dgvBefunde.ReadOnly = true;
            this.dgvBefunde.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBefunde.Size = new System.Drawing.Size(674, 220);
            this.dgvBefunde.TabIndex = 0;
            this.dgvBefunde.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBefunde_CellDoubleClick);
            // 
            // tbBefund
            // 
            this.tbBefund.BackColor = System.Drawing.SystemColors.Window;
            this.tbBefund.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbBefund.Location = new System.Drawing.Point(12, 236);
            this.tbBefund.Multiline = true;
            this.tbBefund.Name = "tbBefund";
            this.tbBefund.ReadOnly = true;
            this.tbBefund.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbBefund.Size = new System.Drawing.Size(674, 200);
            this.tbBefund.TabIndex = 5;
            this.tbBefund.WordWrap = false;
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
            // bBefund
            // 
            this.bBefund.Location = new System.Drawing.Point(321, 442);
            this.bBefund.Name = "bBefund";
            this.bBefund.Size = new System.Drawing.Size(132, 44);
            this.bBefund.TabIndex = 3;
            this.bBefund.Text = "Nález ukázať";
            this.bBefund.UseVisualStyleBackColor = true;
            this.bBefund.Click += new System.EventHandler(this.bBefund_Click);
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
            // Befunde
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(698, 495);
            this.ControlBox = false;
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.dgvBefunde);
            this.Controls.Add(this.tbBefund);
            this.Controls.Add(this.gbAuswahl);
            this.Controls.Add(this.bBefund);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Befunde";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Nálezy";
            this.Load += new System.EventHandler(this.Befunde_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Befunde_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBefunde)).EndInit();
            this.gbAuswahl.ResumeLayout(false);
            this.gbAuswahl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvBefunde;
        private System.Windows.Forms.TextBox tbBefund;
        private System.Windows.Forms.GroupBox gbAuswahl;
        private System.Windows.Forms.RadioButton rbFach;
        private System.Windows.Forms.RadioButton rbArzt;
        private System.Windows.Forms.RadioButton rbDatum;
        private System.Windows.Forms.RadioButton rbAlle;
        private System.Windows.Forms.Button bBefund;
        private System.Windows.Forms.Button bHilfe;
        private System.Windows.Forms.Button bOK;
    }
}
