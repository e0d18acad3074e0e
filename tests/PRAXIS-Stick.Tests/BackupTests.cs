using System.IO;
using System.Windows.Forms;
using PRAXIS_Stick;
using Xunit;

public class BackupTests
{
    // The backup root is the user path plus "-Backup\"; here the user path ends in "/", so it is
    // the folder -Backup inside the test's user path. The restore button is not pressed: it asks
    // for a drive letter (DriveInfo) and copies onto the stick's root.
    [Fact]
    public void Sichern_unter_neuer_Kennung_listen_loeschen_dann_Einstellungen()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            PRAXISstick f = Stick.Hauptfenster("tajne");
            Oberflaeche.Antworten.Enqueue(DialogResult.OK);   // "Nie sú k dispozícii záložné kópie"
            Oberflaeche.Dialog<Backup>(() =>
                Oberflaeche.Dialog<Kennung>(() => Oberflaeche.Klick(f, "bBackup_Click"), k =>
                {
                    Oberflaeche.Feld<TextBox>(k, "tbKennung").Text = "Jana2024";
                    Oberflaeche.Klick(k, "bOK_Click");
                }), b =>
                {
                    string kennung = Directory.GetDirectories(s.Anwender + "-Backup")[0];
                    Assert.Contains("<Code>Jana2024</Code>", File.ReadAllText(s.Anwender + "-Backup/Kennung.xml"));
                    Oberflaeche.Klick(b, "bSichern_Click");
                    ListBox liste = Oberflaeche.Feld<ListBox>(b, "lbBackups");
                    Assert.Single(liste.Items);
                    string kopie = Directory.GetDirectories(kennung)[0];
                    Assert.Equal(File.ReadAllText(s.Pfad + "Patient.xml"), File.ReadAllText(kopie + "/Patient.xml"));
                    Assert.True(File.Exists(kopie + "/CID"));

                    liste.SelectedIndex = 0;
                    Oberflaeche.Antworten.Enqueue(DialogResult.Yes);   // "Odstrániť vybranú záložnú kópiu?"
                    Oberflaeche.Klick(b, "bLoeschen_Click");
                    Assert.Empty(liste.Items);
                    Assert.False(Directory.Exists(kopie));
                    // Mono validates every box when the dialog closes, the empty identifier box too.
                    Oberflaeche.Antworten.Enqueue(DialogResult.OK);   // "Identifikátor musí obsahovať najmenej 4 znaky"
                });
            // The settings still open after the first backup has written the identifier.
            Oberflaeche.Dialog<Einstellungen>(() => Oberflaeche.Klick(f, "bEinstellungen_Click"), d => { });
            f.Close();
            Assert.Contains("<BackupVerzeichnis>", s.Lesen("Einstellungen.xml"));
        });
    }

    // A stick whose identifier and one backup exist: the dialog shows the own identifier, and
    // after the password the user leaves the box unchanged.
    [Fact]
    public void Eigene_Kennung_unveraendert_behalten()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            s.Datei("Einstellungen.xml", "<Einstellungen><Notfall>1</Notfall><BackupVerzeichnis>k1</BackupVerzeichnis></Einstellungen>");
            Directory.CreateDirectory(s.Anwender + "-Backup/k1/010225120000");
            File.WriteAllText(s.Anwender + "-Backup/Kennung.xml", "<Pfade><Kennung><Code>Jana2024</Code><Pfad>k1</Pfad></Kennung></Pfade>");
            PRAXISstick f = Stick.Hauptfenster("tajne");
            Oberflaeche.Dialog<Backup>(() => Oberflaeche.Klick(f, "bBackup_Click"), b =>
            {
                TextBox kennung = Oberflaeche.Feld<TextBox>(b, "tbKennung");
                Assert.Equal("Jana2024", kennung.Text);
                Oberflaeche.Feld<TextBox>(b, "tbPasswort").Text = "tajne";
                Oberflaeche.Klick(b, "tbPasswort_Validated");
                Assert.True(kennung.Enabled);
                Oberflaeche.Klick(b, "tbKennung_Validated");
                Assert.False(kennung.Enabled);
            });
            f.Close();
            Assert.Contains("<Code>Jana2024</Code>", File.ReadAllText(s.Anwender + "-Backup/Kennung.xml"));
        });
    }
}
