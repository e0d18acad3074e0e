/*
 * Edits a will text and a remark held in Testament.xml, using Notfall's shared helpers. Loading
 * fills the disabled group from the file, each box is saved when it is left, and a password that
 * matches PW.xml enables the group for editing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick
{
    public partial class Testament : Form
    {
        const string xmlFile = "Testament.xml";
        /// <summary>
        /// Loaded once and kept for the whole dialog, so each save edits and writes this same
        /// document.
        /// </summary>
        XmlDocument testament;
        /// <summary>
        /// Compared with CheckData.card_id when a password is entered.
        /// </summary>
        string cid = "";

        public Testament(string cid)
        {
            InitializeComponent();
            Tools.Resize(this);
            this.cid = cid;
            toolTip1.SetToolTip(tbPasswort, "Heslo pre editovanie dát zadať");
        }

        private void Testament_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Testament_Load(object sender, EventArgs e)
        {
            try
            {
                testament = Notfall.Lesen(xmlFile, gbTestament, lDatum);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tbTexte_Validated(object sender, EventArgs e)
        {
            // Both text boxes share this handler; the name minus "tb" picks the element, so
            // tbBemerkung writes Bemerkung.
            Notfall.Speichern(testament, xmlFile, (TextBox)sender, lDatum);
        }

        private void tbPasswort_Validated(object sender, EventArgs e)
        {
            if (tbPasswort.Text.Length == 0) return;
            // Nothing happens unless the value passed to the constructor matches
            // CheckData.card_id.
            if (cid != CheckData.card_id) return;
            // The password file is decoded here and its plain copy is deleted before Freigeben
            // runs, so it is already gone while a wrong entry waits.
            CheckData.DateiDekodieren("PW.xml");
            bool okay = tbPasswort.Text == CheckData.GetPW();
            File.Delete(CheckData.GetUserPath() + "PW.xml");
            Notfall.Freigeben(okay, gbTestament, tbPasswort, errorProvider1);
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator hn = HelpNavigator.KeywordIndex;
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", hn, "Závet");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Every change was saved when its box was left.
            Close();
        }
    }
}
