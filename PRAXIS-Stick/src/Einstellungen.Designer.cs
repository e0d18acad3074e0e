using System;
using System.Drawing;
using System.Windows.Forms;

namespace PRAXIS_Stick
{
  public partial class Einstellungen
  {
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung.
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      this.bOK = new System.Windows.Forms.Button();
      this.cbNotfall = new System.Windows.Forms.CheckBox();
      this.cbOrganspendeausweis = new System.Windows.Forms.CheckBox();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.lbLaender = new System.Windows.Forms.ListBox();
      this.plZugriff = new System.Windows.Forms.Panel();
      this.cbTestament = new System.Windows.Forms.CheckBox();
      this.cbPatientenverfuegung = new System.Windows.Forms.CheckBox();
      this.panel3 = new System.Windows.Forms.Panel();
      this.lbSprachen = new System.Windows.Forms.ListBox();
      this.label4 = new System.Windows.Forms.Label();
      this.bHilfe = new System.Windows.Forms.Button();
      this.panel1.SuspendLayout();
      this.plZugriff.SuspendLayout();
      this.panel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // bOK
      // 
      this.bOK.Location = new System.Drawing.Point(506, 112);
      this.bOK.Name = "bOK";
      this.bOK.Size = new System.Drawing.Size(81, 28);
      this.bOK.TabIndex = 0;
      this.bOK.Text = "OK";
      this.bOK.UseVisualStyleBackColor = true;
      this.bOK.Click += new System.EventHandler(this.bOK_Click);
      // 
      // cbNotfall
      // 
      this.cbNotfall.AutoSize = true;
      this.cbNotfall.Location = new System.Drawing.Point(13, 45);
      this.cbNotfall.Name = "cbNotfall";
      this.cbNotfall.Size = new System.Drawing.Size(143, 17);
      this.cbNotfall.TabIndex = 0;
      this.cbNotfall.Text = "Pohotovostné informácie";
      this.cbNotfall.UseVisualStyleBackColor = true;
      this.cbNotfall.CheckedChanged += new System.EventHandler(this.cbNotfall_CheckedChanged);
      // 
      // cbOrganspendeausweis
      // 
      this.cbOrganspendeausweis.AutoSize = true;
      this.cbOrganspendeausweis.Location = new System.Drawing.Point(13, 67);
      this.cbOrganspendeausweis.Name = "cbOrganspendeausweis";
      this.cbOrganspendeausweis.Size = new System.Drawing.Size(123, 17);
      this.cbOrganspendeausweis.TabIndex = 1;
      this.cbOrganspendeausweis.Text = "Karta darcu orgánov";
      this.cbOrganspendeausweis.UseVisualStyleBackColor = true;
      this.cbOrganspendeausweis.CheckedChanged += new System.EventHandler(this.cbOrganspendeausweis_CheckedChanged);
      // 
      // label1
      // 
      this.label1.ForeColor = System.Drawing.Color.DarkBlue;
      this.label1.Location = new System.Drawing.Point(10, 8);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(131, 27);
      this.label1.TabIndex = 3;
      this.label1.Text = "Umožniť prístup verejnosti k týmto údajom:";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ForeColor = System.Drawing.Color.DarkBlue;
      this.label2.Location = new System.Drawing.Point(17, 8);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(42, 13);
      this.label2.TabIndex = 4;
      this.label2.Text = "Krajina:";
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.lbLaender);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Enabled = false;
      this.panel1.Location = new System.Drawing.Point(187, 4);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(199, 102);
      this.panel1.TabIndex = 3;
      // 
      // lbLaender
      // 
      this.lbLaender.FormattingEnabled = true;
      this.lbLaender.Items.AddRange(new object[] {
            "Slovensko"});
      this.lbLaender.Location = new System.Drawing.Point(17, 23);
      this.lbLaender.Name = "lbLaender";
      this.lbLaender.Size = new System.Drawing.Size(164, 69);
      this.lbLaender.TabIndex = 0;
      this.lbLaender.SelectedIndexChanged += new System.EventHandler(this.lbLaender_SelectedIndexChanged);
      // 
      // plZugriff
      // 
      this.plZugriff.BackColor = System.Drawing.Color.AliceBlue;
      this.plZugriff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.plZugriff.Controls.Add(this.cbTestament);
      this.plZugriff.Controls.Add(this.cbPatientenverfuegung);
      this.plZugriff.Controls.Add(this.label1);
      this.plZugriff.Controls.Add(this.cbOrganspendeausweis);
      this.plZugriff.Controls.Add(this.cbNotfall);
      this.plZugriff.Location = new System.Drawing.Point(12, 4);
      this.plZugriff.Name = "plZugriff";
      this.plZugriff.Size = new System.Drawing.Size(173, 136);
      this.plZugriff.TabIndex = 2;
      // 
      // cbTestament
      // 
      this.cbTestament.AutoSize = true;
      this.cbTestament.Location = new System.Drawing.Point(13, 111);
      this.cbTestament.Name = "cbTestament";
      this.cbTestament.Size = new System.Drawing.Size(54, 17);
      this.cbTestament.TabIndex = 3;
      this.cbTestament.Text = "Závet";
      this.cbTestament.UseVisualStyleBackColor = true;
      this.cbTestament.CheckedChanged += new System.EventHandler(this.cbTestament_CheckedChanged);
      // 
      // cbPatientenverfuegung
      // 
      this.cbPatientenverfuegung.AutoSize = true;
      this.cbPatientenverfuegung.Location = new System.Drawing.Point(13, 89);
      this.cbPatientenverfuegung.Name = "cbPatientenverfuegung";
      this.cbPatientenverfuegung.Size = new System.Drawing.Size(130, 17);
      this.cbPatientenverfuegung.TabIndex = 2;
      this.cbPatientenverfuegung.Text = "Rozhodnutie pacienta";
      this.cbPatientenverfuegung.UseVisualStyleBackColor = true;
      this.cbPatientenverfuegung.CheckedChanged += new System.EventHandler(this.cbPatientenverfuegung_CheckedChanged);
      // 
      // panel3
      // 
      this.panel3.BackColor = System.Drawing.Color.LemonChiffon;
      this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel3.Controls.Add(this.lbSprachen);
      this.panel3.Controls.Add(this.label4);
      this.panel3.Enabled = false;
      this.panel3.Location = new System.Drawing.Point(388, 4);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(199, 102);
      this.panel3.TabIndex = 4;
      // 
      // lbSprachen
      // 
      this.lbSprachen.FormattingEnabled = true;
      this.lbSprachen.Items.AddRange(new object[] {
            "Slovenčina"});
      this.lbSprachen.Location = new System.Drawing.Point(17, 23);
      this.lbSprachen.Name = "lbSprachen";
      this.lbSprachen.Size = new System.Drawing.Size(164, 69);
      this.lbSprachen.TabIndex = 0;
      this.lbSprachen.SelectedIndexChanged += new System.EventHandler(this.lbSprachen_SelectedIndexChanged);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.ForeColor = System.Drawing.Color.DarkBlue;
      this.label4.Location = new System.Drawing.Point(17, 8);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(37, 13);
      this.label4.TabIndex = 4;
      this.label4.Text = "Jazyk:";
      // 
      // bHilfe
      // 
      this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
      this.bHilfe.Location = new System.Drawing.Point(388, 112);
      this.bHilfe.Name = "bHilfe";
      this.bHilfe.Size = new System.Drawing.Size(81, 28);
      this.bHilfe.TabIndex = 1;
      this.bHilfe.Text = "Pomoc";
      this.bHilfe.UseVisualStyleBackColor = true;
      this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
      // 
      // Einstellungen
      // 
      this.AcceptButton = this.bOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.LightGreen;
      this.ClientSize = new System.Drawing.Size(593, 144);
      this.ControlBox = false;
      this.Controls.Add(this.bHilfe);
      this.Controls.Add(this.panel3);
      this.Controls.Add(this.plZugriff);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.bOK);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.KeyPreview = true;
      this.Name = "Einstellungen";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "PRAXISstick: Nastavenia";
      this.Load += new System.EventHandler(this.Einstellungen_Load);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Einstellungen_KeyUp);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.plZugriff.ResumeLayout(false);
      this.plZugriff.PerformLayout();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
