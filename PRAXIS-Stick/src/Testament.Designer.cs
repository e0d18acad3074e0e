namespace PRAXIS_Stick
{
    partial class Testament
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
            this.components = new System.ComponentModel.Container();
            this.bOK = new System.Windows.Forms.Button();
            this.bHilfe = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lDatum = new System.Windows.Forms.Label();
            this.lPasswort = new System.Windows.Forms.Label();
            this.tbPasswort = new System.Windows.Forms.TextBox();
            this.gbTestament = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTestament = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbBemerkung = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbTestament.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(512, 396);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(78, 22);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bHilfe
            // 
            this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
            this.bHilfe.Location = new System.Drawing.Point(428, 396);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new System.Drawing.Size(78, 22);
            this.bHilfe.TabIndex = 1;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 399);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Dátum:";
            // 
            // lDatum
            // 
            this.lDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDatum.ForeColor = System.Drawing.Color.DarkBlue;
            this.lDatum.Location = new System.Drawing.Point(53, 399);
            this.lDatum.Name = "lDatum";
            this.lDatum.Size = new System.Drawing.Size(90, 13);
            this.lDatum.TabIndex = 3;
            // 
            // lPasswort
            // 
            this.lPasswort.AutoSize = true;
            this.lPasswort.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lPasswort.Location = new System.Drawing.Point(179, 399);
            this.lPasswort.Name = "lPasswort";
            this.lPasswort.Size = new System.Drawing.Size(127, 13);
            this.lPasswort.TabIndex = 4;
            this.lPasswort.Text = "K editovaniu zadať heslo:";
            // 
            // tbPasswort
            // 
            this.tbPasswort.BackColor = System.Drawing.SystemColors.Info;
            this.tbPasswort.ForeColor = System.Drawing.Color.DarkGreen;
            this.tbPasswort.Location = new System.Drawing.Point(312, 396);
            this.tbPasswort.Name = "tbPasswort";
            this.tbPasswort.PasswordChar = '*';
            this.tbPasswort.Size = new System.Drawing.Size(105, 20);
            this.tbPasswort.TabIndex = 5;
            this.tbPasswort.Validated += new System.EventHandler(this.tbPasswort_Validated);
            // 
            // gbTestament
            // 
            this.gbTestament.Controls.Add(this.tbBemerkung);
            this.gbTestament.Controls.Add(this.label3);
            this.gbTestament.Controls.Add(this.tbTestament);
            this.gbTestament.Controls.Add(this.label2);
            this.gbTestament.Enabled = false;
            this.gbTestament.Location = new System.Drawing.Point(10, 6);
            this.gbTestament.Name = "gbTestament";
            this.gbTestament.Size = new System.Drawing.Size(580, 384);
            this.gbTestament.TabIndex = 6;
            this.gbTestament.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Závet:";
            // 
            // tbTestament
            // 
            this.tbTestament.AcceptsReturn = true;
            this.tbTestament.BackColor = System.Drawing.Color.Snow;
            this.tbTestament.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbTestament.Location = new System.Drawing.Point(9, 33);
            this.tbTestament.Multiline = true;
            this.tbTestament.Name = "tbTestament";
            this.tbTestament.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTestament.Size = new System.Drawing.Size(561, 230);
            this.tbTestament.TabIndex = 1;
            this.tbTestament.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 272);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Poznámka:";
            // 
            // tbBemerkung
            // 
            this.tbBemerkung.AcceptsReturn = true;
            this.tbBemerkung.BackColor = System.Drawing.Color.Snow;
            this.tbBemerkung.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbBemerkung.Location = new System.Drawing.Point(9, 289);
            this.tbBemerkung.Multiline = true;
            this.tbBemerkung.Name = "tbBemerkung";
            this.tbBemerkung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBemerkung.Size = new System.Drawing.Size(561, 85);
            this.tbBemerkung.TabIndex = 3;
            this.tbBemerkung.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Testament
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Bisque;
            this.ClientSize = new System.Drawing.Size(600, 440);
            this.ControlBox = false;
            this.Controls.Add(this.gbTestament);
            this.Controls.Add(this.tbPasswort);
            this.Controls.Add(this.lPasswort);
            this.Controls.Add(this.lDatum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Testament";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Závet";
            this.Load += new System.EventHandler(this.Testament_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Testament_KeyUp);
            this.gbTestament.ResumeLayout(false);
            this.gbTestament.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bHilfe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lDatum;
        private System.Windows.Forms.Label lPasswort;
        private System.Windows.Forms.TextBox tbPasswort;
        private System.Windows.Forms.GroupBox gbTestament;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTestament;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbBemerkung;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
