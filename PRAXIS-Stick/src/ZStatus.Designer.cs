namespace PRAXIS_Stick
{
    partial class ZStatus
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
            this.label1 = new System.Windows.Forms.Label();
            this.lDatum = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lArzt = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lFach = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbVital = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbDevital = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbFehlt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbAplasie = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbGewandert = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbImplantat = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbMilchzahn = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbProthese = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbRetiniert = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbOrgan = new System.Windows.Forms.TextBox();
            this.bHilfe = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 19);
            this.label1.TabIndex = 20;
            this.label1.Text = "Dátum:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDatum
            // 
            this.lDatum.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lDatum.ForeColor = System.Drawing.Color.MediumBlue;
            this.lDatum.Location = new System.Drawing.Point(124, 12);
            this.lDatum.Name = "lDatum";
            this.lDatum.Size = new System.Drawing.Size(90, 19);
            this.lDatum.TabIndex = 21;
            this.lDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 19);
            this.label2.TabIndex = 22;
            this.label2.Text = "Stomatológ:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lArzt
            // 
            this.lArzt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lArzt.ForeColor = System.Drawing.Color.MediumBlue;
            this.lArzt.Location = new System.Drawing.Point(124, 38);
            this.lArzt.Name = "lArzt";
            this.lArzt.Size = new System.Drawing.Size(220, 19);
            this.lArzt.TabIndex = 23;
            this.lArzt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(350, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 19);
            this.label3.TabIndex = 24;
            this.label3.Text = "Špec.:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lFach
            // 
            this.lFach.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lFach.ForeColor = System.Drawing.Color.MediumBlue;
            this.lFach.Location = new System.Drawing.Point(424, 38);
            this.lFach.Name = "lFach";
            this.lFach.Size = new System.Drawing.Size(204, 19);
            this.lFach.TabIndex = 25;
            this.lFach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 19);
            this.label4.TabIndex = 26;
            this.label4.Text = "Vitálne:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbVital
            // 
            this.tbVital.BackColor = System.Drawing.SystemColors.Window;
            this.tbVital.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbVital.Location = new System.Drawing.Point(124, 70);
            this.tbVital.Name = "tbVital";
            this.tbVital.ReadOnly = true;
            this.tbVital.Size = new System.Drawing.Size(504, 20);
            this.tbVital.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 19);
            this.label5.TabIndex = 27;
            this.label5.Text = "Devitálne:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDevital
            // 
            this.tbDevital.BackColor = System.Drawing.SystemColors.Window;
            this.tbDevital.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbDevital.Location = new System.Drawing.Point(124, 98);
            this.tbDevital.Name = "tbDevital";
            this.tbDevital.ReadOnly = true;
            this.tbDevital.Size = new System.Drawing.Size(504, 20);
            this.tbDevital.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 19);
            this.label6.TabIndex = 28;
            this.label6.Text = "Chýbajúce:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFehlt
            // 
            this.tbFehlt.BackColor = System.Drawing.SystemColors.Window;
            this.tbFehlt.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbFehlt.Location = new System.Drawing.Point(124, 126);
            this.tbFehlt.Name = "tbFehlt";
            this.tbFehlt.ReadOnly = true;
            this.tbFehlt.Size = new System.Drawing.Size(504, 20);
            this.tbFehlt.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 154);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(112, 19);
            this.label7.TabIndex = 29;
            this.label7.Text = "Aplázia:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAplasie
            // 
            this.tbAplasie.BackColor = System.Drawing.SystemColors.Window;
            this.tbAplasie.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbAplasie.Location = new System.Drawing.Point(124, 154);
            this.tbAplasie.Name = "tbAplasie";
            this.tbAplasie.ReadOnly = true;
            this.tbAplasie.Size = new System.Drawing.Size(504, 20);
            this.tbAplasie.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 182);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 19);
            this.label8.TabIndex = 30;
            this.label8.Text = "Posunuté:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbGewandert
            // 
            this.tbGewandert.BackColor = System.Drawing.SystemColors.Window;
            this.tbGewandert.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbGewandert.Location = new System.Drawing.Point(124, 182);
            this.tbGewandert.Name = "tbGewandert";
            this.tbGewandert.ReadOnly = true;
            this.tbGewandert.Size = new System.Drawing.Size(504, 20);
            this.tbGewandert.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 210);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(112, 19);
            this.label9.TabIndex = 31;
            this.label9.Text = "Implantát:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbImplantat
            // 
            this.tbImplantat.BackColor = System.Drawing.SystemColors.Window;
            this.tbImplantat.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbImplantat.Location = new System.Drawing.Point(124, 210);
            this.tbImplantat.Name = "tbImplantat";
            this.tbImplantat.ReadOnly = true;
            this.tbImplantat.Size = new System.Drawing.Size(504, 20);
            this.tbImplantat.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 238);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(112, 19);
            this.label10.TabIndex = 32;
            this.label10.Text = "Mliečne:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbMilchzahn
            // 
            this.tbMilchzahn.BackColor = System.Drawing.SystemColors.Window;
            this.tbMilchzahn.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbMilchzahn.Location = new System.Drawing.Point(124, 238);
            this.tbMilchzahn.Name = "tbMilchzahn";
            this.tbMilchzahn.ReadOnly = true;
            this.tbMilchzahn.Size = new System.Drawing.Size(504, 20);
            this.tbMilchzahn.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 266);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 19);
            this.label11.TabIndex = 33;
            this.label11.Text = "Protéza:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbProthese
            // 
            this.tbProthese.BackColor = System.Drawing.SystemColors.Window;
            this.tbProthese.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbProthese.Location = new System.Drawing.Point(124, 266);
            this.tbProthese.Name = "tbProthese";
            this.tbProthese.ReadOnly = true;
            this.tbProthese.Size = new System.Drawing.Size(504, 20);
            this.tbProthese.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 294);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 19);
            this.label12.TabIndex = 34;
            this.label12.Text = "Retinované:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbRetiniert
            // 
            this.tbRetiniert.BackColor = System.Drawing.SystemColors.Window;
            this.tbRetiniert.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbRetiniert.Location = new System.Drawing.Point(124, 294);
            this.tbRetiniert.Name = "tbRetiniert";
            this.tbRetiniert.ReadOnly = true;
            this.tbRetiniert.Size = new System.Drawing.Size(504, 20);
            this.tbRetiniert.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 322);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(112, 19);
            this.label13.TabIndex = 35;
            this.label13.Text = "Orgán:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOrgan
            // 
            this.tbOrgan.BackColor = System.Drawing.SystemColors.Window;
            this.tbOrgan.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbOrgan.Location = new System.Drawing.Point(124, 322);
            this.tbOrgan.Name = "tbOrgan";
            this.tbOrgan.ReadOnly = true;
            this.tbOrgan.Size = new System.Drawing.Size(504, 20);
            this.tbOrgan.TabIndex = 11;
            // 
            // bHilfe
            // 
            this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
            this.bHilfe.Location = new System.Drawing.Point(394, 354);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new System.Drawing.Size(115, 30);
            this.bHilfe.TabIndex = 1;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(513, 354);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(115, 30);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // ZStatus
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(640, 394);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lDatum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lArzt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lFach);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbVital);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbDevital);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbFehlt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbAplasie);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbGewandert);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbImplantat);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbMilchzahn);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbProthese);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tbRetiniert);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbOrgan);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "ZStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Stav chrupu";
            this.Load += new System.EventHandler(this.ZStatus_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ZStatus_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lDatum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lArzt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lFach;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbVital;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbDevital;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbFehlt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbAplasie;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbGewandert;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbImplantat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbMilchzahn;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbProthese;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbRetiniert;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbOrgan;
        private System.Windows.Forms.Button bHilfe;
        private System.Windows.Forms.Button bOK;
    }
}

