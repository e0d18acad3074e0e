namespace PRAXIS_Stick
{
    partial class BRechte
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
        this.bOK = new System.Windows.Forms.Button();
        this.label1 = new System.Windows.Forms.Label();
        this.lArzt = new System.Windows.Forms.Label();
        this.lFach = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.cbRNotfall = new System.Windows.Forms.CheckBox();
        this.cbWNotfall = new System.Windows.Forms.CheckBox();
        this.label5 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.cbWOrganspende = new System.Windows.Forms.CheckBox();
        this.cbROrganspende = new System.Windows.Forms.CheckBox();
        this.label7 = new System.Windows.Forms.Label();
        this.cbWTestament = new System.Windows.Forms.CheckBox();
        this.cbRTestament = new System.Windows.Forms.CheckBox();
        this.label8 = new System.Windows.Forms.Label();
        this.cbWVerfuegung = new System.Windows.Forms.CheckBox();
        this.cbRVerfuegung = new System.Windows.Forms.CheckBox();
        this.label9 = new System.Windows.Forms.Label();
        this.cbDUntersuchungen = new System.Windows.Forms.CheckBox();
        this.cbWUntersuchungen = new System.Windows.Forms.CheckBox();
        this.cbRUntersuchungen = new System.Windows.Forms.CheckBox();
        this.label10 = new System.Windows.Forms.Label();
        this.cbDBefunde = new System.Windows.Forms.CheckBox();
        this.cbWBefunde = new System.Windows.Forms.CheckBox();
        this.cbRBefunde = new System.Windows.Forms.CheckBox();
        this.label11 = new System.Windows.Forms.Label();
        this.cbDUW = new System.Windows.Forms.CheckBox();
        this.cbWUW = new System.Windows.Forms.CheckBox();
        this.cbRUW = new System.Windows.Forms.CheckBox();
        this.label12 = new System.Windows.Forms.Label();
        this.cbDRp = new System.Windows.Forms.CheckBox();
        this.cbWRp = new System.Windows.Forms.CheckBox();
        this.cbRRp = new System.Windows.Forms.CheckBox();
        this.label13 = new System.Windows.Forms.Label();
        this.label14 = new System.Windows.Forms.Label();
        this.label15 = new System.Windows.Forms.Label();
        this.label16 = new System.Windows.Forms.Label();
        this.cbDDiagnosen = new System.Windows.Forms.CheckBox();
        this.cbWDiagnosen = new System.Windows.Forms.CheckBox();
        this.cbRDiagnosen = new System.Windows.Forms.CheckBox();
        this.label17 = new System.Windows.Forms.Label();
        this.cbDMedikamente = new System.Windows.Forms.CheckBox();
        this.cbWMedikamente = new System.Windows.Forms.CheckBox();
        this.cbRMedikamente = new System.Windows.Forms.CheckBox();
        this.label18 = new System.Windows.Forms.Label();
        this.cbDZahnstatus = new System.Windows.Forms.CheckBox();
        this.cbWZahnstatus = new System.Windows.Forms.CheckBox();
        this.cbRZahnstatus = new System.Windows.Forms.CheckBox();
        this.label19 = new System.Windows.Forms.Label();
        this.cbDRoeBilder = new System.Windows.Forms.CheckBox();
        this.cbWRoeBilder = new System.Windows.Forms.CheckBox();
        this.cbRRoeBilder = new System.Windows.Forms.CheckBox();
        this.label20 = new System.Windows.Forms.Label();
        this.cbDOperationen = new System.Windows.Forms.CheckBox();
        this.cbWOperationen = new System.Windows.Forms.CheckBox();
        this.cbROperationen = new System.Windows.Forms.CheckBox();
        this.label21 = new System.Windows.Forms.Label();
        this.cbDImpfungen = new System.Windows.Forms.CheckBox();
        this.cbWImpfungen = new System.Windows.Forms.CheckBox();
        this.cbRImpfungen = new System.Windows.Forms.CheckBox();
        this.label22 = new System.Windows.Forms.Label();
        this.cbDRisikofaktoren = new System.Windows.Forms.CheckBox();
        this.cbWRisikofaktoren = new System.Windows.Forms.CheckBox();
        this.cbRRisikofaktoren = new System.Windows.Forms.CheckBox();
        this.label23 = new System.Windows.Forms.Label();
        this.cbDAllergien = new System.Windows.Forms.CheckBox();
        this.cbWAllergien = new System.Windows.Forms.CheckBox();
        this.cbRAllergien = new System.Windows.Forms.CheckBox();
        this.label24 = new System.Windows.Forms.Label();
        this.cbWBenutzer = new System.Windows.Forms.CheckBox();
        this.cbRBenutzer = new System.Windows.Forms.CheckBox();
        this.bHilfe = new System.Windows.Forms.Button();
        this.cbAOperationen = new System.Windows.Forms.CheckBox();
        this.cbAImpfungen = new System.Windows.Forms.CheckBox();
        this.cbARisikofaktoren = new System.Windows.Forms.CheckBox();
        this.cbAAllergien = new System.Windows.Forms.CheckBox();
        this.cbADiagnosen = new System.Windows.Forms.CheckBox();
        this.cbAMedikamente = new System.Windows.Forms.CheckBox();
        this.cbAZahnstatus = new System.Windows.Forms.CheckBox();
        this.cbARoeBilder = new System.Windows.Forms.CheckBox();
        this.cbAUntersuchungen = new System.Windows.Forms.CheckBox();
        this.cbABefunde = new System.Windows.Forms.CheckBox();
        this.cbAUW = new System.Windows.Forms.CheckBox();
        this.cbARp = new System.Windows.Forms.CheckBox();
        this.label4 = new System.Windows.Forms.Label();
        this.cbAAU = new System.Windows.Forms.CheckBox();
        this.label25 = new System.Windows.Forms.Label();
        this.cbDAU = new System.Windows.Forms.CheckBox();
        this.cbWAU = new System.Windows.Forms.CheckBox();
        this.cbRAU = new System.Windows.Forms.CheckBox();
        this.cbAVorsorgen = new System.Windows.Forms.CheckBox();
        this.label26 = new System.Windows.Forms.Label();
        this.cbDVorsorgen = new System.Windows.Forms.CheckBox();
        this.cbWVorsorgen = new System.Windows.Forms.CheckBox();
        this.cbRVorsorgen = new System.Windows.Forms.CheckBox();
        this.bAbbrechen = new System.Windows.Forms.Button();
        this.label27 = new System.Windows.Forms.Label();
        this.label28 = new System.Windows.Forms.Label();
        this.cbAMesswerte = new System.Windows.Forms.CheckBox();
        this.label29 = new System.Windows.Forms.Label();
        this.cbDMesswerte = new System.Windows.Forms.CheckBox();
        this.cbWMesswerte = new System.Windows.Forms.CheckBox();
        this.cbRMesswerte = new System.Windows.Forms.CheckBox();
        this.SuspendLayout();
        // 
        // bOK
        // 
        this.bOK.Location = new System.Drawing.Point(539, 267);
        this.bOK.Name = "bOK";
        this.bOK.Size = new System.Drawing.Size(115, 29);
        this.bOK.TabIndex = 0;
        this.bOK.Text = "OK";
        this.bOK.UseVisualStyleBackColor = true;
        this.bOK.Click += new System.EventHandler(this.bOK_Click);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(3, 16);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(117, 13);
        this.label1.TabIndex = 19;
        this.label1.Text = "Užívateľské práva pre:";
        // 
        // lArzt
        // 
        this.lArzt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lArzt.ForeColor = System.Drawing.Color.MediumBlue;
        this.lArzt.Location = new System.Drawing.Point(126, 13);
        this.lArzt.Name = "lArzt";
        this.lArzt.Size = new System.Drawing.Size(259, 18);
        this.lArzt.TabIndex = 69;
        this.lArzt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lFach
        // 
        this.lFach.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.lFach.ForeColor = System.Drawing.Color.MediumBlue;
        this.lFach.Location = new System.Drawing.Point(391, 13);
        this.lFach.Name = "lFach";
        this.lFach.Size = new System.Drawing.Size(263, 18);
        this.lFach.TabIndex = 70;
        this.lFach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(571, 62);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(30, 13);
        this.label2.TabIndex = 22;
        this.label2.Text = "čítať";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(622, 62);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(32, 13);
        this.label3.TabIndex = 23;
        this.label3.Text = "písať";
        // 
        // cbRNotfall
        // 
        this.cbRNotfall.AccessibleName = "60";
        this.cbRNotfall.AutoSize = true;
        this.cbRNotfall.Location = new System.Drawing.Point(579, 78);
        this.cbRNotfall.Name = "cbRNotfall";
        this.cbRNotfall.Size = new System.Drawing.Size(15, 14);
        this.cbRNotfall.TabIndex = 57;
        this.cbRNotfall.UseVisualStyleBackColor = true;
        this.cbRNotfall.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWNotfall
        // 
        this.cbWNotfall.AccessibleName = "61";
        this.cbWNotfall.AutoSize = true;
        this.cbWNotfall.Location = new System.Drawing.Point(631, 78);
        this.cbWNotfall.Name = "cbWNotfall";
        this.cbWNotfall.Size = new System.Drawing.Size(15, 14);
        this.cbWNotfall.TabIndex = 58;
        this.cbWNotfall.UseVisualStyleBackColor = true;
        this.cbWNotfall.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label5
        // 
        this.label5.Location = new System.Drawing.Point(434, 79);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(127, 13);
        this.label5.TabIndex = 28;
        this.label5.Text = "Pohotovostné informácie:";
        this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // label6
        // 
        this.label6.Location = new System.Drawing.Point(454, 93);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(107, 13);
        this.label6.TabIndex = 32;
        this.label6.Text = "Karta dárcu orgánov:";
        this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbWOrganspende
        // 
        this.cbWOrganspende.AccessibleName = "63";
        this.cbWOrganspende.AutoSize = true;
        this.cbWOrganspende.Location = new System.Drawing.Point(631, 92);
        this.cbWOrganspende.Name = "cbWOrganspende";
        this.cbWOrganspende.Size = new System.Drawing.Size(15, 14);
        this.cbWOrganspende.TabIndex = 60;
        this.cbWOrganspende.UseVisualStyleBackColor = true;
        this.cbWOrganspende.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbROrganspende
        // 
        this.cbROrganspende.AccessibleName = "62";
        this.cbROrganspende.AutoSize = true;
        this.cbROrganspende.Location = new System.Drawing.Point(579, 92);
        this.cbROrganspende.Name = "cbROrganspende";
        this.cbROrganspende.Size = new System.Drawing.Size(15, 14);
        this.cbROrganspende.TabIndex = 59;
        this.cbROrganspende.UseVisualStyleBackColor = true;
        this.cbROrganspende.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label7
        // 
        this.label7.Location = new System.Drawing.Point(523, 121);
        this.label7.Name = "label7";
        this.label7.Size = new System.Drawing.Size(38, 13);
        this.label7.TabIndex = 36;
        this.label7.Text = "Závet:";
        this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbWTestament
        // 
        this.cbWTestament.AccessibleName = "67";
        this.cbWTestament.AutoSize = true;
        this.cbWTestament.Location = new System.Drawing.Point(631, 120);
        this.cbWTestament.Name = "cbWTestament";
        this.cbWTestament.Size = new System.Drawing.Size(15, 14);
        this.cbWTestament.TabIndex = 64;
        this.cbWTestament.UseVisualStyleBackColor = true;
        this.cbWTestament.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRTestament
        // 
        this.cbRTestament.AccessibleName = "66";
        this.cbRTestament.AutoSize = true;
        this.cbRTestament.Location = new System.Drawing.Point(579, 120);
        this.cbRTestament.Name = "cbRTestament";
        this.cbRTestament.Size = new System.Drawing.Size(15, 14);
        this.cbRTestament.TabIndex = 63;
        this.cbRTestament.UseVisualStyleBackColor = true;
        this.cbRTestament.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label8
        // 
        this.label8.Location = new System.Drawing.Point(447, 107);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(114, 13);
        this.label8.TabIndex = 40;
        this.label8.Text = "Rozhodnutie pacienta:";
        this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbWVerfuegung
        // 
        this.cbWVerfuegung.AccessibleName = "65";
        this.cbWVerfuegung.AutoSize = true;
        this.cbWVerfuegung.Location = new System.Drawing.Point(631, 106);
        this.cbWVerfuegung.Name = "cbWVerfuegung";
        this.cbWVerfuegung.Size = new System.Drawing.Size(15, 14);
        this.cbWVerfuegung.TabIndex = 62;
        this.cbWVerfuegung.UseVisualStyleBackColor = true;
        this.cbWVerfuegung.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRVerfuegung
        // 
        this.cbRVerfuegung.AccessibleName = "64";
        this.cbRVerfuegung.AutoSize = true;
        this.cbRVerfuegung.Location = new System.Drawing.Point(579, 106);
        this.cbRVerfuegung.Name = "cbRVerfuegung";
        this.cbRVerfuegung.Size = new System.Drawing.Size(15, 14);
        this.cbRVerfuegung.TabIndex = 61;
        this.cbRVerfuegung.UseVisualStyleBackColor = true;
        this.cbRVerfuegung.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label9
        // 
        this.label9.Location = new System.Drawing.Point(50, 135);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(59, 13);
        this.label9.TabIndex = 59;
        this.label9.Text = "Vyšetrenia:";
        this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDUntersuchungen
        // 
        this.cbDUntersuchungen.AccessibleName = "19";
        this.cbDUntersuchungen.AutoSize = true;
        this.cbDUntersuchungen.Location = new System.Drawing.Point(354, 134);
        this.cbDUntersuchungen.Name = "cbDUntersuchungen";
        this.cbDUntersuchungen.Size = new System.Drawing.Size(15, 14);
        this.cbDUntersuchungen.TabIndex = 20;
        this.cbDUntersuchungen.UseVisualStyleBackColor = true;
        this.cbDUntersuchungen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWUntersuchungen
        // 
        this.cbWUntersuchungen.AccessibleName = "17";
        this.cbWUntersuchungen.AutoSize = true;
        this.cbWUntersuchungen.Location = new System.Drawing.Point(229, 134);
        this.cbWUntersuchungen.Name = "cbWUntersuchungen";
        this.cbWUntersuchungen.Size = new System.Drawing.Size(15, 14);
        this.cbWUntersuchungen.TabIndex = 18;
        this.cbWUntersuchungen.UseVisualStyleBackColor = true;
        this.cbWUntersuchungen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRUntersuchungen
        // 
        this.cbRUntersuchungen.AccessibleName = "16";
        this.cbRUntersuchungen.AutoSize = true;
        this.cbRUntersuchungen.Location = new System.Drawing.Point(131, 134);
        this.cbRUntersuchungen.Name = "cbRUntersuchungen";
        this.cbRUntersuchungen.Size = new System.Drawing.Size(15, 14);
        this.cbRUntersuchungen.TabIndex = 17;
        this.cbRUntersuchungen.UseVisualStyleBackColor = true;
        this.cbRUntersuchungen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label10
        // 
        this.label10.Location = new System.Drawing.Point(67, 121);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(42, 13);
        this.label10.TabIndex = 55;
        this.label10.Text = "Nálezy:";
        this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDBefunde
        // 
        this.cbDBefunde.AccessibleName = "15";
        this.cbDBefunde.AutoSize = true;
        this.cbDBefunde.Location = new System.Drawing.Point(354, 120);
        this.cbDBefunde.Name = "cbDBefunde";
        this.cbDBefunde.Size = new System.Drawing.Size(15, 14);
        this.cbDBefunde.TabIndex = 16;
        this.cbDBefunde.UseVisualStyleBackColor = true;
        this.cbDBefunde.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWBefunde
        // 
        this.cbWBefunde.AccessibleName = "13";
        this.cbWBefunde.AutoSize = true;
        this.cbWBefunde.Location = new System.Drawing.Point(229, 120);
        this.cbWBefunde.Name = "cbWBefunde";
        this.cbWBefunde.Size = new System.Drawing.Size(15, 14);
        this.cbWBefunde.TabIndex = 14;
        this.cbWBefunde.UseVisualStyleBackColor = true;
        this.cbWBefunde.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRBefunde
        // 
        this.cbRBefunde.AccessibleName = "12";
        this.cbRBefunde.AutoSize = true;
        this.cbRBefunde.Location = new System.Drawing.Point(131, 120);
        this.cbRBefunde.Name = "cbRBefunde";
        this.cbRBefunde.Size = new System.Drawing.Size(15, 14);
        this.cbRBefunde.TabIndex = 13;
        this.cbRBefunde.UseVisualStyleBackColor = true;
        this.cbRBefunde.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label11
        // 
        this.label11.Location = new System.Drawing.Point(58, 93);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(51, 13);
        this.label11.TabIndex = 51;
        this.label11.Text = "Poukazy:";
        this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDUW
        // 
        this.cbDUW.AccessibleName = "7";
        this.cbDUW.AutoSize = true;
        this.cbDUW.Location = new System.Drawing.Point(354, 92);
        this.cbDUW.Name = "cbDUW";
        this.cbDUW.Size = new System.Drawing.Size(15, 14);
        this.cbDUW.TabIndex = 8;
        this.cbDUW.UseVisualStyleBackColor = true;
        this.cbDUW.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWUW
        // 
        this.cbWUW.AccessibleName = "5";
        this.cbWUW.AutoSize = true;
        this.cbWUW.Location = new System.Drawing.Point(229, 92);
        this.cbWUW.Name = "cbWUW";
        this.cbWUW.Size = new System.Drawing.Size(15, 14);
        this.cbWUW.TabIndex = 6;
        this.cbWUW.UseVisualStyleBackColor = true;
        this.cbWUW.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRUW
        // 
        this.cbRUW.AccessibleName = "4";
        this.cbRUW.AutoSize = true;
        this.cbRUW.Location = new System.Drawing.Point(131, 92);
        this.cbRUW.Name = "cbRUW";
        this.cbRUW.Size = new System.Drawing.Size(15, 14);
        this.cbRUW.TabIndex = 5;
        this.cbRUW.UseVisualStyleBackColor = true;
        this.cbRUW.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label12
        // 
        this.label12.Location = new System.Drawing.Point(59, 79);
        this.label12.Name = "label12";
        this.label12.Size = new System.Drawing.Size(50, 13);
        this.label12.TabIndex = 47;
        this.label12.Text = "Recepty:";
        this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDRp
        // 
        this.cbDRp.AccessibleName = "3";
        this.cbDRp.AutoSize = true;
        this.cbDRp.BackColor = System.Drawing.Color.Aquamarine;
        this.cbDRp.Location = new System.Drawing.Point(354, 78);
        this.cbDRp.Name = "cbDRp";
        this.cbDRp.Size = new System.Drawing.Size(15, 14);
        this.cbDRp.TabIndex = 4;
        this.cbDRp.UseVisualStyleBackColor = false;
        this.cbDRp.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWRp
        // 
        this.cbWRp.AccessibleName = "1";
        this.cbWRp.AutoSize = true;
        this.cbWRp.Location = new System.Drawing.Point(229, 78);
        this.cbWRp.Name = "cbWRp";
        this.cbWRp.Size = new System.Drawing.Size(15, 14);
        this.cbWRp.TabIndex = 2;
        this.cbWRp.UseVisualStyleBackColor = true;
        this.cbWRp.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRRp
        // 
        this.cbRRp.AccessibleName = "0";
        this.cbRRp.AutoSize = true;
        this.cbRRp.Location = new System.Drawing.Point(131, 78);
        this.cbRRp.Name = "cbRRp";
        this.cbRRp.Size = new System.Drawing.Size(15, 14);
        this.cbRRp.TabIndex = 1;
        this.cbRRp.UseVisualStyleBackColor = true;
        this.cbRRp.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Location = new System.Drawing.Point(338, 62);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(47, 13);
        this.label13.TabIndex = 43;
        this.label13.Text = "vymazať";
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Location = new System.Drawing.Point(220, 62);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(32, 13);
        this.label14.TabIndex = 42;
        this.label14.Text = "písať";
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Location = new System.Drawing.Point(123, 62);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(30, 13);
        this.label15.TabIndex = 41;
        this.label15.Text = "čítať";
        // 
        // label16
        // 
        this.label16.Location = new System.Drawing.Point(24, 191);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(85, 13);
        this.label16.TabIndex = 75;
        this.label16.Text = "Trvalé diagnózy:";
        this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDDiagnosen
        // 
        this.cbDDiagnosen.AccessibleName = "35";
        this.cbDDiagnosen.AutoSize = true;
        this.cbDDiagnosen.Location = new System.Drawing.Point(354, 190);
        this.cbDDiagnosen.Name = "cbDDiagnosen";
        this.cbDDiagnosen.Size = new System.Drawing.Size(15, 14);
        this.cbDDiagnosen.TabIndex = 36;
        this.cbDDiagnosen.UseVisualStyleBackColor = true;
        this.cbDDiagnosen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWDiagnosen
        // 
        this.cbWDiagnosen.AccessibleName = "33";
        this.cbWDiagnosen.AutoSize = true;
        this.cbWDiagnosen.Location = new System.Drawing.Point(229, 190);
        this.cbWDiagnosen.Name = "cbWDiagnosen";
        this.cbWDiagnosen.Size = new System.Drawing.Size(15, 14);
        this.cbWDiagnosen.TabIndex = 34;
        this.cbWDiagnosen.UseVisualStyleBackColor = true;
        this.cbWDiagnosen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRDiagnosen
        // 
        this.cbRDiagnosen.AccessibleName = "32";
        this.cbRDiagnosen.AutoSize = true;
        this.cbRDiagnosen.Location = new System.Drawing.Point(131, 190);
        this.cbRDiagnosen.Name = "cbRDiagnosen";
        this.cbRDiagnosen.Size = new System.Drawing.Size(15, 14);
        this.cbRDiagnosen.TabIndex = 33;
        this.cbRDiagnosen.UseVisualStyleBackColor = true;
        this.cbRDiagnosen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label17
        // 
        this.label17.Location = new System.Drawing.Point(4, 177);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(105, 13);
        this.label17.TabIndex = 71;
        this.label17.Text = "Trvalé medikamenty:";
        this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDMedikamente
        // 
        this.cbDMedikamente.AccessibleName = "31";
        this.cbDMedikamente.AutoSize = true;
        this.cbDMedikamente.Location = new System.Drawing.Point(354, 176);
        this.cbDMedikamente.Name = "cbDMedikamente";
        this.cbDMedikamente.Size = new System.Drawing.Size(15, 14);
        this.cbDMedikamente.TabIndex = 32;
        this.cbDMedikamente.UseVisualStyleBackColor = true;
        this.cbDMedikamente.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWMedikamente
        // 
        this.cbWMedikamente.AccessibleName = "29";
        this.cbWMedikamente.AutoSize = true;
        this.cbWMedikamente.Location = new System.Drawing.Point(229, 176);
        this.cbWMedikamente.Name = "cbWMedikamente";
        this.cbWMedikamente.Size = new System.Drawing.Size(15, 14);
        this.cbWMedikamente.TabIndex = 30;
        this.cbWMedikamente.UseVisualStyleBackColor = true;
        this.cbWMedikamente.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRMedikamente
        // 
        this.cbRMedikamente.AccessibleName = "28";
        this.cbRMedikamente.AutoSize = true;
        this.cbRMedikamente.Location = new System.Drawing.Point(131, 176);
        this.cbRMedikamente.Name = "cbRMedikamente";
        this.cbRMedikamente.Size = new System.Drawing.Size(15, 14);
        this.cbRMedikamente.TabIndex = 29;
        this.cbRMedikamente.UseVisualStyleBackColor = true;
        this.cbRMedikamente.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label18
        // 
        this.label18.Location = new System.Drawing.Point(33, 163);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(76, 13);
        this.label18.TabIndex = 67;
        this.label18.Text = "Status chrupu:";
        this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDZahnstatus
        // 
        this.cbDZahnstatus.AccessibleName = "27";
        this.cbDZahnstatus.AutoSize = true;
        this.cbDZahnstatus.Location = new System.Drawing.Point(354, 162);
        this.cbDZahnstatus.Name = "cbDZahnstatus";
        this.cbDZahnstatus.Size = new System.Drawing.Size(15, 14);
        this.cbDZahnstatus.TabIndex = 28;
        this.cbDZahnstatus.UseVisualStyleBackColor = true;
        this.cbDZahnstatus.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWZahnstatus
        // 
        this.cbWZahnstatus.AccessibleName = "25";
        this.cbWZahnstatus.AutoSize = true;
        this.cbWZahnstatus.Location = new System.Drawing.Point(229, 162);
        this.cbWZahnstatus.Name = "cbWZahnstatus";
        this.cbWZahnstatus.Size = new System.Drawing.Size(15, 14);
        this.cbWZahnstatus.TabIndex = 26;
        this.cbWZahnstatus.UseVisualStyleBackColor = true;
        this.cbWZahnstatus.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRZahnstatus
        // 
        this.cbRZahnstatus.AccessibleName = "24";
        this.cbRZahnstatus.AutoSize = true;
        this.cbRZahnstatus.Location = new System.Drawing.Point(131, 162);
        this.cbRZahnstatus.Name = "cbRZahnstatus";
        this.cbRZahnstatus.Size = new System.Drawing.Size(15, 14);
        this.cbRZahnstatus.TabIndex = 25;
        this.cbRZahnstatus.UseVisualStyleBackColor = true;
        this.cbRZahnstatus.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label19
        // 
        this.label19.Location = new System.Drawing.Point(3, 149);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(106, 13);
        this.label19.TabIndex = 63;
        this.label19.Text = "Röntgenové snímky:";
        this.label19.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDRoeBilder
        // 
        this.cbDRoeBilder.AccessibleName = "23";
        this.cbDRoeBilder.AutoSize = true;
        this.cbDRoeBilder.Location = new System.Drawing.Point(354, 148);
        this.cbDRoeBilder.Name = "cbDRoeBilder";
        this.cbDRoeBilder.Size = new System.Drawing.Size(15, 14);
        this.cbDRoeBilder.TabIndex = 24;
        this.cbDRoeBilder.UseVisualStyleBackColor = true;
        this.cbDRoeBilder.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWRoeBilder
        // 
        this.cbWRoeBilder.AccessibleName = "21";
        this.cbWRoeBilder.AutoSize = true;
        this.cbWRoeBilder.Location = new System.Drawing.Point(229, 148);
        this.cbWRoeBilder.Name = "cbWRoeBilder";
        this.cbWRoeBilder.Size = new System.Drawing.Size(15, 14);
        this.cbWRoeBilder.TabIndex = 22;
        this.cbWRoeBilder.UseVisualStyleBackColor = true;
        this.cbWRoeBilder.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRRoeBilder
        // 
        this.cbRRoeBilder.AccessibleName = "20";
        this.cbRRoeBilder.AutoSize = true;
        this.cbRRoeBilder.Location = new System.Drawing.Point(131, 148);
        this.cbRRoeBilder.Name = "cbRRoeBilder";
        this.cbRRoeBilder.Size = new System.Drawing.Size(15, 14);
        this.cbRRoeBilder.TabIndex = 21;
        this.cbRRoeBilder.UseVisualStyleBackColor = true;
        this.cbRRoeBilder.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label20
        // 
        this.label20.Location = new System.Drawing.Point(56, 247);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(53, 13);
        this.label20.TabIndex = 91;
        this.label20.Text = "Operácie:";
        this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDOperationen
        // 
        this.cbDOperationen.AccessibleName = "51";
        this.cbDOperationen.AutoSize = true;
        this.cbDOperationen.Location = new System.Drawing.Point(354, 246);
        this.cbDOperationen.Name = "cbDOperationen";
        this.cbDOperationen.Size = new System.Drawing.Size(15, 14);
        this.cbDOperationen.TabIndex = 52;
        this.cbDOperationen.UseVisualStyleBackColor = true;
        this.cbDOperationen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWOperationen
        // 
        this.cbWOperationen.AccessibleName = "49";
        this.cbWOperationen.AutoSize = true;
        this.cbWOperationen.Location = new System.Drawing.Point(229, 246);
        this.cbWOperationen.Name = "cbWOperationen";
        this.cbWOperationen.Size = new System.Drawing.Size(15, 14);
        this.cbWOperationen.TabIndex = 50;
        this.cbWOperationen.UseVisualStyleBackColor = true;
        this.cbWOperationen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbROperationen
        // 
        this.cbROperationen.AccessibleName = "48";
        this.cbROperationen.AutoSize = true;
        this.cbROperationen.Location = new System.Drawing.Point(131, 246);
        this.cbROperationen.Name = "cbROperationen";
        this.cbROperationen.Size = new System.Drawing.Size(15, 14);
        this.cbROperationen.TabIndex = 49;
        this.cbROperationen.UseVisualStyleBackColor = true;
        this.cbROperationen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label21
        // 
        this.label21.Location = new System.Drawing.Point(47, 233);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(62, 13);
        this.label21.TabIndex = 87;
        this.label21.Text = "Očkovania:";
        this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDImpfungen
        // 
        this.cbDImpfungen.AccessibleName = "47";
        this.cbDImpfungen.AutoSize = true;
        this.cbDImpfungen.Location = new System.Drawing.Point(354, 232);
        this.cbDImpfungen.Name = "cbDImpfungen";
        this.cbDImpfungen.Size = new System.Drawing.Size(15, 14);
        this.cbDImpfungen.TabIndex = 48;
        this.cbDImpfungen.UseVisualStyleBackColor = true;
        this.cbDImpfungen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWImpfungen
        // 
        this.cbWImpfungen.AccessibleName = "45";
        this.cbWImpfungen.AutoSize = true;
        this.cbWImpfungen.Location = new System.Drawing.Point(229, 232);
        this.cbWImpfungen.Name = "cbWImpfungen";
        this.cbWImpfungen.Size = new System.Drawing.Size(15, 14);
        this.cbWImpfungen.TabIndex = 46;
        this.cbWImpfungen.UseVisualStyleBackColor = true;
        this.cbWImpfungen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRImpfungen
        // 
        this.cbRImpfungen.AccessibleName = "44";
        this.cbRImpfungen.AutoSize = true;
        this.cbRImpfungen.Location = new System.Drawing.Point(131, 232);
        this.cbRImpfungen.Name = "cbRImpfungen";
        this.cbRImpfungen.Size = new System.Drawing.Size(15, 14);
        this.cbRImpfungen.TabIndex = 45;
        this.cbRImpfungen.UseVisualStyleBackColor = true;
        this.cbRImpfungen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label22
        // 
        this.label22.Location = new System.Drawing.Point(23, 219);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(86, 13);
        this.label22.TabIndex = 83;
        this.label22.Text = "Rizikové faktory:";
        this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDRisikofaktoren
        // 
        this.cbDRisikofaktoren.AccessibleName = "43";
        this.cbDRisikofaktoren.AutoSize = true;
        this.cbDRisikofaktoren.Location = new System.Drawing.Point(354, 218);
        this.cbDRisikofaktoren.Name = "cbDRisikofaktoren";
        this.cbDRisikofaktoren.Size = new System.Drawing.Size(15, 14);
        this.cbDRisikofaktoren.TabIndex = 44;
        this.cbDRisikofaktoren.UseVisualStyleBackColor = true;
        this.cbDRisikofaktoren.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWRisikofaktoren
        // 
        this.cbWRisikofaktoren.AccessibleName = "41";
        this.cbWRisikofaktoren.AutoSize = true;
        this.cbWRisikofaktoren.Location = new System.Drawing.Point(229, 218);
        this.cbWRisikofaktoren.Name = "cbWRisikofaktoren";
        this.cbWRisikofaktoren.Size = new System.Drawing.Size(15, 14);
        this.cbWRisikofaktoren.TabIndex = 42;
        this.cbWRisikofaktoren.UseVisualStyleBackColor = true;
        this.cbWRisikofaktoren.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRRisikofaktoren
        // 
        this.cbRRisikofaktoren.AccessibleName = "40";
        this.cbRRisikofaktoren.AutoSize = true;
        this.cbRRisikofaktoren.Location = new System.Drawing.Point(131, 218);
        this.cbRRisikofaktoren.Name = "cbRRisikofaktoren";
        this.cbRRisikofaktoren.Size = new System.Drawing.Size(15, 14);
        this.cbRRisikofaktoren.TabIndex = 41;
        this.cbRRisikofaktoren.UseVisualStyleBackColor = true;
        this.cbRRisikofaktoren.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label23
        // 
        this.label23.Location = new System.Drawing.Point(67, 205);
        this.label23.Name = "label23";
        this.label23.Size = new System.Drawing.Size(42, 13);
        this.label23.TabIndex = 79;
        this.label23.Text = "Alergie:";
        this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDAllergien
        // 
        this.cbDAllergien.AccessibleName = "39";
        this.cbDAllergien.AutoSize = true;
        this.cbDAllergien.Location = new System.Drawing.Point(354, 204);
        this.cbDAllergien.Name = "cbDAllergien";
        this.cbDAllergien.Size = new System.Drawing.Size(15, 14);
        this.cbDAllergien.TabIndex = 40;
        this.cbDAllergien.UseVisualStyleBackColor = true;
        this.cbDAllergien.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWAllergien
        // 
        this.cbWAllergien.AccessibleName = "37";
        this.cbWAllergien.AutoSize = true;
        this.cbWAllergien.Location = new System.Drawing.Point(229, 204);
        this.cbWAllergien.Name = "cbWAllergien";
        this.cbWAllergien.Size = new System.Drawing.Size(15, 14);
        this.cbWAllergien.TabIndex = 38;
        this.cbWAllergien.UseVisualStyleBackColor = true;
        this.cbWAllergien.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRAllergien
        // 
        this.cbRAllergien.AccessibleName = "36";
        this.cbRAllergien.AutoSize = true;
        this.cbRAllergien.Location = new System.Drawing.Point(131, 204);
        this.cbRAllergien.Name = "cbRAllergien";
        this.cbRAllergien.Size = new System.Drawing.Size(15, 14);
        this.cbRAllergien.TabIndex = 37;
        this.cbRAllergien.UseVisualStyleBackColor = true;
        this.cbRAllergien.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label24
        // 
        this.label24.Location = new System.Drawing.Point(515, 149);
        this.label24.Name = "label24";
        this.label24.Size = new System.Drawing.Size(46, 13);
        this.label24.TabIndex = 95;
        this.label24.Text = "Pacient:";
        this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbWBenutzer
        // 
        this.cbWBenutzer.AccessibleName = "69";
        this.cbWBenutzer.AutoSize = true;
        this.cbWBenutzer.Location = new System.Drawing.Point(631, 148);
        this.cbWBenutzer.Name = "cbWBenutzer";
        this.cbWBenutzer.Size = new System.Drawing.Size(15, 14);
        this.cbWBenutzer.TabIndex = 66;
        this.cbWBenutzer.UseVisualStyleBackColor = true;
        this.cbWBenutzer.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRBenutzer
        // 
        this.cbRBenutzer.AccessibleName = "68";
        this.cbRBenutzer.AutoSize = true;
        this.cbRBenutzer.Location = new System.Drawing.Point(579, 148);
        this.cbRBenutzer.Name = "cbRBenutzer";
        this.cbRBenutzer.Size = new System.Drawing.Size(15, 14);
        this.cbRBenutzer.TabIndex = 65;
        this.cbRBenutzer.UseVisualStyleBackColor = true;
        this.cbRBenutzer.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // bHilfe
        // 
        this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
        this.bHilfe.Location = new System.Drawing.Point(539, 197);
        this.bHilfe.Name = "bHilfe";
        this.bHilfe.Size = new System.Drawing.Size(115, 29);
        this.bHilfe.TabIndex = 68;
        this.bHilfe.Text = "Pomoc";
        this.bHilfe.UseVisualStyleBackColor = true;
        this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
        // 
        // cbAOperationen
        // 
        this.cbAOperationen.AccessibleName = "50";
        this.cbAOperationen.AutoSize = true;
        this.cbAOperationen.Location = new System.Drawing.Point(293, 246);
        this.cbAOperationen.Name = "cbAOperationen";
        this.cbAOperationen.Size = new System.Drawing.Size(15, 14);
        this.cbAOperationen.TabIndex = 51;
        this.cbAOperationen.UseVisualStyleBackColor = true;
        this.cbAOperationen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbAImpfungen
        // 
        this.cbAImpfungen.AccessibleName = "46";
        this.cbAImpfungen.AutoSize = true;
        this.cbAImpfungen.Location = new System.Drawing.Point(293, 232);
        this.cbAImpfungen.Name = "cbAImpfungen";
        this.cbAImpfungen.Size = new System.Drawing.Size(15, 14);
        this.cbAImpfungen.TabIndex = 47;
        this.cbAImpfungen.UseVisualStyleBackColor = true;
        this.cbAImpfungen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbARisikofaktoren
        // 
        this.cbARisikofaktoren.AccessibleName = "42";
        this.cbARisikofaktoren.AutoSize = true;
        this.cbARisikofaktoren.Location = new System.Drawing.Point(293, 218);
        this.cbARisikofaktoren.Name = "cbARisikofaktoren";
        this.cbARisikofaktoren.Size = new System.Drawing.Size(15, 14);
        this.cbARisikofaktoren.TabIndex = 43;
        this.cbARisikofaktoren.UseVisualStyleBackColor = true;
        this.cbARisikofaktoren.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbAAllergien
        // 
        this.cbAAllergien.AccessibleName = "38";
        this.cbAAllergien.AutoSize = true;
        this.cbAAllergien.Location = new System.Drawing.Point(293, 204);
        this.cbAAllergien.Name = "cbAAllergien";
        this.cbAAllergien.Size = new System.Drawing.Size(15, 14);
        this.cbAAllergien.TabIndex = 39;
        this.cbAAllergien.UseVisualStyleBackColor = true;
        this.cbAAllergien.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbADiagnosen
        // 
        this.cbADiagnosen.AccessibleName = "34";
        this.cbADiagnosen.AutoSize = true;
        this.cbADiagnosen.Location = new System.Drawing.Point(293, 190);
        this.cbADiagnosen.Name = "cbADiagnosen";
        this.cbADiagnosen.Size = new System.Drawing.Size(15, 14);
        this.cbADiagnosen.TabIndex = 35;
        this.cbADiagnosen.UseVisualStyleBackColor = true;
        this.cbADiagnosen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbAMedikamente
        // 
        this.cbAMedikamente.AccessibleName = "30";
        this.cbAMedikamente.AutoSize = true;
        this.cbAMedikamente.Location = new System.Drawing.Point(293, 176);
        this.cbAMedikamente.Name = "cbAMedikamente";
        this.cbAMedikamente.Size = new System.Drawing.Size(15, 14);
        this.cbAMedikamente.TabIndex = 31;
        this.cbAMedikamente.UseVisualStyleBackColor = true;
        this.cbAMedikamente.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbAZahnstatus
        // 
        this.cbAZahnstatus.AccessibleName = "26";
        this.cbAZahnstatus.AutoSize = true;
        this.cbAZahnstatus.Location = new System.Drawing.Point(293, 162);
        this.cbAZahnstatus.Name = "cbAZahnstatus";
        this.cbAZahnstatus.Size = new System.Drawing.Size(15, 14);
        this.cbAZahnstatus.TabIndex = 27;
        this.cbAZahnstatus.UseVisualStyleBackColor = true;
        this.cbAZahnstatus.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbARoeBilder
        // 
        this.cbARoeBilder.AccessibleName = "22";
        this.cbARoeBilder.AutoSize = true;
        this.cbARoeBilder.Location = new System.Drawing.Point(293, 148);
        this.cbARoeBilder.Name = "cbARoeBilder";
        this.cbARoeBilder.Size = new System.Drawing.Size(15, 14);
        this.cbARoeBilder.TabIndex = 23;
        this.cbARoeBilder.UseVisualStyleBackColor = true;
        this.cbARoeBilder.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbAUntersuchungen
        // 
        this.cbAUntersuchungen.AccessibleName = "18";
        this.cbAUntersuchungen.AutoSize = true;
        this.cbAUntersuchungen.Location = new System.Drawing.Point(293, 134);
        this.cbAUntersuchungen.Name = "cbAUntersuchungen";
        this.cbAUntersuchungen.Size = new System.Drawing.Size(15, 14);
        this.cbAUntersuchungen.TabIndex = 19;
        this.cbAUntersuchungen.UseVisualStyleBackColor = true;
        this.cbAUntersuchungen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbABefunde
        // 
        this.cbABefunde.AccessibleName = "14";
        this.cbABefunde.AutoSize = true;
        this.cbABefunde.Location = new System.Drawing.Point(293, 120);
        this.cbABefunde.Name = "cbABefunde";
        this.cbABefunde.Size = new System.Drawing.Size(15, 14);
        this.cbABefunde.TabIndex = 15;
        this.cbABefunde.UseVisualStyleBackColor = true;
        this.cbABefunde.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbAUW
        // 
        this.cbAUW.AccessibleName = "6";
        this.cbAUW.AutoSize = true;
        this.cbAUW.Location = new System.Drawing.Point(293, 92);
        this.cbAUW.Name = "cbAUW";
        this.cbAUW.Size = new System.Drawing.Size(15, 14);
        this.cbAUW.TabIndex = 7;
        this.cbAUW.UseVisualStyleBackColor = true;
        this.cbAUW.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbARp
        // 
        this.cbARp.AccessibleName = "2";
        this.cbARp.AutoSize = true;
        this.cbARp.BackColor = System.Drawing.Color.Aquamarine;
        this.cbARp.Location = new System.Drawing.Point(293, 78);
        this.cbARp.Name = "cbARp";
        this.cbARp.Size = new System.Drawing.Size(15, 14);
        this.cbARp.TabIndex = 3;
        this.cbARp.UseVisualStyleBackColor = false;
        this.cbARp.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(283, 62);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(34, 13);
        this.label4.TabIndex = 97;
        this.label4.Text = "pridať";
        // 
        // cbAAU
        // 
        this.cbAAU.AccessibleName = "10";
        this.cbAAU.AutoSize = true;
        this.cbAAU.Location = new System.Drawing.Point(293, 106);
        this.cbAAU.Name = "cbAAU";
        this.cbAAU.Size = new System.Drawing.Size(15, 14);
        this.cbAAU.TabIndex = 11;
        this.cbAAU.UseVisualStyleBackColor = true;
        this.cbAAU.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label25
        // 
        this.label25.Location = new System.Drawing.Point(8, 107);
        this.label25.Name = "label25";
        this.label25.Size = new System.Drawing.Size(101, 13);
        this.label25.TabIndex = 102;
        this.label25.Text = "Práceneschopnosti:";
        this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDAU
        // 
        this.cbDAU.AccessibleName = "11";
        this.cbDAU.AutoSize = true;
        this.cbDAU.Location = new System.Drawing.Point(354, 106);
        this.cbDAU.Name = "cbDAU";
        this.cbDAU.Size = new System.Drawing.Size(15, 14);
        this.cbDAU.TabIndex = 12;
        this.cbDAU.UseVisualStyleBackColor = true;
        this.cbDAU.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWAU
        // 
        this.cbWAU.AccessibleName = "9";
        this.cbWAU.AutoSize = true;
        this.cbWAU.Location = new System.Drawing.Point(229, 106);
        this.cbWAU.Name = "cbWAU";
        this.cbWAU.Size = new System.Drawing.Size(15, 14);
        this.cbWAU.TabIndex = 10;
        this.cbWAU.UseVisualStyleBackColor = true;
        this.cbWAU.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRAU
        // 
        this.cbRAU.AccessibleName = "8";
        this.cbRAU.AutoSize = true;
        this.cbRAU.Location = new System.Drawing.Point(131, 106);
        this.cbRAU.Name = "cbRAU";
        this.cbRAU.Size = new System.Drawing.Size(15, 14);
        this.cbRAU.TabIndex = 9;
        this.cbRAU.UseVisualStyleBackColor = true;
        this.cbRAU.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbAVorsorgen
        // 
        this.cbAVorsorgen.AccessibleName = "54";
        this.cbAVorsorgen.AutoSize = true;
        this.cbAVorsorgen.Location = new System.Drawing.Point(293, 260);
        this.cbAVorsorgen.Name = "cbAVorsorgen";
        this.cbAVorsorgen.Size = new System.Drawing.Size(15, 14);
        this.cbAVorsorgen.TabIndex = 55;
        this.cbAVorsorgen.UseVisualStyleBackColor = true;
        this.cbAVorsorgen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label26
        // 
        this.label26.Location = new System.Drawing.Point(51, 261);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(58, 13);
        this.label26.TabIndex = 107;
        this.label26.Text = "Prevencie:";
        this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDVorsorgen
        // 
        this.cbDVorsorgen.AccessibleName = "55";
        this.cbDVorsorgen.AutoSize = true;
        this.cbDVorsorgen.Location = new System.Drawing.Point(354, 260);
        this.cbDVorsorgen.Name = "cbDVorsorgen";
        this.cbDVorsorgen.Size = new System.Drawing.Size(15, 14);
        this.cbDVorsorgen.TabIndex = 56;
        this.cbDVorsorgen.UseVisualStyleBackColor = true;
        this.cbDVorsorgen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWVorsorgen
        // 
        this.cbWVorsorgen.AccessibleName = "53";
        this.cbWVorsorgen.AutoSize = true;
        this.cbWVorsorgen.Location = new System.Drawing.Point(229, 260);
        this.cbWVorsorgen.Name = "cbWVorsorgen";
        this.cbWVorsorgen.Size = new System.Drawing.Size(15, 14);
        this.cbWVorsorgen.TabIndex = 54;
        this.cbWVorsorgen.UseVisualStyleBackColor = true;
        this.cbWVorsorgen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRVorsorgen
        // 
        this.cbRVorsorgen.AccessibleName = "52";
        this.cbRVorsorgen.AutoSize = true;
        this.cbRVorsorgen.Location = new System.Drawing.Point(131, 260);
        this.cbRVorsorgen.Name = "cbRVorsorgen";
        this.cbRVorsorgen.Size = new System.Drawing.Size(15, 14);
        this.cbRVorsorgen.TabIndex = 53;
        this.cbRVorsorgen.UseVisualStyleBackColor = true;
        this.cbRVorsorgen.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // bAbbrechen
        // 
        this.bAbbrechen.AutoSize = true;
        this.bAbbrechen.Enabled = false;
        this.bAbbrechen.Location = new System.Drawing.Point(539, 232);
        this.bAbbrechen.Name = "bAbbrechen";
        this.bAbbrechen.Size = new System.Drawing.Size(115, 29);
        this.bAbbrechen.TabIndex = 67;
        this.bAbbrechen.Text = "Zrušiť";
        this.bAbbrechen.UseVisualStyleBackColor = true;
        this.bAbbrechen.Click += new System.EventHandler(this.bAbbrechen_Click);
        // 
        // label27
        // 
        this.label27.AutoSize = true;
        this.label27.Location = new System.Drawing.Point(220, 49);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(66, 13);
        this.label27.TabIndex = 109;
        this.label27.Text = "Vlastné dáta";
        // 
        // label28
        // 
        this.label28.AutoSize = true;
        this.label28.Location = new System.Drawing.Point(123, 49);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(63, 13);
        this.label28.TabIndex = 110;
        this.label28.Text = "Cudzie dáta";
        // 
        // cbAMesswerte
        // 
        this.cbAMesswerte.AccessibleName = "58";
        this.cbAMesswerte.AutoSize = true;
        this.cbAMesswerte.Location = new System.Drawing.Point(293, 282);
        this.cbAMesswerte.Name = "cbAMesswerte";
        this.cbAMesswerte.Size = new System.Drawing.Size(15, 14);
        this.cbAMesswerte.TabIndex = 118;
        this.cbAMesswerte.UseVisualStyleBackColor = true;
        this.cbAMesswerte.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // label29
        // 
        this.label29.Location = new System.Drawing.Point(9, 283);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(100, 13);
        this.label29.TabIndex = 120;
        this.label29.Text = "Namerané hodnoty:";
        this.label29.TextAlign = System.Drawing.ContentAlignment.TopRight;
        // 
        // cbDMesswerte
        // 
        this.cbDMesswerte.AccessibleName = "59";
        this.cbDMesswerte.AutoSize = true;
        this.cbDMesswerte.Location = new System.Drawing.Point(354, 282);
        this.cbDMesswerte.Name = "cbDMesswerte";
        this.cbDMesswerte.Size = new System.Drawing.Size(15, 14);
        this.cbDMesswerte.TabIndex = 119;
        this.cbDMesswerte.UseVisualStyleBackColor = true;
        this.cbDMesswerte.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbWMesswerte
        // 
        this.cbWMesswerte.AccessibleName = "57";
        this.cbWMesswerte.AutoSize = true;
        this.cbWMesswerte.Location = new System.Drawing.Point(229, 282);
        this.cbWMesswerte.Name = "cbWMesswerte";
        this.cbWMesswerte.Size = new System.Drawing.Size(15, 14);
        this.cbWMesswerte.TabIndex = 117;
        this.cbWMesswerte.UseVisualStyleBackColor = true;
        this.cbWMesswerte.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // cbRMesswerte
        // 
        this.cbRMesswerte.AccessibleName = "56";
        this.cbRMesswerte.AutoSize = true;
        this.cbRMesswerte.Location = new System.Drawing.Point(131, 282);
        this.cbRMesswerte.Name = "cbRMesswerte";
        this.cbRMesswerte.Size = new System.Drawing.Size(15, 14);
        this.cbRMesswerte.TabIndex = 116;
        this.cbRMesswerte.UseVisualStyleBackColor = true;
        this.cbRMesswerte.CheckedChanged += new System.EventHandler(this.cbBenutzer_CheckedChanged);
        // 
        // BRechte
        // 
        this.AcceptButton = this.bOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.Aquamarine;
        this.ClientSize = new System.Drawing.Size(670, 303);
        this.ControlBox = false;
        this.Controls.Add(this.cbAMesswerte);
        this.Controls.Add(this.label29);
        this.Controls.Add(this.cbDMesswerte);
        this.Controls.Add(this.cbWMesswerte);
        this.Controls.Add(this.cbRMesswerte);
        this.Controls.Add(this.label28);
        this.Controls.Add(this.label27);
        this.Controls.Add(this.bAbbrechen);
        this.Controls.Add(this.cbAVorsorgen);
        this.Controls.Add(this.label26);
        this.Controls.Add(this.cbDVorsorgen);
        this.Controls.Add(this.cbWVorsorgen);
        this.Controls.Add(this.cbRVorsorgen);
        this.Controls.Add(this.cbAAU);
        this.Controls.Add(this.label25);
        this.Controls.Add(this.cbDAU);
        this.Controls.Add(this.cbWAU);
        this.Controls.Add(this.cbRAU);
        this.Controls.Add(this.cbAOperationen);
        this.Controls.Add(this.cbAImpfungen);
        this.Controls.Add(this.cbARisikofaktoren);
        this.Controls.Add(this.cbAAllergien);
        this.Controls.Add(this.cbADiagnosen);
        this.Controls.Add(this.cbAMedikamente);
        this.Controls.Add(this.cbAZahnstatus);
        this.Controls.Add(this.cbARoeBilder);
        this.Controls.Add(this.cbAUntersuchungen);
        this.Controls.Add(this.cbABefunde);
        this.Controls.Add(this.cbAUW);
        this.Controls.Add(this.cbARp);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.bHilfe);
        this.Controls.Add(this.label24);
        this.Controls.Add(this.cbWBenutzer);
        this.Controls.Add(this.cbRBenutzer);
        this.Controls.Add(this.label20);
        this.Controls.Add(this.cbDOperationen);
        this.Controls.Add(this.cbWOperationen);
        this.Controls.Add(this.cbROperationen);
        this.Controls.Add(this.label21);
        this.Controls.Add(this.cbDImpfungen);
        this.Controls.Add(this.cbWImpfungen);
        this.Controls.Add(this.cbRImpfungen);
        this.Controls.Add(this.label22);
        this.Controls.Add(this.cbDRisikofaktoren);
        this.Controls.Add(this.cbWRisikofaktoren);
        this.Controls.Add(this.cbRRisikofaktoren);
        this.Controls.Add(this.label23);
        this.Controls.Add(this.cbDAllergien);
        this.Controls.Add(this.cbWAllergien);
        this.Controls.Add(this.cbRAllergien);
        this.Controls.Add(this.label16);
        this.Controls.Add(this.cbDDiagnosen);
        this.Controls.Add(this.cbWDiagnosen);
        this.Controls.Add(this.cbRDiagnosen);
        this.Controls.Add(this.label17);
        this.Controls.Add(this.cbDMedikamente);
        this.Controls.Add(this.cbWMedikamente);
        this.Controls.Add(this.cbRMedikamente);
        this.Controls.Add(this.label18);
        this.Controls.Add(this.cbDZahnstatus);
        this.Controls.Add(this.cbWZahnstatus);
        this.Controls.Add(this.cbRZahnstatus);
        this.Controls.Add(this.label19);
        this.Controls.Add(this.cbDRoeBilder);
        this.Controls.Add(this.cbWRoeBilder);
        this.Controls.Add(this.cbRRoeBilder);
        this.Controls.Add(this.label9);
        this.Controls.Add(this.cbDUntersuchungen);
        this.Controls.Add(this.cbWUntersuchungen);
        this.Controls.Add(this.cbRUntersuchungen);
        this.Controls.Add(this.label10);
        this.Controls.Add(this.cbDBefunde);
        this.Controls.Add(this.cbWBefunde);
        this.Controls.Add(this.cbRBefunde);
        this.Controls.Add(this.label11);
        this.Controls.Add(this.cbDUW);
        this.Controls.Add(this.cbWUW);
        this.Controls.Add(this.cbRUW);
        this.Controls.Add(this.label12);
        this.Controls.Add(this.cbDRp);
        this.Controls.Add(this.cbWRp);
        this.Controls.Add(this.cbRRp);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.label14);
        this.Controls.Add(this.label15);
        this.Controls.Add(this.label8);
        this.Controls.Add(this.cbWVerfuegung);
        this.Controls.Add(this.cbRVerfuegung);
        this.Controls.Add(this.label7);
        this.Controls.Add(this.cbWTestament);
        this.Controls.Add(this.cbRTestament);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.cbWOrganspende);
        this.Controls.Add(this.cbROrganspende);
        this.Controls.Add(this.label5);
        this.Controls.Add(this.cbWNotfall);
        this.Controls.Add(this.cbRNotfall);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.lFach);
        this.Controls.Add(this.lArzt);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.bOK);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.KeyPreview = true;
        this.Name = "BRechte";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "PRAXISstick: Užívateľské práva";
        this.Load += new System.EventHandler(this.Rechte_Load);
        this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BRechte_KeyUp);
        this.ResumeLayout(false);
        this.PerformLayout();
      }

      private System.Windows.Forms.Button bOK;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label lArzt;
      private System.Windows.Forms.Label lFach;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label3;
      private System.Windows.Forms.CheckBox cbRNotfall;
      private System.Windows.Forms.CheckBox cbWNotfall;
      private System.Windows.Forms.Label label5;
      private System.Windows.Forms.Label label6;
      private System.Windows.Forms.CheckBox cbWOrganspende;
      private System.Windows.Forms.CheckBox cbROrganspende;
      private System.Windows.Forms.Label label7;
      private System.Windows.Forms.CheckBox cbWTestament;
      private System.Windows.Forms.CheckBox cbRTestament;
      private System.Windows.Forms.Label label8;
      private System.Windows.Forms.CheckBox cbWVerfuegung;
      private System.Windows.Forms.CheckBox cbRVerfuegung;
      private System.Windows.Forms.Label label9;
      private System.Windows.Forms.CheckBox cbDUntersuchungen;
      private System.Windows.Forms.CheckBox cbWUntersuchungen;
      private System.Windows.Forms.CheckBox cbRUntersuchungen;
      private System.Windows.Forms.Label label10;
      private System.Windows.Forms.CheckBox cbDBefunde;
      private System.Windows.Forms.CheckBox cbWBefunde;
      private System.Windows.Forms.CheckBox cbRBefunde;
      private System.Windows.Forms.Label label11;
      private System.Windows.Forms.CheckBox cbDUW;
      private System.Windows.Forms.CheckBox cbWUW;
      private System.Windows.Forms.CheckBox cbRUW;
      private System.Windows.Forms.Label label12;
      private System.Windows.Forms.CheckBox cbDRp;
      private System.Windows.Forms.CheckBox cbWRp;
      private System.Windows.Forms.CheckBox cbRRp;
      private System.Windows.Forms.Label label13;
      private System.Windows.Forms.Label label14;
      private System.Windows.Forms.Label label15;
      private System.Windows.Forms.Label label16;
      private System.Windows.Forms.CheckBox cbDDiagnosen;
      private System.Windows.Forms.CheckBox cbWDiagnosen;
      private System.Windows.Forms.CheckBox cbRDiagnosen;
      private System.Windows.Forms.Label label17;
      private System.Windows.Forms.CheckBox cbDMedikamente;
      private System.Windows.Forms.CheckBox cbWMedikamente;
      private System.Windows.Forms.CheckBox cbRMedikamente;
      private System.Windows.Forms.Label label18;
      private System.Windows.Forms.CheckBox cbDZahnstatus;
      private System.Windows.Forms.CheckBox cbWZahnstatus;
      private System.Windows.Forms.CheckBox cbRZahnstatus;
      private System.Windows.Forms.Label label19;
      private System.Windows.Forms.CheckBox cbDRoeBilder;
      private System.Windows.Forms.CheckBox cbWRoeBilder;
      private System.Windows.Forms.CheckBox cbRRoeBilder;
      private System.Windows.Forms.Label label20;
      private System.Windows.Forms.CheckBox cbDOperationen;
      private System.Windows.Forms.CheckBox cbWOperationen;
      private System.Windows.Forms.CheckBox cbROperationen;
      private System.Windows.Forms.Label label21;
      private System.Windows.Forms.CheckBox cbDImpfungen;
      private System.Windows.Forms.CheckBox cbWImpfungen;
      private System.Windows.Forms.CheckBox cbRImpfungen;
      private System.Windows.Forms.Label label22;
      private System.Windows.Forms.CheckBox cbDRisikofaktoren;
      private System.Windows.Forms.CheckBox cbWRisikofaktoren;
      private System.Windows.Forms.CheckBox cbRRisikofaktoren;
      private System.Windows.Forms.Label label23;
      private System.Windows.Forms.CheckBox cbDAllergien;
      private System.Windows.Forms.CheckBox cbWAllergien;
      private System.Windows.Forms.CheckBox cbRAllergien;
      private System.Windows.Forms.Label label24;
      private System.Windows.Forms.CheckBox cbWBenutzer;
      private System.Windows.Forms.CheckBox cbRBenutzer;
      private System.Windows.Forms.Button bHilfe;
      private System.Windows.Forms.CheckBox cbAOperationen;
      private System.Windows.Forms.CheckBox cbAImpfungen;
      private System.Windows.Forms.CheckBox cbARisikofaktoren;
      private System.Windows.Forms.CheckBox cbAAllergien;
      private System.Windows.Forms.CheckBox cbADiagnosen;
      private System.Windows.Forms.CheckBox cbAMedikamente;
      private System.Windows.Forms.CheckBox cbAZahnstatus;
      private System.Windows.Forms.CheckBox cbARoeBilder;
      private System.Windows.Forms.CheckBox cbAUntersuchungen;
      private System.Windows.Forms.CheckBox cbABefunde;
      private System.Windows.Forms.CheckBox cbAUW;
      private System.Windows.Forms.CheckBox cbARp;
      private System.Windows.Forms.Label label4;
      private System.Windows.Forms.CheckBox cbAAU;
      private System.Windows.Forms.Label label25;
      private System.Windows.Forms.CheckBox cbDAU;
      private System.Windows.Forms.CheckBox cbWAU;
      private System.Windows.Forms.CheckBox cbRAU;
      private System.Windows.Forms.CheckBox cbAVorsorgen;
      private System.Windows.Forms.Label label26;
      private System.Windows.Forms.CheckBox cbDVorsorgen;
      private System.Windows.Forms.CheckBox cbWVorsorgen;
      private System.Windows.Forms.CheckBox cbRVorsorgen;
      private System.Windows.Forms.Button bAbbrechen;
      private System.Windows.Forms.Label label27;
      private System.Windows.Forms.Label label28;
      private System.Windows.Forms.CheckBox cbAMesswerte;
      private System.Windows.Forms.Label label29;
      private System.Windows.Forms.CheckBox cbDMesswerte;
      private System.Windows.Forms.CheckBox cbWMesswerte;
      private System.Windows.Forms.CheckBox cbRMesswerte;
    }
}
