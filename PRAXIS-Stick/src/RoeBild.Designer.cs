namespace PRAXIS_Stick
{
    partial class RoeBild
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lDatum = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lFach = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lArzt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bOK = new System.Windows.Forms.Button();
            this.pbBild = new System.Windows.Forms.PictureBox();
            this.gbModus = new System.Windows.Forms.GroupBox();
            this.rbZoom = new System.Windows.Forms.RadioButton();
            this.rbNormal = new System.Windows.Forms.RadioButton();
            this.rbStretch = new System.Windows.Forms.RadioButton();
            this.bHilfe = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.tbBefund = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbBild)).BeginInit();
            this.gbModus.SuspendLayout();
            this.SuspendLayout();
            // 
            // lDatum
            // 
            this.lDatum.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lDatum.ForeColor = System.Drawing.Color.MediumBlue;
            this.lDatum.Location = new System.Drawing.Point(649, 5);
            this.lDatum.Name = "lDatum";
            this.lDatum.Size = new System.Drawing.Size(84, 15);
            this.lDatum.TabIndex = 82;
            this.lDatum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(608, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 81;
            this.label4.Text = "Dátum:";
            // 
            // lFach
            // 
            this.lFach.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lFach.ForeColor = System.Drawing.Color.MediumBlue;
            this.lFach.Location = new System.Drawing.Point(366, 5);
            this.lFach.Name = "lFach";
            this.lFach.Size = new System.Drawing.Size(220, 17);
            this.lFach.TabIndex = 80;
            this.lFach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(322, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 79;
            this.label2.Text = "Špec.:";
            // 
            // lArzt
            // 
            this.lArzt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lArzt.ForeColor = System.Drawing.Color.MediumBlue;
            this.lArzt.Location = new System.Drawing.Point(96, 5);
            this.lArzt.Name = "lArzt";
            this.lArzt.Size = new System.Drawing.Size(220, 19);
            this.lArzt.TabIndex = 78;
            this.lArzt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(59, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = "Lekár:";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(29, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 29);
            this.label3.TabIndex = 76;
            this.label3.Text = "Röntgenová snímka:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(618, 640);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(115, 23);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // pbBild
            // 
            this.pbBild.BackColor = System.Drawing.SystemColors.Control;
            this.pbBild.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbBild.Location = new System.Drawing.Point(96, 27);
            this.pbBild.Name = "pbBild";
            this.pbBild.Size = new System.Drawing.Size(637, 472);
            this.pbBild.TabIndex = 87;
            this.pbBild.TabStop = false;
            // 
            // gbModus
            // 
            this.gbModus.Controls.Add(this.rbZoom);
            this.gbModus.Controls.Add(this.rbNormal);
            this.gbModus.Controls.Add(this.rbStretch);
            this.gbModus.Location = new System.Drawing.Point(5, 199);
            this.gbModus.Name = "gbModus";
            this.gbModus.Size = new System.Drawing.Size(91, 82);
            this.gbModus.TabIndex = 2;
            this.gbModus.TabStop = false;
            this.gbModus.Text = "Modus";
            // 
            // rbZoom
            // 
            this.rbZoom.AutoSize = true;
            this.rbZoom.Location = new System.Drawing.Point(7, 36);
            this.rbZoom.Name = "rbZoom";
            this.rbZoom.Size = new System.Drawing.Size(77, 17);
            this.rbZoom.TabIndex = 1;
            this.rbZoom.TabStop = true;
            this.rbZoom.Text = "Prispôsobiť";
            this.rbZoom.UseVisualStyleBackColor = true;
            this.rbZoom.CheckedChanged += new System.EventHandler(this.rbZoom_CheckedChanged);
            // 
            // rbNormal
            // 
            this.rbNormal.AutoSize = true;
            this.rbNormal.Checked = true;
            this.rbNormal.Location = new System.Drawing.Point(7, 13);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(70, 17);
            this.rbNormal.TabIndex = 0;
            this.rbNormal.TabStop = true;
            this.rbNormal.Text = "Normálne";
            this.rbNormal.UseVisualStyleBackColor = true;
            this.rbNormal.CheckedChanged += new System.EventHandler(this.rbNormal_CheckedChanged);
            // 
            // rbStretch
            // 
            this.rbStretch.AutoSize = true;
            this.rbStretch.Location = new System.Drawing.Point(7, 59);
            this.rbStretch.Name = "rbStretch";
            this.rbStretch.Size = new System.Drawing.Size(77, 17);
            this.rbStretch.TabIndex = 2;
            this.rbStretch.Text = "Roztiahnuť";
            this.rbStretch.UseVisualStyleBackColor = true;
            this.rbStretch.CheckedChanged += new System.EventHandler(this.rbStretch_CheckedChanged);
            // 
            // bHilfe
            // 
            this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
            this.bHilfe.Location = new System.Drawing.Point(497, 640);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new System.Drawing.Size(115, 23);
            this.bHilfe.TabIndex = 1;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 486);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 91;
            this.label5.Text = "Nález:";
            // 
            // tbBefund
            // 
            this.tbBefund.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbBefund.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbBefund.Location = new System.Drawing.Point(5, 501);
            this.tbBefund.Multiline = true;
            this.tbBefund.Name = "tbBefund";
            this.tbBefund.ReadOnly = true;
            this.tbBefund.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBefund.Size = new System.Drawing.Size(727, 136);
            this.tbBefund.TabIndex = 3;
            // 
            // RoeBild
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Info;
            this.ClientSize = new System.Drawing.Size(745, 666);
            this.ControlBox = false;
            this.Controls.Add(this.tbBefund);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.gbModus);
            this.Controls.Add(this.pbBild);
            this.Controls.Add(this.lDatum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lFach);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lArzt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "RoeBild";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Röntgenová snímka";
            this.Load += new System.EventHandler(this.RoeBild_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RoeBild_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pbBild)).EndInit();
            this.gbModus.ResumeLayout(false);
            this.gbModus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lDatum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lFach;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lArzt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.PictureBox pbBild;
        private System.Windows.Forms.GroupBox gbModus;
        private System.Windows.Forms.RadioButton rbStretch;
        private System.Windows.Forms.RadioButton rbNormal;
        private System.Windows.Forms.RadioButton rbZoom;
        private System.Windows.Forms.Button bHilfe;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbBefund;
    }
}
