/*
 * Shows and edits the access flags of one doctor stored in an XML list in the user directory.
 * Rechte_Load picks the doctor by position, and ReadArzt turns each area's element text (the
 * letters R, W, A, D) into check boxes and into the flat array rechte, creating any missing
 * elements. Every box change goes through cbBenutzer_CheckedChanged. It finds the box's slot from
 * its AccessibleName, rebuilds that area's element text and saves the file at once. A snapshot
 * taken after loading lets bAbbrechen_Click write the starting state back. Edits and undo are
 * accepted only while CheckData.card_id still equals the card id given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace PRAXIS_Stick
{
    public partial class BRechte : Form
    {
      // Konstanten für die Berechtigungsfelder
      private enum Pos4 { Rezepte, Überweisungen, Arbeitsunfähigkeiten, Befunde, Untersuchungen, 
                          Röntgenbilder, Zahnstatus, Medikamente, Diagnosen, Allergien, Risikofaktoren, 
                          Impfungen, Operationen, Vorsorgen, Messwerte, ENDE4 };

      /// <summary>
      /// Areas with only read and write flags. Their entries follow all Pos4 areas, two per area,
      /// starting at BERECHTIGUNG_2_FELDER; ENDE2 (5) is their count.
      /// </summary>
      private enum Pos2 { Notfalldaten, Organspendeausweis, Patientenverfügung, Testament, Benutzer, ENDE2 };

      /// <summary>
      /// File name appended to CheckData.GetUserPath() for every load and save, and also the key
      /// given to PRAXISstick.htAendern.
      /// </summary>
      private const string xmlFile = "Aerzte.xml";
      /// <summary>
      /// Card id from the caller, compared with CheckData.card_id before any edit or undo is
      /// recorded.
      /// </summary>
      private string cid = "";
      /// <summary>
      /// Current flags, 70 entries. Pos4 area a uses 4a+0..3 for R, W, A, D (15 areas, indexes
      /// 0–59), and Pos2 area b uses 60+2b for R and 61+2b for W (60–69). Each check box's
      /// AccessibleName holds its index here, e.g. cbWBefunde is "13" = 3*4+1.
      /// </summary>
      private bool[] rechte = new bool[4 * (int)Pos4.ENDE4 + 2 * (int)Pos2.ENDE2];
      /// <summary>
      /// Copy of rechte taken at the end of ReadArzt; bAbbrechen_Click compares against it and
      /// restores from it.
      /// </summary>
      private bool[] original = new bool[4 * (int)Pos4.ENDE4 + 2 * (int)Pos2.ENDE2];
      /// <summary>
      /// After Rechte_Load, the highest valid Arzt position (count minus one, or 0 when there are
      /// none), used to clamp index.
      /// </summary>
      private int anzahl;
      /// <summary>
      /// Position of the shown doctor among the Arzt elements; set by the constructor and clamped
      /// in Rechte_Load.
      /// </summary>
      private int index;
      /// <summary>
      /// Whole doctor list, kept open so that each change can save the complete document.
      /// </summary>
      private XmlDocument aerzte;
      /// <summary>
      /// Root element of the file, whose Arzt children are counted and indexed.
      /// </summary>
      private XmlNode erster;
      /// <summary>
      /// The Arzt element whose child elements are read and rewritten; it stays null when the file
      /// holds no doctor.
      /// </summary>
      private XmlNode arzt;

      /// <summary>
      /// First index of the two-flag block (60): indexes below it come in groups of four, indexes
      /// from it in groups of two.
      /// </summary>
      private const int BERECHTIGUNG_2_FELDER = 4 * (int)Pos4.ENDE4;
      /// <summary>
      /// Size of rechte and original (70).
      /// </summary>
      private const int BERECHTIGUNGEN = 4 * (int)Pos4.ENDE4 + 2 * (int)Pos2.ENDE2;
      /// <summary>
      /// Write boxes of the Pos2 areas, indexed by Pos2 value (five entries); filled while a
      /// doctor is read.
      /// </summary>
      private CheckBox[] cbListe = new CheckBox[(int)Pos2.ENDE2];

      public BRechte()
      {
        // Builds all boxes and wires every one of them to cbBenutzer_CheckedChanged, so every
        // checkbox edit passes through that handler.
        InitializeComponent();
        Tools.Resize(this);
      }

      /// <summary>
      /// auswahl is the position of the doctor in the stored list and is clamped when loading.
      /// cid is kept to compare with CheckData.card_id before any change.
      /// </summary>
      public BRechte(int auswahl, string cid)
        : this()
      {
        index = auswahl;
        this.cid = cid;
      }

      /// <summary>
      /// The designer sets KeyPreview, so the form sees F1 even while a check box has focus; F1
      /// opens the same help as the button.
      /// </summary>
      private void BRechte_KeyUp(object sender, KeyEventArgs e)
      {
        if (e.KeyCode == Keys.F1)
        {
          bHilfe_Click(sender, e);
          e.Handled = true;
        }
      }

      /// <summary>
      /// Rechte werden initialisiert.
      /// </summary>
      private void Rechte_Load(object sender, EventArgs e)
      {
        // Any failure while loading or reading ends in a message box with the exception text, and
        // the boxes keep whatever state was reached.
        try
        {
          // alle Benutzerrechte auf null setzen
          for (int i = 0; i < BERECHTIGUNGEN; rechte[i++] = false) ;
          // ReadArzt sets these entries again only for areas whose block runs to the end.
          for (int i = 0; i < (int)Pos2.ENDE2; cbListe[i++] = null) ;

          aerzte = new XmlDocument();
          // With a null XmlResolver, the loader resolves no external resources such as DTDs
          // referenced from the file.
          aerzte.XmlResolver = null;
          aerzte.Load(CheckData.GetUserPath() + xmlFile);
          erster = aerzte.DocumentElement; // Knoten "Aerzte.xsd"
          // anzahl2 keeps the real count for the emptiness test, because anzahl becomes the
          // highest index next. Example: 3 Arzt elements give anzahl2 3 and anzahl 2, so auswahl 7
          // becomes index 2 and −1 becomes 0.
          int anzahl2 = anzahl = erster.SelectNodes("Arzt").Count; // anzahl = Anzahl der gespeicherten Ärzte
          if (anzahl > 0) anzahl--;
          if (index < 0) index = 0;
          if (index > anzahl) index = anzahl;
          // With no doctors, arzt stays null and ReadArzt is not called, so all boxes stay
          // unchecked.
          if (anzahl2 > 0)
          {
            // gespeicherte Ärzte sind vorhanden
            arzt = erster.SelectNodes("Arzt").Item(index); // Knoten "Arzt"
            ReadArzt();
          }
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message);
        }
      }

      /// <summary>
      /// Die Rechte von 'arzt' werden angezeigt.
      /// </summary>
      private void ReadArzt()
      {
        // Spezialität
        try { lFach.Text = arzt.SelectSingleNode("Fach").InnerText; }
        catch { lFach.Visible = false; }
        // Name des ausgewählten Arztes
        string s = "";
        // Set when any area element is missing and gets created; it decides at the end whether the
        // file is written.
        bool update = false;
        // The name joins Titel, Vorname, Zusatz and Name with spaces, and a missing part is
        // skipped. For example, only Vorname "X" and Name "Y" give " X Y", with a leading space
        // because Titel was empty.
        try { s = arzt.SelectSingleNode("Titel").InnerText; }
        catch { }
        try { s = s + " " + arzt.SelectSingleNode("Vorname").InnerText; }
        catch { }
        try { s = s + " " + arzt.SelectSingleNode("Zusatz").InnerText; }
        catch { } 
        try { s = s + " " + arzt.SelectSingleNode("Name").InnerText; }
        catch { }
        lArzt.Text = s;
        // Benutzerrechte der ausgewählten Ärzte anzeigen
        try
        {
          // Each four-flag area follows this pattern. The element text is searched for R, W, A and
          // D in any order, and each found letter checks its box and sets rechte[area*4+offset],
          // so "DR" checks read and delete only. A missing element is created empty and marked for
          // saving, so later handler calls find it.
          try { s = arzt.SelectSingleNode("Rp").InnerText; } // Rezepte
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Rp"));
          }
          // Assigning Checked raises CheckedChanged when the value changes, so
          // cbBenutzer_CheckedChanged can run here during loading; the assignment after each box
          // keeps rechte in step either way.
          cbRRp.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Rezepte*4+0] = cbRRp.Checked;
          cbWRp.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Rezepte * 4 + 1] = cbWRp.Checked;
          cbARp.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Rezepte * 4 + 2] = cbARp.Checked;
          cbDRp.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Rezepte * 4 + 3] = cbDRp.Checked;
        }
        catch
        {
          // This only clears the boxes; the area's rechte entries keep the values they had when
          // the block failed.
          cbRRp.Checked = false;
          cbWRp.Checked = false;
          cbDRp.Checked = false;
          cbARp.Checked = false;
        }
        try
        {
          // Same pattern for element UW, indexes 4–7.
          try { s = arzt.SelectSingleNode("UW").InnerText; } // Überweisungen
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("UW"));
          }
          cbRUW.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Überweisungen * 4 + 0] = cbRUW.Checked;
          cbWUW.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Überweisungen * 4 + 1] = cbWUW.Checked;
          cbAUW.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Überweisungen * 4 + 2] = cbAUW.Checked;
          cbDUW.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Überweisungen * 4 + 3] = cbDUW.Checked;
        }
        catch
        {
          cbRUW.Checked = false;
          cbWUW.Checked = false;
          cbDUW.Checked = false;
          cbAUW.Checked = false;
        }
        try
        {
          // Element AU, indexes 8–11.
          try { s = arzt.SelectSingleNode("AU").InnerText; } // Arbeitsunfähigkeiten
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("AU"));
          }
          cbRAU.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Arbeitsunfähigkeiten * 4 + 0] = cbRAU.Checked;
          cbWAU.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Arbeitsunfähigkeiten * 4 + 1] = cbWAU.Checked;
          cbAAU.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Arbeitsunfähigkeiten * 4 + 2] = cbAAU.Checked;
          cbDAU.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Arbeitsunfähigkeiten * 4 + 3] = cbDAU.Checked;
        }
        catch
        {
          cbRAU.Checked = false;
          cbWAU.Checked = false;
          cbDAU.Checked = false;
          cbAAU.Checked = false;
        }
        try
        {
          // Element Befunde, indexes 12–15.
          try { s = arzt.SelectSingleNode("Befunde").InnerText; } // Befunde
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Befunde"));
          }
          cbRBefunde.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Befunde * 4 + 0] = cbRBefunde.Checked;
          cbWBefunde.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Befunde * 4 + 1] = cbWBefunde.Checked;
          cbABefunde.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Befunde * 4 + 2] = cbABefunde.Checked;
          cbDBefunde.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Befunde * 4 + 3] = cbDBefunde.Checked;
        }
        catch
        {
          cbRBefunde.Checked = false;
          cbWBefunde.Checked = false;
          cbDBefunde.Checked = false;
          cbABefunde.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("Untersuchungen").InnerText; } // Untersuchungen
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Untersuchungen"));
          }
          cbRUntersuchungen.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Untersuchungen*4+0] = cbRUntersuchungen.Checked;
          cbWUntersuchungen.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Untersuchungen * 4 + 1] = cbWUntersuchungen.Checked;
          cbAUntersuchungen.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Untersuchungen * 4 + 2] = cbAUntersuchungen.Checked;
          cbDUntersuchungen.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Untersuchungen * 4 + 3] = cbDUntersuchungen.Checked;
        }
        catch
        {
          cbRUntersuchungen.Checked = false;
          cbWUntersuchungen.Checked = false;
          cbDUntersuchungen.Checked = false;
          cbAUntersuchungen.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("RoeBilder").InnerText; } // Röntgenbilder
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("RoeBilder"));
          }
          cbRRoeBilder.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Röntgenbilder * 4 + 0] = cbRRoeBilder.Checked;
          cbWRoeBilder.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Röntgenbilder * 4 + 1] = cbWRoeBilder.Checked;
          cbARoeBilder.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Röntgenbilder * 4 + 2] = cbARoeBilder.Checked;
          cbDRoeBilder.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Röntgenbilder * 4 + 3] = cbDRoeBilder.Checked;
        }
        catch
        {
          cbRRoeBilder.Checked = false;
          cbWRoeBilder.Checked = false;
          cbDRoeBilder.Checked = false;
          cbARoeBilder.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("Zahnstatus").InnerText; } // Zahnstatus
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Zahnstatus"));
          }
          cbRZahnstatus.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Zahnstatus * 4 + 0] = cbRZahnstatus.Checked;
          cbWZahnstatus.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Zahnstatus * 4 + 1] = cbWZahnstatus.Checked;
          cbAZahnstatus.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Zahnstatus * 4 + 2] = cbAZahnstatus.Checked;
          cbDZahnstatus.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Zahnstatus * 4 + 3] = cbDZahnstatus.Checked;
        }
        catch
        {
          cbRZahnstatus.Checked = false;
          cbWZahnstatus.Checked = false;
          cbDZahnstatus.Checked = false;
          cbAZahnstatus.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("Medikamente").InnerText; } // Medikamente
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Medikamente"));
          }
          cbRMedikamente.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Medikamente * 4 + 0] = cbRMedikamente.Checked;
          cbWMedikamente.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Medikamente * 4 + 1] = cbWMedikamente.Checked;
          cbAMedikamente.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Medikamente * 4 + 2] = cbAMedikamente.Checked;
          cbDMedikamente.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Medikamente * 4 + 3] = cbDMedikamente.Checked;
        }
        catch
        {
          cbRMedikamente.Checked = false;
          cbWMedikamente.Checked = false;
          cbDMedikamente.Checked = false;
          cbAMedikamente.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("Diagnosen").InnerText; } // Diagnosen
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Diagnosen"));
          }
          cbRDiagnosen.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Diagnosen * 4 + 0] = cbRDiagnosen.Checked;
          cbWDiagnosen.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Diagnosen * 4 + 1] = cbWDiagnosen.Checked;
          cbADiagnosen.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Diagnosen * 4 + 2] = cbADiagnosen.Checked;
          cbDDiagnosen.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Diagnosen * 4 + 3] = cbDDiagnosen.Checked;
        }
        catch
        {
          cbRDiagnosen.Checked = false;
          cbWDiagnosen.Checked = false;
          cbDDiagnosen.Checked = false;
          cbADiagnosen.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("Allergien").InnerText; } // Allergien
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Allergien"));
          }
          cbRAllergien.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Allergien * 4 + 0] = cbRAllergien.Checked;
          cbWAllergien.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Allergien * 4 + 1] = cbWAllergien.Checked;
          cbAAllergien.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Allergien * 4 + 2] = cbAAllergien.Checked;
          cbDAllergien.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Allergien * 4 + 3] = cbDAllergien.Checked;
        }
        catch
        {
          cbRAllergien.Checked = false;
          cbWAllergien.Checked = false;
          cbDAllergien.Checked = false;
          cbAAllergien.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("Risikofaktoren").InnerText; } // Risikofaktoren
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Risikofaktoren"));
          }
          cbRRisikofaktoren.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Risikofaktoren * 4 + 0] = cbRRisikofaktoren.Checked;
          cbWRisikofaktoren.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Risikofaktoren * 4 + 1] = cbWRisikofaktoren.Checked;
          cbARisikofaktoren.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Risikofaktoren * 4 + 2] = cbARisikofaktoren.Checked;
          cbDRisikofaktoren.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Risikofaktoren * 4 + 3] = cbDRisikofaktoren.Checked;
        }
        catch
        {
          cbRRisikofaktoren.Checked = false;
          cbWRisikofaktoren.Checked = false;
          cbDRisikofaktoren.Checked = false;
          cbARisikofaktoren.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("Impfungen").InnerText; } // Impfungen
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Impfungen"));
          }
          cbRImpfungen.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Impfungen * 4 + 0] = cbRImpfungen.Checked;
          cbWImpfungen.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Impfungen * 4 + 1] = cbWImpfungen.Checked;
          cbAImpfungen.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Impfungen * 4 + 2] = cbAImpfungen.Checked;
          cbDImpfungen.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Impfungen * 4 + 3] = cbDImpfungen.Checked;
        }
        catch
        {
          cbRImpfungen.Checked = false;
          cbWImpfungen.Checked = false;
          cbDImpfungen.Checked = false;
          cbAImpfungen.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("Operationen").InnerText; } // Operationen
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Operationen"));
          }
          cbROperationen.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Operationen * 4 + 0] = cbROperationen.Checked;
          cbWOperationen.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Operationen * 4 + 1] = cbWOperationen.Checked;
          cbAOperationen.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Operationen * 4 + 2] = cbAOperationen.Checked;
          cbDOperationen.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Operationen * 4 + 3] = cbDOperationen.Checked;
        }
        catch
        {
          cbROperationen.Checked = false;
          cbWOperationen.Checked = false;
          cbDOperationen.Checked = false;
          cbAOperationen.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("Vorsorgen").InnerText; } // Vorsorgen
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Vorsorgen"));
          }
          cbRVorsorgen.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Vorsorgen * 4 + 0] = cbRVorsorgen.Checked;
          cbWVorsorgen.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Vorsorgen * 4 + 1] = cbWVorsorgen.Checked;
          cbAVorsorgen.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Vorsorgen * 4 + 2] = cbAVorsorgen.Checked;
          cbDVorsorgen.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Vorsorgen * 4 + 3] = cbDVorsorgen.Checked;
        }
        catch
        {
          cbRVorsorgen.Checked = false;
          cbWVorsorgen.Checked = false;
          cbDVorsorgen.Checked = false;
          cbAVorsorgen.Checked = false;
        }
        try
        {
          // Element Messwerte, the last Pos4 area, indexes 56–59.
          try { s = arzt.SelectSingleNode("Messwerte").InnerText; } // Messwerte
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Messwerte"));
          }
          cbRMesswerte.Checked = s.IndexOf('R') >= 0;
          rechte[(int)Pos4.Messwerte * 4 + 0] = cbRMesswerte.Checked;
          cbWMesswerte.Checked = s.IndexOf('W') >= 0;
          rechte[(int)Pos4.Messwerte * 4 + 1] = cbWMesswerte.Checked;
          cbAMesswerte.Checked = s.IndexOf('A') >= 0;
          rechte[(int)Pos4.Messwerte * 4 + 2] = cbAMesswerte.Checked;
          cbDMesswerte.Checked = s.IndexOf('D') >= 0;
          rechte[(int)Pos4.Messwerte * 4 + 3] = cbDMesswerte.Checked;
        }
        catch
        {
          cbRMesswerte.Checked = false;
          cbWMesswerte.Checked = false;
          cbDMesswerte.Checked = false;
          cbAMesswerte.Checked = false;
        }
        try
        {
          // Two-flag areas look only for R and W, at 60+2b, and ignore other letters. cbListe
          // receives the write box so the handler can uncheck it by area number.
          try { s = arzt.SelectSingleNode("Notfall").InnerText; } // Notfalldaten
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Notfall"));
          }
          cbRNotfall.Checked = s.IndexOf('R') >= 0;
          rechte[BERECHTIGUNG_2_FELDER + (int)Pos2.Notfalldaten * 2 + 0] = cbRNotfall.Checked;
          cbWNotfall.Checked = s.IndexOf('W') >= 0;
          rechte[BERECHTIGUNG_2_FELDER + (int)Pos2.Notfalldaten * 2 + 1] = cbWNotfall.Checked;
          // Registered only when both boxes of the area were set without an exception.
          cbListe[(int)Pos2.Notfalldaten] = cbWNotfall;
        }
        catch
        {
          cbRNotfall.Checked = false;
          cbWNotfall.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("Organspende").InnerText; } // Organspendeausweis
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Organspende"));
          }
          cbROrganspende.Checked = s.IndexOf('R') >= 0;
          rechte[BERECHTIGUNG_2_FELDER + (int)Pos2.Organspendeausweis * 2 + 0] = cbROrganspende.Checked;
          cbWOrganspende.Checked = s.IndexOf('W') >= 0;
          rechte[BERECHTIGUNG_2_FELDER + (int)Pos2.Organspendeausweis * 2 + 1] = cbWOrganspende.Checked;
          cbListe[(int)Pos2.Organspendeausweis] = cbWOrganspende;
        }
        catch
        {
          cbROrganspende.Checked = false;
          cbWOrganspende.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("Verfuegung").InnerText; } // Patientenverfügung
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Verfuegung"));
          }
          cbRVerfuegung.Checked = s.IndexOf('R') >= 0;
          rechte[BERECHTIGUNG_2_FELDER + (int)Pos2.Patientenverfügung * 2 + 0] = cbRVerfuegung.Checked;
          cbWVerfuegung.Checked = s.IndexOf('W') >= 0;
          rechte[BERECHTIGUNG_2_FELDER + (int)Pos2.Patientenverfügung * 2 + 1] = cbWVerfuegung.Checked;
          cbListe[(int)Pos2.Patientenverfügung] = cbWVerfuegung;
        }
        catch
        {
          cbRVerfuegung.Checked = false;
          cbWVerfuegung.Checked = false;
        }
        try
        {
          try { s = arzt.SelectSingleNode("Testament").InnerText; } // Testament
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Testament"));
          }
          cbRTestament.Checked = s.IndexOf('R') >= 0;
          rechte[BERECHTIGUNG_2_FELDER + (int)Pos2.Testament * 2 + 0] = cbRTestament.Checked;
          cbWTestament.Checked = s.IndexOf('W') >= 0;
          rechte[BERECHTIGUNG_2_FELDER + (int)Pos2.Testament * 2 + 1] = cbWTestament.Checked;
          cbListe[(int)Pos2.Testament] = cbWTestament;
        }
        catch
        {
          cbRTestament.Checked = false;
          cbWTestament.Checked = false;
        }
        try
        {
          // Element Benutzer, the last Pos2 area (b = 4), indexes 68 and 69.
          try { s = arzt.SelectSingleNode("Benutzer").InnerText; } // Benutzer
          catch
          {
            update = true;
            s = "";
            arzt.AppendChild(aerzte.CreateElement("Benutzer"));
          }
          cbRBenutzer.Checked = s.IndexOf('R') >= 0;
          rechte[BERECHTIGUNG_2_FELDER + (int)Pos2.Benutzer * 2 + 0] = cbRBenutzer.Checked;
          cbWBenutzer.Checked = s.IndexOf('W') >= 0;
          rechte[BERECHTIGUNG_2_FELDER + (int)Pos2.Benutzer * 2 + 1] = cbWBenutzer.Checked;
          cbListe[(int)Pos2.Benutzer] = cbWBenutzer;
        }
        catch
        {
          cbRBenutzer.Checked = false;
          cbWBenutzer.Checked = false;
        }
        // The snapshot is taken after all areas are read, so undo returns to the state shown on
        // opening.
        rechte.CopyTo(original, 0);
        // Handler calls raised above may have enabled the button; it starts disabled because
        // nothing differs from the snapshot yet.
        bAbbrechen.Enabled = false;
        // The file is written only when elements were added, so a file without some area elements
        // gains them once.
        if (update)
        {
          aerzte.Save(CheckData.GetUserPath() + xmlFile);
          try
          {
            // Any exception from Add is ignored, so the save above stands either way.
            PRAXISstick.htAendern.Add(xmlFile, null);
          }
          catch { }
        }
      }

      /// <summary>
      /// Die Benutzerrechte werden aktiv geschaltet.
      /// </summary>
      private void cbBenutzer_CheckedChanged(object sender, EventArgs e)
      {
        // One handler serves every check box; the outer catch shows any exception, such as a
        // failed save, in a message box.
        try
        {
          // AccessibleName holds the box's index into rechte, e.g. cbAUW is "6" =
          // Überweisungen(1)*4 + 2.
          int pos = Convert.ToInt32(((CheckBox)sender).AccessibleName);
          // This also ends calls caused by code setting Checked to a value that rechte already
          // holds, so no needless rewrite or save happens.
          if (rechte[pos] == ((CheckBox)sender).Checked) return; // Eingabe bereits vorhanden
          // When the card id has changed since the dialog opened, nothing is recorded or saved,
          // though the box stays as clicked.
          if (cid != CheckData.card_id) return; // Karten-ID geändert

          rechte[pos] = ((CheckBox)sender).Checked;
          // Two-flag areas allow write only together with read. Unchecking read while write is
          // set, or checking write while read is not set, unchecks the area's write box, e.g. pos
          // 63 checked with rechte[62] false unchecks cbListe[(63-60)/2 = 1], cbWOrganspende. That
          // nested change runs this handler again and stores W as false before this call writes
          // the element.
          if (pos >= BERECHTIGUNG_2_FELDER)
          { 
            if (pos % 2 == 0)
            { // read
              if (!rechte[pos] && rechte[pos + 1]) cbListe[(pos - BERECHTIGUNG_2_FELDER) / 2].Checked = false;
            }
            else
            { // write
              if (rechte[pos] && !rechte[pos - 1]) cbListe[(pos - BERECHTIGUNG_2_FELDER) / 2].Checked = false;
            }
          }
          // Moves pos to the first index of its group so the whole element text can be rebuilt: 13
          // becomes 12 (Befunde), 65 becomes 64 (Verfuegung).
          pos -= pos % (pos < BERECHTIGUNG_2_FELDER ? 4 : 2); // read, write, attach, delete
          // Benutzerrechte in aerzte eintragen
          try
          {
            // The box name without its first three characters ("cb" plus the flag letter) is the
            // element name, e.g. cbDAU gives AU. The text is rebuilt in fixed order R, W, A, D,
            // and two-flag areas get only R and W. A missing element throws, and the handler
            // returns without saving or enabling cancel.
            arzt.SelectSingleNode(((CheckBox)sender).Name.Substring(3)).InnerText =
              (rechte[pos] ? "R" : "") + (rechte[pos + 1] ? "W" : "") + 
              (pos >= BERECHTIGUNG_2_FELDER ? "" : ((rechte[pos + 2] ? "A" : "") + (rechte[pos + 3] ? "D" : "")));
            // Cancel becomes available only after an element was actually updated.
            bAbbrechen.Enabled = true;
          }
          catch { return; }

          // .. in Arztliste (Datei) speichern
          aerzte.Save(CheckData.GetUserPath() + xmlFile);          
          // The file name is registered after every save; an exception from Add is ignored.
          try
          {
            PRAXISstick.htAendern.Add(xmlFile, null);
          }
          catch { }
        }
        catch (Exception ex)
        {
          MessageBox.Show(ex.Message);
        }
      }

      /// <summary>
      /// Änderungen verwerfen
      /// </summary>
      private void bAbbrechen_Click(object sender, EventArgs e)
      {
        // Same card check as in the handler: undo is refused once the card id has changed.
        if (cid != CheckData.card_id) return; // Karten-ID geändert
        // Answering No leaves flags, boxes and file as they are.
        if (MessageBox.Show("Všetky zmeny vrátiť naspäť?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
        // for all checkboxes
        for (int i = 0; i < BERECHTIGUNGEN; i++)
        {
          // For each differing index, the box is found among the form's direct controls by its
          // AccessibleName; only the check boxes carry these numeric names.
          if (rechte[i] != original[i])
          {
            string ac = i.ToString();
            foreach (Control item in Controls)
            {
              if (item.AccessibleName == ac)
              {
                // Start of the group, as in the handler: 66 stays 66 (Testament), 14 becomes 12
                // (Befunde).
                int pos = (i >= BERECHTIGUNG_2_FELDER) ? i - (i % 2) : i - (i % 4); // read, write, attach, delete
                // Benutzerrechte in aerzte eintragen
                try
                {
                  // Writes the element from the current rechte and saves. Setting Checked
                  // afterwards raises cbBenutzer_CheckedChanged, which stores the original flag,
                  // rewrites the element and saves again. A missing element ends the whole undo
                  // and leaves the cancel button enabled.
                  arzt.SelectSingleNode(item.Name.Substring(3)).InnerText =
                    (rechte[pos] ? "R" : "") + (rechte[pos+1] ? "W" : "") +
                    (pos >= BERECHTIGUNG_2_FELDER ? "" : ((rechte[pos+2] ? "A" : "") + (rechte[pos+3] ? "D" : "")));
                }
                catch { return; }

                // .. in Arztliste (Datei) speichern
                aerzte.Save(CheckData.GetUserPath() + xmlFile);
                ((CheckBox)item).Checked = original[i];
                // Set even if the handler returned early, so this index matches the snapshot
                // afterwards.
                rechte[i] = original[i];
                // Each index belongs to one box, so the search stops at the first match.
                break;
              }
            }
          }
        }
        try
        {
          // Registered once after the loop, whether or not any index differed.
          PRAXISstick.htAendern.Add(xmlFile, null);
        }
        catch { }
        // Stays disabled until the handler records the next change.
        bAbbrechen.Enabled = false;
      }

      /// <summary>
      /// Rechteverwaltung erklären.
      /// </summary>
      private void bHilfe_Click(object sender, EventArgs e)
      {
        HelpNavigator hn = HelpNavigator.KeywordIndex;
        // Opens the compiled help file from the directory that CheckData.GetPath() returns, at the
        // keyword index entry for this page.
        Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", hn, "Užívateľské práva");
      }

      /// <summary>
      /// Seite verlassen.
      /// </summary>
      private void bOK_Click(object sender, EventArgs e)
      {
        // Each change was already saved by the handler, so closing needs no further save.
        Close();
      }
   }
}
