/*
 * Tests that the settings dialog opened from the unlocked main window switches the matching
 * main-window buttons on and off, and that its check-box states end up in Einstellungen.xml. Each
 * test runs inside Oberflaeche.Ausfuehren, changes boxes while the modal dialog is open, then
 * closes the main window and reads the file back from the stick.
 */
using System.Windows.Forms;
using PRAXIS_Stick;
using Xunit;

public class EinstellungenTests
{
    [Fact]
    public void Schalter_aus_sperrt_Knopf_und_wird_gespeichert()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            // Testament is seeded as 0, so turning it on and then off again must leave 0: the last
            // state counts, not the number of changes.
            s.Datei("Einstellungen.xml", "<Einstellungen><Notfall>1</Notfall><Organspendeausweis>1</Organspendeausweis>"
                + "<Patientenverfuegung>1</Patientenverfuegung><Testament>0</Testament></Einstellungen>");
            // Passing the password opens the window unlocked, which the Einstellungen button
            // needs; a null password leaves the window locked.
            PRAXISstick f = Stick.Hauptfenster("tajne");
            Oberflaeche.Dialog<Einstellungen>(() => Oberflaeche.Klick(f, "bEinstellungen_Click"), d =>
            {
                Oberflaeche.Feld<CheckBox>(d, "cbNotfall").Checked = false;
                // on and off again
                Oberflaeche.Feld<CheckBox>(d, "cbTestament").Checked = true;
                Oberflaeche.Feld<CheckBox>(d, "cbTestament").Checked = false;
            });
            // Notfall was switched off and Testament ended off, so both buttons are disabled,
            // while Organspendeausweis keeps the seeded 1 and stays enabled.
            Assert.False(Oberflaeche.Feld<Button>(f, "bNotfall").Enabled);
            Assert.False(Oberflaeche.Feld<Button>(f, "bTestament").Enabled);
            Assert.True(Oberflaeche.Feld<Button>(f, "bOrganspendeausweis").Enabled);
            f.Close();
            // Read only after Close, so the check covers what the window has written by the time
            // it closes.
            string einstellungen = s.Lesen("Einstellungen.xml");
            Assert.Contains("<Notfall>0</Notfall>", einstellungen);
            Assert.Contains("<Testament>0</Testament>", einstellungen);
        });
    }

    [Fact]
    public void Schalter_hin_und_zurueck_behaelt_den_Wert()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            PRAXISstick f = Stick.Hauptfenster("tajne");
            // No settings file is seeded here, so the saved values come from the defaults plus the
            // toggling below.
            string[] schalter = { "Notfall", "Organspendeausweis", "Patientenverfuegung", "Testament" };
            Oberflaeche.Dialog<Einstellungen>(() => Oberflaeche.Klick(f, "bEinstellungen_Click"), d =>
            {
                foreach (string name in schalter)
                {
                    // Off and then on for each box: the final 1 must be stored even though the
                    // handler for the off step has already run.
                    Oberflaeche.Feld<CheckBox>(d, "cb" + name).Checked = false;
                    Oberflaeche.Feld<CheckBox>(d, "cb" + name).Checked = true;
                }
            });
            f.Close();
            string einstellungen = s.Lesen("Einstellungen.xml");
            foreach (string name in schalter)
                Assert.Contains("<" + name + ">1</" + name + ">", einstellungen);
        });
    }
}
