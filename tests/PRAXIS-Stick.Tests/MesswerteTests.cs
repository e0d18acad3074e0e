using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using PRAXIS_Stick;
using Xunit;

/// <summary>The measurements dialog, opened through the main window's button.</summary>
public class MesswerteTests
{
    [Fact]
    public void NeuerEintragWirdGespeichertAuchNachZweiterAenderung()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            Messwerte(s, "", (d, g) =>
            {
                Klick(d, "bHinzufuegen");
                Heute(g).Cells["Systolisch"].Value = (ushort)120;
                Klick(d, "bSpeichern");
                Heute(g).Cells["Systolisch"].Value = (ushort)130;
                Klick(d, "bSpeichern");
            });
            XmlDocument pw = new XmlDocument();
            pw.LoadXml(s.Lesen("PW.xml"));
            XmlDocument x = new XmlDocument();
            x.LoadXml(s.Lesen("Messwerte.xml"));
            XmlNodeList satz = x.DocumentElement.SelectNodes("Messwert");
            Assert.Equal(2, satz.Count);
            Assert.Equal(pw.DocumentElement["Anwender"].InnerText, satz[1]["ArztCode"].InnerText);
            Assert.NotEqual("", satz[1]["Id"].InnerText);
            Assert.Equal("130", satz[1]["Systolisch"].InnerText);
        });
    }

    [Fact]
    public void NeuerEintragAufEnglischemRechnerHatDeutschesDatum()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            CultureInfo kultur = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                Stick s = Stick.Standard();
                Messwerte(s, "", (d, g) =>
                {
                    Klick(d, "bHinzufuegen");
                    Heute(g).Cells["Systolisch"].Value = (ushort)120;
                    Klick(d, "bSpeichern");
                });
                // Loading reads the dates with the German culture.
                XmlDocument x = new XmlDocument();
                x.LoadXml(s.Lesen("Messwerte.xml"));
                Assert.Equal(DateTime.Now.Date, DateTime.Parse(x.DocumentElement.SelectNodes("Messwert")[1]["Datum"].InnerText, new CultureInfo("de-DE")));
            }
            finally { Thread.CurrentThread.CurrentCulture = kultur; }
        });
    }

    [Fact]
    public void DoppelklickAufSpaltenkopfZeigtNichts()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Messwerte(Stick.Standard(), "<Systolisch>120</Systolisch><Diastolisch>80</Diastolisch>", (d, g) =>
            {
                MethodInfo doppelklick = typeof(Messwerte).GetMethod("dgvTabelle_CellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
                foreach (string spalte in new[] { "BMI", "Systolisch" })
                    doppelklick.Invoke(d, new object[] { g, new DataGridViewCellMouseEventArgs(g.Columns[spalte].Index, -1, 0, 0,
                        new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
            });
        });
    }

    [Fact]
    public void LoeschenEinesFremdenEintragsMitNeinBehaeltIhn()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            Stick s = Stick.Standard();
            Messwerte(s, "", (d, g) =>
            {
                Oberflaeche.Antworten.Enqueue(DialogResult.Yes);
                Oberflaeche.Antworten.Enqueue(DialogResult.No);
                Klick(d, "bLoeschen");
                Assert.Equal(1, g.Rows.Count);
            });
            Assert.Contains("<Id>m1</Id>", s.Lesen("Messwerte.xml"));
        });
    }

    [Fact]
    public void LetzterEintragWirdKopiert()
    {
        Oberflaeche.Ausfuehren(() =>
        {
            // Without a birth date, leaving the first cell does not recompute the weight limits, so the
            // entry keeps an ideal weight without a lower limit, as the doctor wrote it.
            Stick s = Stick.Standard();
            s.Datei("Patient.xml", "<Patient><Name>Nováková</Name><Gueltig>" + DateTime.Now.AddYears(2).ToString("MM/yy") + "</Gueltig></Patient>");
            Messwerte(s, "<Groesse>180</Groesse><Gewicht>70</Gewicht><Idealgewicht>72</Idealgewicht>", (d, g) =>
            {
                Klick(d, "bKopieren");
                Assert.Equal(70f, Heute(g).Cells["Gewicht"].Value);
                Assert.Equal(72f, Heute(g).Cells["Idealgewicht"].Value);
            });
        });
    }

    /// <summary>
    /// Puts one measurement by doctor A1 onto the stick, opens the dialog from the unlocked main
    /// window, hands it over and closes the main window.
    /// </summary>
    static void Messwerte(Stick s, string werte, Action<Messwerte, DataGridView> aktion)
    {
        s.Datei("Messwerte.xml", "<Messwerte><Messwert><Datum>01.02.2025</Datum><ArztCode>A1</ArztCode><Id>m1</Id>" + werte + "</Messwert></Messwerte>");
        PRAXISstick f = Stick.Hauptfenster("tajne");
        Oberflaeche.Dialog<Messwerte>(() => Oberflaeche.Klick(f, "bMesswerte_Click"), d =>
        {
            d.Activate();
            aktion(d, Oberflaeche.Feld<DataGridView>(d, "dgvTabelle"));
        });
        f.Close();
    }

    /// <summary>
    /// A click takes the focus off the grid first, which ends the edit of its current cell (the
    /// grid edits on enter); Mono's grid would otherwise write that cell's text into the row
    /// that an added entry pushes into its place.
    /// </summary>
    static void Klick(Messwerte d, string knopf)
    {
        Oberflaeche.Feld<Button>(d, knopf).Focus();
        Oberflaeche.Klick(d, knopf + "_Click");
    }

    static DataGridViewRow Heute(DataGridView g)
    {
        foreach (DataGridViewRow r in g.Rows)
            if ((DateTime)r.Cells["Datum"].Value == DateTime.Now.Date) return r;
        return null;
    }
}
