/*
 * A settings dialog that shows four yes/no flags plus a country and a language, all kept as child
 * elements of the root of Einstellungen.xml under CheckData.GetUserPath(). On load it reads each
 * element into a control and into a matching field. Each change handler checks the field and the
 * card id, then reloads the file, rewrites one element, saves it and registers the file name in
 * PRAXISstick.htAendern. The fields hold the last known stored values, so a control change that
 * matches them writes nothing.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick
{
  public partial class Einstellungen : Form
  {
    #region Variablen

    /// <summary>
    /// File name appended to CheckData.GetUserPath() for every load and save; the same string is
    /// the key added to PRAXISstick.htAendern after each write.
    /// </summary>
    private const string xmlFile = "Einstellungen.xml";
    /// <summary>
    /// Flag values as last read from or written to the file; each CheckedChanged handler compares
    /// the box against its field before writing.
    /// </summary>
    private bool nf;
    private bool organ;
    private bool verfuegung;
    private bool testament;

    /// <summary>
    /// Element texts read at load; empty until then, so any selection that differs from empty
    /// counts as a change.
    /// </summary>
    private string land = "";
    /// <summary>
    /// Card id given to the constructor; handlers write to the file only while it equals
    /// CheckData.card_id.
    /// </summary>
    private string cid = "";
    private string sprache = "";
    #endregion

    #region Designervariablen

    private System.ComponentModel.IContainer components;
    private Button bOK;
    private CheckBox cbNotfall;
    private CheckBox cbOrganspendeausweis;
    private Label label1;
    private Label label2;
    private Panel panel1;
    private ListBox lbLaender;
    private Panel plZugriff;
    private Panel panel3;
    private ListBox lbSprachen;
    private Label label4;
    private CheckBox cbPatientenverfuegung;
    private CheckBox cbTestament;
    private Button bHilfe;
    #endregion

    #region Konstruktoren

    public Einstellungen(string cid)
    {
      InitializeComponent();
      Tools.Resize(this);
      // Only the access panel is enabled here; the country and language panels stay disabled as
      // set in the designer, so their list boxes change only through code such as the load
      // handler.
      plZugriff.Enabled = true;
      this.cid = cid;
    }
    #endregion

    #region Ereignisbehandlungsroutinen

    /// <summary>
    /// KeyPreview is set in the designer, so F1 reaches this handler whichever control has focus.
    /// </summary>
    private void Einstellungen_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.F1)
      {
        bHilfe_Click(sender, e);
        e.Handled = true;
      }
    }

    private void Einstellungen_Load(object sender, EventArgs e)
    {
      try
      {
        XmlDocument xml_doc = new XmlDocument();
        // A null resolver stops the document from fetching any external resource while loading.
        xml_doc.XmlResolver = null;
        xml_doc.Load(CheckData.GetUserPath() + xmlFile);
        XmlNode xml_node = xml_doc.DocumentElement;
        XmlNode SubNode;

        try
        {
          SubNode = xml_node.SelectSingleNode("Notfall");
          // The box is assigned before nf, so CheckedChanged runs while nf still holds its old
          // value; a stored "1" therefore passes the handler's comparison and is written back once
          // during load.
          nf = cbNotfall.Checked = (SubNode.InnerText == "1");
        }
        catch
        {
          // A missing element makes SelectSingleNode return null and InnerText throw, so the flag
          // falls back to false.
          nf = cbNotfall.Checked = false;
        }
        try
        {
          SubNode = xml_node.SelectSingleNode("Organspendeausweis");
          organ = cbOrganspendeausweis.Checked = (SubNode.InnerText == "1");
        }
        catch
        {
          organ = cbOrganspendeausweis.Checked = false;
        }
        try
        {
        SubNode = xml_node.SelectSingleNode("Patientenverfuegung");
        verfuegung = cbPatientenverfuegung.Checked = (SubNode.InnerText == "1");
        }
        catch
        {
          verfuegung = cbPatientenverfuegung.Checked = false;
        }
        try
        {
          SubNode = xml_node.SelectSingleNode("Testament");
          testament = cbTestament.Checked = (SubNode.InnerText == "1");
        }
        catch
        {
          testament = cbTestament.Checked = false;
        }
        try
        {
          SubNode = xml_node.SelectSingleNode("Land");
          // Setting Text selects the matching list item, if any, which raises SelectedIndexChanged
          // while land is still empty; a missing element leaves land and the list unchanged.
          land = lbLaender.Text = SubNode.InnerText;
        }
        catch
        {
        }
        try
        {
          SubNode = xml_node.SelectSingleNode("Sprache");
          sprache = lbSprachen.Text = SubNode.InnerText;
        }
        catch
        {
        }
      }
      catch (Exception ex)
      {
        // Reached when the file cannot be read or parsed; the controls keep their designer
        // defaults and the fields keep their initial values.
        MessageBox.Show(ex.Message);
      }
    }

    private void cbNotfall_CheckedChanged(object sender, EventArgs e)
    {
      // The box is compared with the value last saved (read at load, kept in step after each
      // save), so setting it to that same value writes nothing.
      if (nf == cbNotfall.Checked)
        return;
      if (cid != CheckData.card_id)
        return;

      try
      {
        XmlDocument xml_doc = new XmlDocument();
        xml_doc.XmlResolver = null;
        // The file is reloaded on every change, so a save also carries over any edit made to the
        // file since the form loaded.
        xml_doc.Load(CheckData.GetUserPath() + xmlFile);
        XmlNode xml_node = xml_doc.DocumentElement;

        try
        {
          XmlNode FirstNode;
          FirstNode = xml_node.SelectSingleNode("Notfall");
          FirstNode.InnerText = cbNotfall.Checked ? "1" : "0";
        }
        catch
        {
          // With no Notfall element, nothing is saved and nf is left unchanged, so toggling the
          // box again retries the write.
          return;
        }
        xml_doc.Save(CheckData.GetUserPath() + xmlFile);
        // nf is updated only after Save succeeds; if Save throws, the outer catch shows the
        // message and the next toggle retries.
        nf = cbNotfall.Checked;
        try
        {
          // Any exception from registering the file name is swallowed; the save above has already
          // happened.
          PRAXISstick.htAendern.Add(xmlFile, null);
        }
        catch
        {
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }

    }

    /// <summary>
    /// Same steps as the Notfall handler, applied to the Organspendeausweis element and the organ
    /// field.
    /// </summary>
    private void cbOrganspendeausweis_CheckedChanged(object sender, EventArgs e)
    {
      if (organ == cbOrganspendeausweis.Checked)
        return;
      if (cid != CheckData.card_id)
        return;

        try
        {
          XmlDocument xml_doc = new XmlDocument();
          xml_doc.XmlResolver = null;
          xml_doc.Load(CheckData.GetUserPath() + xmlFile);
          XmlNode xml_node = xml_doc.DocumentElement;

          try
          {
            XmlNode FirstNode;
            FirstNode = xml_node.SelectSingleNode("Organspendeausweis");
            FirstNode.InnerText = cbOrganspendeausweis.Checked ? "1" : "0";
          }
          catch
          {
            return;
          }
          xml_doc.Save(CheckData.GetUserPath() + xmlFile);
          organ = cbOrganspendeausweis.Checked;
          try
          {
            PRAXISstick.htAendern.Add(xmlFile, null);
          }
          catch
          {
          }
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Same steps as the Notfall handler, applied to the Patientenverfuegung element and the
    /// verfuegung field.
    /// </summary>
    private void cbPatientenverfuegung_CheckedChanged(object sender, EventArgs e)
    {
      if (verfuegung == cbPatientenverfuegung.Checked)
        return;
      if (cid != CheckData.card_id)
        return;

      try
      {
        XmlDocument xml_doc = new XmlDocument();
        xml_doc.XmlResolver = null;
        xml_doc.Load(CheckData.GetUserPath() + xmlFile);
        XmlNode xml_node = xml_doc.DocumentElement;

        try
        {
          XmlNode FirstNode;
          FirstNode = xml_node.SelectSingleNode("Patientenverfuegung");
          FirstNode.InnerText = cbPatientenverfuegung.Checked ? "1" : "0";
        }
        catch
        {
          return;
        }
        xml_doc.Save(CheckData.GetUserPath() + xmlFile);
        verfuegung = cbPatientenverfuegung.Checked;
        try
        {
          PRAXISstick.htAendern.Add(xmlFile, null);
        }
        catch
        {
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    
    }

    /// <summary>
    /// Same steps as the Notfall handler, applied to the Testament element and the testament field.
    /// </summary>
    private void cbTestament_CheckedChanged(object sender, EventArgs e)
    {
      if (testament == cbTestament.Checked)
        return;
      if (cid != CheckData.card_id)
        return;

      try
      {
        XmlDocument xml_doc = new XmlDocument();
        xml_doc.XmlResolver = null;
        xml_doc.Load(CheckData.GetUserPath() + xmlFile);
        XmlNode xml_node = xml_doc.DocumentElement;

        try
        {
          XmlNode FirstNode;
          FirstNode = xml_node.SelectSingleNode("Testament");
          FirstNode.InnerText = cbTestament.Checked ? "1" : "0";
        }
        catch
        {
          return;
        }
        xml_doc.Save(CheckData.GetUserPath() + xmlFile);
        testament = cbTestament.Checked;
        try
        {
          PRAXISstick.htAendern.Add(xmlFile, null);
        }
        catch
        {
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Writes the selected text to Land and the value of Program.Land to LandCode in one save.
    /// </summary>
    private void lbLaender_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (lbLaender.Text == land)
        return;
      if (cid != CheckData.card_id)
        return;
        try
        {
          XmlDocument xml_doc = new XmlDocument();
          xml_doc.XmlResolver = null;
          xml_doc.Load(CheckData.GetUserPath() + xmlFile);
          XmlNode xml_node = xml_doc.DocumentElement;

          try
          {
            XmlNode FirstNode;
            FirstNode = xml_node.SelectSingleNode("Land");
            FirstNode.InnerText = lbLaender.Text;
            // Program.Land is set to the fixed code "SK" whatever item is selected, and then
            // copied into LandCode.
            Program.Land = "SK";
          }
          catch
          {
            return;
          }
          XmlNode SubNode;
          // LandCode is read outside the inner try, so if it is missing, InnerText throws into the
          // outer catch: a message is shown and nothing is saved.
          SubNode = xml_node.SelectSingleNode("LandCode");
          SubNode.InnerText = Program.Land;
          xml_doc.Save(CheckData.GetUserPath() + xmlFile);
          try
          {
            PRAXISstick.htAendern.Add(xmlFile, null);
          }
          catch
          {
          }
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Same steps as the country handler for the Sprache element, without any code element.
    /// </summary>
    private void lbSprachen_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (lbSprachen.Text == sprache)
        return;
      if (cid != CheckData.card_id)
        return;
        try
        {
          XmlDocument xml_doc = new XmlDocument();
          xml_doc.XmlResolver = null;
          xml_doc.Load(CheckData.GetUserPath() + xmlFile);
          XmlNode xml_node = xml_doc.DocumentElement;

          try
          {
            XmlNode FirstNode;
            FirstNode = xml_node.SelectSingleNode("Sprache");
            FirstNode.InnerText = lbSprachen.Text;
          }
          catch
          {
            return;
          }
          xml_doc.Save(CheckData.GetUserPath() + xmlFile);
          try
          {
            PRAXISstick.htAendern.Add(xmlFile, null);
          }
          catch
          {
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
      // Opens the help file from the program path at the keyword index entry "Nastavenia"; F1
      // reaches this handler through the form's KeyUp handler.
      Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", hn, "Nastavenia");
    }

    /// <summary>
    /// bOK is the form's AcceptButton, so Enter also closes the dialog; changes are already saved
    /// by the individual handlers.
    /// </summary>
    private void bOK_Click(object sender, EventArgs e)
    {
      Close();
    }

    #endregion
  }
}
