namespace PRAXIS_Stick
{
    partial class UW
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
            this.lGeschlecht = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lArzt = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lFach = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lAbrechnenderArzt = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lUWan = new System.Windows.Forms.Label();
            this.gbArt = new System.Windows.Forms.GroupBox();
            this.cbKurativ = new System.Windows.Forms.CheckBox();
            this.cbPraeventiv = new System.Windows.Forms.CheckBox();
            this.cbBelegarzt = new System.Windows.Forms.CheckBox();
            this.cbUnfall = new System.Windows.Forms.CheckBox();
            this.cbKonsiliaruntersuchung = new System.Windows.Forms.CheckBox();
            this.cbMitWeiterbehandlung = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbAuftrag = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbAuftragsleistungen = new System.Windows.Forms.TextBox();
            this.bHilfe = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.gbArt.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 19);
            this.label1.TabIndex = 10;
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
            this.lDatum.TabIndex = 11;
            this.lDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(350, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 19);
            this.label2.TabIndex = 12;
            this.label2.Text = "Pohlavie:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lGeschlecht
            // 
            this.lGeschlecht.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lGeschlecht.ForeColor = System.Drawing.Color.MediumBlue;
            this.lGeschlecht.Location = new System.Drawing.Point(424, 12);
            this.lGeschlecht.Name = "lGeschlecht";
            this.lGeschlecht.Size = new System.Drawing.Size(90, 19);
            this.lGeschlecht.TabIndex = 13;
            this.lGeschlecht.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 19);
            this.label3.TabIndex = 14;
            this.label3.Text = "Lekár:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lArzt
            // 
            this.lArzt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lArzt.ForeColor = System.Drawing.Color.MediumBlue;
            this.lArzt.Location = new System.Drawing.Point(124, 38);
            this.lArzt.Name = "lArzt";
            this.lArzt.Size = new System.Drawing.Size(220, 19);
            this.lArzt.TabIndex = 15;
            this.lArzt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(350, 38);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 19);
            this.label4.TabIndex = 16;
            this.label4.Text = "Špec.:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lFach
            // 
            this.lFach.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lFach.ForeColor = System.Drawing.Color.MediumBlue;
            this.lFach.Location = new System.Drawing.Point(424, 38);
            this.lFach.Name = "lFach";
            this.lFach.Size = new System.Drawing.Size(204, 19);
            this.lFach.TabIndex = 17;
            this.lFach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 19);
            this.label5.TabIndex = 18;
            this.label5.Text = "Vyúčtujúci lekár:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lAbrechnenderArzt
            // 
            this.lAbrechnenderArzt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lAbrechnenderArzt.ForeColor = System.Drawing.Color.MediumBlue;
            this.lAbrechnenderArzt.Location = new System.Drawing.Point(124, 64);
            this.lAbrechnenderArzt.Name = "lAbrechnenderArzt";
            this.lAbrechnenderArzt.Size = new System.Drawing.Size(220, 19);
            this.lAbrechnenderArzt.TabIndex = 19;
            this.lAbrechnenderArzt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 90);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 19);
            this.label6.TabIndex = 20;
            this.label6.Text = "Poukaz ku:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lUWan
            // 
            this.lUWan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lUWan.ForeColor = System.Drawing.Color.MediumBlue;
            this.lUWan.Location = new System.Drawing.Point(124, 90);
            this.lUWan.Name = "lUWan";
            this.lUWan.Size = new System.Drawing.Size(504, 19);
            this.lUWan.TabIndex = 21;
            this.lUWan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbArt
            // 
            this.gbArt.Controls.Add(this.cbKurativ);
            this.gbArt.Controls.Add(this.cbPraeventiv);
            this.gbArt.Controls.Add(this.cbBelegarzt);
            this.gbArt.Controls.Add(this.cbUnfall);
            this.gbArt.Controls.Add(this.cbKonsiliaruntersuchung);
            this.gbArt.Controls.Add(this.cbMitWeiterbehandlung);
            this.gbArt.Location = new System.Drawing.Point(124, 116);
            this.gbArt.Name = "gbArt";
            this.gbArt.Size = new System.Drawing.Size(504, 70);
            this.gbArt.TabIndex = 2;
            this.gbArt.TabStop = false;
            this.gbArt.Text = "Druh";
            // 
            // cbKurativ
            // 
            this.cbKurativ.AutoCheck = false;
            this.cbKurativ.AutoSize = true;
            this.cbKurativ.Location = new System.Drawing.Point(8, 20);
            this.cbKurativ.Name = "cbKurativ";
            this.cbKurativ.Size = new System.Drawing.Size(150, 17);
            this.cbKurativ.TabIndex = 0;
            this.cbKurativ.Text = "Kuratívne";
            this.cbKurativ.UseVisualStyleBackColor = true;
            // 
            // cbPraeventiv
            // 
            this.cbPraeventiv.AutoCheck = false;
            this.cbPraeventiv.AutoSize = true;
            this.cbPraeventiv.Location = new System.Drawing.Point(170, 20);
            this.cbPraeventiv.Name = "cbPraeventiv";
            this.cbPraeventiv.Size = new System.Drawing.Size(150, 17);
            this.cbPraeventiv.TabIndex = 1;
            this.cbPraeventiv.Text = "Preventívne";
            this.cbPraeventiv.UseVisualStyleBackColor = true;
            // 
            // cbBelegarzt
            // 
            this.cbBelegarzt.AutoCheck = false;
            this.cbBelegarzt.AutoSize = true;
            this.cbBelegarzt.Location = new System.Drawing.Point(332, 20);
            this.cbBelegarzt.Name = "cbBelegarzt";
            this.cbBelegarzt.Size = new System.Drawing.Size(150, 17);
            this.cbBelegarzt.TabIndex = 2;
            this.cbBelegarzt.Text = "Zmluvný lekár";
            this.cbBelegarzt.UseVisualStyleBackColor = true;
            // 
            // cbUnfall
            // 
            this.cbUnfall.AutoCheck = false;
            this.cbUnfall.AutoSize = true;
            this.cbUnfall.Location = new System.Drawing.Point(8, 44);
            this.cbUnfall.Name = "cbUnfall";
            this.cbUnfall.Size = new System.Drawing.Size(150, 17);
            this.cbUnfall.TabIndex = 3;
            this.cbUnfall.Text = "Úraz";
            this.cbUnfall.UseVisualStyleBackColor = true;
            // 
            // cbKonsiliaruntersuchung
            // 
            this.cbKonsiliaruntersuchung.AutoCheck = false;
            this.cbKonsiliaruntersuchung.AutoSize = true;
            this.cbKonsiliaruntersuchung.Location = new System.Drawing.Point(170, 44);
            this.cbKonsiliaruntersuchung.Name = "cbKonsiliaruntersuchung";
            this.cbKonsiliaruntersuchung.Size = new System.Drawing.Size(150, 17);
            this.cbKonsiliaruntersuchung.TabIndex = 4;
            this.cbKonsiliaruntersuchung.Text = "Konziliárne vyšetrenie";
            this.cbKonsiliaruntersuchung.UseVisualStyleBackColor = true;
            // 
            // cbMitWeiterbehandlung
            // 
            this.cbMitWeiterbehandlung.AutoCheck = false;
            this.cbMitWeiterbehandlung.AutoSize = true;
            this.cbMitWeiterbehandlung.Location = new System.Drawing.Point(332, 44);
            this.cbMitWeiterbehandlung.Name = "cbMitWeiterbehandlung";
            this.cbMitWeiterbehandlung.Size = new System.Drawing.Size(150, 17);
            this.cbMitWeiterbehandlung.TabIndex = 5;
            this.cbMitWeiterbehandlung.Text = "Spolu-/ďalšia liečba";
            this.cbMitWeiterbehandlung.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 194);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(112, 19);
            this.label7.TabIndex = 22;
            this.label7.Text = "Požiadavka:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAuftrag
            // 
            this.tbAuftrag.BackColor = System.Drawing.SystemColors.Window;
            this.tbAuftrag.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbAuftrag.Location = new System.Drawing.Point(124, 194);
            this.tbAuftrag.Multiline = true;
            this.tbAuftrag.Name = "tbAuftrag";
            this.tbAuftrag.ReadOnly = true;
            this.tbAuftrag.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbAuftrag.Size = new System.Drawing.Size(504, 80);
            this.tbAuftrag.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 282);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(112, 19);
            this.label8.TabIndex = 23;
            this.label8.Text = "Požadované výkony:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAuftragsleistungen
            // 
            this.tbAuftragsleistungen.BackColor = System.Drawing.SystemColors.Window;
            this.tbAuftragsleistungen.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbAuftragsleistungen.Location = new System.Drawing.Point(124, 282);
            this.tbAuftragsleistungen.Multiline = true;
            this.tbAuftragsleistungen.Name = "tbAuftragsleistungen";
            this.tbAuftragsleistungen.ReadOnly = true;
            this.tbAuftragsleistungen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbAuftragsleistungen.Size = new System.Drawing.Size(504, 60);
            this.tbAuftragsleistungen.TabIndex = 4;
            // 
            // bHilfe
            // 
            this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
            this.bHilfe.Location = new System.Drawing.Point(394, 352);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new System.Drawing.Size(115, 30);
            this.bHilfe.TabIndex = 1;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(513, 352);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(115, 30);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // UW
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(640, 392);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lDatum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lGeschlecht);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lArzt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lFach);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lAbrechnenderArzt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lUWan);
            this.Controls.Add(this.gbArt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbAuftrag);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbAuftragsleistungen);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "UW";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Poukaz";
            this.Load += new System.EventHandler(this.UW_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UW_KeyUp);
            this.gbArt.ResumeLayout(false);
            this.gbArt.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lDatum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lGeschlecht;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lArzt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lFach;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lAbrechnenderArzt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lUWan;
        private System.Windows.Forms.GroupBox gbArt;
        private System.Windows.Forms.CheckBox cbKurativ;
        private System.Windows.Forms.CheckBox cbPraeventiv;
        private System.Windows.Forms.CheckBox cbBelegarzt;
        private System.Windows.Forms.CheckBox cbUnfall;
        private System.Windows.Forms.CheckBox cbKonsiliaruntersuchung;
        private System.Windows.Forms.CheckBox cbMitWeiterbehandlung;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbAuftrag;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbAuftragsleistungen;
        private System.Windows.Forms.Button bHilfe;
        private System.Windows.Forms.Button bOK;
    }
}

