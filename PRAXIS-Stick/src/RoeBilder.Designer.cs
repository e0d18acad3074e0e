namespace PRAXIS_Stick
{
  partial class RoeBilder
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
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.bOK = new System.Windows.Forms.Button();
      this.dgvRoeBilder = new System.Windows.Forms.DataGridView();
      this.rbOrgan = new System.Windows.Forms.RadioButton();
      this.gbAuswahl = new System.Windows.Forms.GroupBox();
      this.rbFach = new System.Windows.Forms.RadioButton();
      this.rbArzt = new System.Windows.Forms.RadioButton();
      this.rbDatum = new System.Windows.Forms.RadioButton();
      this.rbAlle = new System.Windows.Forms.RadioButton();
      this.bRoeBild = new System.Windows.Forms.Button();
      this.bHilfe = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.dgvRoeBilder)).BeginInit();
      this.gbAuswahl.SuspendLayout();
      this.SuspendLayout();
      // 
      // bOK
      // 
      this.bOK.Location = new System.Drawing.Point(571, 283);
      this.bOK.Name = "bOK";
      this.bOK.Size = new System.Drawing.Size(115, 44);
      this.bOK.TabIndex = 1;
      this.bOK.Text = "OK";
      this.bOK.UseVisualStyleBackColor = true;
      this.bOK.Click += new System.EventHandler(this.bOK_Click);
      // 
      // dgvRoeBilder
      // 
      this.dgvRoeBilder.AllowUserToAddRows = false;
      this.dgvRoeBilder.AllowUserToDeleteRows = false;
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Maroon;
      this.dgvRoeBilder.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvRoeBilder.BackgroundColor = System.Drawing.Color.WhiteSmoke;
      this.dgvRoeBilder.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.dgvRoeBilder.CausesValidation = false;
      this.dgvRoeBilder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvRoeBilder.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
      this.dgvRoeBilder.GridColor = System.Drawing.SystemColors.ControlText;
      this.dgvRoeBilder.Location = new System.Drawing.Point(12, 10);
      this.dgvRoeBilder.MultiSelect = false;
      this.dgvRoeBilder.Name = "dgvRoeBilder";
      this.dgvRoeBilder.ReadOnly = true;
      this.dgvRoeBilder.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgvRoeBilder.Size = new System.Drawing.Size(674, 267);
      this.dgvRoeBilder.TabIndex = 0;
      this.dgvRoeBilder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRoeBilder_CellDoubleClick);
      // 
      // rbOrgan
      // 
      this.rbOrgan.AutoSize = true;
      this.rbOrgan.Location = new System.Drawing.Point(132, 19);
      this.rbOrgan.Name = "rbOrgan";
      this.rbOrgan.Size = new System.Drawing.Size(54, 17);
      this.rbOrgan.TabIndex = 2;
      this.rbOrgan.TabStop = true;
      this.rbOrgan.Text = "Orgán";
      this.rbOrgan.UseVisualStyleBackColor = true;
      this.rbOrgan.CheckedChanged += new System.EventHandler(this.rbOrgan_CheckedChanged);
      // 
      // gbAuswahl
      // 
      this.gbAuswahl.Controls.Add(this.rbFach);
      this.gbAuswahl.Controls.Add(this.rbOrgan);
      this.gbAuswahl.Controls.Add(this.rbArzt);
      this.gbAuswahl.Controls.Add(this.rbDatum);
      this.gbAuswahl.Controls.Add(this.rbAlle);
      this.gbAuswahl.Location = new System.Drawing.Point(12, 283);
      this.gbAuswahl.Name = "gbAuswahl";
      this.gbAuswahl.Size = new System.Drawing.Size(310, 44);
      this.gbAuswahl.TabIndex = 4;
      this.gbAuswahl.TabStop = false;
      this.gbAuswahl.Text = "Výber";
      // 
      // rbFach
      // 
      this.rbFach.AutoSize = true;
      this.rbFach.Location = new System.Drawing.Point(250, 19);
      this.rbFach.Name = "rbFach";
      this.rbFach.Size = new System.Drawing.Size(53, 17);
      this.rbFach.TabIndex = 4;
      this.rbFach.TabStop = true;
      this.rbFach.Text = "Špec.";
      this.rbFach.UseVisualStyleBackColor = true;
      this.rbFach.CheckedChanged += new System.EventHandler(this.rbFach_CheckedChanged);
      // 
      // rbArzt
      // 
      this.rbArzt.AutoSize = true;
      this.rbArzt.Location = new System.Drawing.Point(192, 19);
      this.rbArzt.Name = "rbArzt";
      this.rbArzt.Size = new System.Drawing.Size(52, 17);
      this.rbArzt.TabIndex = 3;
      this.rbArzt.TabStop = true;
      this.rbArzt.Text = "Lekár";
      this.rbArzt.UseVisualStyleBackColor = true;
      this.rbArzt.CheckedChanged += new System.EventHandler(this.rbArzt_CheckedChanged);
      // 
      // rbDatum
      // 
      this.rbDatum.AutoSize = true;
      this.rbDatum.Location = new System.Drawing.Point(70, 19);
      this.rbDatum.Name = "rbDatum";
      this.rbDatum.Size = new System.Drawing.Size(56, 17);
      this.rbDatum.TabIndex = 1;
      this.rbDatum.TabStop = true;
      this.rbDatum.Text = "Dátum";
      this.rbDatum.UseVisualStyleBackColor = true;
      this.rbDatum.CheckedChanged += new System.EventHandler(this.rbDatum_CheckedChanged);
      // 
      // rbAlle
      // 
      this.rbAlle.AutoSize = true;
      this.rbAlle.Checked = true;
      this.rbAlle.Location = new System.Drawing.Point(6, 19);
      this.rbAlle.Name = "rbAlle";
      this.rbAlle.Size = new System.Drawing.Size(58, 17);
      this.rbAlle.TabIndex = 0;
      this.rbAlle.TabStop = true;
      this.rbAlle.Text = "Všetko";
      this.rbAlle.UseVisualStyleBackColor = true;
      this.rbAlle.CheckedChanged += new System.EventHandler(this.rbAlle_CheckedChanged);
      // 
      // bRoeBild
      // 
      this.bRoeBild.Location = new System.Drawing.Point(321, 283);
      this.bRoeBild.Name = "bRoeBild";
      this.bRoeBild.Size = new System.Drawing.Size(132, 44);
      this.bRoeBild.TabIndex = 3;
      this.bRoeBild.Text = "Röntgenovú snímku ukázať";
      this.bRoeBild.UseVisualStyleBackColor = true;
      this.bRoeBild.Click += new System.EventHandler(this.bRoeBild_Click);
      // 
      // bHilfe
      // 
      this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
      this.bHilfe.Location = new System.Drawing.Point(459, 283);
      this.bHilfe.Name = "bHilfe";
      this.bHilfe.Size = new System.Drawing.Size(105, 44);
      this.bHilfe.TabIndex = 2;
      this.bHilfe.Text = "Pomoc";
      this.bHilfe.UseVisualStyleBackColor = true;
      this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
      // 
      // RoeBilder
      // 
      this.AcceptButton = this.bOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Info;
      this.ClientSize = new System.Drawing.Size(698, 336);
      this.ControlBox = false;
      this.Controls.Add(this.bHilfe);
      this.Controls.Add(this.bOK);
      this.Controls.Add(this.dgvRoeBilder);
      this.Controls.Add(this.gbAuswahl);
      this.Controls.Add(this.bRoeBild);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.KeyPreview = true;
      this.Name = "RoeBilder";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "PRAXISstick: Röntgenové snímky";
      this.Load += new System.EventHandler(this.RoeBilder_Load);
      this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.RoeBilder_KeyUp);
      ((System.ComponentModel.ISupportInitialize)(this.dgvRoeBilder)).EndInit();
      this.gbAuswahl.ResumeLayout(false);
      this.gbAuswahl.PerformLayout();
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Button bOK;
    private System.Windows.Forms.DataGridView dgvRoeBilder;
    private System.Windows.Forms.RadioButton rbOrgan;
    private System.Windows.Forms.GroupBox gbAuswahl;
    private System.Windows.Forms.RadioButton rbArzt;
    private System.Windows.Forms.RadioButton rbDatum;
    private System.Windows.Forms.RadioButton rbAlle;
    private System.Windows.Forms.Button bRoeBild;
    private System.Windows.Forms.Button bHilfe;
    private System.Windows.Forms.RadioButton rbFach;
  }
}
