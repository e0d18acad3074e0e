namespace PRAXIS_Stick
{
    partial class Verfuegung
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
            this.gbVerfuegung = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbGeboren = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbAnschrift = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbTelefon = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbBemerkung = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbUnterschrift = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbVerfuegung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(512, 346);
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
            this.bHilfe.Location = new System.Drawing.Point(428, 346);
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
            this.label1.Location = new System.Drawing.Point(7, 349);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Dátum:";
            // 
            // lDatum
            // 
            this.lDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDatum.ForeColor = System.Drawing.Color.DarkBlue;
            this.lDatum.Location = new System.Drawing.Point(53, 349);
            this.lDatum.Name = "lDatum";
            this.lDatum.Size = new System.Drawing.Size(90, 13);
            this.lDatum.TabIndex = 3;
            // 
            // lPasswort
            // 
            this.lPasswort.AutoSize = true;
            this.lPasswort.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lPasswort.Location = new System.Drawing.Point(179, 349);
            this.lPasswort.Name = "lPasswort";
            this.lPasswort.Size = new System.Drawing.Size(127, 13);
            this.lPasswort.TabIndex = 4;
            this.lPasswort.Text = "K editovaniu zadať heslo:";
            // 
            // tbPasswort
            // 
            this.tbPasswort.BackColor = System.Drawing.SystemColors.Info;
            this.tbPasswort.ForeColor = System.Drawing.Color.DarkGreen;
            this.tbPasswort.Location = new System.Drawing.Point(312, 346);
            this.tbPasswort.Name = "tbPasswort";
            this.tbPasswort.PasswordChar = '*';
            this.tbPasswort.Size = new System.Drawing.Size(105, 20);
            this.tbPasswort.TabIndex = 5;
            this.tbPasswort.Validated += new System.EventHandler(this.tbPasswort_Validated);
            // 
            // gbVerfuegung
            // 
            this.gbVerfuegung.Controls.Add(this.tbUnterschrift);
            this.gbVerfuegung.Controls.Add(this.label7);
            this.gbVerfuegung.Controls.Add(this.tbBemerkung);
            this.gbVerfuegung.Controls.Add(this.label6);
            this.gbVerfuegung.Controls.Add(this.tbTelefon);
            this.gbVerfuegung.Controls.Add(this.label5);
            this.gbVerfuegung.Controls.Add(this.tbAnschrift);
            this.gbVerfuegung.Controls.Add(this.label4);
            this.gbVerfuegung.Controls.Add(this.tbGeboren);
            this.gbVerfuegung.Controls.Add(this.label3);
            this.gbVerfuegung.Controls.Add(this.tbName);
            this.gbVerfuegung.Controls.Add(this.label2);
            this.gbVerfuegung.Enabled = false;
            this.gbVerfuegung.Location = new System.Drawing.Point(10, 6);
            this.gbVerfuegung.Name = "gbVerfuegung";
            this.gbVerfuegung.Size = new System.Drawing.Size(580, 334);
            this.gbVerfuegung.TabIndex = 6;
            this.gbVerfuegung.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Meno a priezvisko:";
            // 
            // tbName
            // 
            this.tbName.AcceptsReturn = true;
            this.tbName.BackColor = System.Drawing.Color.Snow;
            this.tbName.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbName.Location = new System.Drawing.Point(130, 16);
            this.tbName.Multiline = true;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(430, 21);
            this.tbName.TabIndex = 1;
            this.tbName.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Narodený:";
            // 
            // tbGeboren
            // 
            this.tbGeboren.AcceptsReturn = true;
            this.tbGeboren.BackColor = System.Drawing.Color.Snow;
            this.tbGeboren.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbGeboren.Location = new System.Drawing.Point(130, 43);
            this.tbGeboren.Multiline = true;
            this.tbGeboren.Name = "tbGeboren";
            this.tbGeboren.Size = new System.Drawing.Size(150, 21);
            this.tbGeboren.TabIndex = 3;
            this.tbGeboren.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Adresa:";
            // 
            // tbAnschrift
            // 
            this.tbAnschrift.AcceptsReturn = true;
            this.tbAnschrift.BackColor = System.Drawing.Color.Snow;
            this.tbAnschrift.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAnschrift.Location = new System.Drawing.Point(130, 70);
            this.tbAnschrift.Multiline = true;
            this.tbAnschrift.Name = "tbAnschrift";
            this.tbAnschrift.Size = new System.Drawing.Size(430, 21);
            this.tbAnschrift.TabIndex = 5;
            this.tbAnschrift.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Telefón:";
            // 
            // tbTelefon
            // 
            this.tbTelefon.AcceptsReturn = true;
            this.tbTelefon.BackColor = System.Drawing.Color.Snow;
            this.tbTelefon.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbTelefon.Location = new System.Drawing.Point(130, 97);
            this.tbTelefon.Multiline = true;
            this.tbTelefon.Name = "tbTelefon";
            this.tbTelefon.Size = new System.Drawing.Size(200, 21);
            this.tbTelefon.TabIndex = 7;
            this.tbTelefon.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Poznámka:";
            // 
            // tbBemerkung
            // 
            this.tbBemerkung.AcceptsReturn = true;
            this.tbBemerkung.BackColor = System.Drawing.Color.Snow;
            this.tbBemerkung.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbBemerkung.Location = new System.Drawing.Point(130, 124);
            this.tbBemerkung.Multiline = true;
            this.tbBemerkung.Name = "tbBemerkung";
            this.tbBemerkung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBemerkung.Size = new System.Drawing.Size(430, 170);
            this.tbBemerkung.TabIndex = 9;
            this.tbBemerkung.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 304);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Podpis:";
            // 
            // tbUnterschrift
            // 
            this.tbUnterschrift.AcceptsReturn = true;
            this.tbUnterschrift.BackColor = System.Drawing.Color.Snow;
            this.tbUnterschrift.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbUnterschrift.Location = new System.Drawing.Point(130, 301);
            this.tbUnterschrift.Multiline = true;
            this.tbUnterschrift.Name = "tbUnterschrift";
            this.tbUnterschrift.Size = new System.Drawing.Size(430, 21);
            this.tbUnterschrift.TabIndex = 11;
            this.tbUnterschrift.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Verfuegung
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Bisque;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.ControlBox = false;
            this.Controls.Add(this.gbVerfuegung);
            this.Controls.Add(this.tbPasswort);
            this.Controls.Add(this.lPasswort);
            this.Controls.Add(this.lDatum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Verfuegung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Rozhodnutie pacienta";
            this.Load += new System.EventHandler(this.Verfuegung_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Verfuegung_KeyUp);
            this.gbVerfuegung.ResumeLayout(false);
            this.gbVerfuegung.PerformLayout();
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
        private System.Windows.Forms.GroupBox gbVerfuegung;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbGeboren;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbAnschrift;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbTelefon;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbBemerkung;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbUnterschrift;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
