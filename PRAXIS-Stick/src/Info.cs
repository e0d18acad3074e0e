using System;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick
{
    public partial class Info : Form
    {
        public Info()
        {
            InitializeComponent();
            Tools.Resize(this);
        }

        private void Info_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so F1 reaches this handler from every control.
            if (e.KeyCode == Keys.F1)
            {
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Info_Load(object sender, EventArgs e)
        {
            try
            {
                XmlDocument version = new XmlDocument();
                version.XmlResolver = null;
                // The caller has decoded Version.xml into the user path and deletes it on close.
                version.Load(CheckData.GetUserPath() + "Version.xml");
                XmlNode erster = version.DocumentElement;

                // Each label is named "lb" + its element; a missing element leaves that label
                // empty.
                foreach (Label l in new Label[] { lbProdukt, lbHersteller, lbHauptversion, lbNebenversion,
                    lbBuild, lbRevision, lbBetriebssystem, lbRegistriert, lbTest })
                {
                    try
                    {
                        l.Text = erster.SelectSingleNode(l.Name.Substring(2)).InnerText;
                    }
                    catch
                    {
                        l.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator hn = HelpNavigator.KeywordIndex;
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", hn, "Info");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
