namespace PRAXIS_Stick
{
	partial class Operationen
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.gbAuswahl = new System.Windows.Forms.GroupBox();
			this.rbOperation = new System.Windows.Forms.RadioButton();
			this.rbFach = new System.Windows.Forms.RadioButton();
			this.rbArzt = new System.Windows.Forms.RadioButton();
			this.rbDatum = new System.Windows.Forms.RadioButton();
			this.rbAlle = new System.Windows.Forms.RadioButton();
			this.dgvOperationen = new System.Windows.Forms.DataGridView();
			this.bOK = new System.Windows.Forms.Button();
			this.bHilfe = new System.Windows.Forms.Button();
			this.gbAuswahl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOperationen)).BeginInit();
			this.SuspendLayout();
			// 
			// gbAuswahl
			// 
			this.gbAuswahl.Controls.Add(this.rbOperation);
			this.gbAuswahl.Controls.Add(this.rbFach);
			this.gbAuswahl.Controls.Add(this.rbArzt);
			this.gbAuswahl.Controls.Add(this.rbDatum);
			this.gbAuswahl.Controls.Add(this.rbAlle);
			this.gbAuswahl.Location = new System.Drawing.Point(12, 285);
			this.gbAuswahl.Name = "gbAuswahl";
			this.gbAuswahl.Size = new System.Drawing.Size(322, 44);
			this.gbAuswahl.TabIndex = 3;
			this.gbAuswahl.TabStop = false;
			this.gbAuswahl.Text = "Výber";
			// 
			// rbOperation
			// 
			this.rbOperation.AutoSize = true;
			this.rbOperation.Location = new System.Drawing.Point(132, 19);
			this.rbOperation.Name = "rbOperation";
			this.rbOperation.Size = new System.Drawing.Size(68, 17);
			this.rbOperation.TabIndex = 2;
			this.rbOperation.TabStop = true;
			this.rbOperation.Text = "Operácia";
			this.rbOperation.UseVisualStyleBackColor = true;
			this.rbOperation.CheckedChanged += new System.EventHandler(this.rbOperation_CheckedChanged);
			// 
			// rbFach
			// 
			this.rbFach.AutoSize = true;
			this.rbFach.Location = new System.Drawing.Point(264, 19);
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
			this.rbArzt.Location = new System.Drawing.Point(206, 19);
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
			// dgvOperationen
			// 
			this.dgvOperationen.AllowUserToAddRows = false;
			this.dgvOperationen.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Maroon;
			this.dgvOperationen.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvOperationen.BackgroundColor = System.Drawing.Color.AliceBlue;
			this.dgvOperationen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvOperationen.CausesValidation = false;
			this.dgvOperationen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvOperationen.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dgvOperationen.GridColor = System.Drawing.SystemColors.ControlText;
			this.dgvOperationen.Location = new System.Drawing.Point(12, 12);
			this.dgvOperationen.MultiSelect = false;
			this.dgvOperationen.Name = "dgvOperationen";
			this.dgvOperationen.ReadOnly = true;
			this.dgvOperationen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvOperationen.Size = new System.Drawing.Size(674, 267);
			this.dgvOperationen.TabIndex = 0;
			// 
			// bOK
			// 
			this.bOK.Location = new System.Drawing.Point(571, 285);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(115, 44);
			this.bOK.TabIndex = 1;
			this.bOK.Text = "OK";
			this.bOK.UseVisualStyleBackColor = true;
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			// 
			// bHilfe
			// 
			this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
			this.bHilfe.Location = new System.Drawing.Point(460, 285);
			this.bHilfe.Name = "bHilfe";
			this.bHilfe.Size = new System.Drawing.Size(105, 44);
			this.bHilfe.TabIndex = 2;
			this.bHilfe.Text = "Pomoc";
			this.bHilfe.UseVisualStyleBackColor = true;
			this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
			// 
			// Operationen
			// 
			this.AcceptButton = this.bOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(698, 336);
			this.ControlBox = false;
			this.Controls.Add(this.bHilfe);
			this.Controls.Add(this.gbAuswahl);
			this.Controls.Add(this.dgvOperationen);
			this.Controls.Add(this.bOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Name = "Operationen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PRAXISstick: Operácie";
			this.Load += new System.EventHandler(this.Operationen_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Operationen_KeyUp);
			this.gbAuswahl.ResumeLayout(false);
			this.gbAuswahl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOperationen)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Created on the first load and kept afterwards; a later load only clears its rows, so the
		/// columns and the view bound to it stay the same.
		/// </summary>
		private System.Data.DataTable tabelle = null;
		/// <summary>
		/// The grid is bound to this view, not to the table, so setting RowFilter and Sort here
		/// changes what the grid shows.
		/// </summary>
		private System.Data.DataView sicht = null;
		private System.Windows.Forms.GroupBox gbAuswahl;
		private System.Windows.Forms.RadioButton rbArzt;
		private System.Windows.Forms.RadioButton rbDatum;
		private System.Windows.Forms.RadioButton rbAlle;
		private System.Windows.Forms.DataGridView dgvOperationen;
		private System.Windows.Forms.Button bOK;
		private System.Windows.Forms.Button bHilfe;
		private System.Windows.Forms.RadioButton rbFach;
		private System.Windows.Forms.RadioButton rbOperation;
	}
}
