/*
 * Tests that the organ donor card, opened from a locked main window, unlocks its own group once
 * the password is typed into its box and that box's Validated handler runs, and that switching the
 * choice to Nichts is saved. The file is read back after the main window closes.
 */
using System.Windows.Forms;
using PRAXIS_Stick;
using Xunit;

/// <summary>The organ donor card, opened through the main window's public button.</summary>
public class OrganspendeTests
{
    [Fact]
    public void AenderungNachPasswortWirdGespeichert()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            s.Datei("Organspende.xml", "<Organspende><Datum>01.02.2025</Datum><Alles>1</Alles><Nichts>0</Nichts><Bestaetigt>1</Bestaetigt></Organspende>");
            // A null password keeps the main window locked, so only the card's own password box
            // can unlock the edit.
            PRAXISstick f = Stick.Hauptfenster(null);
            Oberflaeche.Dialog<Organspende>(() => Oberflaeche.Klick(f, "bOrganspendeausweis_Click"), d =>
            {
                Oberflaeche.Feld<TextBox>(d, "tbPasswort").Text = "tajne";
                Oberflaeche.Klick(d, "tbPasswort_Validated");
                Assert.True(Oberflaeche.Feld<GroupBox>(d, "gbOrganspende").Enabled);
                // Choosing rbNichts must also clear Alles, as the assertions below check.
                Oberflaeche.Feld<RadioButton>(d, "rbNichts").Checked = true;
            });
            f.Close();
            string x = s.Lesen("Organspende.xml");
            Assert.Contains("<Nichts>1</Nichts>", x);
            Assert.Contains("<Alles>0</Alles>", x);
        });
    }
}
