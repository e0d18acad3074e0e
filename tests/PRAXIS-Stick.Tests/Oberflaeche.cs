using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// Runs the tests' window code on one thread of its own and drives the program's modal dialogs and
// message boxes, so that no test waits on one.
static class Oberflaeche
{
    static readonly BlockingCollection<Action> auftraege = new BlockingCollection<Action>();

    /// Texts of the message boxes shown since the last Ausfuehren began ("Titel: Text").
    public static readonly List<string> Meldungen = new List<string>();

    /// Answers for the next message boxes; a message box without an answer fails the test.
    public static readonly Queue<DialogResult> Antworten = new Queue<DialogResult>();

    static readonly List<string> unerwartet = new List<string>();

    static Oberflaeche()
    {
        Thread t = new Thread(() =>
        {
            System.Windows.Forms.Timer waechter = new System.Windows.Forms.Timer { Interval = 100 };
            waechter.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && f.GetType().Name == "MessageBoxForm")
                    {
                        string text = f.Text + ": " + f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        Meldungen.Add(text);
                        if (Antworten.Count == 0) unerwartet.Add(text);
                        f.DialogResult = Antworten.Count > 0 ? Antworten.Dequeue() : DialogResult.Abort;
                        return;
                    }
            };
            waechter.Start();
            foreach (Action a in auftraege.GetConsumingEnumerable()) a();
        });
        t.IsBackground = true;
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
    }

    /// Runs aktion on the window thread; a message box that nobody expected fails it.
    public static void Ausfuehren(Action aktion)
    {
        Exception fehler = null;
        using (ManualResetEvent fertig = new ManualResetEvent(false))
        {
            auftraege.Add(() =>
            {
                Meldungen.Clear(); Antworten.Clear(); unerwartet.Clear();
                try { aktion(); }
                catch (Exception ex) { fehler = ex; }
                finally
                {
                    // A failed test leaves its windows open: they go, so the next test starts clean.
                    try { foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>())) f.Dispose(); }
                    finally { fertig.Set(); }
                }
            });
            if (!fertig.WaitOne(TimeSpan.FromMinutes(2))) throw new TimeoutException("Oberfläche hängt");
        }
        if (fehler != null) throw new Exception(fehler.Message + " " + string.Join(" | ", Meldungen), fehler);
        Assert(unerwartet.Count == 0, "Meldung: " + string.Join(" | ", unerwartet));
        Assert(Antworten.Count == 0, "ohne Meldung: " + string.Join(" | ", Meldungen));
    }

    /// Runs oeffnen, which shows a modal dialog of type T, hands the dialog to pruefen and closes it.
    public static void Dialog<T>(Action oeffnen, Action<T> pruefen) where T : Form
    {
        Exception fehler = null;
        bool gesehen = false;
        System.Windows.Forms.Timer uhr = new System.Windows.Forms.Timer { Interval = 50 };
        uhr.Tick += (s, e) =>
        {
            // A message box shown while the dialog loads is answered first: the dialog counts as
            // visible during its Load already, and closing it there would be lost.
            foreach (Form f in Application.OpenForms)
                if (f.Visible && f.GetType().Name == "MessageBoxForm") return;
            foreach (Form f in Application.OpenForms)
                if (f is T && f.Visible && !gesehen)
                {
                    gesehen = true;
                    uhr.Stop();
                    try { pruefen((T)f); } catch (Exception ex) { fehler = ex; }
                    f.Close();
                    return;
                }
        };
        uhr.Start();
        try { oeffnen(); }
        finally { uhr.Stop(); uhr.Dispose(); }
        if (fehler != null) throw new Exception(fehler.Message, fehler);
        Assert(gesehen, typeof(T).Name + " wurde nicht geöffnet: " + string.Join(" | ", Meldungen));
    }

    static void Assert(bool bedingung, string text)
    {
        if (!bedingung) throw new Exception(text);
    }

    public static T Feld<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    public static void Klick(object o, string handler)
    {
        o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
    }
}
