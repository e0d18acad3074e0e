/*
 * Shows one patient's data from a key by decoding encoded XML files from the key path into plain
 * copies in the user path, only when a screen needs them. Load shows the public fields and reads
 * the data switches. A correct password in tbPasswort unlocks the doctor buttons, settings, backup
 * and measurements, and makes the address boxes editable. The handlers record the files they
 * decoded in the static htLoeschen table and the files they changed in htAendern. Address edits go
 * into the plain Patient.xml at once, but are encoded back onto the key only in
 * PRAXISstick_FormClosing, and only while the key's CID file still matches the card ID taken at
 * load.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using System.Threading;
using System.IO;
using System.Text;

namespace PRAXIS_Stick
{
	/// <summary>
	/// Zusammenfassung für PRAXISstick.
	/// </summary>
	public class PRAXISstick : System.Windows.Forms.Form
	{
		/// <summary>
		/// Reset before the measurement dialog and read after it to decide whether Messwerte.xml is
		/// encoded.
		/// </summary>
		private bool Dirty;

		/// <summary>
		/// Backing field of cid. It holds the card ID copied from CheckData.card_id in Load, and
		/// the address handlers and the close routine compare the current key against it.
		/// </summary>
		private string CID="";
		/// <summary>
		/// Last loaded or saved address values, compared in the Validated handlers to detect edits.
		/// </summary>
		private string str = "";
		/// <summary>
		/// plz and ort follow the same rule as str: they are set from Patient.xml after a correct
		/// password and updated after each successful save, so an unchanged box writes nothing.
		/// </summary>
		private string plz = "";
		private string ort = "";
		/// <summary>
		/// Unlike str, plz and ort, which are filled only when the password is accepted, tel gets
		/// its baseline in Load, because the phone box is filled before unlocking.
		/// </summary>
		private string tel = "";

		/// <summary>
		/// Both tables are used as sets of file names; the values are always null. Hashtable.Add
		/// throws on a duplicate key, which is why each Add is wrapped in an empty catch. htAendern
		/// lists decoded files to encode back on close; htLoeschen lists decoded copies to delete
		/// on close.
		/// </summary>
		public static Hashtable htAendern=null;
		public static Hashtable htLoeschen=null;

		/// <summary>
		/// Filled by the Kennung dialog and read after it closes.
		/// </summary>
		public static string sKennung="";

		/// <summary>
		/// Count of consecutive wrong passwords; it sets the wait time.
		/// </summary>
		public static int versuche = 0;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label lbLTitel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox gbPatient;
		private System.Windows.Forms.Label lbLStrasse;
		private System.Windows.Forms.Label lbLTelefon;
		private System.Windows.Forms.Label lbLOrt;
		private System.Windows.Forms.GroupBox gbKasse;
		private System.Windows.Forms.Label lbLVersNr;
		private System.Windows.Forms.Label lbLStatus;
		private System.Windows.Forms.Label lbLVKNR;
		private System.Windows.Forms.Label lbLKasse;
		private System.Windows.Forms.Label lbLGueltig;
		private System.Windows.Forms.Label lbLIK;
		private System.Windows.Forms.TextBox tbPasswort;
		private System.Windows.Forms.Button bNotfall;
		private System.Windows.Forms.Button bPasswort;
		private System.Windows.Forms.Label lbTitel;
		private System.Windows.Forms.Label lbKasse;
		private System.Windows.Forms.Label lbVersicherungNr;
		private System.Windows.Forms.Label lbVKNR;
		private System.Windows.Forms.Label lbIK;
		private System.Windows.Forms.Label lbStatus;
		private System.Windows.Forms.Label lbGueltig;
		private System.Windows.Forms.Label lbStatusZusatz;
		private System.Windows.Forms.Button bEinstellungen;
		private System.Windows.Forms.GroupBox gbArztDaten;
		private System.Windows.Forms.Button bBefund;
		private System.Windows.Forms.Button bUeberweisung;
		private System.Windows.Forms.Button bRezept;
		private System.Windows.Forms.GroupBox gbPatientenDaten;
		private System.Windows.Forms.Button bImpfung;
		private System.Windows.Forms.Button bOrganspendeausweis;
		private System.Windows.Forms.Button bAllergie;
		private System.Windows.Forms.Button bOK;
		private System.Windows.Forms.Button bMedikament;
		private System.Windows.Forms.Button bZahnstatus;
		private System.Windows.Forms.Button bRoeBilder;
		private System.Windows.Forms.Button bRisikofaktor;
		private System.Windows.Forms.Button bDiagnose;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label lbVorname;
		private System.Windows.Forms.Label lbLVorname;
		private System.Windows.Forms.Label lbZusatz;
		private System.Windows.Forms.Label lbLZusatz;
		private System.Windows.Forms.Label lbGeschlecht;
		private System.Windows.Forms.Label lbGeboren;
		private System.Windows.Forms.Label lbLGeschlecht;
		private System.Windows.Forms.Label lbLGeboren;
		private System.Windows.Forms.Label lbName;
		private System.Windows.Forms.Label lbLName;
		private System.Windows.Forms.Label lbLPLZ;
		private System.Windows.Forms.Label lbLand;
		private System.Windows.Forms.Label lbLLand;
		private System.Windows.Forms.TextBox tbStrasse;
		private System.Windows.Forms.TextBox tbPLZ;
		private System.Windows.Forms.TextBox tbTelefon;
		private System.Windows.Forms.TextBox tbOrt;
		private System.Windows.Forms.Button bHilfe;
		private System.Windows.Forms.Button bBenutzerrechte;
		private System.Windows.Forms.Button bPatientenverfuegung;
		private System.Windows.Forms.Button bUntersuchung;
		private System.Windows.Forms.Button bOperation;
		private System.Windows.Forms.Button bTestament;
		private System.Windows.Forms.Label l7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label l6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label l9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label l8;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Button bInfo;
		private System.Windows.Forms.PictureBox pbBild;
		private System.Windows.Forms.Button bAU;
		private System.Windows.Forms.Button bVorsorge;
		private System.Windows.Forms.Label lPrivatpatient;
		private System.Windows.Forms.Button bMesswerte;
		private System.Windows.Forms.Button bBackup;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Shows the seconds left in the wait after a wrong password and is emptied when the wait
		/// ends.
		/// </summary>
		private System.Windows.Forms.Label lbZeit;

        /// <summary>
        /// Builds the controls, then creates the two file tables. Because the tables are static,
        /// they are replaced each time a form is built, so entries from an earlier instance are
        /// dropped.
        /// </summary>
        public PRAXISstick()
        {
            //
            // Required for Windows Forms Designer support
            //
            InitializeComponent();

            // Tools.Resize runs after InitializeComponent, so each designer control already exists
            // when it is called.
            Tools.Resize(this);

            toolTip1.SetToolTip(tbPasswort, "Heslo pre zobrazenie dát zadať");

            // Both tables are created with the form, since FormClosing enumerates them.
            htAendern = new Hashtable();
            htLoeschen = new Hashtable();

        }

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The error provider and tooltip were created with components as their container, so
			// disposing components releases them. Child controls are released by base.Dispose.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.components = new System.ComponentModel.Container();
            this.lbLTitel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gbPatient = new System.Windows.Forms.GroupBox();
            this.tbTelefon = new System.Windows.Forms.TextBox();
            this.tbOrt = new System.Windows.Forms.TextBox();
            this.tbPLZ = new System.Windows.Forms.TextBox();
            this.tbStrasse = new System.Windows.Forms.TextBox();
            this.lbLPLZ = new System.Windows.Forms.Label();
            this.lbLand = new System.Windows.Forms.Label();
            this.lbGeschlecht = new System.Windows.Forms.Label();
            this.lbLLand = new System.Windows.Forms.Label();
            this.lbGeboren = new System.Windows.Forms.Label();
            this.lbLGeschlecht = new System.Windows.Forms.Label();
            this.lbLGeboren = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.lbLName = new System.Windows.Forms.Label();
            this.lbZusatz = new System.Windows.Forms.Label();
            this.lbLZusatz = new System.Windows.Forms.Label();
            this.lbVorname = new System.Windows.Forms.Label();
            this.lbLVorname = new System.Windows.Forms.Label();
            this.lbTitel = new System.Windows.Forms.Label();
            this.lbLTelefon = new System.Windows.Forms.Label();
            this.lbLOrt = new System.Windows.Forms.Label();
            this.lbLStrasse = new System.Windows.Forms.Label();
            this.gbKasse = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lPrivatpatient = new System.Windows.Forms.Label();
            this.l9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.l8 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.l7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.l6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbStatusZusatz = new System.Windows.Forms.Label();
            this.lbGueltig = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.lbIK = new System.Windows.Forms.Label();
            this.lbVKNR = new System.Windows.Forms.Label();
            this.lbVersicherungNr = new System.Windows.Forms.Label();
            this.lbKasse = new System.Windows.Forms.Label();
            this.lbLGueltig = new System.Windows.Forms.Label();
            this.lbLIK = new System.Windows.Forms.Label();
            this.lbLVersNr = new System.Windows.Forms.Label();
            this.lbLStatus = new System.Windows.Forms.Label();
            this.lbLVKNR = new System.Windows.Forms.Label();
            this.lbLKasse = new System.Windows.Forms.Label();
            this.tbPasswort = new System.Windows.Forms.TextBox();
            this.bNotfall = new System.Windows.Forms.Button();
            this.bPasswort = new System.Windows.Forms.Button();
            this.bEinstellungen = new System.Windows.Forms.Button();
            this.gbArztDaten = new System.Windows.Forms.GroupBox();
            this.bVorsorge = new System.Windows.Forms.Button();
            this.bAU = new System.Windows.Forms.Button();
            this.bUntersuchung = new System.Windows.Forms.Button();
            this.bOperation = new System.Windows.Forms.Button();
            this.bDiagnose = new System.Windows.Forms.Button();
            this.bMedikament = new System.Windows.Forms.Button();
            this.bZahnstatus = new System.Windows.Forms.Button();
            this.bRoeBilder = new System.Windows.Forms.Button();
            this.bRisikofaktor = new System.Windows.Forms.Button();
            this.bImpfung = new System.Windows.Forms.Button();
            this.bAllergie = new System.Windows.Forms.Button();
            this.bBefund = new System.Windows.Forms.Button();
            this.bUeberweisung = new System.Windows.Forms.Button();
            this.bRezept = new System.Windows.Forms.Button();
            this.gbPatientenDaten = new System.Windows.Forms.GroupBox();
            this.bMesswerte = new System.Windows.Forms.Button();
            this.bTestament = new System.Windows.Forms.Button();
            this.bPatientenverfuegung = new System.Windows.Forms.Button();
            this.bOrganspendeausweis = new System.Windows.Forms.Button();
            this.bOK = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bHilfe = new System.Windows.Forms.Button();
            this.bBenutzerrechte = new System.Windows.Forms.Button();
            this.bInfo = new System.Windows.Forms.Button();
            this.pbBild = new System.Windows.Forms.PictureBox();
            this.bBackup = new System.Windows.Forms.Button();
            this.lbZeit = new System.Windows.Forms.Label();
            this.gbPatient.SuspendLayout();
            this.gbKasse.SuspendLayout();
            this.gbArztDaten.SuspendLayout();
            this.gbPatientenDaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBild)).BeginInit();
            this.SuspendLayout();
            // 
            // lbLTitel
            // 
            this.lbLTitel.BackColor = System.Drawing.Color.Transparent;
            this.lbLTitel.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLTitel.Location = new System.Drawing.Point(6, 16);
            this.lbLTitel.Name = "lbLTitel";
            this.lbLTitel.Size = new System.Drawing.Size(55, 18);
            this.lbLTitel.TabIndex = 1;
            this.lbLTitel.Text = "Titul:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(606, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Heslo :";
            // 
            // gbPatient
            // 
            this.gbPatient.Controls.Add(this.tbTelefon);
            this.gbPatient.Controls.Add(this.tbOrt);
            this.gbPatient.Controls.Add(this.tbPLZ);
            this.gbPatient.Controls.Add(this.tbStrasse);
            this.gbPatient.Controls.Add(this.lbLPLZ);
            this.gbPatient.Controls.Add(this.lbLand);
            this.gbPatient.Controls.Add(this.lbGeschlecht);
            this.gbPatient.Controls.Add(this.lbLLand);
            this.gbPatient.Controls.Add(this.lbGeboren);
            this.gbPatient.Controls.Add(this.lbLGeschlecht);
            this.gbPatient.Controls.Add(this.lbLGeboren);
            this.gbPatient.Controls.Add(this.lbName);
            this.gbPatient.Controls.Add(this.lbLName);
            this.gbPatient.Controls.Add(this.lbZusatz);
            this.gbPatient.Controls.Add(this.lbLZusatz);
            this.gbPatient.Controls.Add(this.lbVorname);
            this.gbPatient.Controls.Add(this.lbLVorname);
            this.gbPatient.Controls.Add(this.lbTitel);
            this.gbPatient.Controls.Add(this.lbLTelefon);
            this.gbPatient.Controls.Add(this.lbLOrt);
            this.gbPatient.Controls.Add(this.lbLStrasse);
            this.gbPatient.Controls.Add(this.lbLTitel);
            this.gbPatient.Location = new System.Drawing.Point(6, 7);
            this.gbPatient.Name = "gbPatient";
            this.gbPatient.Size = new System.Drawing.Size(294, 213);
            this.gbPatient.TabIndex = 8;
            this.gbPatient.TabStop = false;
            this.gbPatient.Text = "Pacient";
            // 
            // tbTelefon
            // 
            this.tbTelefon.BackColor = System.Drawing.Color.Aquamarine;
            this.tbTelefon.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTelefon.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbTelefon.Location = new System.Drawing.Point(68, 184);
            this.tbTelefon.Name = "tbTelefon";
            this.tbTelefon.ReadOnly = true;
            this.tbTelefon.Size = new System.Drawing.Size(212, 13);
            this.tbTelefon.TabIndex = 3;
            this.tbTelefon.TabStop = false;
            this.tbTelefon.Validated += new System.EventHandler(this.tbTelefon_Validated);
            // 
            // tbOrt
            // 
            this.tbOrt.BackColor = System.Drawing.Color.Aquamarine;
            this.tbOrt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbOrt.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbOrt.Location = new System.Drawing.Point(68, 163);
            this.tbOrt.Name = "tbOrt";
            this.tbOrt.ReadOnly = true;
            this.tbOrt.Size = new System.Drawing.Size(212, 13);
            this.tbOrt.TabIndex = 2;
            this.tbOrt.TabStop = false;
            this.tbOrt.Validated += new System.EventHandler(this.tbOrt_Validated);
            // 
            // tbPLZ
            // 
            this.tbPLZ.BackColor = System.Drawing.Color.Aquamarine;
            this.tbPLZ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbPLZ.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbPLZ.Location = new System.Drawing.Point(140, 142);
            this.tbPLZ.Name = "tbPLZ";
            this.tbPLZ.ReadOnly = true;
            this.tbPLZ.Size = new System.Drawing.Size(63, 13);
            this.tbPLZ.TabIndex = 1;
            this.tbPLZ.TabStop = false;
            this.tbPLZ.Validated += new System.EventHandler(this.tbPLZ_Validated);
            // 
            // tbStrasse
            // 
            this.tbStrasse.BackColor = System.Drawing.Color.Aquamarine;
            this.tbStrasse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbStrasse.ForeColor = System.Drawing.Color.MediumBlue;
            this.tbStrasse.Location = new System.Drawing.Point(68, 121);
            this.tbStrasse.Name = "tbStrasse";
            this.tbStrasse.ReadOnly = true;
            this.tbStrasse.Size = new System.Drawing.Size(212, 13);
            this.tbStrasse.TabIndex = 0;
            this.tbStrasse.TabStop = false;
            this.tbStrasse.Validated += new System.EventHandler(this.tbStrasse_Validated);
            // 
            // lbLPLZ
            // 
            this.lbLPLZ.BackColor = System.Drawing.Color.Transparent;
            this.lbLPLZ.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLPLZ.Location = new System.Drawing.Point(103, 142);
            this.lbLPLZ.Name = "lbLPLZ";
            this.lbLPLZ.Size = new System.Drawing.Size(35, 18);
            this.lbLPLZ.TabIndex = 17;
            this.lbLPLZ.Text = "PSČ:";
            // 
            // lbLand
            // 
            this.lbLand.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbLand.Location = new System.Drawing.Point(65, 142);
            this.lbLand.Name = "lbLand";
            this.lbLand.Size = new System.Drawing.Size(34, 18);
            this.lbLand.TabIndex = 14;
            this.lbLand.Text = "SK";
            // 
            // lbGeschlecht
            // 
            this.lbGeschlecht.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbGeschlecht.Location = new System.Drawing.Point(233, 100);
            this.lbGeschlecht.Name = "lbGeschlecht";
            this.lbGeschlecht.Size = new System.Drawing.Size(39, 18);
            this.lbGeschlecht.TabIndex = 14;
            // 
            // lbLLand
            // 
            this.lbLLand.BackColor = System.Drawing.Color.Transparent;
            this.lbLLand.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLLand.Location = new System.Drawing.Point(6, 142);
            this.lbLLand.Name = "lbLLand";
            this.lbLLand.Size = new System.Drawing.Size(43, 18);
            this.lbLLand.TabIndex = 13;
            this.lbLLand.Text = "Krajina:";
            // 
            // lbGeboren
            // 
            this.lbGeboren.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbGeboren.Location = new System.Drawing.Point(65, 100);
            this.lbGeboren.Name = "lbGeboren";
            this.lbGeboren.Size = new System.Drawing.Size(100, 18);
            this.lbGeboren.TabIndex = 14;
            // 
            // lbLGeschlecht
            // 
            this.lbLGeschlecht.BackColor = System.Drawing.Color.Transparent;
            this.lbLGeschlecht.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLGeschlecht.Location = new System.Drawing.Point(180, 100);
            this.lbLGeschlecht.Name = "lbLGeschlecht";
            this.lbLGeschlecht.Size = new System.Drawing.Size(48, 18);
            this.lbLGeschlecht.TabIndex = 13;
            this.lbLGeschlecht.Text = "Pohl.:";
            // 
            // lbLGeboren
            // 
            this.lbLGeboren.BackColor = System.Drawing.Color.Transparent;
            this.lbLGeboren.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLGeboren.Location = new System.Drawing.Point(6, 100);
            this.lbLGeboren.Name = "lbLGeboren";
            this.lbLGeboren.Size = new System.Drawing.Size(66, 18);
            this.lbLGeboren.TabIndex = 13;
            this.lbLGeboren.Text = "Narodený:";
            // 
            // lbName
            // 
            this.lbName.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbName.Location = new System.Drawing.Point(65, 79);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(212, 18);
            this.lbName.TabIndex = 16;
            // 
            // lbLName
            // 
            this.lbLName.BackColor = System.Drawing.Color.Transparent;
            this.lbLName.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLName.Location = new System.Drawing.Point(6, 79);
            this.lbLName.Name = "lbLName";
            this.lbLName.Size = new System.Drawing.Size(66, 18);
            this.lbLName.TabIndex = 15;
            this.lbLName.Text = "Priezvisko:";
            // 
            // lbZusatz
            // 
            this.lbZusatz.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbZusatz.Location = new System.Drawing.Point(65, 58);
            this.lbZusatz.Name = "lbZusatz";
            this.lbZusatz.Size = new System.Drawing.Size(212, 18);
            this.lbZusatz.TabIndex = 14;
            // 
            // lbLZusatz
            // 
            this.lbLZusatz.BackColor = System.Drawing.Color.Transparent;
            this.lbLZusatz.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLZusatz.Location = new System.Drawing.Point(6, 58);
            this.lbLZusatz.Name = "lbLZusatz";
            this.lbLZusatz.Size = new System.Drawing.Size(55, 18);
            this.lbLZusatz.TabIndex = 13;
            this.lbLZusatz.Text = "Dodatok:";
            // 
            // lbVorname
            // 
            this.lbVorname.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbVorname.Location = new System.Drawing.Point(65, 37);
            this.lbVorname.Name = "lbVorname";
            this.lbVorname.Size = new System.Drawing.Size(212, 18);
            this.lbVorname.TabIndex = 14;
            // 
            // lbLVorname
            // 
            this.lbLVorname.BackColor = System.Drawing.Color.Transparent;
            this.lbLVorname.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLVorname.Location = new System.Drawing.Point(6, 37);
            this.lbLVorname.Name = "lbLVorname";
            this.lbLVorname.Size = new System.Drawing.Size(55, 18);
            this.lbLVorname.TabIndex = 13;
            this.lbLVorname.Text = "Meno:";
            // 
            // lbTitel
            // 
            this.lbTitel.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbTitel.Location = new System.Drawing.Point(65, 16);
            this.lbTitel.Name = "lbTitel";
            this.lbTitel.Size = new System.Drawing.Size(212, 18);
            this.lbTitel.TabIndex = 10;
            // 
            // lbLTelefon
            // 
            this.lbLTelefon.BackColor = System.Drawing.Color.Transparent;
            this.lbLTelefon.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLTelefon.Location = new System.Drawing.Point(6, 184);
            this.lbLTelefon.Name = "lbLTelefon";
            this.lbLTelefon.Size = new System.Drawing.Size(55, 18);
            this.lbLTelefon.TabIndex = 5;
            this.lbLTelefon.Text = "Telefón:";
            // 
            // lbLOrt
            // 
            this.lbLOrt.BackColor = System.Drawing.Color.Transparent;
            this.lbLOrt.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLOrt.Location = new System.Drawing.Point(6, 163);
            this.lbLOrt.Name = "lbLOrt";
            this.lbLOrt.Size = new System.Drawing.Size(55, 18);
            this.lbLOrt.TabIndex = 5;
            this.lbLOrt.Text = "Miesto:";
            // 
            // lbLStrasse
            // 
            this.lbLStrasse.BackColor = System.Drawing.Color.Transparent;
            this.lbLStrasse.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLStrasse.Location = new System.Drawing.Point(6, 121);
            this.lbLStrasse.Name = "lbLStrasse";
            this.lbLStrasse.Size = new System.Drawing.Size(55, 18);
            this.lbLStrasse.TabIndex = 5;
            this.lbLStrasse.Text = "Ul.:";
            // 
            // gbKasse
            // 
            this.gbKasse.Controls.Add(this.label4);
            this.gbKasse.Controls.Add(this.lPrivatpatient);
            this.gbKasse.Controls.Add(this.l9);
            this.gbKasse.Controls.Add(this.label10);
            this.gbKasse.Controls.Add(this.l8);
            this.gbKasse.Controls.Add(this.label8);
            this.gbKasse.Controls.Add(this.l7);
            this.gbKasse.Controls.Add(this.label6);
            this.gbKasse.Controls.Add(this.l6);
            this.gbKasse.Controls.Add(this.label3);
            this.gbKasse.Controls.Add(this.lbStatusZusatz);
            this.gbKasse.Controls.Add(this.lbGueltig);
            this.gbKasse.Controls.Add(this.lbStatus);
            this.gbKasse.Controls.Add(this.lbIK);
            this.gbKasse.Controls.Add(this.lbVKNR);
            this.gbKasse.Controls.Add(this.lbVersicherungNr);
            this.gbKasse.Controls.Add(this.lbKasse);
            this.gbKasse.Controls.Add(this.lbLGueltig);
            this.gbKasse.Controls.Add(this.lbLIK);
            this.gbKasse.Controls.Add(this.lbLVersNr);
            this.gbKasse.Controls.Add(this.lbLStatus);
            this.gbKasse.Controls.Add(this.lbLVKNR);
            this.gbKasse.Controls.Add(this.lbLKasse);
            this.gbKasse.Location = new System.Drawing.Point(306, 7);
            this.gbKasse.Name = "gbKasse";
            this.gbKasse.Size = new System.Drawing.Size(294, 213);
            this.gbKasse.TabIndex = 9;
            this.gbKasse.TabStop = false;
            this.gbKasse.Text = "Poisťovňa";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Purple;
            this.label4.Location = new System.Drawing.Point(119, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "EHIC";
            // 
            // lPrivatpatient
            // 
            this.lPrivatpatient.AutoSize = true;
            this.lPrivatpatient.ForeColor = System.Drawing.Color.Crimson;
            this.lPrivatpatient.Location = new System.Drawing.Point(196, 0);
            this.lPrivatpatient.Name = "lPrivatpatient";
            this.lPrivatpatient.Size = new System.Drawing.Size(92, 13);
            this.lPrivatpatient.TabIndex = 23;
            this.lPrivatpatient.Text = "Súkromný pacient";
            this.lPrivatpatient.Visible = false;
            // 
            // l9
            // 
            this.l9.ForeColor = System.Drawing.Color.MediumBlue;
            this.l9.Location = new System.Drawing.Point(152, 184);
            this.l9.Name = "l9";
            this.l9.Size = new System.Drawing.Size(136, 18);
            this.l9.TabIndex = 22;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.DarkRed;
            this.label10.Location = new System.Drawing.Point(6, 184);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(151, 18);
            this.label10.TabIndex = 21;
            this.label10.Text = "9 Platnosť karty do:";
            // 
            // l8
            // 
            this.l8.ForeColor = System.Drawing.Color.MediumBlue;
            this.l8.Location = new System.Drawing.Point(152, 163);
            this.l8.Name = "l8";
            this.l8.Size = new System.Drawing.Size(136, 18);
            this.l8.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.DarkRed;
            this.label8.Location = new System.Drawing.Point(6, 163);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(151, 18);
            this.label8.TabIndex = 19;
            this.label8.Text = "8 Číslo EHIC:";
            // 
            // l7
            // 
            this.l7.ForeColor = System.Drawing.Color.MediumBlue;
            this.l7.Location = new System.Drawing.Point(152, 142);
            this.l7.Name = "l7";
            this.l7.Size = new System.Drawing.Size(136, 18);
            this.l7.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.DarkRed;
            this.label6.Location = new System.Drawing.Point(6, 142);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(151, 18);
            this.label6.TabIndex = 17;
            this.label6.Text = "7 Kód príslušnej inštitúcie:";
            // 
            // l6
            // 
            this.l6.ForeColor = System.Drawing.Color.MediumBlue;
            this.l6.Location = new System.Drawing.Point(152, 121);
            this.l6.Name = "l6";
            this.l6.Size = new System.Drawing.Size(136, 18);
            this.l6.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(6, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 18);
            this.label3.TabIndex = 14;
            this.label3.Text = "6 Identifikačné číslo:";
            // 
            // lbStatusZusatz
            // 
            this.lbStatusZusatz.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbStatusZusatz.Location = new System.Drawing.Point(160, 59);
            this.lbStatusZusatz.Name = "lbStatusZusatz";
            this.lbStatusZusatz.Size = new System.Drawing.Size(15, 18);
            this.lbStatusZusatz.TabIndex = 11;
            this.lbStatusZusatz.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbGueltig
            // 
            this.lbGueltig.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbGueltig.Location = new System.Drawing.Point(237, 59);
            this.lbGueltig.Name = "lbGueltig";
            this.lbGueltig.Size = new System.Drawing.Size(50, 18);
            this.lbGueltig.TabIndex = 11;
            // 
            // lbStatus
            // 
            this.lbStatus.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbStatus.Location = new System.Drawing.Point(62, 59);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(95, 18);
            this.lbStatus.TabIndex = 11;
            // 
            // lbIK
            // 
            this.lbIK.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbIK.Location = new System.Drawing.Point(155, 38);
            this.lbIK.Name = "lbIK";
            this.lbIK.Size = new System.Drawing.Size(116, 18);
            this.lbIK.TabIndex = 11;
            // 
            // lbVKNR
            // 
            this.lbVKNR.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbVKNR.Location = new System.Drawing.Point(62, 38);
            this.lbVKNR.Name = "lbVKNR";
            this.lbVKNR.Size = new System.Drawing.Size(51, 18);
            this.lbVKNR.TabIndex = 10;
            // 
            // lbVersicherungNr
            // 
            this.lbVersicherungNr.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbVersicherungNr.Location = new System.Drawing.Point(62, 80);
            this.lbVersicherungNr.Name = "lbVersicherungNr";
            this.lbVersicherungNr.Size = new System.Drawing.Size(226, 18);
            this.lbVersicherungNr.TabIndex = 10;
            // 
            // lbKasse
            // 
            this.lbKasse.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbKasse.Location = new System.Drawing.Point(65, 16);
            this.lbKasse.Name = "lbKasse";
            this.lbKasse.Size = new System.Drawing.Size(223, 18);
            this.lbKasse.TabIndex = 10;
            // 
            // lbLGueltig
            // 
            this.lbLGueltig.BackColor = System.Drawing.Color.Transparent;
            this.lbLGueltig.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLGueltig.Location = new System.Drawing.Point(180, 59);
            this.lbLGueltig.Name = "lbLGueltig";
            this.lbLGueltig.Size = new System.Drawing.Size(51, 18);
            this.lbLGueltig.TabIndex = 7;
            this.lbLGueltig.Text = "Platnosť:";
            // 
            // lbLIK
            // 
            this.lbLIK.BackColor = System.Drawing.Color.Transparent;
            this.lbLIK.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLIK.Location = new System.Drawing.Point(119, 38);
            this.lbLIK.Name = "lbLIK";
            this.lbLIK.Size = new System.Drawing.Size(35, 18);
            this.lbLIK.TabIndex = 6;
            this.lbLIK.Text = "Reg.:";
            // 
            // lbLVersNr
            // 
            this.lbLVersNr.BackColor = System.Drawing.Color.Transparent;
            this.lbLVersNr.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLVersNr.Location = new System.Drawing.Point(6, 80);
            this.lbLVersNr.Name = "lbLVersNr";
            this.lbLVersNr.Size = new System.Drawing.Size(59, 18);
            this.lbLVersNr.TabIndex = 5;
            this.lbLVersNr.Text = "Č. poistky:";
            // 
            // lbLStatus
            // 
            this.lbLStatus.BackColor = System.Drawing.Color.Transparent;
            this.lbLStatus.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLStatus.Location = new System.Drawing.Point(6, 59);
            this.lbLStatus.Name = "lbLStatus";
            this.lbLStatus.Size = new System.Drawing.Size(48, 18);
            this.lbLStatus.TabIndex = 5;
            this.lbLStatus.Text = "RČ:";
            // 
            // lbLVKNR
            // 
            this.lbLVKNR.BackColor = System.Drawing.Color.Transparent;
            this.lbLVKNR.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLVKNR.Location = new System.Drawing.Point(6, 38);
            this.lbLVKNR.Name = "lbLVKNR";
            this.lbLVKNR.Size = new System.Drawing.Size(48, 18);
            this.lbLVKNR.TabIndex = 5;
            this.lbLVKNR.Text = "Kód:";
            // 
            // lbLKasse
            // 
            this.lbLKasse.BackColor = System.Drawing.Color.Transparent;
            this.lbLKasse.ForeColor = System.Drawing.Color.DarkRed;
            this.lbLKasse.Location = new System.Drawing.Point(6, 16);
            this.lbLKasse.Name = "lbLKasse";
            this.lbLKasse.Size = new System.Drawing.Size(48, 18);
            this.lbLKasse.TabIndex = 1;
            this.lbLKasse.Text = "Názov:";
            // 
            // tbPasswort
            // 
            this.tbPasswort.BackColor = System.Drawing.SystemColors.Info;
            this.tbPasswort.ForeColor = System.Drawing.Color.DarkGreen;
            this.tbPasswort.Location = new System.Drawing.Point(606, 24);
            this.tbPasswort.Name = "tbPasswort";
            this.tbPasswort.PasswordChar = '*';
            this.tbPasswort.Size = new System.Drawing.Size(105, 20);
            this.tbPasswort.TabIndex = 0;
            this.tbPasswort.Validated += new System.EventHandler(this.tbPasswort_Validated);
            // 
            // bNotfall
            // 
            this.bNotfall.Enabled = false;
            this.bNotfall.ForeColor = System.Drawing.Color.Crimson;
            this.bNotfall.Location = new System.Drawing.Point(9, 28);
            this.bNotfall.Name = "bNotfall";
            this.bNotfall.Size = new System.Drawing.Size(135, 30);
            this.bNotfall.TabIndex = 0;
            this.bNotfall.Text = "Pohotovostné informácie";
            this.bNotfall.UseVisualStyleBackColor = true;
            this.bNotfall.Click += new System.EventHandler(this.bNotfall_Click);
            // 
            // bPasswort
            // 
            this.bPasswort.Enabled = false;
            this.bPasswort.ForeColor = System.Drawing.Color.DarkGreen;
            this.bPasswort.Location = new System.Drawing.Point(606, 49);
            this.bPasswort.Name = "bPasswort";
            this.bPasswort.Size = new System.Drawing.Size(105, 30);
            this.bPasswort.TabIndex = 3;
            this.bPasswort.Text = "Heslo zmeniť";
            this.bPasswort.UseVisualStyleBackColor = true;
            this.bPasswort.Click += new System.EventHandler(this.bPasswort_Click);
            // 
            // bEinstellungen
            // 
            this.bEinstellungen.Enabled = false;
            this.bEinstellungen.ForeColor = System.Drawing.Color.DarkGreen;
            this.bEinstellungen.Location = new System.Drawing.Point(606, 82);
            this.bEinstellungen.Name = "bEinstellungen";
            this.bEinstellungen.Size = new System.Drawing.Size(105, 30);
            this.bEinstellungen.TabIndex = 4;
            this.bEinstellungen.Text = "Nastavenia";
            this.bEinstellungen.UseVisualStyleBackColor = true;
            this.bEinstellungen.Click += new System.EventHandler(this.bEinstellungen_Click);
            // 
            // gbArztDaten
            // 
            this.gbArztDaten.Controls.Add(this.bVorsorge);
            this.gbArztDaten.Controls.Add(this.bAU);
            this.gbArztDaten.Controls.Add(this.bUntersuchung);
            this.gbArztDaten.Controls.Add(this.bOperation);
            this.gbArztDaten.Controls.Add(this.bDiagnose);
            this.gbArztDaten.Controls.Add(this.bMedikament);
            this.gbArztDaten.Controls.Add(this.bZahnstatus);
            this.gbArztDaten.Controls.Add(this.bRoeBilder);
            this.gbArztDaten.Controls.Add(this.bRisikofaktor);
            this.gbArztDaten.Controls.Add(this.bImpfung);
            this.gbArztDaten.Controls.Add(this.bAllergie);
            this.gbArztDaten.Controls.Add(this.bBefund);
            this.gbArztDaten.Controls.Add(this.bUeberweisung);
            this.gbArztDaten.Controls.Add(this.bRezept);
            this.gbArztDaten.Enabled = false;
            this.gbArztDaten.Location = new System.Drawing.Point(306, 225);
            this.gbArztDaten.Name = "gbArztDaten";
            this.gbArztDaten.Size = new System.Drawing.Size(294, 218);
            this.gbArztDaten.TabIndex = 7;
            this.gbArztDaten.TabStop = false;
            this.gbArztDaten.Text = "Údaje lekárov";
            // 
            // bVorsorge
            // 
            this.bVorsorge.Location = new System.Drawing.Point(150, 184);
            this.bVorsorge.Name = "bVorsorge";
            this.bVorsorge.Size = new System.Drawing.Size(132, 28);
            this.bVorsorge.TabIndex = 13;
            this.bVorsorge.Text = "Prevencie";
            this.bVorsorge.UseVisualStyleBackColor = true;
            this.bVorsorge.Click += new System.EventHandler(this.bVorsorge_Click);
            // 
            // bAU
            // 
            this.bAU.Location = new System.Drawing.Point(9, 72);
            this.bAU.Name = "bAU";
            this.bAU.Size = new System.Drawing.Size(132, 28);
            this.bAU.TabIndex = 12;
            this.bAU.Text = "Práceneschopnosti";
            this.bAU.UseVisualStyleBackColor = true;
            this.bAU.Click += new System.EventHandler(this.bAU_Click);
            // 
            // bUntersuchung
            // 
            this.bUntersuchung.Location = new System.Drawing.Point(9, 128);
            this.bUntersuchung.Name = "bUntersuchung";
            this.bUntersuchung.Size = new System.Drawing.Size(132, 28);
            this.bUntersuchung.TabIndex = 10;
            this.bUntersuchung.Text = "Vyšetrenia";
            this.bUntersuchung.UseVisualStyleBackColor = true;
            this.bUntersuchung.Click += new System.EventHandler(this.bUntersuchung_Click);
            // 
            // bOperation
            // 
            this.bOperation.Location = new System.Drawing.Point(150, 156);
            this.bOperation.Name = "bOperation";
            this.bOperation.Size = new System.Drawing.Size(132, 28);
            this.bOperation.TabIndex = 11;
            this.bOperation.Text = "Operácie";
            this.bOperation.UseVisualStyleBackColor = true;
            this.bOperation.Click += new System.EventHandler(this.bOperation_Click);
            // 
            // bDiagnose
            // 
            this.bDiagnose.Location = new System.Drawing.Point(150, 44);
            this.bDiagnose.Name = "bDiagnose";
            this.bDiagnose.Size = new System.Drawing.Size(132, 28);
            this.bDiagnose.TabIndex = 3;
            this.bDiagnose.Text = "Trvalé diagnózy";
            this.bDiagnose.UseVisualStyleBackColor = true;
            this.bDiagnose.Click += new System.EventHandler(this.bDiagnose_Click);
            // 
            // bMedikament
            // 
            this.bMedikament.Location = new System.Drawing.Point(150, 16);
            this.bMedikament.Name = "bMedikament";
            this.bMedikament.Size = new System.Drawing.Size(132, 28);
            this.bMedikament.TabIndex = 1;
            this.bMedikament.Text = "Trvalé medikamenty";
            this.bMedikament.UseVisualStyleBackColor = true;
            this.bMedikament.Click += new System.EventHandler(this.bMedikament_Click);
            // 
            // bZahnstatus
            // 
            this.bZahnstatus.Location = new System.Drawing.Point(9, 184);
            this.bZahnstatus.Name = "bZahnstatus";
            this.bZahnstatus.Size = new System.Drawing.Size(132, 28);
            this.bZahnstatus.TabIndex = 8;
            this.bZahnstatus.Text = "Stavy chrupu";
            this.bZahnstatus.UseVisualStyleBackColor = true;
            this.bZahnstatus.Click += new System.EventHandler(this.bZahnstatus_Click);
            // 
            // bRoeBilder
            // 
            this.bRoeBilder.Location = new System.Drawing.Point(9, 156);
            this.bRoeBilder.Name = "bRoeBilder";
            this.bRoeBilder.Size = new System.Drawing.Size(132, 28);
            this.bRoeBilder.TabIndex = 6;
            this.bRoeBilder.Text = "Röntgenové snímky";
            this.bRoeBilder.UseVisualStyleBackColor = true;
            this.bRoeBilder.Click += new System.EventHandler(this.bRoeBilder_Click);
            // 
            // bRisikofaktor
            // 
            this.bRisikofaktor.Location = new System.Drawing.Point(150, 100);
            this.bRisikofaktor.Name = "bRisikofaktor";
            this.bRisikofaktor.Size = new System.Drawing.Size(132, 28);
            this.bRisikofaktor.TabIndex = 7;
            this.bRisikofaktor.Text = "Rizikové faktory";
            this.bRisikofaktor.UseVisualStyleBackColor = true;
            this.bRisikofaktor.Click += new System.EventHandler(this.bRisikofaktor_Click);
            // 
            // bImpfung
            // 
            this.bImpfung.Location = new System.Drawing.Point(150, 128);
            this.bImpfung.Name = "bImpfung";
            this.bImpfung.Size = new System.Drawing.Size(132, 28);
            this.bImpfung.TabIndex = 9;
            this.bImpfung.Text = "Očkovania";
            this.bImpfung.UseVisualStyleBackColor = true;
            this.bImpfung.Click += new System.EventHandler(this.bImpfung_Click);
            // 
            // bAllergie
            // 
            this.bAllergie.Location = new System.Drawing.Point(150, 72);
            this.bAllergie.Name = "bAllergie";
            this.bAllergie.Size = new System.Drawing.Size(132, 28);
            this.bAllergie.TabIndex = 5;
            this.bAllergie.Text = "Alergie";
            this.bAllergie.UseVisualStyleBackColor = true;
            this.bAllergie.Click += new System.EventHandler(this.bAllergie_Click);
            // 
            // bBefund
            // 
            this.bBefund.Location = new System.Drawing.Point(9, 100);
            this.bBefund.Name = "bBefund";
            this.bBefund.Size = new System.Drawing.Size(132, 28);
            this.bBefund.TabIndex = 4;
            this.bBefund.Text = "Nálezy";
            this.bBefund.UseVisualStyleBackColor = true;
            this.bBefund.Click += new System.EventHandler(this.bBefund_Click);
            // 
            // bUeberweisung
            // 
            this.bUeberweisung.Location = new System.Drawing.Point(9, 44);
            this.bUeberweisung.Name = "bUeberweisung";
            this.bUeberweisung.Size = new System.Drawing.Size(132, 28);
            this.bUeberweisung.TabIndex = 2;
            this.bUeberweisung.Text = "Poukazy";
            this.bUeberweisung.UseVisualStyleBackColor = true;
            this.bUeberweisung.Click += new System.EventHandler(this.bUeberweisung_Click);
            // 
            // bRezept
            // 
            this.bRezept.Location = new System.Drawing.Point(9, 16);
            this.bRezept.Name = "bRezept";
            this.bRezept.Size = new System.Drawing.Size(132, 28);
            this.bRezept.TabIndex = 0;
            this.bRezept.Text = "Recepty";
            this.bRezept.UseVisualStyleBackColor = true;
            this.bRezept.Click += new System.EventHandler(this.bRezept_Click);
            // 
            // gbPatientenDaten
            // 
            this.gbPatientenDaten.Controls.Add(this.bMesswerte);
            this.gbPatientenDaten.Controls.Add(this.bTestament);
            this.gbPatientenDaten.Controls.Add(this.bPatientenverfuegung);
            this.gbPatientenDaten.Controls.Add(this.bOrganspendeausweis);
            this.gbPatientenDaten.Controls.Add(this.bNotfall);
            this.gbPatientenDaten.Location = new System.Drawing.Point(6, 226);
            this.gbPatientenDaten.Name = "gbPatientenDaten";
            this.gbPatientenDaten.Size = new System.Drawing.Size(294, 217);
            this.gbPatientenDaten.TabIndex = 6;
            this.gbPatientenDaten.TabStop = false;
            this.gbPatientenDaten.Text = "Údaje pacienta";
            // 
            // bMesswerte
            // 
            this.bMesswerte.Enabled = false;
            this.bMesswerte.ForeColor = System.Drawing.Color.DarkGreen;
            this.bMesswerte.Location = new System.Drawing.Point(150, 28);
            this.bMesswerte.Name = "bMesswerte";
            this.bMesswerte.Size = new System.Drawing.Size(135, 30);
            this.bMesswerte.TabIndex = 5;
            this.bMesswerte.Text = "Namerané hodnoty";
            this.bMesswerte.UseVisualStyleBackColor = true;
            this.bMesswerte.Click += new System.EventHandler(this.bMesswerte_Click);
            // 
            // bTestament
            // 
            this.bTestament.Enabled = false;
            this.bTestament.Location = new System.Drawing.Point(9, 164);
            this.bTestament.Name = "bTestament";
            this.bTestament.Size = new System.Drawing.Size(135, 30);
            this.bTestament.TabIndex = 3;
            this.bTestament.Text = "Závet";
            this.bTestament.UseVisualStyleBackColor = true;
            this.bTestament.Click += new System.EventHandler(this.bTestament_Click);
            // 
            // bPatientenverfuegung
            // 
            this.bPatientenverfuegung.Enabled = false;
            this.bPatientenverfuegung.Location = new System.Drawing.Point(9, 118);
            this.bPatientenverfuegung.Name = "bPatientenverfuegung";
            this.bPatientenverfuegung.Size = new System.Drawing.Size(135, 30);
            this.bPatientenverfuegung.TabIndex = 2;
            this.bPatientenverfuegung.Text = "Rozhodnutie pacienta";
            this.bPatientenverfuegung.UseVisualStyleBackColor = true;
            this.bPatientenverfuegung.Click += new System.EventHandler(this.bPatientenverfuegung_Click);
            // 
            // bOrganspendeausweis
            // 
            this.bOrganspendeausweis.Enabled = false;
            this.bOrganspendeausweis.Location = new System.Drawing.Point(9, 73);
            this.bOrganspendeausweis.Name = "bOrganspendeausweis";
            this.bOrganspendeausweis.Size = new System.Drawing.Size(135, 30);
            this.bOrganspendeausweis.TabIndex = 1;
            this.bOrganspendeausweis.Text = "Karta darcu orgánov";
            this.bOrganspendeausweis.UseVisualStyleBackColor = true;
            this.bOrganspendeausweis.Click += new System.EventHandler(this.bOrganspendeausweis_Click);
            // 
            // bOK
            // 
            this.bOK.BackColor = System.Drawing.Color.LightCyan;
            this.bOK.ForeColor = System.Drawing.Color.DarkBlue;
            this.bOK.Location = new System.Drawing.Point(606, 407);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(105, 30);
            this.bOK.TabIndex = 1;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = false;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // bHilfe
            // 
            this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
            this.bHilfe.Location = new System.Drawing.Point(606, 351);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new System.Drawing.Size(105, 30);
            this.bHilfe.TabIndex = 2;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
            // 
            // bBenutzerrechte
            // 
            this.bBenutzerrechte.Enabled = false;
            this.bBenutzerrechte.ForeColor = System.Drawing.Color.DarkGreen;
            this.bBenutzerrechte.Location = new System.Drawing.Point(606, 116);
            this.bBenutzerrechte.Name = "bBenutzerrechte";
            this.bBenutzerrechte.Size = new System.Drawing.Size(106, 30);
            this.bBenutzerrechte.TabIndex = 5;
            this.bBenutzerrechte.Text = "Užívateľské práva";
            this.bBenutzerrechte.UseVisualStyleBackColor = true;
            this.bBenutzerrechte.Click += new System.EventHandler(this.bBenutzerrechte_Click);
            // 
            // bInfo
            // 
            this.bInfo.ForeColor = System.Drawing.Color.DarkBlue;
            this.bInfo.Location = new System.Drawing.Point(606, 295);
            this.bInfo.Name = "bInfo";
            this.bInfo.Size = new System.Drawing.Size(105, 30);
            this.bInfo.TabIndex = 10;
            this.bInfo.Text = "Info";
            this.bInfo.UseVisualStyleBackColor = true;
            this.bInfo.Click += new System.EventHandler(this.bInfo_Click);
            // 
            // pbBild
            // 
            this.pbBild.Location = new System.Drawing.Point(606, 152);
            this.pbBild.Name = "pbBild";
            this.pbBild.Size = new System.Drawing.Size(104, 68);
            this.pbBild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBild.TabIndex = 11;
            this.pbBild.TabStop = false;
            // 
            // bBackup
            // 
            this.bBackup.Enabled = false;
            this.bBackup.ForeColor = System.Drawing.Color.DarkBlue;
            this.bBackup.Location = new System.Drawing.Point(606, 239);
            this.bBackup.Name = "bBackup";
            this.bBackup.Size = new System.Drawing.Size(105, 30);
            this.bBackup.TabIndex = 13;
            this.bBackup.Text = "Záloha";
            this.bBackup.UseVisualStyleBackColor = true;
            this.bBackup.Click += new System.EventHandler(this.bBackup_Click);
            // 
            // lbZeit
            // 
            this.lbZeit.BackColor = System.Drawing.Color.PowderBlue;
            this.lbZeit.ForeColor = System.Drawing.Color.DimGray;
            this.lbZeit.Location = new System.Drawing.Point(661, 7);
            this.lbZeit.Name = "lbZeit";
            this.lbZeit.Size = new System.Drawing.Size(50, 15);
            this.lbZeit.TabIndex = 24;
            this.lbZeit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PRAXISstick
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PaleTurquoise;
            this.ClientSize = new System.Drawing.Size(730, 455);
            this.ControlBox = false;
            this.Controls.Add(this.lbZeit);
            this.Controls.Add(this.bBackup);
            this.Controls.Add(this.pbBild);
            this.Controls.Add(this.bInfo);
            this.Controls.Add(this.bBenutzerrechte);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.gbPatientenDaten);
            this.Controls.Add(this.gbArztDaten);
            this.Controls.Add(this.bEinstellungen);
            this.Controls.Add(this.bPasswort);
            this.Controls.Add(this.tbPasswort);
            this.Controls.Add(this.gbKasse);
            this.Controls.Add(this.gbPatient);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PRAXISstick";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick © 2011-2024 Dipl.-Ing. Mag. Karl Beispiel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PRAXISstick_FormClosing);
            this.Load += new System.EventHandler(this.PRAXISstick_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PRAXISstick_KeyUp);
            this.gbPatient.ResumeLayout(false);
            this.gbPatient.PerformLayout();
            this.gbKasse.ResumeLayout(false);
            this.gbKasse.PerformLayout();
            this.gbArztDaten.ResumeLayout(false);
            this.gbPatientenDaten.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBild)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Runs on every close. Edits are written back only when the key's CID file still matches
        /// the card ID. If the CID file can't be read, the user may retry or cancel. If it reads
        /// but holds a different ID, the loop exits at once with no retry, and pending edits are
        /// discarded.
        /// </summary>
        private void PRAXISstick_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stays false unless a read of the CID file matches cid. The branch after the loop
            // uses it to choose between encoding and discarding.
            bool stickvorhanden	= false;

            // The body runs at least once. It repeats only when reading fails and the user chooses
            // Retry.
            do 
            {
                try
                {
                    // The whole file is compared as one string, so any extra character, such as a
                    // trailing line break, counts as a different card.
                    string s = File.ReadAllText(CheckData.GetPath()+"CID");
                    // Assignment inside the condition: stickvorhanden becomes true only when the
                    // CID text equals the card ID captured at start (cid). A mismatch leaves it
                    // false and breaks out.
                    if (!(stickvorhanden = s == cid)) break;
                }
                catch
                {
                    // Cancel leaves stickvorhanden false, so the edited plain copies are deleted
                    // below instead of encoded.
                    if(MessageBox.Show("Dáta nemôžu byť uložené","Nesprávny kľúč",MessageBoxButtons.RetryCancel,MessageBoxIcon.Question)==DialogResult.Cancel)
                        break;
                }
            }
            while(!stickvorhanden);

            // Encoding runs before the delete pass below. A name can sit in both tables:
            // Patient.xml is added to htLoeschen at load and to htAendern on edit. Deleting first
            // would remove the edited plain copy before it is encoded.
            if(stickvorhanden)
            {
                // PW.xml and Einstellungen.xml reach htAendern only through buttons that a correct
                // password enables, and by then tbPasswort_Validated and Load have already put
                // them in htLoeschen. Load also lists Patient.xml there. The delete pass below
                // therefore removes their plain copies after encoding as well.
                foreach(string s in htAendern.Keys)
                    CheckData.DateiKodieren(s);
            }
            else
            {
                // Without the matching key, edited plain copies are removed, so nothing is saved
                // to a different key.
                foreach(string s in htAendern.Keys)
                    if(File.Exists(CheckData.GetUserPath()+s)) File.Delete(CheckData.GetUserPath()+s);
            }

            // Every decoded copy opened this session is removed from the user path, whether or not
            // it was edited.
            foreach(string s in htLoeschen.Keys)
                if(File.Exists(CheckData.GetUserPath()+s)) File.Delete(CheckData.GetUserPath()+s);

        }

		/// <summary>
		/// KeyPreview is set on the form, so F1 reaches this handler whichever control has focus.
		/// </summary>
		private void PRAXISstick_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F1)
			{
				// sender and e are passed through; bHilfe_Click uses neither.
				bHilfe_Click(sender,e);
				e.Handled=true;
			}
		}

		/// <summary>
		/// Runs once before the form is shown. It needs the CID file and Patient.xml on the key,
		/// and it exits the process if either is missing or if decoding or loading either XML file
		/// throws.
		/// </summary>
		private void PRAXISstick_Load(object sender, System.EventArgs e)
		{

			//Titel mit aktuellem Jahr versehen
			this.Text="PRAXISstick © 2011-"+DateTime.Now.Year.ToString()+" Dipl.-Ing. Mag. Karl Beispiel";

			//Initialisierung
			string sFile="";

			// Without the CID file there is no card ID to check edits against, so the program
			// exits.
			if(!File.Exists(CheckData.GetPath()+"CID"))
			{
				MessageBox.Show("Údaje o pacientovi nie sú k dispozícii","Chyba kľúča",MessageBoxButtons.OK,MessageBoxIcon.Error);

				// Exit code 0 is returned on this error path too.
				Environment.Exit(0);
			}

			// The card ID is captured at start. Address edits and the close routine compare the
			// current key against it.
			cid=CheckData.card_id;

			// Existence is checked on the encoded file in the key path. The decoded copy is read
			// later from the user path.
			sFile="Patient.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Údaje o pacientovi nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Error);

				Environment.Exit(0);
			}


			//***************************************************************************
			try
			{ 
			
				//Patient XML öffnen
				XmlDocument xmlDoc=new XmlDocument();

				// Decoded copies are always queued for deletion right after decoding, so they are
				// removed on close even if loading fails later.
				CheckData.DateiDekodieren(sFile);
				try{htLoeschen.Add(sFile,null);}catch{}


				// The plain copy is read from the user path. A missing copy or malformed XML
				// throws here and reaches the outer catch, which exits.
				xmlDoc.Load(CheckData.GetUserPath()+sFile);
				// Fields are looked up by name as direct children of the root element.
				XmlNode eXml=xmlDoc.DocumentElement;
			
				//Bezeichnungen lesen
			
				XmlNode x;
			
				// Before the password is entered, only name, phone and country are shown. A
				// missing node yields null, and the catch blanks the field.
				try                         {x=eXml.SelectSingleNode("Vorname");lbVorname.Text=x.InnerText;}          catch {lbVorname.Text="";}
                // Zusatz and Name follow the same rule as Vorname: a missing node makes x null,
                // the InnerText access throws, and the label is blanked.
                try                         {x=eXml.SelectSingleNode("Zusatz");lbZusatz.Text = x.InnerText;}         catch {lbZusatz.Text="";}
                try                         {x = eXml.SelectSingleNode("Name"); lbName.Text = x.InnerText; }         catch { lbName.Text = ""; }
				// tel keeps the loaded value so tbTelefon_Validated can tell whether the user
				// changed it.
				try                         {x = eXml.SelectSingleNode("Telefon"); tel = tbTelefon.Text = x.InnerText;}       catch { tel = tbTelefon.Text = ""; }
				try                         {x=eXml.SelectSingleNode("Land");lbLand.Text=x.InnerText;}                catch {lbLand.Text="";}

				//***************************************************************************


				//***************************************************************************				
				//EINSTELLUNGEN öffnen
			
				sFile="Einstellungen.xml";

				// Einstellungen.xml is decoded without a prior existence check on the key. Any
				// exception from decoding or from the Load below ends in the outer catch, which
				// exits.
				CheckData.DateiDekodieren(sFile);
				try{htLoeschen.Add(sFile,null);}catch{}

				// The same XmlDocument is reused; Load discards the patient content before parsing
				// the settings.
				xmlDoc.Load(CheckData.GetUserPath()+sFile);
				eXml=xmlDoc.DocumentElement;
			

				//Datentaster freigeben
				try	                        {x=eXml.SelectSingleNode("Notfall");bNotfall.Enabled=x.InnerText=="1";}                                     catch {bNotfall.Enabled=false;}
				// As for Notfall above, each switch enables its button only when the node text is
				// exactly "1". A value such as "0", " 1" or "true", or a missing node, leaves the
				// button disabled.
				try                         {x=eXml.SelectSingleNode("Organspendeausweis");bOrganspendeausweis.Enabled=x.InnerText=="1";}              catch {bOrganspendeausweis.Enabled=false;}
				try                         {x=eXml.SelectSingleNode("Patientenverfuegung");bPatientenverfuegung.Enabled=x.InnerText=="1";}            catch {bPatientenverfuegung.Enabled=false;}
				try                         {x=eXml.SelectSingleNode("Testament");bTestament.Enabled=x.InnerText=="1";}                                 catch {bTestament.Enabled=false;}
			}
			catch(Exception ex)
			{
				// The exception message is shown as is, then the process exits without opening the
				// form.
				MessageBox.Show(ex.Message);

				Environment.Exit(0);
			}

		}

		/// <summary>
		/// Read by the dialogs that take the card ID in their constructor, by the address handlers
		/// and by PRAXISstick_FormClosing.
		/// </summary>
		public string cid
		{
			get{return(CID);}
			set
			{
				CID=value;
			}
		}

		/// <summary>
		/// Wrapper over Dirty. bMesswerte_Click clears it before the measurement dialog and reads
		/// it afterwards to choose between encoding Messwerte.xml and deleting its plain copy.
		/// </summary>
		public bool dirty
		{
			get{return(Dirty);}
			set{Dirty=value;}
		}

		/// <summary>
		/// Finds or creates this key's backup ID in Einstellungen.xml and makes sure the ID is
		/// registered in the shared Kennung.xml under the backup root. It then opens the Backup
		/// dialog with cid, the root and the ID. A new ID is registered only after the Kennung
		/// dialog returns at least four characters.
		/// </summary>
		private void bBackup_Click(object sender, System.EventArgs e)
		{
			//EINSTELLUNGEN öffnen
			
			string sFile;

			sFile="Einstellungen.xml";

			// The check is on the encoded file in the key path; the document is then read from the
			// decoded copy in the user path.
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
                MessageBox.Show("Nastavenia zálohovania nie sú k dispozícii", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);

			XmlDocument xmlDoc=new XmlDocument();
			xmlDoc.Load(CheckData.GetUserPath()+sFile);
			XmlNode eXml=xmlDoc.DocumentElement;
			XmlNode x;

			string sPath="";
			string sEditPath="";

			try
			{

				//Verzeichnis?
				x=eXml.SelectSingleNode("BackupVerzeichnis");
				// An older settings file may lack BackupVerzeichnis; it is added empty so the ID
				// below can be generated.
				if(x==null)
				{
					// AppendChild returns the node it added, so InnerText is set on the new
					// element directly.
					eXml.AppendChild(xmlDoc.CreateElement("BackupVerzeichnis")).InnerText="";
					// The node is looked up again so that x points at the element just added.
					x=eXml.SelectSingleNode("BackupVerzeichnis");
				}
			
				// An existing non-empty ID is reused, so repeated backups from this key go to the
				// same folder.
				sPath=x.InnerText;

				//Kennung erzeugen
				if(sPath=="")
				{
					// A new ID from Crypt.IdString becomes the folder name under the backup root
					// and is stored so the next backup finds it.
					sPath=Crypt.IdString();
					x.InnerText=sPath;

					//Einstellungen speichern
					xmlDoc.Save(CheckData.GetUserPath()+sFile);

					// The plain copy is kept for the settings dialog, as CheckData.GetUser does.
					bool ini=CheckData.Init_Stick;
					// Init_Stick is forced true only for this one encode; its former value is
					// restored right after.
					CheckData.Init_Stick=true;
					CheckData.DateiKodieren(sFile);
					CheckData.Init_Stick=ini;

					// Listing the settings in htAendern makes the close routine encode them again
					// when the key still matches.
					try{htAendern.Add(sFile,null);}catch{}
				}
				else
				{
					// With an ID already present the settings were only read, so the decoded copy
					// just needs deleting.
					try{htLoeschen.Add(sFile,null);}catch{}
				}

			}
			catch (Exception ex)
			{
				// After an error the decoded settings are at least queued for deletion before the
				// method returns.
				try{htLoeschen.Add(sFile,null);}catch{}

				MessageBox.Show(ex.Message);
				return;
			}

			// An empty ID would make the ID folder the same as the backup root, since sEditPath
			// would then equal sBackupPath.
			if(sPath=="")
			{
				MessageBox.Show("Neplatný adresár záloh","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}

			//Erstelle PfadZeiger im Pfade-Verzeichnis
			sEditPath=CheckData.GetUserPath();

			// Example: user path C:\X\ gives backup root C:\X-Backup\ and folder C:\X-Backup\<ID>.
			// The trailing backslash is removed first so "-Backup" joins the folder name, not a
			// subfolder.
			if(sEditPath.EndsWith(@"\"))
				sEditPath=sEditPath.Substring(0,sEditPath.Length-1);

			sEditPath+=@"-Backup\";
			// sBackupPath keeps the root with its trailing backslash. Kennung.xml lives there, and
			// the Backup dialog receives the root unchanged.
			string sBackupPath=sEditPath;
			// The ID is appended as a plain folder name with no trailing backslash, which
			// Directory.Exists and CreateDirectory accept.
			sEditPath+=sPath;

            // A Kennung entry is registered only when this ID's folder does not exist yet. An
            // existing folder goes straight to the backup dialog.
            if (!Directory.Exists(sEditPath))
            {
                try
                {
                    // One Kennung.xml in the root is shared by all IDs under that root, each as
                    // its own Kennung element.
                    sFile = sBackupPath + "Kennung.xml";

                    // If there is no Kennung.xml yet, the file is created from scratch with this
                    // ID as its only entry.
                    if (!File.Exists(sFile))
                    {
                        Kennung K = new Kennung();
                        // ShowDialog blocks until the Kennung dialog closes; only then is sKennung
                        // read.
                        K.ShowDialog();
                        K.Dispose();

                        // The Kennung dialog sets the static sKennung. Fewer than four characters
                        // aborts before any folder or file is created.
                        if (sKennung.Length < 4) return;

                        // The folder is created only after the length check, so a cancelled or too
                        // short entry leaves the disk unchanged.
                        Directory.CreateDirectory(sEditPath);

                        // The document is written as text lines. The user's Code is passed through
                        // SecurityElement.Escape so characters such as < and & cannot break the
                        // XML. The date uses the pattern dd.MM.yy HH:mm:ss.
                        string[] sl ={  "<?xml version=\"1.0\" encoding=\"utf-8\"?>",
						                "<Pfade>",
						                "  <Kennung>",
						                "    <Code>"+System.Security.SecurityElement.Escape(sKennung)+"</Code>",
						                "    <Pfad>"+sPath+"</Pfad>",
						                "    <Datum>"+DateTime.Now.ToString("dd.MM.yy HH:mm:ss")+"</Datum>",
						                "  </Kennung>",
						                "</Pfade>"};

                        // Encoding.UTF8 writes a byte order mark, which XmlDocument.Load accepts
                        // when the file is read back in the else branch.
                        File.WriteAllLines(sFile, sl, Encoding.UTF8);

                        // Kennung.xml is kept hidden, read-only and system.
                        File.SetAttributes(sFile, FileAttributes.Hidden | FileAttributes.ReadOnly | FileAttributes.System);
                    }
                    else //Verzeichnis existiert
                    {
                        // ReadOnly must be cleared before xmlDocP.Save can rewrite the file.
                        File.SetAttributes(sFile, FileAttributes.Normal);

                        // Errors while reading or extending Kennung.xml are shown but do not stop
                        // the method. The attributes are restored and the Backup dialog still
                        // opens.
                        try
                        {
                            XmlNode eXmlC, eXmlK, eXmlP;

                            XmlDocument xmlDocP = new XmlDocument();

                            xmlDocP.Load(sFile);

                            eXmlC = xmlDocP.DocumentElement;

                            // Counts the Kennung elements that are direct children of the root.
                            int n = eXmlC.SelectNodes("Kennung").Count;

                            // With no entries the warning is shown, the loop below does nothing
                            // and found stays false, so a new entry is added.
                            if (n == 0) MessageBox.Show("Nie sú k dispozícii žiadne identifikátory", "VAROVANIE", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            bool found = false;

                            for (int i = 0; i < n; i++)
                            {
                                // The node list is fetched again on each pass, and entry i is
                                // taken from it.
                                eXmlK = eXmlC.SelectNodes("Kennung").Item(i);

                                // Entries without a Pfad node are skipped rather than stopping the
                                // search.
                                try { if (eXmlK.SelectSingleNode("Pfad").InnerText.Equals(sPath)) { found = true; break; } }
                                catch { }
                            }

                            // When the ID is already listed, no Kennung is asked for and no folder
                            // is created here; the method goes on to the Backup dialog.
                            if (!found) //neue Kennung eintragen
                            {
                                Kennung K = new Kennung();
                                K.ShowDialog();
                                K.Dispose();

                                if (sKennung.Length < 4) return;

                                Directory.CreateDirectory(sEditPath);

                                // The new entry repeats the Code, Pfad, Datum layout of the
                                // first-written file. XmlDocument escapes text set through
                                // InnerText when it saves, so no manual escaping is needed here.
                                eXmlK = eXmlC.AppendChild(xmlDocP.CreateElement("Kennung"));

                                eXmlP = eXmlK.AppendChild(xmlDocP.CreateElement("Code"));
                                eXmlP.InnerText = sKennung;

                                eXmlP = eXmlK.AppendChild(xmlDocP.CreateElement("Pfad"));
                                eXmlP.InnerText = sPath;

                                eXmlP = eXmlK.AppendChild(xmlDocP.CreateElement("Datum"));
                                eXmlP.InnerText = DateTime.Now.ToString("dd.MM.yy HH:mm:ss");

                                // Save can rewrite the file because ReadOnly was cleared above.
                                xmlDocP.Save(sFile);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }

                        // Attributes are restored even after a load or save error.
                        File.SetAttributes(sFile, FileAttributes.Hidden | FileAttributes.ReadOnly | FileAttributes.System);
                    }


                }
                catch (Exception exx)
                {
                    // An error outside the Kennung.xml update, for example from CreateDirectory or
                    // WriteAllLines when Kennung.xml is first written, returns before the Backup
                    // dialog opens.
                    MessageBox.Show(exx.Message);
                    return;
                }
            }


			// Reached when the ID folder already existed or was registered above.
			Backup B=new Backup(cid,sBackupPath,sPath);

			B.ShowDialog();

			B.Dispose();
		}

        private void bBenutzerrechte_Click(object sender, System.EventArgs e)
        {
            if (!File.Exists(CheckData.GetPath() + "Aerzte.xml"))
            {
                MessageBox.Show("Údaje lekára nie sú k dispozícii", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // The user-rights dialog reads the doctors' list, so Aerzte.xml is decoded and queued
            // for deletion.
            CheckData.DateiDekodieren("Aerzte.xml");
            try { htLoeschen.Add("Aerzte.xml", null); } catch { }

            // Benutzer takes no arguments. It opens after Aerzte.xml has been decoded into the
            // user path.
            Benutzer B = new Benutzer();

            B.ShowDialog();
            B.Dispose();
        }

        private void bEinstellungen_Click(object sender, System.EventArgs e)
        {
            // This checks the decoded copy in the user path, which Load created, not the encoded
            // file on the key.
            if (!File.Exists(CheckData.GetUserPath() + "Einstellungen.xml"))
            {
                MessageBox.Show("Pacientove nastavenia nie sú k dispozícii", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            // The settings dialog gets the card ID.
            Einstellungen E = new Einstellungen(cid);

            E.ShowDialog();
            E.Dispose();

            //*************************************************************************************

            //EINSTELLUNGEN öffnen			

            XmlDocument xmlDoc = new XmlDocument();

            // Settings are re-read after the dialog so changed data switches take effect at once.
            xmlDoc.Load(CheckData.GetUserPath() + "Einstellungen.xml");

            XmlNode eXml = xmlDoc.DocumentElement;
            XmlNode x;

            // Same rule as in Load: only the exact text "1" enables a button, and a missing node
            // disables it.
            try { x = eXml.SelectSingleNode("Notfall"); bNotfall.Enabled = x.InnerText == "1"; } catch { bNotfall.Enabled = false; }

            try { x = eXml.SelectSingleNode("Organspendeausweis"); bOrganspendeausweis.Enabled = x.InnerText == "1"; } catch { bOrganspendeausweis.Enabled = false; }

            try { x = eXml.SelectSingleNode("Patientenverfuegung"); bPatientenverfuegung.Enabled = x.InnerText == "1"; } catch { bPatientenverfuegung.Enabled = false; }

            try { x = eXml.SelectSingleNode("Testament"); bTestament.Enabled = x.InnerText == "1"; } catch { bTestament.Enabled = false; }
        }

		/// <summary>
		/// Version.xml is decoded without an existence check and queued for deletion before the
		/// dialog opens.
		/// </summary>
		private void bInfo_Click(object sender, System.EventArgs e)
		{

			//Versionsnummer
			string sFile="Version.xml";

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			Info Info=new Info();

			Info.ShowDialog();

			Info.Dispose();

		}

		/// <summary>
		/// Opens the measurement dialog after fetching the user name. Afterwards it either encodes
		/// Messwerte.xml or deletes its plain copy, depending on dirty.
		/// </summary>
		private void bMesswerte_Click(object sender, System.EventArgs e)
		{
			//PWÜberprüfen

			string sFile="PW.xml";
			// PW.xml is decoded only to get the user name and is deleted again before the dialog
			// opens.
			CheckData.DateiDekodieren(sFile);
			// PW.xml is also queued in htLoeschen. Its early deletion below does no harm there,
			// because the close routine checks File.Exists before deleting.
			try{htLoeschen.Add(sFile,null);}catch{}

			// The user name is fetched while the decoded PW.xml is still present; the copy is
			// deleted on the next line.
			string sUser=CheckData.GetUser();

			if(File.Exists(CheckData.GetUserPath()+sFile)) File.Delete(CheckData.GetUserPath()+sFile);

			sFile="Messwerte.xml";

			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			// dirty is reset so that only a change made during this dialog causes re-encoding. The
			// dialog gets this form as Owner.
			dirty=false;

			// lbGeboren is filled only after a correct password, which is also what enables this
			// button, so the birth date is available here.
			Messwerte M=new Messwerte(sUser, lbGeboren.Text){Owner=this};

			M.ShowDialog();

			// Messwerte.xml is also in htLoeschen, so any plain copy left after encoding is
			// removed on close.
			M.Dispose();

			//Ergebnisse nur verschlüsselt speichern
			sFile="Messwerte.xml";

			// Measurements are either encoded at once or their plain copy deleted; they do not
			// wait for close.
			if(dirty)	CheckData.DateiKodieren(sFile);
			else		File.Delete(CheckData.GetUserPath()+sFile);
		}

		/// <summary>
		/// Opens the emergency dialog with cid after decoding Notfall.xml and PW.xml. The button is
		/// enabled only when the Notfall switch in Einstellungen.xml is "1".
		/// </summary>
		private void bNotfall_Click(object sender, System.EventArgs e)
		{

			//***************************************************************************

			string sFile="Notfall.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);	//Notfall.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			sFile="PW.xml";
			// The emergency dialog also needs PW.xml.
			CheckData.DateiDekodieren(sFile);	//PW.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Notfall N=new Notfall(cid);

			N.ShowDialog();

			N.Dispose();

			// sFile now names PW.xml, so the password copy is deleted as soon as the dialog
			// closes.
			File.Delete(CheckData.GetUserPath()+sFile);
		}

		/// <summary>
		/// Enabled only when Organspendeausweis in Einstellungen.xml is "1". The dialog gets the
		/// card ID.
		/// </summary>
		private void bOrganspendeausweis_Click(object sender, System.EventArgs e)
		{
            string sFile = "Organspende.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);	
			try{htLoeschen.Add(sFile,null);}catch{}


			Organspende O=new Organspende(cid);
			O.ShowDialog();

			O.Dispose();
		}

		/// <summary>
		/// Reads Verfuegung.xml and is enabled by the Patientenverfuegung switch. The dialog gets
		/// the card ID.
		/// </summary>
		private void bPatientenverfuegung_Click(object sender, System.EventArgs e)
		{

			//***************************************************************************

			string sFile="Verfuegung.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);	//Verfügung.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Verfuegung V=new Verfuegung(cid);

			V.ShowDialog();

			V.Dispose();
		}

		/// <summary>
		/// Same pattern as the other patient-data buttons, for Testament.xml, enabled by the
		/// Testament switch.
		/// </summary>
		private void bTestament_Click(object sender, System.EventArgs e)
		{

			//***************************************************************************

			string sFile="Testament.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);	//Testament.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Testament T=new Testament(cid);

			T.ShowDialog();

			T.Dispose();
		}

		/// <summary>
		/// Reachable only after a correct password. PW.xml is decoded, the dialog runs, and the
		/// file is encoded again straight away.
		/// </summary>
		private void bPasswort_Click(object sender, System.EventArgs e)
		{
			if(!File.Exists(CheckData.GetPath()+"PW.xml"))
			{
				MessageBox.Show("Súbor s heslom chýba","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				// Without PW.xml the password cannot be changed or checked, so the program exits.
				Environment.Exit(0);
			}
			 
			//Dateien dekodieren
			CheckData.DateiDekodieren("PW.xml");					
			// PW.xml is encoded right after the dialog and also listed in htAendern, so it is
			// written back again on close.
			try{htAendern.Add("PW.xml",null);}catch{}

			PW P=new PW();

			P.ShowDialog();

			P.Dispose();

			CheckData.DateiKodieren("PW.xml");

		}

        /// <summary>
        /// Runs when focus leaves the password box. A match unlocks the protected buttons and
        /// address boxes and loads the remaining Patient.xml fields. A mismatch locks them again
        /// and waits.
        /// </summary>
        private void tbPasswort_Validated(object sender, System.EventArgs e)
        {
            // Empty input changes nothing and does not count as a failed attempt.
            if (tbPasswort.Text.Length == 0) return;

            string sFile = "PW.xml";
            //Dateien dekodieren
            CheckData.DateiDekodieren(sFile);
            try { htLoeschen.Add(sFile, null); } catch { }

            // PW.xml is decoded just for this comparison and queued for deletion on close. The
            // result toggles every protected button and makes the address boxes editable.
            bool okay = tbPasswort.Text == CheckData.GetPW();

            // A wrong password also disables these, so a later failure re-locks a form that was
            // unlocked earlier.
            gbArztDaten.Enabled = okay;
            bPasswort.Enabled = okay;
            bEinstellungen.Enabled = okay;
            bBenutzerrechte.Enabled = okay;
            bBackup.Enabled = okay;
            bMesswerte.Enabled = okay;

            // ReadOnly and TabStop switch together, so the address boxes join the tab order only
            // while they are editable.
            tbOrt.ReadOnly = !okay;
            tbPLZ.ReadOnly = !okay;
            tbStrasse.ReadOnly = !okay;
            tbTelefon.ReadOnly = !okay;

            tbOrt.TabStop = okay;
            tbPLZ.TabStop = okay;
            tbStrasse.TabStop = okay;
            tbTelefon.TabStop = okay;

            if (okay)
            {
                // An empty string removes the error icon from the password box.
                errorProvider1.SetError(tbPasswort, "");

                // The accepted password is cleared from the box. Leaving the empty box later
                // returns at once from this handler, so the form stays unlocked.
                tbPasswort.Text = "";

                versuche = 0;

                // Patient.xml was decoded in Load and is still on disk until close, so the
                // protected fields can be read here without decoding again.
                try
                {
                    //DatenEinlesen
                    sFile = "Patient.xml";

                    //Patient XML öffnen
                    XmlDocument xmlDoc = new XmlDocument();

                    // Each successful check reloads Patient.xml, so it also shows address edits
                    // already saved this session.
                    xmlDoc.Load(CheckData.GetUserPath() + sFile);

                    XmlNode eXml = xmlDoc.DocumentElement;

                    //Übernehme Daten

                    //***************************************************************************

                    XmlNode x;

                    // Title, birth date and sex are shown only after unlocking. lbGeboren is later
                    // passed to the measurement dialog.
                    try { x = eXml.SelectSingleNode("Titel"); lbTitel.Text = x.InnerText; }                 catch { lbTitel.Text = ""; }
                    try { x = eXml.SelectSingleNode("Geboren"); lbGeboren.Text = x.InnerText; }             catch { lbGeboren.Text = ""; }
                    try { x = eXml.SelectSingleNode("Geschlecht"); lbGeschlecht.Text = x.InnerText; }       catch { lbGeschlecht.Text = ""; }

                    // The loaded text becomes the baseline str used by tbStrasse_Validated; plz
                    // and ort below get theirs the same way.
                    try { x = eXml.SelectSingleNode("Strasse"); str = tbStrasse.Text = x.InnerText; }       catch { str = tbStrasse.Text = ""; }
                    // Unlike in Load, an empty or missing Land falls back to Program.Land.
                    try { x = eXml.SelectSingleNode("Land"); if (x.InnerText.Length > 0) lbLand.Text = x.InnerText; else lbLand.Text = Program.Land; } catch { lbLand.Text = Program.Land; };
                    try { x = eXml.SelectSingleNode("PLZ"); plz = tbPLZ.Text = x.InnerText; }               catch { plz = tbPLZ.Text = ""; }
                    try { x = eXml.SelectSingleNode("Ort"); ort = tbOrt.Text = x.InnerText; }               catch { ort = tbOrt.Text = ""; }
                    // The private-patient label shows only when Privat is exactly "1".
                    try { x = eXml.SelectSingleNode("Privat"); lPrivatpatient.Visible = x.InnerText == "1"; } catch { lPrivatpatient.Visible = false; }

                    try { x = eXml.SelectSingleNode("Kasse"); lbKasse.Text = x.InnerText; } catch { lbKasse.Text = ""; }
                    try { x = eXml.SelectSingleNode("VKNR"); lbVKNR.Text = x.InnerText; } catch { lbVKNR.Text = ""; }
                    try { x = eXml.SelectSingleNode("IK"); lbIK.Text = x.InnerText; } catch { lbIK.Text = ""; }
                    try { x = eXml.SelectSingleNode("Status"); lbStatus.Text = x.InnerText; } catch { lbStatus.Text = ""; }
                    try { x = eXml.SelectSingleNode("StatusZusatz"); lbStatusZusatz.Text = x.InnerText; } catch { lbStatusZusatz.Text = ""; }
                    try 
                    { 
                        // The label keeps whatever text was read, even when the check below fails.
                        x = eXml.SelectSingleNode("Gueltig"); lbGueltig.Text = x.InnerText;

                        // An empty Gueltig only warns that validity cannot be checked. Any other
                        // value must be MM?YY. Text shorter than five characters, or a non-numeric
                        // month or year, throws and shows the expired message.
                        if (lbGueltig.Text.Length == 0)
                        {
                            MessageBox.Show("Platnosť PRAXISstick-kľúča sa nedá preveriť", "Dátum platnosti chýba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // Text shorter than five characters cannot hold MM?YY. The throw lands
                            // in the catch, which reports the key as no longer valid.
                            if (lbGueltig.Text.Length < 5) throw new Exception();

                            // The card is valid through the end of the month shown. Example:
                            // "05/24" gives year 24 and month 5. In June 2024 the years match and
                            // 5 < 6, so it is expired; in May 2024 it is still valid. Years
                            // compare as two digits only.
                            if (Convert.ToInt16(lbGueltig.Text.Substring(3, 2)) < DateTime.Now.Year % 100) throw new Exception();
                            // Substring(3, 2) reads the fourth and fifth characters and
                            // Substring(0, 2) the first two. The character between them is never
                            // checked, so "05-24" and "05/24" give the same result. Characters
                            // after the fifth are ignored.
                            if (Convert.ToInt16(lbGueltig.Text.Substring(3, 2)) == DateTime.Now.Year % 100)
                                if (Convert.ToInt16(lbGueltig.Text.Substring(0, 2)) < DateTime.Now.Month) throw new Exception();
                        }
                    }
                    catch 
                    { 
                        // This is only a warning: the remaining fields still load and access stays
                        // unlocked.
                        MessageBox.Show("PRAXISstick už nie je platný", "Dátum platnosti", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                    }

                    try { x = eXml.SelectSingleNode("VersicherungNr"); lbVersicherungNr.Text = x.InnerText; } catch { lbVersicherungNr.Text = ""; }
                    // F6 to F9 fill the four labels beside the captions numbered 6 to 9.
                    try { x = eXml.SelectSingleNode("F6"); l6.Text = x.InnerText; } catch { l6.Text = ""; }
                    try { x = eXml.SelectSingleNode("F7"); l7.Text = x.InnerText; } catch { l7.Text = ""; }
                    try { x = eXml.SelectSingleNode("F8"); l8.Text = x.InnerText; } catch { l8.Text = ""; }
                    try { x = eXml.SelectSingleNode("F9"); l9.Text = x.InnerText; } catch { l9.Text = ""; }

                    //***************************************************************************

                    //Übernehme Foto
                    if (File.Exists(CheckData.GetPath() + "patient.png")) pbBild.Load(CheckData.GetPath() + "patient.png");

                }
                catch (Exception ex)
                {
                    // A load error shows its message. Fields set before the error keep their new
                    // text, and the unlocked controls stay enabled.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Clear removes any earlier error before the new one is set.
                errorProvider1.Clear();
                errorProvider1.SetError(tbPasswort, "Nesprávne heslo bolo zadané");
                // bOK is disabled for the wait, so it cannot close the form during the countdown.
                bOK.Enabled = false;
                // The wait doubles with each wrong password: 1 s after the first, 2 s after the
                // second, 4 s after the third. bOK stays disabled during the count. A correct
                // password resets versuche to 0.
                for (int i = 1 << versuche++; i > 0; i--)
                {
                    // Counts down from the wait length, for example 4, 3, 2, 1 on the third
                    // failure; the eleventh failure waits 1024 s. C# takes the shift count modulo
                    // 32. On the 32nd failure 1 << 31 is negative and the loop is skipped, and on
                    // the 33rd the wait is 1 s again.
                    lbZeit.Text = "" + i;
                    // The UI thread is blocked by Thread.Sleep, so the label is repainted
                    // explicitly or the countdown would not show.
                    lbZeit.Invalidate(); lbZeit.Update();
                    Thread.Sleep(1000);
                }
                bOK.Enabled = true;
                lbZeit.Text = "";

                // Clearing the text means that leaving the box again without typing is not counted
                // as another failure.
                tbPasswort.Text = "";
                // Focus returns to the password box for the next attempt.
                tbPasswort.Focus();
            }
        }

		/// <summary>
		/// Saves a changed street into the plain Patient.xml, but only while the same key is
		/// present. If the key was swapped, str stays unchanged, so the edit is tried again on the
		/// next Validated.
		/// </summary>
		private void tbStrasse_Validated(object sender, System.EventArgs e)
		{
			// An unchanged value causes no write.
			if(str==tbStrasse.Text) return;

			//8.1.11: nur im selben Stick
			if(cid!=CheckData.card_id)	return;

            // Past this point the key in the drive has the same card ID as at start. Only then is
            // Patient.xml changed.
            try
            {
                // Patient.xml is reloaded from the user path on each edit, so address changes
                // saved earlier by the other boxes are kept.
                XmlDocument xml = new XmlDocument();
                xml.Load(CheckData.GetUserPath() + "Patient.xml");
                XmlNode exml = xml.DocumentElement;
                try
                {
                    // A missing Strasse node makes x null, and the assignment throws into the
                    // inner catch.
                    XmlNode x = exml.SelectSingleNode("Strasse");
                    x.InnerText = tbStrasse.Text;
                }
                catch
                {
                    // Without a Strasse node nothing is saved and no message is shown.
                    return;
                }
                xml.Save(CheckData.GetUserPath() + "Patient.xml");
                // The baseline changes only after the save succeeds. A failed save leaves str at
                // its old value, so the next Validated tries again.
                str = tbStrasse.Text;
                // Patient.xml is marked for encoding on close; the change stays in the plain copy
                // until then.
                try { htAendern.Add("Patient.xml", null); }
                catch { }
            }
            catch (Exception ex)
            {
                // Load or save errors are shown, and str keeps its old value.
                MessageBox.Show(ex.Message);
            }
		}

		/// <summary>
		/// Same steps as tbStrasse_Validated, for the PLZ node with plz as the baseline.
		/// </summary>
		private void tbPLZ_Validated(object sender, System.EventArgs e)
		{
			// Both early returns leave plz unchanged. An edit skipped because the key was swapped
			// is retried on the next Validated.
			if(plz==tbPLZ.Text) return;

			//8.1.11: nur im selben Stick
			if(cid!=CheckData.card_id)	return;

            try
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(CheckData.GetUserPath() + "Patient.xml");
                XmlNode exml = xml.DocumentElement;
                try
                {
                    XmlNode x = exml.SelectSingleNode("PLZ");
                    x.InnerText = tbPLZ.Text;
                }
                catch
                {
                    // Without a PLZ node the edit is dropped silently and plz keeps its old value.
                    return;
                }
                xml.Save(CheckData.GetUserPath() + "Patient.xml");
                plz = tbPLZ.Text;
                // After an earlier address edit Patient.xml is already listed, so this Add throws
                // on the duplicate key and the catch ignores it.
                try { htAendern.Add("Patient.xml", null); }
                catch { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
		}

		/// <summary>
		/// Same steps as tbStrasse_Validated, for the Ort node with ort as the baseline.
		/// </summary>
		private void tbOrt_Validated(object sender, System.EventArgs e)
		{
			if(ort==tbOrt.Text) return;

			//8.1.11: nur im selben Stick
			if(cid!=CheckData.card_id)	return;

            try
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(CheckData.GetUserPath() + "Patient.xml");
                XmlNode exml = xml.DocumentElement;
                try
                {
                    XmlNode x = exml.SelectSingleNode("Ort");
                    x.InnerText = tbOrt.Text;
                }
                catch
                {
                    return;
                }
                xml.Save(CheckData.GetUserPath() + "Patient.xml");
                // ort changes only after the save succeeds.
                ort = tbOrt.Text;
                try { htAendern.Add("Patient.xml", null); }
                catch { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
		}

		/// <summary>
		/// Same steps for the Telefon node. tel was set in Load, so a phone edit is compared with
		/// the loaded value, although the box is editable only after unlocking.
		/// </summary>
		private void tbTelefon_Validated(object sender, System.EventArgs e)
		{
			if(tel==tbTelefon.Text) return;

			//8.1.11: nur im selben Stick
			if(cid!=CheckData.card_id)	return;

            try
            {
                XmlDocument xml = new XmlDocument();
                xml.Load(CheckData.GetUserPath() + "Patient.xml");
                XmlNode exml = xml.DocumentElement;
                try
                {
                    XmlNode x = exml.SelectSingleNode("Telefon");
                    x.InnerText = tbTelefon.Text;
                }
                catch
                {
                    return;
                }
                xml.Save(CheckData.GetUserPath() + "Patient.xml");
                tel = tbTelefon.Text;
                try { htAendern.Add("Patient.xml", null); }
                catch { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
		}

		/// <summary>
		/// Each doctor-data dialog needs its own file plus Aerzte.xml. Both are decoded and queued
		/// for deletion, and the dialog is skipped if its file is missing on the key.
		/// </summary>
		private void bAllergie_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="Allergien.xml";
			// The check is on the encoded file on the key; if it is missing, neither file is
			// decoded.
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			// Aerzte.xml is decoded even when it was already decoded earlier this session; the
			// duplicate Add is ignored.
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			// Allergien takes no arguments. It opens after both plain copies are in the user path.
			Allergien Allergien=new Allergien();

			Allergien.ShowDialog();

			Allergien.Dispose();
		}

		/// <summary>
		/// Reached only through gbArztDaten, which a correct password enables. Same steps as
		/// bAllergie_Click, for AU.xml with the AUen dialog.
		/// </summary>
		private void bAU_Click(object sender, System.EventArgs e)
		{

			//Vorhanden?
			string sFile="AU.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			AUen AUen=new AUen();

			AUen.ShowDialog();

			AUen.Dispose();
		}

		/// <summary>
		/// Same steps as bAllergie_Click, for Befunde.xml.
		/// </summary>
		private void bBefund_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="Befunde.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Befunde Befunde=new Befunde();

			Befunde.ShowDialog();

			Befunde.Dispose();
		}

		/// <summary>
		/// Same steps, for Diagnosen.xml.
		/// </summary>
		private void bDiagnose_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="Diagnosen.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Diagnosen Diagnosen=new Diagnosen();

			Diagnosen.ShowDialog();

			Diagnosen.Dispose();
		}

		/// <summary>
		/// Same steps, for Impfungen.xml.
		/// </summary>
		private void bImpfung_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="Impfungen.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Impfungen Impfungen=new Impfungen();

			Impfungen.ShowDialog();

			Impfungen.Dispose();
		}

		/// <summary>
		/// Same steps, for Medikamente.xml.
		/// </summary>
		private void bMedikament_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="Medikamente.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Medikamente Medikamente=new Medikamente();

			Medikamente.ShowDialog();

			Medikamente.Dispose();
		}

		/// <summary>
		/// Same steps, for Operationen.xml.
		/// </summary>
		private void bOperation_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="Operationen.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Operationen Operationen=new Operationen();

			Operationen.ShowDialog();

			Operationen.Dispose();
		}

		/// <summary>
		/// Same steps, for Rp.xml with the Rpe dialog; the file name and dialog name differ here.
		/// </summary>
		private void bRezept_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="Rp.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Rpe R=new Rpe();

			R.ShowDialog();

			R.Dispose();
		}

		/// <summary>
		/// Same steps, for Risikofaktoren.xml.
		/// </summary>
		private void bRisikofaktor_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="Risikofaktoren.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Risikofaktoren RF=new Risikofaktoren();

			RF.ShowDialog();

			RF.Dispose();
		}

		/// <summary>
		/// Same steps, for RoeBilder.xml.
		/// </summary>
		private void bRoeBilder_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="RoeBilder.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			RoeBilder RB=new RoeBilder();

			RB.ShowDialog();

			RB.Dispose();
		}

		/// <summary>
		/// Same steps, for UW.xml with the UWen dialog.
		/// </summary>
		private void bUeberweisung_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="UW.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			UWen UWen=new UWen();

			UWen.ShowDialog();

			UWen.Dispose();
		}

		/// <summary>
		/// Same steps, for Untersuchungen.xml.
		/// </summary>
		private void bUntersuchung_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="Untersuchungen.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Untersuchungen Untersuchungen=new Untersuchungen();

			Untersuchungen.ShowDialog();

			Untersuchungen.Dispose();
		}

		/// <summary>
		/// Same steps, for Vorsorgen.xml.
		/// </summary>
		private void bVorsorge_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="Vorsorgen.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Vorsorgen Vorsorgen=new Vorsorgen();

			Vorsorgen.ShowDialog();

			Vorsorgen.Dispose();
		}

		/// <summary>
		/// Same steps, for Zahnstatus.xml, the last of the doctor-data buttons.
		/// </summary>
		private void bZahnstatus_Click(object sender, System.EventArgs e)
		{
			//Vorhanden?
			string sFile="Zahnstatus.xml";
			if(!File.Exists(CheckData.GetPath()+sFile))
			{
				MessageBox.Show("Žiadne údaje nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Information);

				return;
			}

			CheckData.DateiDekodieren(sFile);
			try{htLoeschen.Add(sFile,null);}catch{}

			//Dateien dekodieren
			sFile="Aerzte.xml";
			CheckData.DateiDekodieren(sFile);	//Aerzte.xml
			try{htLoeschen.Add(sFile,null);}catch{}

			Zahnstatus Zahnstatus=new Zahnstatus();

			Zahnstatus.ShowDialog();

			Zahnstatus.Dispose();
		}

		private void bHilfe_Click(object sender, System.EventArgs e)
		{
			// KeywordIndex together with the keyword argument opens the help file's index at that
			// entry.
			HelpNavigator navigator=HelpNavigator.KeywordIndex;
			// The help file is read from the key path.
			Help.ShowHelp(this,CheckData.GetPath()+"PRAXIS-Stick.chm",navigator, "Hlavné menu");
		}

		/// <summary>
		/// The form has no control box, so this button is the on-screen way to close it. It is also
		/// the AcceptButton, so Enter triggers it.
		/// </summary>
		private void bOK_Click(object sender, System.EventArgs e)
		{
			// Closing triggers PRAXISstick_FormClosing, which writes back or discards edits.
			Close();
		}


	}
}
