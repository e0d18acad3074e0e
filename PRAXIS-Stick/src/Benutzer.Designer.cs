namespace PRAXIS_Stick {
    partial class Benutzer {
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
            this.dgvBenutzer = new System.Windows.Forms.DataGridView();
            this.bOK = new System.Windows.Forms.Button();
            this.bRechte = new System.Windows.Forms.Button();
            this.bHilfe = new System.Windows.Forms.Button();
            this.bDetails = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBenutzer)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvBenutzer
            // 
            this.dgvBenutzer.AllowUserToAddRows = false;
            this.dgvBenutzer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Maroon;
            this.dgvBenutzer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBenutzer.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dgvBenutzer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBenutzer.CausesValidation = false;
            this.dgvBenutzer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBenutzer.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvBenutzer.GridColor = System.Drawing.SystemColors.ControlText;
            this.dgvBenutzer.Location = new System.Drawing.Point(12, 12);
            this.dgvBenutzer.MultiSelect = false;
            this.dgvBenutzer.Name = "dgvBenutzer";
            this.dgvBenutzer.ReadOnly = true;
            this.dgvBenutzer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBenutzer.Size = new System.Drawing.Size(674, 267);
            this.dgvBenutzer.TabIndex = 0;
            this.dgvBenutzer.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBenutzer_CellDoubleClick);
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
            // bRechte
            // 
            this.bRechte.AutoSize = true;
            this.bRechte.Location = new System.Drawing.Point(133, 285);
            this.bRechte.Name = "bRechte";
            this.bRechte.Size = new System.Drawing.Size(115, 44);
            this.bRechte.TabIndex = 4;
            this.bRechte.Text = "Užívateľské práva";
            this.bRechte.UseVisualStyleBackColor = true;
            this.bRechte.Click += new System.EventHandler(this.bRechte_Click);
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
            // bDetails
            // 
            this.bDetails.AutoSize = true;
            this.bDetails.Location = new System.Drawing.Point(12, 285);
            this.bDetails.Name = "bDetails";
            this.bDetails.Size = new System.Drawing.Size(115, 44);
            this.bDetails.TabIndex = 3;
            this.bDetails.Text = "Údaje o užívateľovi";
            this.bDetails.UseVisualStyleBackColor = true;
            this.bDetails.Click += new System.EventHandler(this.bDetails_Click);
            // 
            // Benutzer
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(698, 336);
            this.ControlBox = false;
            this.Controls.Add(this.bDetails);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bRechte);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.dgvBenutzer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Benutzer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Užívatelia";
            this.Load += new System.EventHandler(this.Benutzer_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Benutzer_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBenutzer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvBenutzer;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bRechte;
        private System.Windows.Forms.Button bHilfe;
        private System.Windows.Forms.Button bDetails;
    }
}
