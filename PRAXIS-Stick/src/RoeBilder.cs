/*
 * Reads the X-ray entries from the user's RoeBilder.xml into a DataTable and looks up each entry's
 * doctor name and specialty in Aerzte.xml by matching ArztCode. A DataView over that table feeds a
 * read-only grid, sorted newest first. The radio buttons either reset the view or narrow it to
 * rows sharing the current row's date, organ, doctor or specialty. Showing an image passes the
 * row's Zaehler, its position in the XML, to the RoeBild form, so sorting and filtering never
 * break the link to the source entry.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Globalization;
using System.Data;

namespace PRAXIS_Stick
{
  /// <summary>
  /// Zobrazenie archívu röntgenových snímok
  /// </summary>
  public partial class RoeBilder : Form
  {
    /// <summary>
    /// Both stay null when the XML has no entries; the radio buttons that use them are hidden in
    /// that case.
    /// </summary>
    private DataTable tabelle;
    private DataView sicht;

    public RoeBilder()
    {
      InitializeComponent();
      Tools.Resize(this);
    }

    private void RoeBilder_KeyUp(object sender, KeyEventArgs e)
    {
      // KeyPreview is set on the form, so F1 reaches this handler from any control and opens the
      // same help as the button.
      if (e.KeyCode == Keys.F1) { bHilfe_Click(sender, e); e.Handled = true;  }
    }

    /// <summary>
    /// Laden der RoeBild-Daten
    /// </summary>
    private void RoeBilder_Load(object sender, EventArgs e)
    {
      XmlDocument xmld = new XmlDocument();
      xmld.Load(CheckData.GetUserPath() + "RoeBilder.xml");
      XmlNode knoten = xmld.DocumentElement;
      int anzI = knoten.SelectNodes("RoeBild").Count;
      
      // wenn keine Einträge vorhanden ==> Button´s, GroupBox... ausblenden
      if (anzI == 0)
      {
        MessageBox.Show("Žiadne údaje nie sú k dispozícii", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        // Hiding the image button and the selection group keeps their handlers from running
        // against the null table and view; OK and help stay usable.
        bRoeBild.Visible = gbAuswahl.Visible = false;
        return;
      }

      // XmlDocument(Arzt)
      XmlDocument xmla = new XmlDocument();
      xmla.Load(CheckData.GetUserPath() + "Aerzte.xml");
      XmlNode knotena = xmla.DocumentElement;
      int anzA = knotena.SelectNodes("Arzt").Count;

      try
      {
        // ist die Tabelle Nothing, also das erste Mal in Doku-Form ==> dann DataTable erzeugen
        if (tabelle == null)
        {
          // Later loads keep the columns and view and only clear the rows. The order of the
          // columns matters, because the grid setup below addresses them by index 0 to 6.
          tabelle = new DataTable("RoeBilder");
          tabelle.Columns.Add("Datum", typeof(DateTime));
          tabelle.Columns.Add("Organ", typeof(string));
          tabelle.Columns.Add("Arzt", typeof(string));
          tabelle.Columns.Add("Fach", typeof(string));
          tabelle.Columns.Add("Pfad", typeof(string));
          tabelle.Columns.Add("Id", typeof(string));
          tabelle.Columns.Add("Zaehler", typeof(int));

          sicht = new DataView(tabelle);                   // Sicht und
        }
        else tabelle.Clear();                             // sonst Tabelle leeren

        // für die Datenkonvertierung Format der Kultur angeben
        IFormatProvider culture = new CultureInfo("de-DE", true);
        DataRow zlgDataRow;

        // DataTable füllen --> Info Ärzte aus Aerzte.xml holen ==> ÄrzteCode vergleichen
        for (int row = 0; row < anzI; row++)
        {
          // The node list is queried again on every pass, and the item at the loop index is taken.
          XmlNode knoten1 = knoten.SelectNodes("RoeBild").Item(row);

          zlgDataRow = tabelle.NewRow();

          // watch for unexpected visualization for corrupt or missing data
          try { zlgDataRow["Datum"] = DateTime.Parse(knoten1.SelectSingleNode("Datum").InnerText, culture); }
          catch { /* no action required */ }
          try { zlgDataRow["Organ"] = knoten1.SelectSingleNode("Organ").InnerText; }
          catch { /* no action required */ }
          try { zlgDataRow["Pfad"] = knoten1.SelectSingleNode("RoeBildDatei").InnerText; }
          catch { /* no action required */ }
          try { zlgDataRow["Id"] = knoten1.SelectSingleNode("Id").InnerText; }
          catch { /* no action required */ }
          // Zaehler keeps the original XML position even after the view is sorted or filtered, and
          // bRoeBild_Click passes it on to RoeBild.
          zlgDataRow["Zaehler"] = row; // für den Datenvergleich und für die Bildanzeige
          try
          {
            // A missing ArztCode throws here and lands in the outer catch, so the row is still
            // added, just without doctor and specialty.
            string aerzteCode = knoten1.SelectSingleNode("ArztCode").InnerText;
    
            for (int a = 0; a < anzA; a++)
            {
              XmlNode knoten2 = knotena.SelectNodes("Arzt").Item(a);
    
              try // Vergleichen mit Ärztinformationen
              {
                if (aerzteCode == knoten2.SelectSingleNode("ArztCode").InnerText)
                {
                  // The Zusatz prefix and its space are added only when it is non-empty, so the
                  // result reads either "Zusatz Name Vorname" or "Name Vorname". The break below
                  // means the first matching doctor wins.
                  try { zlgDataRow["Arzt"] = (knoten2.SelectSingleNode("Zusatz").InnerText == "" ? "" : knoten2.SelectSingleNode("Zusatz").InnerText + " ") + knoten2.SelectSingleNode("Name").InnerText + " " +
                                            knoten2.SelectSingleNode("Vorname").InnerText; }
                  catch { /* no action required */ }
                  try { zlgDataRow["Fach"] = knoten2.SelectSingleNode("Fach").InnerText; }
                  catch { /* no action required */ }
                  break;
                }
              }
              catch { /* no action required */ }
            }
          }
          catch
          {
            // keine ÄrzteCode-Information ==> "normaler" ReportEintrag
          }
          tabelle.Rows.Add(zlgDataRow);
        }

        // Binding the view makes the grid generate its columns in the table's column order.
        dgvRoeBilder.DataSource = sicht;
        
        // Datum - Format, Überschrift, Breite, Hintergrundfarbe...
        dgvRoeBilder.Columns[0].DefaultCellStyle.Format = "d";
        dgvRoeBilder.Columns[0].HeaderText = "Dátum";
        dgvRoeBilder.Columns[0].Width = (int)(80 * Konstanten.SKALA_BREITE);
        dgvRoeBilder.Columns[0].DefaultCellStyle.BackColor = Color.LightCyan;
        dgvRoeBilder.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

        // Organ, Überschrift
        dgvRoeBilder.Columns[1].HeaderText = "Orgán";
        dgvRoeBilder.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

        // Arzt, Überschrift und Hintergrundfarbe
        dgvRoeBilder.Columns[2].HeaderText = "Lekár";
        dgvRoeBilder.Columns[2].Width = (int)(160 * Konstanten.SKALA_BREITE);
        dgvRoeBilder.Columns[2].DefaultCellStyle.BackColor = Color.Beige;

        // Fach, Überschrift und Hintergrundfarbe
        dgvRoeBilder.Columns[3].HeaderText = "Špecializácia";
        dgvRoeBilder.Columns[3].DefaultCellStyle.BackColor = Color.WhiteSmoke;

        // "Service"-Column's ausblenden: RoeBildPfad, Id, Zähler
        dgvRoeBilder.Columns[4].Visible = dgvRoeBilder.Columns[5].Visible = dgvRoeBilder.Columns[6].Visible = false;

        // The sort is set on the view, so it also holds when a filter is applied or cleared later.
        sicht.Sort = "Datum DESC";
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Zeige alles an...
    /// </summary>
    private void rbAlle_CheckedChanged(object sender, EventArgs e)
    {
      // Sicht auf DataTable zurücksetzen ("alles" sichtbar machen)
      sicht.RowFilter = "";
    }

    private void rbArzt_CheckedChanged(object sender, EventArgs e)
    {
      rbSort("Arzt");
    }

    private void rbDatum_CheckedChanged(object sender, EventArgs e)
    {
      rbSort("Datum");
    }

    private void rbFach_CheckedChanged(object sender, EventArgs e)
    {
      rbSort("Fach");
    }

    private void rbOrgan_CheckedChanged(object sender, EventArgs e)
    {
      rbSort("Organ");
    }

    /// <summary>
    /// Filters the view to the rows whose column p matches the value of the grid's current row. For
    /// example, organ Hand's becomes the filter Organ='Hand''s'.
    /// </summary>
    private void rbSort(string p)
    {
      if (dgvRoeBilder.Rows.Count == 0) return;
      // An empty grid, or an empty value such as DBNull, returns early and leaves the previous
      // filter in place.
      if (dgvRoeBilder.CurrentRow.Cells[p].Value.ToString() == "") return;
      
      // Single quotes are doubled so that the value stays a valid string literal in the DataView
      // expression.
      sicht.RowFilter = p + "='" + dgvRoeBilder.CurrentRow.Cells[p].Value.ToString().Replace("'", "''") + "'";
    }

    /// <summary>
    /// Darstellung der markierten RoeBild-Datei !
    /// </summary>
    private void bRoeBild_Click(object sender, EventArgs e)
    {
      // The counter is read from the current row rather than from the grid index, because the view
      // may be sorted or filtered.
      int zaehler = (int)dgvRoeBilder.CurrentRow.Cells["Zaehler"].Value;
      RoeBild fenster = new RoeBild(zaehler);

      fenster.ShowDialog();
      // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
      fenster.Dispose();
    }

    private void dgvRoeBilder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      bRoeBild_Click(sender, e);
    }

    private void bHilfe_Click(object sender, EventArgs e)
    {
      HelpNavigator nav = HelpNavigator.KeywordIndex;

      // Opens the help file's keyword index at this topic.
      Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", nav, "Röntgenové snímky");
    }

    private void bOK_Click(object sender, EventArgs e)
    {
      Close();
    }
  }
}
