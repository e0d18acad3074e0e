namespace PRAXIS_Stick
{
    partial class AUen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvAUen = new System.Windows.Forms.DataGridView();
            this.bOK = new System.Windows.Forms.Button();
            this.rbArzt = new System.Windows.Forms.RadioButton();
            this.gbAuswahl = new System.Windows.Forms.GroupBox();
            this.rbFach = new System.Windows.Forms.RadioButton();
            this.rbAlle = new System.Windows.Forms.RadioButton();
            this.bHilfe = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAUen)).BeginInit();
            this.gbAuswahl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvAUen
            // 
            this.dgvAUen.AllowUserToAddRows = false;
            this.dgvAUen.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Maroon;
            this.dgvAUen.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAUen.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvAUen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvAUen.CausesValidation = false;
            this.dgvAUen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAUen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvAUen.GridColor = System.Drawing.SystemColors.ControlText;
            this.dgvAUen.Location = new System.Drawing.Point(12, 12);
            this.dgvAUen.MultiSelect = false;
            this.dgvAUen.Name = "dgvAUen";
            this.dgvAUen.ReadOnly = true;
            this.dgvAUen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAUen.Size = new System.Drawing.Size(674, 267);
            this.dgvAUen.TabIndex = 0;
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
            // rbArzt
            // 
            this.rbArzt.AutoSize = true;
            this.rbArzt.Location = new System.Drawing.Point(70, 19);
            this.rbArzt.Name = "rbArzt";
            this.rbArzt.Size = new System.Drawing.Size(52, 17);
            this.rbArzt.TabIndex = 1;
            this.rbArzt.TabStop = true;
            this.rbArzt.Text = "Lekár";
            this.rbArzt.UseVisualStyleBackColor = true;
            this.rbArzt.CheckedChanged += new System.EventHandler(this.rbArzt_CheckedChanged);
            // 
            // gbAuswahl
            // 
            this.gbAuswahl.Controls.Add(this.rbArzt);
            this.gbAuswahl.Controls.Add(this.rbFach);
            this.gbAuswahl.Controls.Add(this.rbAlle);
            this.gbAuswahl.Location = new System.Drawing.Point(12, 285);
            this.gbAuswahl.Name = "gbAuswahl";
            this.gbAuswahl.Size = new System.Drawing.Size(188, 44);
            this.gbAuswahl.TabIndex = 3;
            this.gbAuswahl.TabStop = false;
            this.gbAuswahl.Text = "Výber";
            // 
            // rbFach
            // 
            this.rbFach.AutoSize = true;
            this.rbFach.Location = new System.Drawing.Point(128, 19);
            this.rbFach.Name = "rbFach";
            this.rbFach.Size = new System.Drawing.Size(53, 17);
            this.rbFach.TabIndex = 2;
            this.rbFach.TabStop = true;
            this.rbFach.Text = "Špec.";
            this.rbFach.UseVisualStyleBackColor = true;
            this.rbFach.CheckedChanged += new System.EventHandler(this.rbFach_CheckedChanged);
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
            // AUen
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.ClientSize = new System.Drawing.Size(698, 336);
            this.ControlBox = false;
            this.Controls.Add(this.dgvAUen);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.gbAuswahl);
            this.Controls.Add(this.bHilfe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "AUen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Práceneschopnosti";
            this.Load += new System.EventHandler(this.AUen_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AUen_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAUen)).EndInit();
            this.gbAuswahl.ResumeLayout(false);
            this.gbAuswahl.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvAUen;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.RadioButton rbArzt;
        private System.Windows.Forms.GroupBox gbAuswahl;
        private System.Windows.Forms.RadioButton rbFach;
        private System.Windows.Forms.RadioButton rbAlle;
        private System.Windows.Forms.Button bHilfe;

    }
}
