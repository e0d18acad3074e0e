namespace PRAXIS_Stick
{
    partial class Info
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
            this.bOK = new System.Windows.Forms.Button();
            this.bHilfe = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lbProdukt = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbHersteller = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbHauptversion = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbNebenversion = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbBuild = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbRevision = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbBetriebssystem = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbRegistriert = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbTest = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(300, 270);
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
            this.bHilfe.Location = new System.Drawing.Point(214, 270);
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
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Produkt:";
            // 
            // lbProdukt
            // 
            this.lbProdukt.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbProdukt.Location = new System.Drawing.Point(130, 15);
            this.lbProdukt.Name = "lbProdukt";
            this.lbProdukt.Size = new System.Drawing.Size(248, 13);
            this.lbProdukt.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Výrobca:";
            // 
            // lbHersteller
            // 
            this.lbHersteller.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbHersteller.Location = new System.Drawing.Point(130, 42);
            this.lbHersteller.Name = "lbHersteller";
            this.lbHersteller.Size = new System.Drawing.Size(248, 13);
            this.lbHersteller.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Hlavná verzia:";
            // 
            // lbHauptversion
            // 
            this.lbHauptversion.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbHauptversion.Location = new System.Drawing.Point(130, 69);
            this.lbHauptversion.Name = "lbHauptversion";
            this.lbHauptversion.Size = new System.Drawing.Size(248, 13);
            this.lbHauptversion.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Vedľajšia verzia:";
            // 
            // lbNebenversion
            // 
            this.lbNebenversion.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbNebenversion.Location = new System.Drawing.Point(130, 96);
            this.lbNebenversion.Name = "lbNebenversion";
            this.lbNebenversion.Size = new System.Drawing.Size(248, 13);
            this.lbNebenversion.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Zostavenie:";
            // 
            // lbBuild
            // 
            this.lbBuild.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbBuild.Location = new System.Drawing.Point(130, 123);
            this.lbBuild.Name = "lbBuild";
            this.lbBuild.Size = new System.Drawing.Size(248, 13);
            this.lbBuild.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Revízia:";
            // 
            // lbRevision
            // 
            this.lbRevision.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbRevision.Location = new System.Drawing.Point(130, 150);
            this.lbRevision.Name = "lbRevision";
            this.lbRevision.Size = new System.Drawing.Size(248, 13);
            this.lbRevision.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 177);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Operačný systém:";
            // 
            // lbBetriebssystem
            // 
            this.lbBetriebssystem.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbBetriebssystem.Location = new System.Drawing.Point(130, 177);
            this.lbBetriebssystem.Name = "lbBetriebssystem";
            this.lbBetriebssystem.Size = new System.Drawing.Size(248, 13);
            this.lbBetriebssystem.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 204);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Registrovaný:";
            // 
            // lbRegistriert
            // 
            this.lbRegistriert.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbRegistriert.Location = new System.Drawing.Point(130, 204);
            this.lbRegistriert.Name = "lbRegistriert";
            this.lbRegistriert.Size = new System.Drawing.Size(248, 13);
            this.lbRegistriert.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 231);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Test:";
            // 
            // lbTest
            // 
            this.lbTest.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbTest.Location = new System.Drawing.Point(130, 231);
            this.lbTest.Name = "lbTest";
            this.lbTest.Size = new System.Drawing.Size(248, 13);
            this.lbTest.TabIndex = 19;
            // 
            // Info
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 318);
            this.ControlBox = false;
            this.Controls.Add(this.lbTest);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbRegistriert);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbBetriebssystem);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbRevision);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbBuild);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbNebenversion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbHauptversion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbHersteller);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbProdukt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Info";
            this.Load += new System.EventHandler(this.Info_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Info_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Button bHilfe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbProdukt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbHersteller;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbHauptversion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbNebenversion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbBuild;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbRevision;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbBetriebssystem;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbRegistriert;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbTest;
    }
}
