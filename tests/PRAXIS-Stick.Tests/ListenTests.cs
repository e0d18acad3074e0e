/*
 * Tests of the record lists behind the main window's buttons and of the detail forms they open.
 * Each list form reads its XML file, lists the newest record first, shows the doctor resolved from
 * ArztCode, and can be narrowed to the doctor of the selected row and widened again. Other tests
 * open the detail forms for a chosen row and check that missing medicine, a missing image or a
 * data file deleted while the list is open cause no exception. Satz builds the records, Raster
 * finds the grid, Zeilen reads it, and Liste runs the same check against each list form.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PRAXIS_Stick;
using Xunit;

/// <summary>The doctor-data lists of the main window, opened through its buttons.</summary>
public class ListenTests
{
    [Fact]
    public void ListenZeigenEintraegeMitArztUndFiltern()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            PRAXISstick f = Stick.Hauptfenster("tajne");
            // Arguments: list form, the main-window handler that opens it, data file, record
            // element, the field written into the records, and the grid column that shows that
            // field.
            Liste<Allergien>(s, f, "bAllergie_Click", "Allergien.xml", "Allergie", "Bezeichnung", "Allergie");
            Liste<AUen>(s, f, "bAU_Click", "AU.xml", "Arbeitsunfaehigkeit", "Diagnose", "Diagnose");
            Liste<Diagnosen>(s, f, "bDiagnose_Click", "Diagnosen.xml", "Diagnose", "Bezeichnung", "Diagnose");
            Liste<Impfungen>(s, f, "bImpfung_Click", "Impfungen.xml", "Impfung", "Bezeichnung", "Impfung");
            Liste<Medikamente>(s, f, "bMedikament_Click", "Medikamente.xml", "Medikament", "Bezeichnung", "Medikament");
            Liste<Operationen>(s, f, "bOperation_Click", "Operationen.xml", "Operation", "Bezeichnung", "Operation");
            // Here the field and the column differ: the record stores Medikament1, but the grid
            // column is named Medikament.
            Liste<Rpe>(s, f, "bRezept_Click", "Rp.xml", "Rezept", "Medikament1", "Medikament");
            Liste<Risikofaktoren>(s, f, "bRisikofaktor_Click", "Risikofaktoren.xml", "Risikofaktor", "Bezeichnung", "Risikofaktor");
            Liste<RoeBilder>(s, f, "bRoeBilder_Click", "RoeBilder.xml", "RoeBild", "Organ", "Organ");
            Liste<UWen>(s, f, "bUeberweisung_Click", "UW.xml", "Ueberweisung", "UWan", "UWan");
            Liste<Vorsorgen>(s, f, "bVorsorge_Click", "Vorsorgen.xml", "Vorsorge", "Bezeichnung", "Untersuchung");
            // Zahnstatus stores and shows the value under Id.
            Liste<Zahnstatus>(s, f, "bZahnstatus_Click", "Zahnstatus.xml", "Status", "Id", "Id");
            f.Close();
        });
    }

    [Fact]
    public void RezeptUndRoentgenbildZeigenDenGewaehltenEintrag()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            // The older record comes first in the file and has a different doctor code from the
            // newer one.
            s.Datei("Rp.xml", "<Rp>" + Satz("Rezept", "01.02.2024", "A1", "<Medikament1>Paralen</Medikament1>")
                + Satz("Rezept", "03.04.2025", "Z2", "<Medikament1>Ibalgin</Medikament1>") + "</Rp>");
            // The X-ray as the doctor side lays it out: encoded into BILDER\ with Byte and CRC in its record.
            Directory.CreateDirectory(s.Pfad + "BILDER");
            // BILDER is created both on the stick and in the user folder: the encoding reads from
            // one and writes to the other.
            Directory.CreateDirectory(s.Anwender + "BILDER");
            // A 40 by 30 bitmap, whose size the image view must reproduce after decoding.
            using (Bitmap b = new Bitmap(40, 30)) b.Save(s.Anwender + "BILDER/hrudnik.png", ImageFormat.Png);
            ushort crc;
            // The 100 passed here and the returned CRC are written into the record's Byte and CRC
            // elements below.
            Assert.True(CheckData.DateiKodierenEx("hrudnik.png", "BILDER\\", 100, out crc));
            s.Datei("RoeBilder.xml", "<RoeBilder>" + Satz("RoeBild", "01.02.2024", "A1", "<Organ>hrudník</Organ><RoeBildDatei>hrudnik.png</RoeBildDatei>"
                + "<Byte>100</Byte><CRC>" + crc + "</CRC><Befund>bez nálezu</Befund>") + Satz("RoeBild", "03.04.2025", "Z2", "<Organ>zuby</Organ>") + "</RoeBilder>");
            PRAXISstick f = Stick.Hauptfenster("tajne");
            // The older entry is the second row (newest first) but the first in the file.
            Oberflaeche.Dialog<Rpe>(() => Oberflaeche.Klick(f, "bRezept_Click"), d =>
            {
                // Rows[1] is the older record, so the detail form must use the record behind the
                // selected row and not the row position in the file.
                Raster(d).CurrentCell = Raster(d).Rows[1].Cells[0];
                Oberflaeche.Dialog<Rp>(() => Oberflaeche.Klick(d, "bRp_Click"), rp =>
                {
                    Assert.Equal("Paralen", Oberflaeche.Feld<Label>(rp, "lbMedikament1").Text);
                    Assert.Contains("Kováč Peter", Oberflaeche.Feld<TextBox>(rp, "tbArzt").Text);
                });
            });
            Oberflaeche.Dialog<RoeBilder>(() => Oberflaeche.Klick(f, "bRoeBilder_Click"), d =>
            {
                Raster(d).CurrentCell = Raster(d).Rows[1].Cells[0];
                Oberflaeche.Dialog<RoeBild>(() => Oberflaeche.Klick(d, "bRoeBild_Click"), b =>
                {
                    // A matching size shows the image was decoded from the stick and loaded.
                    Assert.Equal(new Size(40, 30), Oberflaeche.Feld<PictureBox>(b, "pbBild").Image.Size);
                    Assert.Equal("bez nálezu", Oberflaeche.Feld<TextBox>(b, "tbBefund").Text);
                    Assert.Equal("Kováč Peter", Oberflaeche.Feld<Label>(b, "lArzt").Text);
                });
            });
            f.Close();
            // Closing the main window removes the decoded image from the user folder.
            Assert.False(File.Exists(s.Anwender + "BILDER/hrudnik.png"));
        });
    }

    [Fact]
    public void RezeptUndRoentgenbildOhneDatenStuerzenNichtAb()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            // A prescription without a medicine gives no row: show and filter are hidden, and a
            // double click on the headers opens nothing.
            s.Datei("Rp.xml", "<Rp>" + Satz("Rezept", "01.02.2024", "A1", "<Medikament1></Medikament1>") + "</Rp>");
            s.Datei("RoeBilder.xml", "<RoeBilder>" + Satz("RoeBild", "01.02.2024", "A1", "<Organ>zuby</Organ>") + "</RoeBilder>");
            PRAXISstick f = Stick.Hauptfenster("tajne");
            Oberflaeche.Dialog<Rpe>(() => Oberflaeche.Klick(f, "bRezept_Click"), d =>
            {
                // With no row in the grid, the button that opens the detail view and the filter
                // group are both hidden.
                Assert.False(Oberflaeche.Feld<Button>(d, "bRp").Visible);
                Assert.False(Oberflaeche.Feld<GroupBox>(d, "gbAuswahl").Visible);
                // The private double-click handler is called by reflection with row index -1, the
                // header, on an empty grid; the call must not throw.
                typeof(Rpe).GetMethod("dgvRezepte_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(d, new object[] { Raster(d), new DataGridViewCellEventArgs(0, -1) });
            });
            // The prescriptions file is gone when the second one (the newest, listed first) is
            // shown: after the load error, "previous" and "first" stay put.
            s.Datei("Rp.xml", "<Rp>" + Satz("Rezept", "01.02.2024", "A1", "<Medikament1>Paralen</Medikament1>")
                + Satz("Rezept", "01.03.2024", "A1", "<Medikament1>Ibalgin</Medikament1>") + "</Rp>");
            Oberflaeche.Dialog<Rpe>(() => Oberflaeche.Klick(f, "bRezept_Click"), d =>
            {
                // Rows[0] is the newest record, which is the second one in the file.
                Raster(d).CurrentCell = Raster(d).Rows[0].Cells[0];
                // The decoded copy is deleted from the user folder while the list is open, so
                // loading the chosen record fails.
                File.Delete(s.Anwender + "Rp.xml");
                // Queues an OK answer for the message box the failed load is expected to show.
                Oberflaeche.Antworten.Enqueue(DialogResult.OK);
                Oberflaeche.Dialog<Rp>(() => Oberflaeche.Klick(d, "bRp_Click"), rp =>
                {
                    // Moving back and to the first record after the failed load must not throw.
                    Oberflaeche.Klick(rp, "bVorheriges_Click");
                    Oberflaeche.Klick(rp, "bErstes_Click");
                });
            });
            // An X-ray without its image: the display modes can still be switched.
            Oberflaeche.Dialog<RoeBilder>(() => Oberflaeche.Klick(f, "bRoeBilder_Click"), d =>
            {
                Oberflaeche.Antworten.Enqueue(DialogResult.OK);   // "Cesta k súboru so snímkom nie je k dispozícii"
                Oberflaeche.Dialog<RoeBild>(() => Oberflaeche.Klick(d, "bRoeBild_Click"), b =>
                {
                    // Switching display modes with no image loaded must not throw.
                    Oberflaeche.Feld<RadioButton>(b, "rbZoom").Checked = true;
                    Oberflaeche.Feld<RadioButton>(b, "rbNormal").Checked = true;
                });
            });
            f.Close();
        });
    }

    /// <summary>
    /// Builds one record with Datum and ArztCode in front of the given inner XML; for example,
    /// Satz("X", d, "A1", "&lt;F&gt;a&lt;/F&gt;") gives
    /// &lt;X&gt;&lt;Datum&gt;d&lt;/Datum&gt;&lt;ArztCode&gt;A1&lt;/ArztCode&gt;&lt;F&gt;a&lt;/F&gt;&lt;/X&gt;.
    /// </summary>
    static string Satz(string satz, string datum, string arzt, string inhalt)
    {
        return "<" + satz + "><Datum>" + datum + "</Datum><ArztCode>" + arzt + "</ArztCode>" + inhalt + "</" + satz + ">";
    }

    /// <summary>
    /// Only the form's direct controls are searched, so a grid nested inside a panel or group is
    /// not found and null is returned.
    /// </summary>
    static DataGridView Raster(Form d)
    {
        foreach (Control c in d.Controls)
            if (c is DataGridView) return (DataGridView)c;
        return null;
    }

    /// <summary>
    /// Puts one record of each doctor into the file, opens the list with the main window's button,
    /// and reads doctor and field from the grid, then narrowed to the selected row's doctor and
    /// back to all.
    /// </summary>
    static void Liste<T>(Stick s, PRAXISstick f, string knopf, string datei, string satz, string feld, string spalte) where T : Form
    {
        // Two records with doctor codes A1 and Z2 and field values a and b; the root element is
        // Daten for every file.
        s.Datei(datei, "<Daten>" + Satz(satz, "01.02.2024", "A1", "<" + feld + ">a</" + feld + ">")
            + Satz(satz, "03.04.2025", "Z2", "<" + feld + ">b</" + feld + ">") + "</Daten>");
        string gesehen = "";
        Oberflaeche.Dialog<T>(() => Oberflaeche.Klick(f, knopf), d =>
        {
            DataGridView g = Raster(d);
            // Three snapshots of the same grid: unfiltered, narrowed to one doctor, and all again.
            gesehen = Zeilen(g, spalte);
            Oberflaeche.Feld<RadioButton>(d, "rbArzt").Checked = true;
            gesehen += " ; " + Zeilen(g, spalte);
            Oberflaeche.Feld<RadioButton>(d, "rbAlle").Checked = true;
            gesehen += " ; " + Zeilen(g, spalte);
        });
        // The newest record (Z2, value b) is listed first; rbArzt narrows to the doctor of the
        // selected row, which is the first row, so only b remains.
        string beide = "MUDr. Horváthová Eva/b, MUDr. Kováč Peter/a";
        // The message names the form type and the snapshots, so a failure shows which list broke.
        Assert.True(gesehen == beide + " ; MUDr. Horváthová Eva/b ; " + beide, typeof(T).Name + ": " + gesehen);
    }

    /// <summary>
    /// Joins "doctor/value" for each row with ", "; two rows give "A/b, B/a", and an empty grid
    /// gives an empty string.
    /// </summary>
    static string Zeilen(DataGridView g, string spalte)
    {
        string z = "";
        foreach (DataGridViewRow r in g.Rows)
            z += (z == "" ? "" : ", ") + r.Cells["Arzt"].Value + "/" + r.Cells[spalte].Value;
        return z;
    }
}
