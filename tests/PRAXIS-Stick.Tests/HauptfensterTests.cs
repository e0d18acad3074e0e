/*
 * Tests of the main window: which patient fields it shows while locked and which only after the
 * right password, how edited address fields reach Patient.xml when it closes, and that a changed
 * password takes effect. Controls are found by name with Oberflaeche.Feld, and handlers are fired
 * by name with Oberflaeche.Klick, so the window's own handlers do the work. Every test opens the
 * window through Stick.Hauptfenster on a stick from Stick.Standard.
 */
using System.IO;
using System.Windows.Forms;
using PRAXIS_Stick;
using Xunit;

public class HauptfensterTests
{
    /// <summary>
    /// Setting Text from code does not raise Validated, which WinForms fires only when focus leaves
    /// the box, so the handler is called by name; without that call the edit would never reach the
    /// window's data.
    /// </summary>
    static void Aendern(PRAXISstick f, string feld, string wert)
    {
        Oberflaeche.Feld<TextBox>(f, "tb" + feld).Text = wert;
        Oberflaeche.Klick(f, "tb" + feld + "_Validated");
    }

    [Fact]
    public void Laden_zeigt_oeffentliche_Daten_Passwort_entsperrt_den_Rest()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            s.Datei("Einstellungen.xml", "<Einstellungen><Notfall>1</Notfall><Organspendeausweis>1</Organspendeausweis>"
                + "<Patientenverfuegung>1</Patientenverfuegung><Testament>0</Testament></Einstellungen>");
            // A null password opens the window locked: only the public fields are filled, and the
            // button states follow the seeded settings (Testament is 0 there).
            PRAXISstick f = Stick.Hauptfenster(null);
            Assert.Equal("Nováková", Oberflaeche.Feld<Label>(f, "lbName").Text);
            Assert.Equal("0903123456", Oberflaeche.Feld<TextBox>(f, "tbTelefon").Text);
            Assert.Equal("SK", Oberflaeche.Feld<Label>(f, "lbLand").Text);
            Assert.True(Oberflaeche.Feld<Button>(f, "bNotfall").Enabled);
            Assert.False(Oberflaeche.Feld<Button>(f, "bTestament").Enabled);

            // A wrong password leaves the doctor group disabled and the protected labels empty.
            Stick.Passwort(f, "nespravne");
            Assert.False(Oberflaeche.Feld<GroupBox>(f, "gbArztDaten").Enabled);
            Assert.Equal("", Oberflaeche.Feld<Label>(f, "lbKasse").Text);

            Stick.Passwort(f, "tajne");
            Assert.True(Oberflaeche.Feld<GroupBox>(f, "gbArztDaten").Enabled);
            Assert.True(Oberflaeche.Feld<Button>(f, "bEinstellungen").Enabled);
            Assert.Equal("Všeobecná zdravotná poisťovňa", Oberflaeche.Feld<Label>(f, "lbKasse").Text);
            Assert.Equal("Hlavná 5", Oberflaeche.Feld<TextBox>(f, "tbStrasse").Text);
            Assert.Equal("12.03.1980", Oberflaeche.Feld<Label>(f, "lbGeboren").Text);
            f.Close();
        });
    }

    [Fact]
    public void Adresse_wird_beim_Schliessen_gespeichert_nur_auf_demselben_Stick()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            PRAXISstick f = Stick.Hauptfenster("tajne");
            Aendern(f, "Strasse", "Dlhá 7");
            Aendern(f, "Telefon", "0911222333");
            f.Close();
            string patient = s.Lesen("Patient.xml");
            Assert.Contains("<Strasse>Dlhá 7</Strasse>", patient);
            Assert.Contains("<Telefon>0911222333</Telefon>", patient);
            // No files are left behind in the user folder once the window is closed.
            Assert.Empty(Directory.GetFiles(s.Anwender));

            // Another stick's CID at close: the edit is discarded, this stick keeps its data.
            string cid = File.ReadAllText(s.Pfad + "CID");
            f = Stick.Hauptfenster("tajne");
            Aendern(f, "Ort", "Košice");
            // A different CID is in place at the moment of closing, so the close sees another
            // stick and the city edit must not be written.
            File.WriteAllText(s.Pfad + "CID", Stick.NeueCID());
            f.Close();
            File.WriteAllText(s.Pfad + "CID", cid);
            // With the original CID back, ExistCID runs again before Patient.xml is read for the
            // check.
            CheckData.ExistCID();
            Assert.Contains("<Ort>Bratislava</Ort>", s.Lesen("Patient.xml"));
            Assert.Empty(Directory.GetFiles(s.Anwender));
        });
    }

    [Fact]
    public void Adresse_geaendert_und_zurueck_behaelt_den_alten_Wert()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            PRAXISstick f = Stick.Hauptfenster("tajne");
            string[] felder = { "Strasse", "PLZ", "Ort", "Telefon" };
            string[] alt = new string[felder.Length];
            // Each field goes to "x" and back to its old value; the saved file must still hold the
            // old value, so an edit that is undone is not lost in between.
            for (int i = 0; i < felder.Length; i++)
            {
                alt[i] = Oberflaeche.Feld<TextBox>(f, "tb" + felder[i]).Text;
                Aendern(f, felder[i], "x");
                Aendern(f, felder[i], alt[i]);
            }
            f.Close();
            string patient = s.Lesen("Patient.xml");
            for (int i = 0; i < felder.Length; i++)
                Assert.Contains("<" + felder[i] + ">" + alt[i] + "</" + felder[i] + ">", patient);
        });
    }

    [Fact]
    public void Passwort_aendern_ohne_Anwender()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            PRAXISstick f = Stick.Hauptfenster("tajne");
            // Fills the three text boxes with the current password and the same new one twice,
            // then confirms with bOK_Click.
            Oberflaeche.Dialog<PW>(() => Oberflaeche.Klick(f, "bPasswort_Click"), d =>
            {
                Oberflaeche.Feld<TextBox>(d, "tbAlt").Text = "tajne";
                Oberflaeche.Feld<TextBox>(d, "tbNeu1").Text = "nove1234";
                Oberflaeche.Feld<TextBox>(d, "tbNeu2").Text = "nove1234";
                Oberflaeche.Klick(d, "bOK_Click");
            });
            // After the change the old password no longer unlocks the doctor group, and the new
            // one does.
            Stick.Passwort(f, "tajne");
            Assert.False(Oberflaeche.Feld<GroupBox>(f, "gbArztDaten").Enabled);
            Stick.Passwort(f, "nove1234");
            Assert.True(Oberflaeche.Feld<GroupBox>(f, "gbArztDaten").Enabled);
            f.Close();
        });
    }
}
