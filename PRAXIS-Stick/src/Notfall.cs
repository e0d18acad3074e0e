using System;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick
{
    public partial class Notfall : Form
    {
        const string xmlFile = "Notfall.xml";
        XmlDocument notfall;
        /// <summary>
        /// Compared with CheckData.card_id when a password is entered.
        /// </summary>
        string cid = "";

        public Notfall(string cid)
        {
            InitializeComponent();
            Tools.Resize(this);
            this.cid = cid;
            toolTip1.SetToolTip(tbPasswort, "Heslo pre editovanie dát zadať");
        }

        private void Notfall_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so F1 reaches the form even while a child control has focus.
            if (e.KeyCode == Keys.F1)
            {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Notfall_Load(object sender, EventArgs e)
        {
            try
            {
                notfall = Lesen(xmlFile, gbNotfall, lDatum);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tbTexte_Validated(object sender, EventArgs e)
        {
            Speichern(notfall, xmlFile, (TextBox)sender, lDatum);
        }

        private void tbPasswort_Validated(object sender, EventArgs e)
        {
            if (tbPasswort.Text.Length == 0) return;
            // Nothing happens unless the value passed to the constructor matches
            // CheckData.card_id.
            if (cid != CheckData.card_id) return;
            // The caller has decoded PW.xml and deletes the copy when the dialog closes.
            Freigeben(tbPasswort.Text == CheckData.GetPW(), gbNotfall, tbPasswort, errorProvider1);
        }

        /// <summary>
        /// Loads the file the caller decoded into the user path and fills the date label and each
        /// text box of the group, named "tb" + its element; a missing element leaves that box
        /// empty. Also used by Verfuegung and Testament.
        /// </summary>
        internal static XmlDocument Lesen(string datei, Control gruppe, Label datum)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(CheckData.GetUserPath() + datei);
            XmlNode erster = doc.DocumentElement;
            try
            {
                datum.Text = erster.SelectSingleNode("Datum").InnerText;
            }
            catch
            {
                datum.Text = "";
            }
            foreach (Control c in gruppe.Controls)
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
            return doc;
        }

        /// <summary>
        /// Writes a changed box into its element (created when missing), sets Datum to today,
        /// saves the file in the user path and marks it to be encoded back onto the stick when the
        /// main form closes.
        /// </summary>
        internal static void Speichern(XmlDocument doc, string datei, TextBox tb, Label lDatum)
        {
            try
            {
                XmlNode erster = doc.DocumentElement;
                string tag = tb.Name.Substring(2);
                XmlNode knoten = erster.SelectSingleNode(tag);
                // Leaving a box without a change writes nothing.
                if ((knoten == null ? "" : knoten.InnerText) == tb.Text)
                    return;
                if (knoten == null)
                    knoten = erster.AppendChild(doc.CreateElement(tag));
                knoten.InnerText = tb.Text;
                XmlNode datum = erster.SelectSingleNode("Datum");
                if (datum == null)
                    datum = erster.AppendChild(doc.CreateElement("Datum"));
                // As in Organspende, Datum gets the current culture's short date.
                datum.InnerText = lDatum.Text = DateTime.Now.Date.ToString("d");
                doc.Save(CheckData.GetUserPath() + datei);
                try
                {
                    PRAXISstick.htAendern.Add(datei, null);
                }
                catch { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The group box starts disabled, so only a correct password allows editing. A wrong one
        /// disables it again and waits as Organspende does: 1 s, 2 s, 4 s, ...
        /// </summary>
        internal static void Freigeben(bool okay, GroupBox gruppe, TextBox tbPasswort, ErrorProvider fehler)
        {
            gruppe.Enabled = okay;
            if (okay)
            {
                fehler.SetError(tbPasswort, "");
                tbPasswort.Text = "";
                PRAXISstick.versuche = 0;
            }
            else
            {
                fehler.SetError(tbPasswort, "Nesprávne heslo bolo zadané");
                Thread.Sleep(1000 * (1 << PRAXISstick.versuche++));
                tbPasswort.Focus();
            }
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator hn = HelpNavigator.KeywordIndex;
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", hn, "Pohotovostné informácie");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // Every change was saved when its box was left.
            Close();
        }
    }
}
