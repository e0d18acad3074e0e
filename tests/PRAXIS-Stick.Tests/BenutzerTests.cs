/*
 * Opens the Benutzer dialog from a main form started with the password "tajne". It checks the
 * two-row doctor list and BDetails for the first row, then toggles rights in BRechte. After the
 * main form closes, Aerzte.xml on the stick must hold the changed rights: Z2, the doctor in row 0,
 * gets Notfall RW and an empty Benutzer, while A1 keeps Benutzer R.
 */
using System.Windows.Forms;
using System.Xml;
using PRAXIS_Stick;
using Xunit;

public class BenutzerTests
{
    [Fact]
    public void Benutzer_Details_und_Rechte()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            PRAXISstick f = Stick.Hauptfenster("tajne");
            Oberflaeche.Dialog<Benutzer>(() => Oberflaeche.Klick(f, "bBenutzerrechte_Click"), b =>
            {
                DataGridView g = Oberflaeche.Feld<DataGridView>(b, "dgvBenutzer");
                Assert.Equal(2, g.RowCount);
                Assert.Equal("Horváthová MUDr. Eva", g.Rows[0].Cells["Arzt"].Value);
                Assert.Equal("Kováč MUDr. Peter", g.Rows[1].Cells["Arzt"].Value);
                // Row 0 is the Z2 doctor, whose rights BRechte edits below.
                g.CurrentCell = g.Rows[0].Cells[0];
                Oberflaeche.Dialog<BDetails>(() => Oberflaeche.Klick(b, "bDetails_Click"), d =>
                {
                    // Pins the exact text of BDetails, including its leading space and its order
                    // of Vorname, Zusatz and Name.
                    Assert.Equal(" Eva MUDr. Horváthová", Oberflaeche.Feld<Label>(d, "lArzt").Text);
                    Assert.Equal("Stomatológia", Oberflaeche.Feld<Label>(d, "lFach").Text);
                });
                Oberflaeche.Dialog<BRechte>(() => Oberflaeche.Klick(b, "bRechte_Click"), r =>
                {
                    Oberflaeche.Feld<CheckBox>(r, "cbWNotfall").Checked = true;
                    Oberflaeche.Feld<CheckBox>(r, "cbWBenutzer").Checked = true;
                    // taking read away takes write away too (slot of the Benutzer area)
                    Oberflaeche.Feld<CheckBox>(r, "cbRBenutzer").Checked = false;
                    Assert.False(Oberflaeche.Feld<CheckBox>(r, "cbWBenutzer").Checked);
                });
            });
            // Aerzte.xml is read only after the main form closes, the point at which the changes
            // must be on the stick.
            f.Close();
            XmlDocument aerzte = new XmlDocument();
            aerzte.LoadXml(s.Lesen("Aerzte.xml"));
            XmlNode z2 = aerzte.SelectSingleNode("/Aerzte/Arzt[ArztCode='Z2']");
            Assert.Equal("RW", z2.SelectSingleNode("Notfall").InnerText);
            Assert.Equal("", z2.SelectSingleNode("Benutzer").InnerText);
            // The other doctor's rights must stay untouched.
            Assert.Equal("R", aerzte.SelectSingleNode("/Aerzte/Arzt[ArztCode='A1']/Benutzer").InnerText);
        });
    }
}
