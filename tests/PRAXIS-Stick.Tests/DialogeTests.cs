/*
 * Each test builds a standard stick, writes one XML file onto it with s.Datei and opens the main
 * form PRAXISstick. It then calls a caller's button handler by name through Oberflaeche.Klick and
 * inspects the opened dialog's controls by field name in Oberflaeche.Dialog's callback. Xml fills
 * every element with its own name plus "-w", so each control can be matched to its element. The
 * editable dialogs share Bearbeiten. The read-only ones also check how ArztCode A1 and Z2 are
 * turned into doctor names.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PRAXIS_Stick;
using Xunit;

/// <summary>The eight dialogs of issue 4, each opened through its caller's own button handler.</summary>
public class DialogeTests
{
    [Fact]
    public void InfoZeigtVersion()
    {
        string[] felder = { "Produkt", "Hersteller", "Hauptversion", "Nebenversion", "Build", "Revision", "Betriebssystem", "Registriert", "Test" };
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            // Every Version.xml element holds its name plus "-w", and the label for it is "lb"
            // plus the name.
            s.Datei("Version.xml", Xml("Version", felder));
            PRAXISstick f = Stick.Hauptfenster(null);
            Oberflaeche.Dialog<Info>(() => Oberflaeche.Klick(f, "bInfo_Click"), d =>
            {
                foreach (string feld in felder)
                    Assert.Equal(feld + "-w", Oberflaeche.Feld<Label>(d, "lb" + feld).Text);
            });
            f.Close();
        });
    }

    [Fact]
    public void NotfallMitPasswortBearbeiten()
    {
        // The first field, Blutgruppe, is the one Bearbeiten changes and then looks for in the
        // saved file.
        Bearbeiten<Notfall>("Notfall", "bNotfall_Click", "gbNotfall", "Blutgruppe", "RhFaktor", "Allergie", "Arzneimittelunvertraeglichkeit",
            "Medikation", "Operation", "Chronisch", "Anfallsleiden", "Antikoagulation", "Asthma", "Diabetes", "Dialyse", "Haemophilie",
            "Hypertonie", "KHK", "Insulin", "Psychiatrie", "Schrittmacher", "Tumor", "Ulcusdiathese", "Angehoeriger1", "Angehoeriger2",
            "Arzt", "Arzt1", "Arzt2", "Bemerkung");
    }

    [Fact]
    public void VerfuegungMitPasswortBearbeiten()
    {
        Bearbeiten<Verfuegung>("Verfuegung", "bPatientenverfuegung_Click", "gbVerfuegung", "Name", "Geboren", "Anschrift", "Telefon",
            "Bemerkung", "Unterschrift");
    }

    [Fact]
    public void TestamentMitPasswortBearbeiten()
    {
        Bearbeiten<Testament>("Testament", "bTestament_Click", "gbTestament", "Testament", "Bemerkung");
    }

    [Fact]
    public void BefundTextWirdDekodiertGezeigt()
    {
        const string text = "Nález: bez patologických zmien, kontrola o 6 mesiacov.";
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            // As the doctor side stores a .txt finding: UTF-8 in the user path, encoded with a byte count.
            Directory.CreateDirectory(s.Pfad + "BEFUNDE");
            Directory.CreateDirectory(s.Anwender + "BEFUNDE");
            File.WriteAllText(s.Anwender + "BEFUNDE/nalez.txt", text);
            ushort crc;
            Assert.True(CheckData.DateiKodierenEx("nalez.txt", "BEFUNDE\\", 40, out crc));
            // Byte and CRC must match the values used by DateiKodierenEx, or the dialog cannot
            // show the text decoded.
            s.Datei("Befunde.xml", "<Befunde><Befund><Datum>03.04.2025</Datum><BefundDatei>nalez.txt</BefundDatei><ArztCode>A1</ArztCode>"
                + "<Byte>40</Byte><CRC>" + crc + "</CRC></Befund></Befunde>");
            PRAXISstick f = Stick.Hauptfenster(null);
            Oberflaeche.Dialog<Befunde>(() => Oberflaeche.Klick(f, "bBefund_Click"), d =>
            {
                DataGridView dgv = Oberflaeche.Feld<DataGridView>(d, "dgvBefunde");
                // A1 with its Zusatz shows as "Zusatz Name Vorname".
                Assert.Equal("MUDr. Kováč Peter", dgv.Rows[0].Cells["Arzt"].Value);
                dgv.CurrentCell = dgv.Rows[0].Cells[0];
                Oberflaeche.Klick(d, "bBefund_Click");
                Assert.Equal(text, Oberflaeche.Feld<TextBox>(d, "tbBefund").Text);
                // After the text is shown, no plain copy may remain in the user path.
                Assert.False(File.Exists(s.Anwender + "BEFUNDE/nalez.txt"));
            });
            f.Close();
        });
    }

    [Fact]
    public void UntersuchungenMitArzt()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            s.Datei("Untersuchungen.xml", "<Untersuchungen><Untersuchung><Datum>03.04.2025</Datum><Bezeichnung>EKG</Bezeichnung>"
                + "<ArztCode>Z2</ArztCode></Untersuchung></Untersuchungen>");
            PRAXISstick f = Stick.Hauptfenster(null);
            Oberflaeche.Dialog<Untersuchungen>(() => Oberflaeche.Klick(f, "bUntersuchung_Click"), d =>
            {
                DataGridView dgv = Oberflaeche.Feld<DataGridView>(d, "dgvUntersuchungen");
                Assert.Equal("EKG", dgv.Rows[0].Cells["Bezeichnung"].Value);
                // Z2 resolves to a name without Zusatz in this column, unlike A1's entry in the
                // Befunde list.
                Assert.Equal("MUDr. Horváthová Eva", dgv.Rows[0].Cells["Arzt"].Value);
            });
            f.Close();
        });
    }

    [Fact]
    public void UWZeigtGewaehlteUeberweisung()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            // The newer referral comes first in the list, so the second row is the file's second entry.
            s.Datei("UW.xml", "<UW><Ueberweisung><Datum>01.06.2025</Datum></Ueberweisung><Ueberweisung><Datum>05.03.2025</Datum>"
                + "<UWan>Kardiológia</UWan><Auftrag>EKG</Auftrag><Auftragsleistungen>ECHO</Auftragsleistungen><Kurativ>1</Kurativ>"
                + "<Praeventiv>0</Praeventiv><Unfall>1</Unfall><MitWeiterbehandlung>1</MitWeiterbehandlung><Geschlecht>W</Geschlecht>"
                + "<ArztCode>A1</ArztCode><AbrechnenderArzt>Z2</AbrechnenderArzt></Ueberweisung></UW>");
            PRAXISstick f = Stick.Hauptfenster(null);
            Oberflaeche.Dialog<UWen>(() => Oberflaeche.Klick(f, "bUeberweisung_Click"), l =>
            {
                DataGridView dgv = Oberflaeche.Feld<DataGridView>(l, "dgvUeberweisungen");
                // Row 1 carries every field, while row 0 has only a Datum.
                dgv.CurrentCell = dgv.Rows[1].Cells[0];
                Oberflaeche.Dialog<UW>(() => Oberflaeche.Klick(l, "bUW_Click"), d =>
                {
                    // lArzt and lFach come from ArztCode A1, with Zusatz in front.
                    // lAbrechnenderArzt comes from AbrechnenderArzt Z2 as "Name Vorname" only.
                    Assert.Equal("05.03.2025|Kardiológia|W|MUDr. Kováč Peter|Všeobecné lekárstvo|Horváthová Eva|EKG|ECHO",
                        Texte(d, "lDatum", "lUWan", "lGeschlecht", "lArzt", "lFach", "lAbrechnenderArzt", "tbAuftrag", "tbAuftragsleistungen"));
                    string haken = "";
                    foreach (string cb in new[] { "cbKurativ", "cbPraeventiv", "cbBelegarzt", "cbUnfall", "cbKonsiliaruntersuchung", "cbMitWeiterbehandlung" })
                        haken += Oberflaeche.Feld<CheckBox>(d, cb).Checked ? "1" : "0";
                    // Order Kurativ, Praeventiv, Belegarzt, Unfall, Konsiliaruntersuchung,
                    // MitWeiterbehandlung gives 1, 0, 0, 1, 0, 1. Belegarzt and
                    // Konsiliaruntersuchung are missing in the file and must read as unchecked.
                    Assert.Equal("100101", haken);
                });
            });
            f.Close();
        });
    }

    [Fact]
    public void ZStatusZeigtGewaehltenStatus()
    {
        string[] felder = { "Vital", "Devital", "Fehlt", "Aplasie", "Gewandert", "Implantat", "Milchzahn", "Prothese", "Retiniert", "Organ" };
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            // The first Status holds only a Datum. The second holds every field, then Datum and
            // ArztCode Z2.
            s.Datei("Zahnstatus.xml", "<Zahnstatus><Status><Datum>01.06.2025</Datum></Status>"
                + Xml("Status", felder, "<Datum>05.03.2025</Datum><ArztCode>Z2</ArztCode>") + "</Zahnstatus>");
            PRAXISstick f = Stick.Hauptfenster(null);
            Oberflaeche.Dialog<Zahnstatus>(() => Oberflaeche.Klick(f, "bZahnstatus_Click"), l =>
            {
                DataGridView dgv = Oberflaeche.Feld<DataGridView>(l, "dgvStatus");
                // Selecting row 1 must open the second Status, which the expected Datum and Z2's
                // doctor confirm.
                dgv.CurrentCell = dgv.Rows[1].Cells[0];
                Oberflaeche.Dialog<ZStatus>(() => Oberflaeche.Klick(l, "bStatus_Click"), d =>
                {
                    // ZStatus joins Zusatz, Name and Vorname, and takes the specialty from Z2's
                    // Fach.
                    Assert.Equal("05.03.2025|MUDr. Horváthová Eva|Stomatológia", Texte(d, "lDatum", "lArzt", "lFach"));
                    foreach (string feld in felder)
                        Assert.Equal(feld + "-w", Oberflaeche.Feld<TextBox>(d, "tb" + feld).Text);
                });
            });
            f.Close();
        });
    }

    /// <summary>
    /// One editable dialog: it shows every field; a wrong password leaves the group locked; after the
    /// right one a changed first field and today's Datum go back onto the stick when the main form closes.
    /// </summary>
    static void Bearbeiten<T>(string wurzel, string handler, string gruppe, params string[] felder) where T : Form
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            // The record gets a Datum after its fields, which the dialog must show in lDatum and
            // replace on saving.
            s.Datei(wurzel + ".xml", Xml(wurzel, felder, "<Datum>01.02.2025</Datum>"));
            PRAXISstick f = Stick.Hauptfenster(null);
            Oberflaeche.Dialog<T>(() => Oberflaeche.Klick(f, handler), d =>
            {
                foreach (string feld in felder)
                    Assert.Equal(feld + "-w", Oberflaeche.Feld<TextBox>(d, "tb" + feld).Text);
                Assert.Equal("01.02.2025", Oberflaeche.Feld<Label>(d, "lDatum").Text);
                // A wrong password must leave the group disabled.
                Eingeben(d, "tbPasswort", "zle");
                Assert.False(Oberflaeche.Feld<GroupBox>(d, gruppe).Enabled);
                Eingeben(d, "tbPasswort", "tajne");
                Assert.True(Oberflaeche.Feld<GroupBox>(d, gruppe).Enabled);
                // Only the first field is changed after unlocking.
                Eingeben(d, "tb" + felder[0], "nové");
            });
            // Even after the password is entered, no PW.xml may appear in the user path.
            Assert.False(File.Exists(s.Anwender + "PW.xml"));
            f.Close();
            string x = s.Lesen(wurzel + ".xml");
            Assert.Contains("<" + felder[0] + ">nové</" + felder[0] + ">", x);
            // ToString("d") uses the current culture's short date, so the dialog must write Datum
            // in that same format.
            Assert.Contains("<Datum>" + DateTime.Now.ToString("d") + "</Datum>", x);
        });
    }

    /// <summary>Types into a box and leaves it for bOK, as the user does, so that its Validated handler runs.</summary>
    static void Eingeben(Form d, string feld, string text)
    {
        TextBox tb = Oberflaeche.Feld<TextBox>(d, feld);
        tb.Focus();
        tb.Text = text;
        Oberflaeche.Feld<Button>(d, "bOK").Focus();
    }

    /// <summary>A record whose every field holds its own name + "-w", followed by the elements in mehr.</summary>
    static string Xml(string wurzel, string[] felder, string mehr = "")
    {
        string xml = "";
        foreach (string feld in felder)
            xml += "<" + feld + ">" + feld + "-w</" + feld + ">";
        // Example: Xml("Testament", {"Testament", "Bemerkung"}, "<Datum>x</Datum>") gives
        // "<Testament><Testament>Testament-w</Testament><Bemerkung>Bemerkung-w</Bemerkung><Datum>x</Datum></Testament>".
        // Root and field may share a name.
        return "<" + wurzel + ">" + xml + mehr + "</" + wurzel + ">";
    }

    /// <summary>
    /// Joins the texts of any control type with "|" in the order given, so one assertion checks
    /// several labels at once.
    /// </summary>
    static string Texte(Form d, params string[] namen)
    {
        string[] texte = new string[namen.Length];
        for (int i = 0; i < namen.Length; i++)
            texte[i] = Oberflaeche.Feld<Control>(d, namen[i]).Text;
        return string.Join("|", texte);
    }
}
