using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick
{
    public partial class Testament : Form
    {
        const string xmlFile = "Testament.xml";
        XmlDocument testament;
        XmlNode erster;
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
            // KeyPreview is set, so F1 reaches the form even while a child control has focus.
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
                testament = new XmlDocument();
                testament.XmlResolver = null;
                // The caller has decoded the file into the user path.
                testament.Load(CheckData.GetUserPath() + xmlFile);
                erster = testament.DocumentElement;
                try
                {
                    lDatum.Text = erster.SelectSingleNode("Datum").InnerText;
                }
                catch
                {
                    lDatum.Text = "";
                }
                // Each text box is named "tb" + its element; a missing element leaves that box
                // empty.
                foreach (Control c in gbTestament.Controls)
                {
                    if (!(c is TextBox))
                        continue;
                    try
                    {
                        c.Text = erster.SelectSingleNode(c.Name.Substring(2)).InnerText;
                    }
                    catch
                    {
                        c.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tbTexte_Validated(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                string tag = tb.Name.Substring(2);
                XmlNode knoten = erster.SelectSingleNode(tag);
                // Leaving a box without a change writes nothing.
                if ((knoten == null ? "" : knoten.InnerText) == tb.Text)
                    return;
                if (knoten == null)
                    knoten = erster.AppendChild(testament.CreateElement(tag));
                knoten.InnerText = tb.Text;
                XmlNode datum = erster.SelectSingleNode("Datum");
                if (datum == null)
                    datum = erster.AppendChild(testament.CreateElement("Datum"));
                // As in Organspende, Datum gets the current culture's short date.
                datum.InnerText = lDatum.Text = DateTime.Now.Date.ToString("d");
                testament.Save(CheckData.GetUserPath() + xmlFile);
                try
                {
                    // The file is encoded back onto the stick when the main form closes.
                    PRAXISstick.htAendern.Add(xmlFile, null);
                }
                catch { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tbPasswort_Validated(object sender, EventArgs e)
        {
            if (tbPasswort.Text.Length == 0) return;
            // Nothing happens unless the value passed to the constructor matches
            // CheckData.card_id.
            if (cid != CheckData.card_id) return;
            CheckData.DateiDekodieren("PW.xml");
            bool enabled = tbPasswort.Text == CheckData.GetPW();
            // The decoded PW.xml is deleted right after the comparison, whether or not the
            // password matched.
            File.Delete(CheckData.GetUserPath() + "PW.xml");
            // The group box starts disabled, so only a correct password allows editing. A wrong
            // one disables it again.
            gbTestament.Enabled = enabled;
            if (enabled)
            {
                errorProvider1.SetError(tbPasswort, "");
                tbPasswort.Text = "";
                PRAXISstick.versuche = 0;
            }
            else
            {
                errorProvider1.SetError(tbPasswort, "Nesprávne heslo bolo zadané");
                // The same growing wait as in Organspende: 1 s, 2 s, 4 s, ...
                Thread.Sleep(1000 * (1 << PRAXISstick.versuche++));
                tbPasswort.Focus();
            }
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
