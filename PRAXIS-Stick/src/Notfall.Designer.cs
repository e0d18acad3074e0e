namespace PRAXIS_Stick
{
    partial class Notfall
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
            this.gbNotfall = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbBlutgruppe = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbRhFaktor = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbAnfallsleiden = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbAntikoagulation = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbAsthma = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbDiabetes = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbDialyse = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbHaemophilie = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbHypertonie = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbKHK = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbInsulin = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbPsychiatrie = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbSchrittmacher = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbTumor = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbUlcusdiathese = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbAllergie = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbArzneimittelunvertraeglichkeit = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbMedikation = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbOperation = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbChronisch = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbAngehoeriger1 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbAngehoeriger2 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbArzt = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbArzt1 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tbArzt2 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbBemerkung = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbNotfall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(712, 442);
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
            this.bHilfe.Location = new System.Drawing.Point(628, 442);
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
            this.label1.Location = new System.Drawing.Point(7, 445);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Dátum:";
            // 
            // lDatum
            // 
            this.lDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDatum.ForeColor = System.Drawing.Color.DarkBlue;
            this.lDatum.Location = new System.Drawing.Point(53, 445);
            this.lDatum.Name = "lDatum";
            this.lDatum.Size = new System.Drawing.Size(90, 13);
            this.lDatum.TabIndex = 3;
            // 
            // lPasswort
            // 
            this.lPasswort.AutoSize = true;
            this.lPasswort.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lPasswort.Location = new System.Drawing.Point(379, 445);
            this.lPasswort.Name = "lPasswort";
            this.lPasswort.Size = new System.Drawing.Size(127, 13);
            this.lPasswort.TabIndex = 4;
            this.lPasswort.Text = "K editovaniu zadať heslo:";
            // 
            // tbPasswort
            // 
            this.tbPasswort.BackColor = System.Drawing.SystemColors.Info;
            this.tbPasswort.ForeColor = System.Drawing.Color.DarkGreen;
            this.tbPasswort.Location = new System.Drawing.Point(512, 442);
            this.tbPasswort.Name = "tbPasswort";
            this.tbPasswort.PasswordChar = '*';
            this.tbPasswort.Size = new System.Drawing.Size(105, 20);
            this.tbPasswort.TabIndex = 5;
            this.tbPasswort.Validated += new System.EventHandler(this.tbPasswort_Validated);
            // 
            // gbNotfall
            // 
            this.gbNotfall.Controls.Add(this.tbBemerkung);
            this.gbNotfall.Controls.Add(this.label27);
            this.gbNotfall.Controls.Add(this.tbArzt2);
            this.gbNotfall.Controls.Add(this.label26);
            this.gbNotfall.Controls.Add(this.tbArzt1);
            this.gbNotfall.Controls.Add(this.label25);
            this.gbNotfall.Controls.Add(this.tbArzt);
            this.gbNotfall.Controls.Add(this.label24);
            this.gbNotfall.Controls.Add(this.tbAngehoeriger2);
            this.gbNotfall.Controls.Add(this.label23);
            this.gbNotfall.Controls.Add(this.tbAngehoeriger1);
            this.gbNotfall.Controls.Add(this.label22);
            this.gbNotfall.Controls.Add(this.tbChronisch);
            this.gbNotfall.Controls.Add(this.label21);
            this.gbNotfall.Controls.Add(this.tbOperation);
            this.gbNotfall.Controls.Add(this.label20);
            this.gbNotfall.Controls.Add(this.tbMedikation);
            this.gbNotfall.Controls.Add(this.label19);
            this.gbNotfall.Controls.Add(this.tbArzneimittelunvertraeglichkeit);
            this.gbNotfall.Controls.Add(this.label18);
            this.gbNotfall.Controls.Add(this.tbAllergie);
            this.gbNotfall.Controls.Add(this.label17);
            this.gbNotfall.Controls.Add(this.tbUlcusdiathese);
            this.gbNotfall.Controls.Add(this.label16);
            this.gbNotfall.Controls.Add(this.tbTumor);
            this.gbNotfall.Controls.Add(this.label15);
            this.gbNotfall.Controls.Add(this.tbSchrittmacher);
            this.gbNotfall.Controls.Add(this.label14);
            this.gbNotfall.Controls.Add(this.tbPsychiatrie);
            this.gbNotfall.Controls.Add(this.label13);
            this.gbNotfall.Controls.Add(this.tbInsulin);
            this.gbNotfall.Controls.Add(this.label12);
            this.gbNotfall.Controls.Add(this.tbKHK);
            this.gbNotfall.Controls.Add(this.label11);
            this.gbNotfall.Controls.Add(this.tbHypertonie);
            this.gbNotfall.Controls.Add(this.label10);
            this.gbNotfall.Controls.Add(this.tbHaemophilie);
            this.gbNotfall.Controls.Add(this.label9);
            this.gbNotfall.Controls.Add(this.tbDialyse);
            this.gbNotfall.Controls.Add(this.label8);
            this.gbNotfall.Controls.Add(this.tbDiabetes);
            this.gbNotfall.Controls.Add(this.label7);
            this.gbNotfall.Controls.Add(this.tbAsthma);
            this.gbNotfall.Controls.Add(this.label6);
            this.gbNotfall.Controls.Add(this.tbAntikoagulation);
            this.gbNotfall.Controls.Add(this.label5);
            this.gbNotfall.Controls.Add(this.tbAnfallsleiden);
            this.gbNotfall.Controls.Add(this.label4);
            this.gbNotfall.Controls.Add(this.tbRhFaktor);
            this.gbNotfall.Controls.Add(this.label3);
            this.gbNotfall.Controls.Add(this.tbBlutgruppe);
            this.gbNotfall.Controls.Add(this.label2);
            this.gbNotfall.Enabled = false;
            this.gbNotfall.Location = new System.Drawing.Point(10, 6);
            this.gbNotfall.Name = "gbNotfall";
            this.gbNotfall.Size = new System.Drawing.Size(780, 430);
            this.gbNotfall.TabIndex = 6;
            this.gbNotfall.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Krvná skupina:";
            // 
            // tbBlutgruppe
            // 
            this.tbBlutgruppe.AcceptsReturn = true;
            this.tbBlutgruppe.BackColor = System.Drawing.Color.Snow;
            this.tbBlutgruppe.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbBlutgruppe.Location = new System.Drawing.Point(160, 16);
            this.tbBlutgruppe.Multiline = true;
            this.tbBlutgruppe.Name = "tbBlutgruppe";
            this.tbBlutgruppe.Size = new System.Drawing.Size(175, 21);
            this.tbBlutgruppe.TabIndex = 1;
            this.tbBlutgruppe.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Rh faktor:";
            // 
            // tbRhFaktor
            // 
            this.tbRhFaktor.AcceptsReturn = true;
            this.tbRhFaktor.BackColor = System.Drawing.Color.Snow;
            this.tbRhFaktor.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbRhFaktor.Location = new System.Drawing.Point(160, 43);
            this.tbRhFaktor.Multiline = true;
            this.tbRhFaktor.Name = "tbRhFaktor";
            this.tbRhFaktor.Size = new System.Drawing.Size(175, 21);
            this.tbRhFaktor.TabIndex = 3;
            this.tbRhFaktor.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Záchvatové ochorenie:";
            // 
            // tbAnfallsleiden
            // 
            this.tbAnfallsleiden.AcceptsReturn = true;
            this.tbAnfallsleiden.BackColor = System.Drawing.Color.Snow;
            this.tbAnfallsleiden.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAnfallsleiden.Location = new System.Drawing.Point(160, 70);
            this.tbAnfallsleiden.Multiline = true;
            this.tbAnfallsleiden.Name = "tbAnfallsleiden";
            this.tbAnfallsleiden.Size = new System.Drawing.Size(175, 21);
            this.tbAnfallsleiden.TabIndex = 5;
            this.tbAnfallsleiden.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Antikoagulácia:";
            // 
            // tbAntikoagulation
            // 
            this.tbAntikoagulation.AcceptsReturn = true;
            this.tbAntikoagulation.BackColor = System.Drawing.Color.Snow;
            this.tbAntikoagulation.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAntikoagulation.Location = new System.Drawing.Point(160, 97);
            this.tbAntikoagulation.Multiline = true;
            this.tbAntikoagulation.Name = "tbAntikoagulation";
            this.tbAntikoagulation.Size = new System.Drawing.Size(175, 21);
            this.tbAntikoagulation.TabIndex = 7;
            this.tbAntikoagulation.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 127);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Astma:";
            // 
            // tbAsthma
            // 
            this.tbAsthma.AcceptsReturn = true;
            this.tbAsthma.BackColor = System.Drawing.Color.Snow;
            this.tbAsthma.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAsthma.Location = new System.Drawing.Point(160, 124);
            this.tbAsthma.Multiline = true;
            this.tbAsthma.Name = "tbAsthma";
            this.tbAsthma.Size = new System.Drawing.Size(175, 21);
            this.tbAsthma.TabIndex = 9;
            this.tbAsthma.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 154);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Diabetes:";
            // 
            // tbDiabetes
            // 
            this.tbDiabetes.AcceptsReturn = true;
            this.tbDiabetes.BackColor = System.Drawing.Color.Snow;
            this.tbDiabetes.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbDiabetes.Location = new System.Drawing.Point(160, 151);
            this.tbDiabetes.Multiline = true;
            this.tbDiabetes.Name = "tbDiabetes";
            this.tbDiabetes.Size = new System.Drawing.Size(175, 21);
            this.tbDiabetes.TabIndex = 11;
            this.tbDiabetes.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Dialýza:";
            // 
            // tbDialyse
            // 
            this.tbDialyse.AcceptsReturn = true;
            this.tbDialyse.BackColor = System.Drawing.Color.Snow;
            this.tbDialyse.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbDialyse.Location = new System.Drawing.Point(160, 178);
            this.tbDialyse.Multiline = true;
            this.tbDialyse.Name = "tbDialyse";
            this.tbDialyse.Size = new System.Drawing.Size(175, 21);
            this.tbDialyse.TabIndex = 13;
            this.tbDialyse.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 208);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 13);
            this.label9.TabIndex = 14;
            this.label9.Text = "Hemofília:";
            // 
            // tbHaemophilie
            // 
            this.tbHaemophilie.AcceptsReturn = true;
            this.tbHaemophilie.BackColor = System.Drawing.Color.Snow;
            this.tbHaemophilie.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbHaemophilie.Location = new System.Drawing.Point(160, 205);
            this.tbHaemophilie.Multiline = true;
            this.tbHaemophilie.Name = "tbHaemophilie";
            this.tbHaemophilie.Size = new System.Drawing.Size(175, 21);
            this.tbHaemophilie.TabIndex = 15;
            this.tbHaemophilie.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 235);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Hypertenzia:";
            // 
            // tbHypertonie
            // 
            this.tbHypertonie.AcceptsReturn = true;
            this.tbHypertonie.BackColor = System.Drawing.Color.Snow;
            this.tbHypertonie.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbHypertonie.Location = new System.Drawing.Point(160, 232);
            this.tbHypertonie.Multiline = true;
            this.tbHypertonie.Name = "tbHypertonie";
            this.tbHypertonie.Size = new System.Drawing.Size(175, 21);
            this.tbHypertonie.TabIndex = 17;
            this.tbHypertonie.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 262);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(140, 13);
            this.label11.TabIndex = 18;
            this.label11.Text = "Ischemická choroba srdca:";
            // 
            // tbKHK
            // 
            this.tbKHK.AcceptsReturn = true;
            this.tbKHK.BackColor = System.Drawing.Color.Snow;
            this.tbKHK.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbKHK.Location = new System.Drawing.Point(160, 259);
            this.tbKHK.Multiline = true;
            this.tbKHK.Name = "tbKHK";
            this.tbKHK.Size = new System.Drawing.Size(175, 21);
            this.tbKHK.TabIndex = 19;
            this.tbKHK.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 289);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(140, 13);
            this.label12.TabIndex = 20;
            this.label12.Text = "Inzulín:";
            // 
            // tbInsulin
            // 
            this.tbInsulin.AcceptsReturn = true;
            this.tbInsulin.BackColor = System.Drawing.Color.Snow;
            this.tbInsulin.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbInsulin.Location = new System.Drawing.Point(160, 286);
            this.tbInsulin.Multiline = true;
            this.tbInsulin.Name = "tbInsulin";
            this.tbInsulin.Size = new System.Drawing.Size(175, 21);
            this.tbInsulin.TabIndex = 21;
            this.tbInsulin.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 316);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(140, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Psychiatrické ochorenie:";
            // 
            // tbPsychiatrie
            // 
            this.tbPsychiatrie.AcceptsReturn = true;
            this.tbPsychiatrie.BackColor = System.Drawing.Color.Snow;
            this.tbPsychiatrie.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbPsychiatrie.Location = new System.Drawing.Point(160, 313);
            this.tbPsychiatrie.Multiline = true;
            this.tbPsychiatrie.Name = "tbPsychiatrie";
            this.tbPsychiatrie.Size = new System.Drawing.Size(175, 21);
            this.tbPsychiatrie.TabIndex = 23;
            this.tbPsychiatrie.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 343);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Kardiostimulátor:";
            // 
            // tbSchrittmacher
            // 
            this.tbSchrittmacher.AcceptsReturn = true;
            this.tbSchrittmacher.BackColor = System.Drawing.Color.Snow;
            this.tbSchrittmacher.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbSchrittmacher.Location = new System.Drawing.Point(160, 340);
            this.tbSchrittmacher.Multiline = true;
            this.tbSchrittmacher.Name = "tbSchrittmacher";
            this.tbSchrittmacher.Size = new System.Drawing.Size(175, 21);
            this.tbSchrittmacher.TabIndex = 25;
            this.tbSchrittmacher.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 370);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "Nádorové ochorenie:";
            // 
            // tbTumor
            // 
            this.tbTumor.AcceptsReturn = true;
            this.tbTumor.BackColor = System.Drawing.Color.Snow;
            this.tbTumor.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbTumor.Location = new System.Drawing.Point(160, 367);
            this.tbTumor.Multiline = true;
            this.tbTumor.Name = "tbTumor";
            this.tbTumor.Size = new System.Drawing.Size(175, 21);
            this.tbTumor.TabIndex = 27;
            this.tbTumor.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 397);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(140, 13);
            this.label16.TabIndex = 28;
            this.label16.Text = "Vredová choroba:";
            // 
            // tbUlcusdiathese
            // 
            this.tbUlcusdiathese.AcceptsReturn = true;
            this.tbUlcusdiathese.BackColor = System.Drawing.Color.Snow;
            this.tbUlcusdiathese.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbUlcusdiathese.Location = new System.Drawing.Point(160, 394);
            this.tbUlcusdiathese.Multiline = true;
            this.tbUlcusdiathese.Name = "tbUlcusdiathese";
            this.tbUlcusdiathese.Size = new System.Drawing.Size(175, 21);
            this.tbUlcusdiathese.TabIndex = 29;
            this.tbUlcusdiathese.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(350, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "Alergie:";
            // 
            // tbAllergie
            // 
            this.tbAllergie.AcceptsReturn = true;
            this.tbAllergie.BackColor = System.Drawing.Color.Snow;
            this.tbAllergie.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAllergie.Location = new System.Drawing.Point(480, 16);
            this.tbAllergie.Multiline = true;
            this.tbAllergie.Name = "tbAllergie";
            this.tbAllergie.Size = new System.Drawing.Size(290, 21);
            this.tbAllergie.TabIndex = 31;
            this.tbAllergie.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(350, 46);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(120, 13);
            this.label18.TabIndex = 32;
            this.label18.Text = "Neznášanlivosť liekov:";
            // 
            // tbArzneimittelunvertraeglichkeit
            // 
            this.tbArzneimittelunvertraeglichkeit.AcceptsReturn = true;
            this.tbArzneimittelunvertraeglichkeit.BackColor = System.Drawing.Color.Snow;
            this.tbArzneimittelunvertraeglichkeit.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbArzneimittelunvertraeglichkeit.Location = new System.Drawing.Point(480, 43);
            this.tbArzneimittelunvertraeglichkeit.Multiline = true;
            this.tbArzneimittelunvertraeglichkeit.Name = "tbArzneimittelunvertraeglichkeit";
            this.tbArzneimittelunvertraeglichkeit.Size = new System.Drawing.Size(290, 21);
            this.tbArzneimittelunvertraeglichkeit.TabIndex = 33;
            this.tbArzneimittelunvertraeglichkeit.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(350, 73);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(120, 13);
            this.label19.TabIndex = 34;
            this.label19.Text = "Medikácia:";
            // 
            // tbMedikation
            // 
            this.tbMedikation.AcceptsReturn = true;
            this.tbMedikation.BackColor = System.Drawing.Color.Snow;
            this.tbMedikation.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbMedikation.Location = new System.Drawing.Point(480, 70);
            this.tbMedikation.Multiline = true;
            this.tbMedikation.Name = "tbMedikation";
            this.tbMedikation.Size = new System.Drawing.Size(290, 21);
            this.tbMedikation.TabIndex = 35;
            this.tbMedikation.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(350, 100);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(120, 13);
            this.label20.TabIndex = 36;
            this.label20.Text = "Operácie:";
            // 
            // tbOperation
            // 
            this.tbOperation.AcceptsReturn = true;
            this.tbOperation.BackColor = System.Drawing.Color.Snow;
            this.tbOperation.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbOperation.Location = new System.Drawing.Point(480, 97);
            this.tbOperation.Multiline = true;
            this.tbOperation.Name = "tbOperation";
            this.tbOperation.Size = new System.Drawing.Size(290, 21);
            this.tbOperation.TabIndex = 37;
            this.tbOperation.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(350, 127);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(120, 13);
            this.label21.TabIndex = 38;
            this.label21.Text = "Chronické ochorenia:";
            // 
            // tbChronisch
            // 
            this.tbChronisch.AcceptsReturn = true;
            this.tbChronisch.BackColor = System.Drawing.Color.Snow;
            this.tbChronisch.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbChronisch.Location = new System.Drawing.Point(480, 124);
            this.tbChronisch.Multiline = true;
            this.tbChronisch.Name = "tbChronisch";
            this.tbChronisch.Size = new System.Drawing.Size(290, 21);
            this.tbChronisch.TabIndex = 39;
            this.tbChronisch.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(350, 154);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(120, 13);
            this.label22.TabIndex = 40;
            this.label22.Text = "Príbuzný 1:";
            // 
            // tbAngehoeriger1
            // 
            this.tbAngehoeriger1.AcceptsReturn = true;
            this.tbAngehoeriger1.BackColor = System.Drawing.Color.Snow;
            this.tbAngehoeriger1.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAngehoeriger1.Location = new System.Drawing.Point(480, 151);
            this.tbAngehoeriger1.Multiline = true;
            this.tbAngehoeriger1.Name = "tbAngehoeriger1";
            this.tbAngehoeriger1.Size = new System.Drawing.Size(290, 21);
            this.tbAngehoeriger1.TabIndex = 41;
            this.tbAngehoeriger1.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(350, 181);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(120, 13);
            this.label23.TabIndex = 42;
            this.label23.Text = "Príbuzný 2:";
            // 
            // tbAngehoeriger2
            // 
            this.tbAngehoeriger2.AcceptsReturn = true;
            this.tbAngehoeriger2.BackColor = System.Drawing.Color.Snow;
            this.tbAngehoeriger2.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAngehoeriger2.Location = new System.Drawing.Point(480, 178);
            this.tbAngehoeriger2.Multiline = true;
            this.tbAngehoeriger2.Name = "tbAngehoeriger2";
            this.tbAngehoeriger2.Size = new System.Drawing.Size(290, 21);
            this.tbAngehoeriger2.TabIndex = 43;
            this.tbAngehoeriger2.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(350, 208);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(120, 13);
            this.label24.TabIndex = 44;
            this.label24.Text = "Ošetrujúci lekár:";
            // 
            // tbArzt
            // 
            this.tbArzt.AcceptsReturn = true;
            this.tbArzt.BackColor = System.Drawing.Color.Snow;
            this.tbArzt.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbArzt.Location = new System.Drawing.Point(480, 205);
            this.tbArzt.Multiline = true;
            this.tbArzt.Name = "tbArzt";
            this.tbArzt.Size = new System.Drawing.Size(290, 21);
            this.tbArzt.TabIndex = 45;
            this.tbArzt.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(350, 235);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(120, 13);
            this.label25.TabIndex = 46;
            this.label25.Text = "Lekár 1:";
            // 
            // tbArzt1
            // 
            this.tbArzt1.AcceptsReturn = true;
            this.tbArzt1.BackColor = System.Drawing.Color.Snow;
            this.tbArzt1.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbArzt1.Location = new System.Drawing.Point(480, 232);
            this.tbArzt1.Multiline = true;
            this.tbArzt1.Name = "tbArzt1";
            this.tbArzt1.Size = new System.Drawing.Size(290, 21);
            this.tbArzt1.TabIndex = 47;
            this.tbArzt1.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(350, 262);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(120, 13);
            this.label26.TabIndex = 48;
            this.label26.Text = "Lekár 2:";
            // 
            // tbArzt2
            // 
            this.tbArzt2.AcceptsReturn = true;
            this.tbArzt2.BackColor = System.Drawing.Color.Snow;
            this.tbArzt2.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbArzt2.Location = new System.Drawing.Point(480, 259);
            this.tbArzt2.Multiline = true;
            this.tbArzt2.Name = "tbArzt2";
            this.tbArzt2.Size = new System.Drawing.Size(290, 21);
            this.tbArzt2.TabIndex = 49;
            this.tbArzt2.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(350, 289);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(120, 13);
            this.label27.TabIndex = 50;
            this.label27.Text = "Poznámka:";
            // 
            // tbBemerkung
            // 
            this.tbBemerkung.AcceptsReturn = true;
            this.tbBemerkung.BackColor = System.Drawing.Color.Snow;
            this.tbBemerkung.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbBemerkung.Location = new System.Drawing.Point(480, 286);
            this.tbBemerkung.Multiline = true;
            this.tbBemerkung.Name = "tbBemerkung";
            this.tbBemerkung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBemerkung.Size = new System.Drawing.Size(290, 129);
            this.tbBemerkung.TabIndex = 51;
            this.tbBemerkung.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Notfall
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MistyRose;
            this.ClientSize = new System.Drawing.Size(800, 490);
            this.ControlBox = false;
            this.Controls.Add(this.gbNotfall);
            this.Controls.Add(this.tbPasswort);
            this.Controls.Add(this.lPasswort);
            this.Controls.Add(this.lDatum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Notfall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Pohotovostné informácie";
            this.Load += new System.EventHandler(this.Notfall_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Notfall_KeyUp);
            this.gbNotfall.ResumeLayout(false);
            this.gbNotfall.PerformLayout();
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
        private System.Windows.Forms.GroupBox gbNotfall;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbBlutgruppe;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbRhFaktor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbAnfallsleiden;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbAntikoagulation;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbAsthma;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbDiabetes;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbDialyse;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbHaemophilie;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbHypertonie;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbKHK;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbInsulin;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbPsychiatrie;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbSchrittmacher;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbTumor;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbUlcusdiathese;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbAllergie;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbArzneimittelunvertraeglichkeit;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbMedikation;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbOperation;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbChronisch;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbAngehoeriger1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbAngehoeriger2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbArzt;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tbArzt1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tbArzt2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbBemerkung;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
