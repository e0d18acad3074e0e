/*
 * Shows and edits an organ-donation declaration kept as Organspende.xml under
 * CheckData.GetUserPath(). Organspende_Load copies root child nodes into five radio buttons, seven
 * text boxes, a date label and a confirmation checkbox, and any missing node falls back to empty
 * or unchecked. Editing stays locked until tbPasswort_Validated finds that the constructor's cid
 * equals CheckData.card_id and that the typed text equals CheckData.GetPW(). After that, each
 * radio change, text-box validation and confirmation change writes its node into the shared
 * in-memory XmlDocument, stamps Datum, saves the whole file and records the file name in
 * PRAXISstick.htAendern. The shared init flag holds back date stamping and the confirmation save
 * until Load has finished, and bOK_Click empties the stored text of options that are not chosen
 * before it closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
namespace PRAXIS_Stick
{
    /// <summary>
    /// Zusammenfassung für Organspende.
    /// </summary>
    public class Organspende : System.Windows.Forms.Form
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.Label lTelefon;
        private System.Windows.Forms.Label lOrt;
        private System.Windows.Forms.Label lStrasse;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Holds every editable control. Its Enabled value, false in the designer, is the only lock
        /// on editing, and only tbPasswort_Validated changes it.
        /// </summary>
        private System.Windows.Forms.GroupBox gbOrganspende;
        private System.Windows.Forms.RadioButton rbAlles;
        private System.Windows.Forms.RadioButton rbAusnahme;
        private System.Windows.Forms.RadioButton rbAuswahl;
        private System.Windows.Forms.RadioButton rbNichts;
        private System.Windows.Forms.RadioButton rbKontaktperson;
        private System.Windows.Forms.Button bHilfe;
        private System.Windows.Forms.Label lDatum;
        private System.Windows.Forms.TextBox tbAusnahme;
        private System.Windows.Forms.TextBox tbTelefon;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TextBox tbAuswahl;
        private System.Windows.Forms.TextBox tbAnmerkung;
        private System.Windows.Forms.TextBox tbOrt;
        private System.Windows.Forms.TextBox tbStrasse;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.Label lPasswort;
        private System.Windows.Forms.TextBox tbPasswort;
        /// <summary>
        /// Shows the wrong-password mark next to tbPasswort. A correct password clears it by
        /// setting an empty message.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cbBestaetigt;

        /// <summary>
        /// Used in three ways: as the file name joined to CheckData.GetUserPath() for the load and
        /// every save, and as the key added to PRAXISstick.htAendern and htLoeschen.
        /// </summary>
        const string xmlFile = "Organspende.xml";
        /// <summary>
        /// Loaded once in Organspende_Load and kept for the life of the form. Every handler edits
        /// it in memory and then saves the entire document, so a save also writes any earlier edits
        /// that were never saved.
        /// </summary>
        XmlDocument organspende;
        /// <summary>
        /// The document's root element. Each lookup passes a bare node name, so SelectSingleNode
        /// finds only direct children of the root. A node nested deeper counts as missing.
        /// </summary>
        XmlNode erster;
        String cid = "";
        /// <summary>
        /// Stays true while Load restores the controls. Setting Checked there fires the
        /// CheckedChanged handlers. This flag makes cbBestaetigt_CheckedChanged do nothing and
        /// stops the radio handlers from stamping a new date. If Load fails, it stays true for the
        /// life of the form.
        /// </summary>
        bool init = true;

        public Organspende(string cid)
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
            // Called after InitializeComponent so that every control it works on already exists.
            Tools.Resize(this);

            // The constructor argument is kept only to be compared with CheckData.card_id when a
            // password is entered.
            this.cid = cid;
            // The tooltip is set here at runtime rather than in the designer code.
            toolTip1.SetToolTip(tbPasswort, "Heslo pre editovanie dát zadať");
        }

        private void Organspende_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so F1 reaches the form even while a child control has focus.
            if (e.KeyCode == Keys.F1)
            {
                // The form passes its own sender and the KeyEventArgs on as the EventArgs the
                // click handler expects.
                bHilfe_Click(sender, e);
                // Marking the key as handled stops the focused child control from also processing
                // this F1 key-up.
                e.Handled = true;
            }
        }

        private void Organspende_Load(object sender, EventArgs e)
        {
            try
            {
                organspende = new XmlDocument();
                // If the file cannot be loaded or parsed, the outer catch shows the message.
                // erster stays null and init stays true, so later handlers fail inside their inner
                // try and return without saving.
                organspende.Load(CheckData.GetUserPath () + xmlFile);
                erster = organspende.DocumentElement;
                // Datum
                try
                {
                    // The stored text is shown exactly as it is and is not parsed as a date. When
                    // the node is missing, SelectSingleNode returns null, InnerText throws, and
                    // the catch blanks the label.
                    lDatum.Text = erster.SelectSingleNode("Datum").InnerText;
                }
                catch
                {
                    lDatum.Text = "";
                }
                // Alles
                try
                {
                    // Only the exact text "1" selects the option. "0", an empty node or any other
                    // text leaves it unchecked. Setting Checked to true fires
                    // rbAlles_CheckedChanged, which sets the layout and rewrites and saves the
                    // Alles node even during Load. Setting false on a button that is already
                    // unchecked fires nothing.
                    rbAlles.Checked = (erster.SelectSingleNode("Alles").InnerText == "1");
                }
                catch
                {
                    rbAlles.Checked = false;
                }
                // Ausnahme
                try
                {
                    rbAusnahme.Checked = (erster.SelectSingleNode("Ausnahme").InnerText == "1");
                }
                catch
                {
                    rbAusnahme.Checked = false;
                }
                // Ausnahmeorgan
                try
                {
                    // Setting Text in code does not raise Validated, so restoring the text boxes
                    // saves nothing. Only leaving a box after the user has been in it runs
                    // tbTexte_Validated.
                    tbAusnahme.Text = erster.SelectSingleNode("AOrgan").InnerText;
                }
                catch
                {
                    tbAusnahme.Text = "";
                }
                // Auswahl
                try
                {
                    rbAuswahl.Checked = (erster.SelectSingleNode("Auswahl").InnerText == "1");
                }
                catch
                {
                    rbAuswahl.Checked = false;
                }
                // Auswahlorgan
                try
                {
                    tbAuswahl.Text = erster.SelectSingleNode("WOrgan").InnerText;
                }
                catch
                {
                    tbAuswahl.Text = "";
                }
                // Nichts
                try
                {
                    rbNichts.Checked = (erster.SelectSingleNode("Nichts").InnerText == "1");
                }
                catch
                {
                    rbNichts.Checked = false;
                }
                // Kontaktperson
                try
                {
                    rbKontaktperson.Checked = (erster.SelectSingleNode("Kontaktperson").InnerText == "1");
                }
                catch
                {
                    rbKontaktperson.Checked = false;
                }
                // Name
                try
                {
                    // The contact fields are filled even when rbKontaktperson is unchecked. They
                    // then stay hidden, because only rbKontaktperson_CheckedChanged makes them
                    // visible.
                    tbName.Text = erster.SelectSingleNode("Name").InnerText;
                }
                catch
                {
                    tbName.Text = "";
                }
                // Telefon
                try
                {
                    tbTelefon.Text = erster.SelectSingleNode("Telefon").InnerText;
                }
                catch
                {
                    tbTelefon.Text = "";
                }
                // Strasse
                try
                {
                    tbStrasse.Text = erster.SelectSingleNode("Strasse").InnerText;
                }
                catch
                {
                    tbStrasse.Text = "";
                }
                // Ort
                try
                {
                    tbOrt.Text = erster.SelectSingleNode("Ort").InnerText;
                }
                catch
                {
                    tbOrt.Text = "";
                }
                // Anmerkung
                try
                {
                    tbAnmerkung.Text = erster.SelectSingleNode("Anmerkung").InnerText;
                }
                catch
                {
                    tbAnmerkung.Text = "";
                }
                try
                {
                    // Restored after the radio buttons on purpose. Each radio handler fired above
                    // sets cbBestaetigt.Checked to true, and this line replaces that with the
                    // stored value. The checkbox handler does nothing while init is true, so
                    // nothing is saved here.
                    cbBestaetigt.Checked = (erster.SelectSingleNode("Bestaetigt").InnerText == "1");
                    // Example: a stored "1" gives the text "Zmeny sú potvrdené", and "0" gives
                    // "Zmeny nie sú potvrdené".
                    cbBestaetigt.Text = "Zmeny " + (cbBestaetigt.Checked ? "" : "nie ") + "sú potvrdené";
                    cbBestaetigt.BackColor = cbBestaetigt.Checked ? Color.Green : Color.Red;
                    cbBestaetigt.ForeColor = cbBestaetigt.Checked ? Color.DarkBlue : Color.White;
                }
                catch
                {
                    // Only Checked is reset here, so the text and colours stay as the designer set
                    // them. If a radio handler had set the box to true, a missing Bestaetigt node
                    // still ends with it unchecked.
                    cbBestaetigt.Checked = false;
                }
                // Cleared only after every field is restored, so the handlers fired above never
                // update Datum or Bestaetigt in the file. The radio handlers still write their own
                // node and save it.
                init = false;
            }
            catch (Exception ex)
            {
                // After this message the form stays open with its designer defaults. The group box
                // is still disabled, so nothing can be edited until a password succeeds, and then
                // the handlers find no root and return.
                MessageBox.Show(ex.Message);
            }
        }

        private void cbBestaetigt_CheckedChanged(object sender, EventArgs e)
        {
            if (init) return;
            try
            {
                try
                {
                    // Bestaetigt
                    try
                    {
                        // A checked box is shown green on dark-blue text and an unchecked box red
                        // on white. The nested try lets a missing node fall into the catch below
                        // instead of ending the method.
                        erster.SelectSingleNode("Bestaetigt").InnerText = cbBestaetigt.Checked ? "1" : "0";
                        // Example: checked gives "Zmeny potvrdené", and unchecked gives "Zmeny nie
                        // sú potvrdené".
                        cbBestaetigt.Text = "Zmeny " + (cbBestaetigt.Checked ? "" : "nie sú ") + "potvrdené";
                        cbBestaetigt.BackColor = cbBestaetigt.Checked ? Color.Green : Color.Red;
                        cbBestaetigt.ForeColor = cbBestaetigt.Checked ? Color.DarkBlue : Color.White;
                    }
                    catch
                    {
                        // Bestaetigt is the only node created when it is missing. Every other
                        // field needs its node to exist already.
                        try
                        {
                            XmlElement child = organspende.CreateElement("Bestaetigt");
                            // AppendChild returns the node it appended, so the new element gets
                            // its value in the same statement. If the root is null this fails
                            // silently, and the Datum line then throws and makes the method
                            // return.
                            erster.AppendChild(child).InnerText = cbBestaetigt.Checked ? "1" : "0";
                        }
                        catch { }
                    }
                    // If Datum is missing, this throws and the method returns before saving. The
                    // Bestaetigt change then stays only in memory.
                    erster.SelectSingleNode("Datum").InnerText = DateTime.Now.Date.ToString("d");
                }
                catch
                {
                    return;
                }
                // Exceptions from Save, such as an unwritable path, reach the outer catch and are
                // shown to the user.
                organspende.Save(CheckData.GetUserPath()+xmlFile);
                try
                {
                    // A failure to record the file as changed is ignored. The file has already
                    // been saved at this point.
                    PRAXISstick.htAendern.Add(xmlFile, null);
                }
                catch { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void rbAlles_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs for both buttons in a selection change. Checking one radio button
            // unchecks its sibling, so the handler also runs for the button that loses the check.
            // The layout is changed only for the newly checked button. The node write below
            // records "0" for the one that lost the check.
            if (rbAlles.Checked)
            {
                // Hides every extra input for the all-organs choice. Text left in hidden boxes
                // stays in the XML until bOK_Click empties it.
                tbAusnahme.Visible = false;
                tbAuswahl.Visible = false;
                tbName.Visible = false;
                lName.Visible = false;
                tbTelefon.Visible = false;
                lTelefon.Visible = false;
                tbStrasse.Visible = false;
                lStrasse.Visible = false;
                tbOrt.Visible = false;
                lOrt.Visible = false;
            }
            try
            {
                // Any change of choice marks the declaration as confirmed. Once init is false,
                // this triggers cbBestaetigt_CheckedChanged, which saves Bestaetigt and Datum
                // before this method writes its own node and saves again.
                cbBestaetigt.Checked = true;
                // Alles
                try
                { 
                    // Writes "1" for the button that is now checked and "0" for the one that lost
                    // the check, so one click rewrites two flag nodes.
                    erster.SelectSingleNode("Alles").InnerText = rbAlles.Checked ? "1" : "0";
                    // Datum stores the current culture's short date pattern, so its text depends
                    // on the machine's regional settings.
                    if (!init) erster.SelectSingleNode("Datum").InnerText = DateTime.Now.Date.ToString("d");
                }
                catch
                {
                    // A missing node leaves this choice unsaved. Unlike Bestaetigt, the node is
                    // not created here.
                    return;
                }
                // One click can save the file up to three times: once in
                // cbBestaetigt_CheckedChanged if the box was unchecked, and once in each of the
                // two radio handlers that fire.
                organspende.Save(CheckData.GetUserPath()+xmlFile);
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

        private void rbAusnahme_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAusnahme.Checked)
            {
                // The exception choice shows only its organ list box, and hides the selection list
                // and all contact fields.
                tbAusnahme.Visible = true;
                tbAuswahl.Visible = false;
                tbName.Visible = false;
                lName.Visible = false;
                tbTelefon.Visible = false;
                lTelefon.Visible = false;
                tbStrasse.Visible = false;
                lStrasse.Visible = false;
                tbOrt.Visible = false;
                lOrt.Visible = false;
            }
            try
            {
                cbBestaetigt.Checked = true;
                // Ausnahme
                try
                {
                    // Same flag scheme as Alles: "1" while checked and "0" after losing the check.
                    // A missing Ausnahme node leaves the flag unsaved, even though Bestaetigt may
                    // already have been saved.
                    erster.SelectSingleNode("Ausnahme").InnerText = rbAusnahme.Checked ? "1" : "0";
                    if (!init) erster.SelectSingleNode("Datum").InnerText = DateTime.Now.Date.ToString("d");
                }
                catch
                {
                    return;
                }
                organspende.Save(CheckData.GetUserPath()+xmlFile);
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

        private void rbAuswahl_CheckedChanged(object sender, EventArgs e)
        {
            if (rbAuswahl.Checked)
            {
                // The selection choice shows only tbAuswahl, whose text is stored in the WOrgan
                // node.
                tbAusnahme.Visible = false;
                tbAuswahl.Visible = true;
                tbName.Visible = false;
                lName.Visible = false;
                tbTelefon.Visible = false;
                lTelefon.Visible = false;
                tbStrasse.Visible = false;
                lStrasse.Visible = false;
                tbOrt.Visible = false;
                lOrt.Visible = false;
            }
            try
            {
                cbBestaetigt.Checked = true;
                // Auswahl
                try
                {
                    // Writes the Auswahl flag. Like the other radio handlers, it does not touch
                    // WOrgan, which only tbTexte_Validated and bOK_Click change.
                    erster.SelectSingleNode("Auswahl").InnerText = rbAuswahl.Checked ? "1" : "0";
                    if (!init) erster.SelectSingleNode("Datum").InnerText = DateTime.Now.Date.ToString("d");
                }
                catch
                {
                    return;
                }
                organspende.Save(CheckData.GetUserPath()+xmlFile);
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

        private void rbKontaktperson_CheckedChanged(object sender, EventArgs e)
        {
            if (rbKontaktperson.Checked)
            {
                // Only the contact-person choice shows the four contact text boxes and their
                // labels.
                tbAusnahme.Visible = false;
                tbAuswahl.Visible = false;
                tbName.Visible = true;
                lName.Visible = true;
                tbTelefon.Visible = true;
                lTelefon.Visible = true;
                tbStrasse.Visible = true;
                lStrasse.Visible = true;
                tbOrt.Visible = true;
                lOrt.Visible = true;
            }
            try
            {
                cbBestaetigt.Checked = true;
                // Kontaktperson
                try
                {
                    // Writes the Kontaktperson flag. The contact text itself is saved separately
                    // as each box is left.
                    erster.SelectSingleNode("Kontaktperson").InnerText = rbKontaktperson.Checked ? "1" : "0";
                    if (!init) erster.SelectSingleNode("Datum").InnerText = DateTime.Now.Date.ToString("d");
                }
                catch
                {
                    return;
                }
                organspende.Save(CheckData.GetUserPath()+xmlFile);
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

        private void rbNichts_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNichts.Checked)
            {
                // The refusal choice hides every extra input, the same layout as the all-organs
                // choice.
                tbAusnahme.Visible = false;
                tbAuswahl.Visible = false;
                tbName.Visible = false;
                lName.Visible = false;
                tbTelefon.Visible = false;
                lTelefon.Visible = false;
                tbStrasse.Visible = false;
                lStrasse.Visible = false;
                tbOrt.Visible = false;
                lOrt.Visible = false;
            }
            try
            {
                cbBestaetigt.Checked = true;
                // Nichts
                try
                {
                    // Writes the Nichts flag with the same "1"/"0" scheme and save sequence as the
                    // other four radio handlers.
                    erster.SelectSingleNode("Nichts").InnerText = rbNichts.Checked ? "1" : "0";
                    if (!init) erster.SelectSingleNode("Datum").InnerText = DateTime.Now.Date.ToString("d");
                }
                catch
                {
                    return;
                }
                organspende.Save(CheckData.GetUserPath()+xmlFile);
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
        /// Shared Validated handler for all seven text boxes. Validated runs when focus leaves a
        /// box, including when OK is clicked, and it runs even if the text did not change. Just
        /// tabbing through a box therefore stamps Datum and saves.
        /// </summary>
        private void tbTexte_Validated(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // The XML node name comes from the control's AccessibleName without its
                    // two-character "tb" prefix. For example, tbAusnahme has "tbAOrgan" and writes
                    // node "AOrgan", and tbAuswahl has "tbWOrgan" and writes "WOrgan". Changing an
                    // AccessibleName moves the text to another node. A missing node makes this
                    // throw, and the method returns without saving.
                    erster.SelectSingleNode(((TextBox)sender).AccessibleName.Substring(2)).InnerText = ((TextBox)sender).Text;
                    // Example: leaving tbOrt with text in it writes that text to node "Ort", sets
                    // Datum to today's short date, and saves the file.
                    if (!init) erster.SelectSingleNode("Datum").InnerText = DateTime.Now.Date.ToString("d");
                }
                catch
                {
                    return;
                }
                // Saved before cbBestaetigt is set, so a failure inside the checkbox handler
                // cannot undo the text already written.
                organspende.Save(CheckData.GetUserPath()+xmlFile);
                try
                {
                    PRAXISstick.htAendern.Add(xmlFile, null);
                }
                catch { }
                // Runs after the text has been saved. Its handler writes Bestaetigt = "1" and
                // saves the file a second time.
                cbBestaetigt.Checked = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void tbPasswort_Validated(object sender, EventArgs e)
        {
            // An empty box does nothing, so focus can pass through the password field without any
            // delay or error.
            if (tbPasswort.Text.Length == 0) return;
            // Nothing happens unless the value passed to the constructor matches
            // CheckData.card_id. An empty entry is also ignored.
            if (cid != CheckData.card_id) return;
            // Called before GetPW. The PW.xml under the user path is deleted again once the
            // comparison is done.
            CheckData.DateiDekodieren("PW.xml", "");
            try
            {
                // Runs for every non-empty entry, right or wrong, once the card ID matches.
                // Whatever Add throws is ignored.
                PRAXISstick.htLoeschen.Add(xmlFile, null);
            }
            catch { }
            // Plain string equality, so the comparison is case-sensitive and leading or trailing
            // spaces count.
            bool enabled = tbPasswort.Text == CheckData.GetPW();
            // The decoded PW.xml is deleted right after the comparison, whether or not the
            // password matched.
            File.Delete(CheckData.GetUserPath()+"PW.xml");
            // The group box starts disabled, so only a correct password allows editing. A wrong
            // one disables it again.
            gbOrganspende.Enabled = enabled;
            if (enabled)
            {
                // On success the error mark and the typed password are cleared, the shared failure
                // counter returns to zero, and the confirmation checkbox is shown.
                errorProvider1.SetError(tbPasswort, "");
                tbPasswort.Text = "";
                PRAXISstick.versuche = 0;
                cbBestaetigt.Visible = true;
            }
            else
            {
                errorProvider1.SetError(tbPasswort, "Nesprávne heslo bolo zadané");
                // Each wrong password blocks the UI thread for 1000 * 2^versuche ms before the
                // counter is increased: 1 s on the first failure, then 2 s, then 4 s. The counter
                // is kept on PRAXISstick, not in this form, and only a correct password resets it.
                Thread.Sleep(1000 * (1 << PRAXISstick.versuche++));
                // Focus goes back to the password box after the delay so the user can try again at
                // once.
                tbPasswort.Focus();
            }
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator hn;
            hn = HelpNavigator.KeywordIndex;
            // Opens the help file from the program path, not the user path, at the keyword index
            // entry for this form.
            Help.ShowHelp (this, CheckData.GetPath () + "PRAXIS-Stick.chm", hn, "Karta darcu orgánov");

        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // On closing, the stored organ lists and contact fields for options that are not
            // selected are emptied in the XML. The text boxes keep their text because the form
            // closes. This happens only when a box still holds text, and the file is written only
            // if something was emptied. Datum is left unchanged.
            bool saven = false;
            // The test uses the text box, not the stored node. If the node is missing, the empty
            // catch skips the clear, but saven is still set and the file is saved anyway.
            if (!rbAusnahme.Checked && tbAusnahme.Text.Length > 0)
            {
                try
                {
                    erster.SelectSingleNode ("AOrgan").InnerText = "";
                }
                catch { }
                // Set whenever a non-empty box belongs to an option that is not chosen. Example:
                // with Nichts chosen and tbAusnahme holding text, AOrgan is emptied and the file
                // is saved once.
                saven = true;
            }
            if (!rbAuswahl.Checked && tbAuswahl.Text.Length > 0)
            {
                try
                {
                    erster.SelectSingleNode ("WOrgan").InnerText = "";
                }
                catch { }
                saven = true;
            }
            // The four contact fields belong only to the contact-person choice and are cleared
            // together.
            if (!rbKontaktperson.Checked)
            {
                if (tbName.Text.Length > 0)
                {
                    try
                    {
                        erster.SelectSingleNode("Name").InnerText = "";
                    }
                    catch { }
                    saven = true;
                }
                if (tbTelefon.Text.Length > 0)
                {
                    try
                    {
                        erster.SelectSingleNode("Telefon").InnerText = "";
                    }
                    catch { }
                    saven = true;
                }
                if (tbStrasse.Text.Length > 0)
                {
                    try
                    {
                        erster.SelectSingleNode("Strasse").InnerText = "";
                    }
                    catch { }
                    saven = true;
                }
                if (tbOrt.Text.Length > 0)
                {
                    try
                    {
                        erster.SelectSingleNode("Ort").InnerText = "";
                    }
                    catch { }
                    saven = true;
                }
            }
            // A failed save is reported, but the form still closes below, so the clears not saved
            // are lost.
            if (saven)
            {
                try
                {
                    organspende.Save(CheckData.GetUserPath()+xmlFile);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                try
                {
                    PRAXISstick.htAendern.Add(xmlFile, null);
                }
                catch { }
            }
            // ControlBox is false, so this button is the only visible way to close the form. It is
            // also the AcceptButton, so Enter triggers it unless a text box with AcceptsReturn has
            // focus.
            Close();
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the error provider and the tooltip, so disposing it releases both
            // along with the form.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lName = new System.Windows.Forms.Label();
            this.lTelefon = new System.Windows.Forms.Label();
            this.lOrt = new System.Windows.Forms.Label();
            this.lStrasse = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.gbOrganspende = new System.Windows.Forms.GroupBox();
            this.cbBestaetigt = new System.Windows.Forms.CheckBox();
            this.tbAnmerkung = new System.Windows.Forms.TextBox();
            this.tbOrt = new System.Windows.Forms.TextBox();
            this.tbStrasse = new System.Windows.Forms.TextBox();
            this.tbTelefon = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbAuswahl = new System.Windows.Forms.TextBox();
            this.tbAusnahme = new System.Windows.Forms.TextBox();
            this.rbKontaktperson = new System.Windows.Forms.RadioButton();
            this.rbNichts = new System.Windows.Forms.RadioButton();
            this.rbAuswahl = new System.Windows.Forms.RadioButton();
            this.rbAusnahme = new System.Windows.Forms.RadioButton();
            this.rbAlles = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.bOK = new System.Windows.Forms.Button();
            this.lDatum = new System.Windows.Forms.Label();
            this.bHilfe = new System.Windows.Forms.Button();
            this.lPasswort = new System.Windows.Forms.Label();
            this.tbPasswort = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbOrganspende.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.RoyalBlue;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(138, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 22);
            this.label1.TabIndex = 7;
            this.label1.Text = "Vyhlásenie o darcovstve orgánov a tkanív";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(525, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Pre prípad, ak po mojej smrti prichádza darcovstvo orgánov / tkanív pre transplant" +
                "ácie do úvahy, vyhlasujem:";
            // 
            // lName
            // 
            this.lName.AutoSize = true;
            this.lName.Location = new System.Drawing.Point(37, 258);
            this.lName.Name = "lName";
            this.lName.Size = new System.Drawing.Size(87, 13);
            this.lName.TabIndex = 22;
            this.lName.Text = "Priezvisko, meno";
            this.lName.Visible = false;
            // 
            // lTelefon
            // 
            this.lTelefon.AutoSize = true;
            this.lTelefon.Location = new System.Drawing.Point(349, 258);
            this.lTelefon.Name = "lTelefon";
            this.lTelefon.Size = new System.Drawing.Size(43, 13);
            this.lTelefon.TabIndex = 23;
            this.lTelefon.Text = "Telefón";
            this.lTelefon.Visible = false;
            // 
            // lOrt
            // 
            this.lOrt.AutoSize = true;
            this.lOrt.Location = new System.Drawing.Point(265, 292);
            this.lOrt.Name = "lOrt";
            this.lOrt.Size = new System.Drawing.Size(62, 13);
            this.lOrt.TabIndex = 27;
            this.lOrt.Text = "PSČ, mesto";
            this.lOrt.Visible = false;
            // 
            // lStrasse
            // 
            this.lStrasse.AutoSize = true;
            this.lStrasse.Location = new System.Drawing.Point(37, 292);
            this.lStrasse.Name = "lStrasse";
            this.lStrasse.Size = new System.Drawing.Size(31, 13);
            this.lStrasse.TabIndex = 26;
            this.lStrasse.Text = "Ulica";
            this.lStrasse.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(37, 367);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(223, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "Priestor pre poznámky, špeciálne upozornenia";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 460);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 31;
            this.label12.Text = "Dátum:";
            // 
            // gbOrganspende
            // 
            this.gbOrganspende.Controls.Add(this.cbBestaetigt);
            this.gbOrganspende.Controls.Add(this.tbAnmerkung);
            this.gbOrganspende.Controls.Add(this.tbOrt);
            this.gbOrganspende.Controls.Add(this.tbStrasse);
            this.gbOrganspende.Controls.Add(this.tbTelefon);
            this.gbOrganspende.Controls.Add(this.tbName);
            this.gbOrganspende.Controls.Add(this.tbAuswahl);
            this.gbOrganspende.Controls.Add(this.tbAusnahme);
            this.gbOrganspende.Controls.Add(this.rbKontaktperson);
            this.gbOrganspende.Controls.Add(this.rbNichts);
            this.gbOrganspende.Controls.Add(this.rbAuswahl);
            this.gbOrganspende.Controls.Add(this.rbAusnahme);
            this.gbOrganspende.Controls.Add(this.rbAlles);
            this.gbOrganspende.Controls.Add(this.label7);
            this.gbOrganspende.Controls.Add(this.label6);
            this.gbOrganspende.Controls.Add(this.label5);
            this.gbOrganspende.Controls.Add(this.label3);
            this.gbOrganspende.Controls.Add(this.label11);
            this.gbOrganspende.Controls.Add(this.lOrt);
            this.gbOrganspende.Controls.Add(this.lStrasse);
            this.gbOrganspende.Controls.Add(this.lTelefon);
            this.gbOrganspende.Controls.Add(this.lName);
            this.gbOrganspende.Enabled = false;
            this.gbOrganspende.Location = new System.Drawing.Point(10, 58);
            this.gbOrganspende.Name = "gbOrganspende";
            this.gbOrganspende.Size = new System.Drawing.Size(580, 393);
            this.gbOrganspende.TabIndex = 3;
            this.gbOrganspende.TabStop = false;
            // 
            // cbBestaetigt
            // 
            this.cbBestaetigt.AutoSize = true;
            this.cbBestaetigt.Location = new System.Drawing.Point(423, 373);
            this.cbBestaetigt.Name = "cbBestaetigt";
            this.cbBestaetigt.Size = new System.Drawing.Size(140, 17);
            this.cbBestaetigt.TabIndex = 12;
            this.cbBestaetigt.Text = "Zmeny nie sú potvrdené";
            this.cbBestaetigt.UseVisualStyleBackColor = true;
            this.cbBestaetigt.CheckedChanged += new System.EventHandler(this.cbBestaetigt_CheckedChanged);
            // 
            // tbAnmerkung
            // 
            this.tbAnmerkung.AcceptsReturn = true;
            this.tbAnmerkung.AccessibleName = "tbAnmerkung";
            this.tbAnmerkung.BackColor = System.Drawing.Color.Snow;
            this.tbAnmerkung.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAnmerkung.Location = new System.Drawing.Point(40, 317);
            this.tbAnmerkung.Multiline = true;
            this.tbAnmerkung.Name = "tbAnmerkung";
            this.tbAnmerkung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbAnmerkung.Size = new System.Drawing.Size(523, 50);
            this.tbAnmerkung.TabIndex = 11;
            this.tbAnmerkung.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // tbOrt
            // 
            this.tbOrt.AcceptsReturn = true;
            this.tbOrt.AccessibleName = "tbOrt";
            this.tbOrt.BackColor = System.Drawing.Color.Snow;
            this.tbOrt.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbOrt.Location = new System.Drawing.Point(268, 271);
            this.tbOrt.Multiline = true;
            this.tbOrt.Name = "tbOrt";
            this.tbOrt.Size = new System.Drawing.Size(295, 21);
            this.tbOrt.TabIndex = 10;
            this.tbOrt.Visible = false;
            this.tbOrt.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // tbStrasse
            // 
            this.tbStrasse.AcceptsReturn = true;
            this.tbStrasse.AccessibleName = "tbStrasse";
            this.tbStrasse.BackColor = System.Drawing.Color.Snow;
            this.tbStrasse.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbStrasse.Location = new System.Drawing.Point(40, 271);
            this.tbStrasse.Multiline = true;
            this.tbStrasse.Name = "tbStrasse";
            this.tbStrasse.Size = new System.Drawing.Size(211, 21);
            this.tbStrasse.TabIndex = 9;
            this.tbStrasse.Visible = false;
            this.tbStrasse.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // tbTelefon
            // 
            this.tbTelefon.AcceptsReturn = true;
            this.tbTelefon.AccessibleName = "tbTelefon";
            this.tbTelefon.BackColor = System.Drawing.Color.Snow;
            this.tbTelefon.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbTelefon.Location = new System.Drawing.Point(352, 237);
            this.tbTelefon.Multiline = true;
            this.tbTelefon.Name = "tbTelefon";
            this.tbTelefon.Size = new System.Drawing.Size(211, 21);
            this.tbTelefon.TabIndex = 8;
            this.tbTelefon.Visible = false;
            this.tbTelefon.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // tbName
            // 
            this.tbName.AcceptsReturn = true;
            this.tbName.AccessibleName = "tbName";
            this.tbName.BackColor = System.Drawing.Color.Snow;
            this.tbName.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbName.Location = new System.Drawing.Point(40, 237);
            this.tbName.Multiline = true;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(306, 21);
            this.tbName.TabIndex = 7;
            this.tbName.Visible = false;
            this.tbName.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // tbAuswahl
            // 
            this.tbAuswahl.AcceptsReturn = true;
            this.tbAuswahl.AccessibleName = "tbWOrgan";
            this.tbAuswahl.BackColor = System.Drawing.Color.Snow;
            this.tbAuswahl.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAuswahl.Location = new System.Drawing.Point(40, 143);
            this.tbAuswahl.Multiline = true;
            this.tbAuswahl.Name = "tbAuswahl";
            this.tbAuswahl.Size = new System.Drawing.Size(523, 40);
            this.tbAuswahl.TabIndex = 4;
            this.tbAuswahl.Visible = false;
            this.tbAuswahl.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // tbAusnahme
            // 
            this.tbAusnahme.AcceptsReturn = true;
            this.tbAusnahme.AccessibleName = "tbAOrgan";
            this.tbAusnahme.BackColor = System.Drawing.Color.Snow;
            this.tbAusnahme.ForeColor = System.Drawing.Color.DarkBlue;
            this.tbAusnahme.Location = new System.Drawing.Point(40, 78);
            this.tbAusnahme.Multiline = true;
            this.tbAusnahme.Name = "tbAusnahme";
            this.tbAusnahme.Size = new System.Drawing.Size(523, 40);
            this.tbAusnahme.TabIndex = 2;
            this.tbAusnahme.Visible = false;
            this.tbAusnahme.Validated += new System.EventHandler(this.tbTexte_Validated);
            // 
            // rbKontaktperson
            // 
            this.rbKontaktperson.AutoSize = true;
            this.rbKontaktperson.Location = new System.Drawing.Point(40, 218);
            this.rbKontaktperson.Name = "rbKontaktperson";
            this.rbKontaktperson.Size = new System.Drawing.Size(310, 17);
            this.rbKontaktperson.TabIndex = 6;
            this.rbKontaktperson.Text = "O ÁNO alebo NIE nech potom rozhodne nasledujúca osoba:";
            this.rbKontaktperson.UseVisualStyleBackColor = true;
            this.rbKontaktperson.CheckedChanged += new System.EventHandler(this.rbKontaktperson_CheckedChanged);
            // 
            // rbNichts
            // 
            this.rbNichts.AutoSize = true;
            this.rbNichts.Location = new System.Drawing.Point(40, 191);
            this.rbNichts.Name = "rbNichts";
            this.rbNichts.Size = new System.Drawing.Size(255, 17);
            this.rbNichts.TabIndex = 5;
            this.rbNichts.Text = "NIE, som proti odoberaniu orgánov alebo tkanív.";
            this.rbNichts.UseVisualStyleBackColor = true;
            this.rbNichts.CheckedChanged += new System.EventHandler(this.rbNichts_CheckedChanged);
            // 
            // rbAuswahl
            // 
            this.rbAuswahl.AutoSize = true;
            this.rbAuswahl.Location = new System.Drawing.Point(40, 124);
            this.rbAuswahl.Name = "rbAuswahl";
            this.rbAuswahl.Size = new System.Drawing.Size(254, 17);
            this.rbAuswahl.TabIndex = 3;
            this.rbAuswahl.Text = "ÁNO, dovolím, ale len pre tieto orgány / tkanivá:";
            this.rbAuswahl.UseVisualStyleBackColor = true;
            this.rbAuswahl.CheckedChanged += new System.EventHandler(this.rbAuswahl_CheckedChanged);
            // 
            // rbAusnahme
            // 
            this.rbAusnahme.AutoSize = true;
            this.rbAusnahme.Location = new System.Drawing.Point(40, 59);
            this.rbAusnahme.Name = "rbAusnahme";
            this.rbAusnahme.Size = new System.Drawing.Size(303, 17);
            this.rbAusnahme.TabIndex = 1;
            this.rbAusnahme.Text = "ÁNO, dovolím s výnimkou nasledujúcich orgánov / tkanív:";
            this.rbAusnahme.UseVisualStyleBackColor = true;
            this.rbAusnahme.CheckedChanged += new System.EventHandler(this.rbAusnahme_CheckedChanged);
            // 
            // rbAlles
            // 
            this.rbAlles.Location = new System.Drawing.Point(40, 10);
            this.rbAlles.Name = "rbAlles";
            this.rbAlles.Size = new System.Drawing.Size(287, 40);
            this.rbAlles.TabIndex = 0;
            this.rbAlles.Text = "ÁNO, dovolím aby po lekárskom stanovení mojej smrti boli môjmu telu odobrané orgá" +
                "ny a tkanivá.";
            this.rbAlles.UseVisualStyleBackColor = true;
            this.rbAlles.CheckedChanged += new System.EventHandler(this.rbAlles_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 219);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 33;
            this.label7.Text = "alebo";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(2, 192);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 13);
            this.label6.TabIndex = 32;
            this.label6.Text = "alebo";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "alebo";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "alebo";
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(511, 457);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(78, 22);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // lDatum
            // 
            this.lDatum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lDatum.ForeColor = System.Drawing.Color.DarkBlue;
            this.lDatum.Location = new System.Drawing.Point(53, 460);
            this.lDatum.Name = "lDatum";
            this.lDatum.Size = new System.Drawing.Size(71, 13);
            this.lDatum.TabIndex = 34;
            // 
            // bHilfe
            // 
            this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
            this.bHilfe.Location = new System.Drawing.Point(427, 457);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new System.Drawing.Size(78, 22);
            this.bHilfe.TabIndex = 1;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
            // 
            // lPasswort
            // 
            this.lPasswort.AutoSize = true;
            this.lPasswort.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lPasswort.Location = new System.Drawing.Point(179, 460);
            this.lPasswort.Name = "lPasswort";
            this.lPasswort.Size = new System.Drawing.Size(127, 13);
            this.lPasswort.TabIndex = 36;
            this.lPasswort.Text = "K editovaniu zadať heslo:";
            // 
            // tbPasswort
            // 
            this.tbPasswort.BackColor = System.Drawing.SystemColors.Info;
            this.tbPasswort.ForeColor = System.Drawing.Color.DarkGreen;
            this.tbPasswort.Location = new System.Drawing.Point(312, 457);
            this.tbPasswort.Name = "tbPasswort";
            this.tbPasswort.PasswordChar = '*';
            this.tbPasswort.Size = new System.Drawing.Size(105, 20);
            this.tbPasswort.TabIndex = 2;
            this.tbPasswort.Validated += new System.EventHandler(this.tbPasswort_Validated);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Organspende
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Bisque;
            this.ClientSize = new System.Drawing.Size(600, 482);
            this.ControlBox = false;
            this.Controls.Add(this.tbPasswort);
            this.Controls.Add(this.lPasswort);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.lDatum);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.gbOrganspende);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "Organspende";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Karta darcu orgánov";
            this.Load += new System.EventHandler(this.Organspende_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Organspende_KeyUp);
            this.gbOrganspende.ResumeLayout(false);
            this.gbOrganspende.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
