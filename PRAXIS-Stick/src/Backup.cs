/*
 * Manages backup folders for identifiers listed in Kennung.xml: it lists the timestamped
 * subfolders of one identifier's backup folder, creates new ones by copying the program folder,
 * deletes them, and restores one onto an empty USB stick. Backup_Load runs when the form loads and
 * again after tbAuswahl_Validated points verzeichnis at another identifier's folder. Each reload
 * refills the list and looks up the code whose Pfad equals back_verzeichnis. The fields original
 * and tmporig record the user's own code and the value before an edit, and several buttons and
 * boxes are enabled only while the shown code equals original. Renaming the own identifier needs a
 * correct password in tbPasswort first, which enables tbKennung; tbKennung_Validated then writes
 * the new code back to Kennung.xml.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace PRAXIS_Stick
{
    /// <summary>
    /// A fixed-size, centred dialog without a control box. bOK_Click closes it and first checks the
    /// identifier box while that box is editable.
    /// </summary>
    public class Backup : Form
    {
        /// <summary>
        /// Filled and read only inside Backup_Load. The other handlers rebuild folder names from
        /// the list text instead.
        /// </summary>
        private DirectoryInfo[] backup_verzeichnisse;

        private System.ComponentModel.IContainer components;
        private Button bOK;
        private Button bHilfe;
        private Button bSichern;
        private Label label1;
        private Button bWiederherstellen;
        private Button bLoeschen;
        private ListBox lbBackups;
        private TextBox tbKennung;
        private Label lKennung;
        private TextBox tbPasswort;
        private Label lPasswort;
        private ErrorProvider errorProvider1;
        private Label label2;
        private TextBox tbAuswahl;

        /// <summary>
        /// Compared with CheckData.card_id in tbPasswort_Validated. When they differ, a password
        /// entry is ignored.
        /// </summary>
        private string cid = "";
        /// <summary>
        /// The Pfad value of the identifier being shown. It is matched against each entry's Pfad in
        /// Kennung.xml to pick the code to show or rename.
        /// </summary>
        private string back_verzeichnis = "";
        /// <summary>
        /// Base folder holding Kennung.xml and every identifier's backup folder. File and folder
        /// names are appended to it directly.
        /// </summary>
        private string pfad = "";
        /// <summary>
        /// Always pfad + back_verzeichnis; the folder whose subfolders are the backups. It is
        /// recomputed when another identifier is chosen.
        /// </summary>
        private string verzeichnis = "";
        /// <summary>
        /// The user's own code. While it is empty, no shown code of four or more characters can
        /// equal it, so the own-identifier actions stay off.
        /// </summary>
        private string original = "";
        /// <summary>
        /// The code held when tbKennung was entered, used to undo a duplicate entry. Empty means no
        /// edit is pending.
        /// </summary>
        private string tmporig = "";

        /// <summary>
        /// Tools.Resize is called only after InitializeComponent, once every control exists.
        /// </summary>
        public Backup(string cid, string sPfad, string sBackVerzeichnis)
        {
            InitializeComponent();
            Tools.Resize(this);
            this.cid = cid;
            back_verzeichnis = sBackVerzeichnis;
            pfad = sPfad;
            // There is no separator between the two parts, so sPfad must already end with one.
            verzeichnis = sPfad + sBackVerzeichnis;
        }

        /// <summary>
        /// Rebuilds the backup list from the subfolders of verzeichnis, then fills tbKennung from
        /// Kennung.xml. It is called on Load and again from tbAuswahl_Validated.
        /// </summary>
        private void Backup_Load(object sender, EventArgs e)
        {
            DirectoryInfo dir = new DirectoryInfo(verzeichnis);
            // A missing folder returns before the XML lookup, so tbKennung and original keep
            // whatever they held before.
            if (!dir.Exists)
            {
                lbBackups.Items.Clear();
                return;
            }
            // lbBackups is Sorted, so entries appear in text order. Because the day comes first,
            // that is not the order in which backups were made.
            backup_verzeichnisse = dir.GetDirectories();
            lbBackups.Items.Clear();
            // With no backups, the method returns here and skips the XML lookup as well, so
            // tbKennung is not filled on this path.
            if (backup_verzeichnisse.Length == 0)
            {
                MessageBox.Show("Nie sú k dispozícii záložné kópie", "Záloha", MessageBoxButtons.OK);
                return;
            }
            for (int k=0; k <backup_verzeichnisse.Length; k++)
            {
                string per = backup_verzeichnisse[k].Name;
                if (per.Length >= 12)
                {
                    // A 12-character folder name ddMMyyHHmmss is shown as "dd.MM.yy HH:mm:ss".
                    // Folders with shorter names are not listed.
                    per = per.Substring(0,2) + '.' + per.Substring(2,2) + '.' + per.Substring(4,2) + ' ' +
                        per.Substring(6,2) + ':' + per.Substring(8,2) + ':' + per.Substring(10,2);
                    lbBackups.Items.Add(per);
                }
            }

            try
            {
                XmlDocument xml = new XmlDocument();
                // A missing or malformed Kennung.xml throws. The outer catch shows the message and
                // leaves the list as built above.
                xml.Load(pfad + "Kennung.xml");
                XmlNode xmlROOT = xml.DocumentElement;
                XmlNodeList idList = xmlROOT.SelectNodes("Kennung");
                int number = idList.Count;
                // The warning does not stop the method; the loop below simply runs zero times.
                if (number == 0)
                {
                    MessageBox.Show("Nie sú k dispozícii žiadne identifikátory", "VAROVANIE",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                for (int k=0; k<number; k++)
                {
                    // Picks the same node that idList.Item(k) would give, by selecting the Kennung
                    // children again.
                    XmlNode xmlNode = xmlROOT.SelectNodes("Kennung").Item(k);
                    try
                    {
                        // Entries without a Pfad are skipped. A missing Pfad or Code child throws,
                        // and the inner catch skips that entry too.
                        if (xmlNode.SelectSingleNode("Pfad").InnerText.Length == 0)
                        {
                            continue;
                        }
                        // The first entry whose Pfad equals back_verzeichnis and whose Code has at
                        // least 4 characters wins. Later matches are never looked at because of
                        // the break.
                        if (xmlNode.SelectSingleNode("Pfad").InnerText.Equals(back_verzeichnis) &&
                            xmlNode.SelectSingleNode("Code").InnerText.Length > 3)
                        {
                            // After switching identifiers, this is the selected code, which may
                            // differ from original.
                            tbKennung.Text = xmlNode.SelectSingleNode("Code").InnerText;
                            // Set only once, so later reloads for another identifier (from
                            // tbAuswahl_Validated) keep the user's own identifier here. Several
                            // buttons are enabled only when the shown identifier equals it.
                            if (original == "")
                            {
                                original = tbKennung.Text;
                            }
                            break;
                        }
                    }
                    catch
                    {
                        // An entry that throws is skipped and the search goes on with the next
                        // one.
                        ;
                    }
                }
            }
            catch (Exception exc)
            {
                // Only errors outside a single entry, such as loading the file, reach this
                // message.
                MessageBox.Show(exc.Message);
                return;    
            }
        }

        /// <summary>
        /// Deletes the selected backup folder after a confirmation. The folder name is rebuilt from
        /// the list text, and deleting is enabled only for the own identifier.
        /// </summary>
        private void bLoeschen_Click(object sender, EventArgs e)
        {
            string s = lbBackups.SelectedItem.ToString();
            // A selected entry is never empty in practice, because only formatted 17-character
            // names are added to the list.
            if (s == "")
            {
                MessageBox.Show("Nie je zvolená žiadna záložná kópia", "Záloha", MessageBoxButtons.OK);
                return;
            }
            if (MessageBox.Show("Odstrániť vybranú záložnú kópiu?", s, MessageBoxButtons.YesNo, MessageBoxIcon.Question) 
                == DialogResult.Yes)
            {
                // Drops the separators, so "AB.CD.EF GH:IJ:KL" becomes the folder name
                // "ABCDEFGHIJKL".
                s = s.Substring(0,2) + s.Substring(3,2) + s.Substring(6,2) + s.Substring(9,2) +
                    s.Substring(12,2) + s.Substring(15,2);
                try
                {
                    if (Directory.Exists(verzeichnis + "\\" + s))
                    {
                        // The folder is emptied and its attributes reset first because
                        // Directory.Delete without recursion removes only an empty folder.
                        Tools.EmptyDir(verzeichnis + "\\" + s + "\\");
                        File.SetAttributes(verzeichnis + "\\" + s, FileAttributes.Directory | FileAttributes.Normal);
                        Directory.Delete(verzeichnis + "\\" + s);
                    }
                }
                catch (Exception exc)
                {
                    // A failed delete shows the exception text. The code then carries on to the
                    // list update below.
                    MessageBox.Show(exc.Message);
                }
                // The entry is removed from the list after the attempt, whether or not the
                // deletion succeeded.
                lbBackups.Items.Remove(lbBackups.SelectedItem);
                lbBackups.Refresh();
            }
            else
            {
                // Answering No leaves the list, the selection and both buttons as they were.
                return;
            }
            // Clearing the selection and then disabling both buttons means another backup must be
            // selected before the next delete or restore.
            if (lbBackups.Items.Count > 0)
            {
                lbBackups.ClearSelected();
            }
            bLoeschen.Enabled = bWiederherstellen.Enabled = false;
            lbBackups.Refresh();
        }

        /// <summary>
        /// Creates a backup named after the current UTC time by copying the program folder into
        /// verzeichnis.
        /// </summary>
        private void bSichern_Click(object sender, EventArgs e)
        {
            // Backups are created only for the user's own identifier. Otherwise the button is
            // disabled and nothing happens.
            if (!original.Equals(tbKennung.Text))
            {
                bSichern.Enabled = false;
                return;
            }
            // The folder name is the UTC time as ddMMyyHHmmss, 12 digits, which matches what
            // Backup_Load expects.
            string sBack = DateTime.UtcNow.ToString("ddMMyyHHmmss");
            // The target ends with a backslash because Kopieren appends names directly. A new
            // folder per call keeps earlier backups untouched.
            if (!Kopieren(CheckData.GetPath(), verzeichnis + "\\" + sBack + "\\"))
            {
                MessageBox.Show("Záložnú kópiu sa nepodarilo vytvoriť", "VAROVANIE",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Clears and removes a partly written backup folder after a failed copy, so it
                // is not listed as a backup.
                if (Tools.EmptyDir(verzeichnis + "\\" + sBack + "\\"))
                    Directory.Delete(verzeichnis + "\\" + sBack);
                return;
            }
            // Formats the stamp exactly as Backup_Load does, so delete and restore can turn the
            // list text back into the folder name.
            if (sBack.Length > 11)
            {
                sBack = sBack.Substring(0,2) + '.' + sBack.Substring(2,2) + '.' + sBack.Substring(4,2) + ' ' +
                        sBack.Substring(6,2) + ':' + sBack.Substring(8,2) + ':' + sBack.Substring(10,2);
            }
            // In a sorted list the new entry lands at its text position, not necessarily at the
            // end.
            lbBackups.Items.Add(sBack);
            if (lbBackups.Items.Count > 0)
            {
                lbBackups.ClearSelected();
            }
            bLoeschen.Enabled = bWiederherstellen.Enabled = false;
            lbBackups.Refresh();
        }

        /// <summary>
        /// Restores the selected backup onto the drive the program runs from. The user must first
        /// insert an empty stick, and the drive is emptied on request; after the copy the process
        /// exits.
        /// </summary>
        private void bWiederherstellen_Click(object sender, EventArgs e)
        {
            string s = lbBackups.SelectedItem.ToString();
            if (s == "")
            {
                MessageBox.Show("Nie je zvolená žiadna záložná kópia", "Obnovenie", MessageBoxButtons.OK);
                return;
            }
            // Unlike deleting, restoring is allowed for any shown identifier, and
            // lbBackups_SelectedIndexChanged enables it for every selection.
            if (MessageBox.Show("Obnoviť vybranú záložnú kópiu na nový prázdny USB kľúč?", s, MessageBoxButtons.YesNo, MessageBoxIcon.Question) 
                == DialogResult.No)
            {
                return;
            }
            while (true)
            {
                if (MessageBox.Show("Vložte prázdny USB kľúč", s, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) 
                    == DialogResult.Cancel)
                {
                    if (MessageBox.Show("Obnovenie zrušiť?", s, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        return;
                    }
                }
                // The loop repeats until CheckData.ExistCID returns false. Cancel followed by "No"
                // to aborting simply asks for the stick again.
                if (!CheckData.ExistCID())
                {
                    break;
                }
            }
            // The drive letter is the first character of the program path, so the restore targets
            // the drive the program runs from.
            string laufwerk = CheckData.GetPath().Substring(0, 1);
            try
            {
                // An invalid drive letter makes DriveInfo throw. The catch then ends the restore
                // without a message.
                DriveInfo info = new DriveInfo(laufwerk);
                if (!info.IsReady)
                {
                    MessageBox.Show("Nie je vložený žiadny USB kľúč", "Varovanie", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            catch
            {
                return;
            }
            // The letter becomes a root path such as "E:\\", so the checks below look at the whole
            // drive.
            laufwerk += ":\\";
            bool leer = false;
            while (!leer)
            {
                // The drive counts as empty only with no folders and no files at its root.
                leer = (Directory.GetDirectories(laufwerk).Length == 0 && Directory.GetFiles(laufwerk).Length == 0);
                if (!leer)
                {
                    switch (MessageBox.Show("USB kľúč nie je prázdny\nOdstrániť všetky súbory na USB kľúči?", "Varovanie", MessageBoxButtons.YesNoCancel,
                                     MessageBoxIcon.Stop))
                    {
                        // Cancel ends the restore before anything is copied.
                        case DialogResult.Cancel:
                            return;
                        case DialogResult.No:
                            // OK here repeats the emptiness check on the same drive letter, so a
                            // stick swapped in meanwhile is examined afresh.
                            if (MessageBox.Show("USB kľúč nie je prázdny\nVložte iný prázdny USB kľúč", "Varovanie", 
                                                MessageBoxButtons.OKCancel, MessageBoxIcon.Stop) == DialogResult.Cancel)
                            {
                                return;
                            }
                            break;
                        case DialogResult.Yes:
                            // The loop ends only when Tools.EmptyDir reports success. With "No"
                            // the user swaps sticks and the emptiness check runs again.
                            leer = Tools.EmptyDir(laufwerk);
                            break;
                        default:
                            break;
                    }
                }
            }
            // Turns "dd.MM.yy HH:mm:ss" (17 characters) back into the 12-character folder name by
            // taking the digit pairs at 0, 3, 6, 9, 12 and 15.
            string SaveName = s.Substring(0, 2) + s.Substring(3, 2) + s.Substring(6, 2) + s.Substring(9, 2) +
                              s.Substring(12, 2) + s.Substring(15, 2);
            // Backups of the shown identifier live under verzeichnis, so after a switch this
            // restores another identifier's backup.
            string SaveDir = verzeichnis + '\\' + SaveName;
            // A folder removed outside the program since the list was built is caught here, before
            // the drive is written.
            if (!Directory.Exists(SaveDir))
            {
                MessageBox.Show("Záložný adresár\n" + SaveName + "\nneexistuje", "Obnovenie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The drive was found empty or emptied, so Kopieren first recreates the program folder
            // and then copies every file.
            if (!Kopieren(SaveDir + "\\", CheckData.GetPath()))
            {
                MessageBox.Show("Záloha sa nedala obnoviť", "VAROVANIE", MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                // A failed copy leaves whatever was already written on the stick, and the process
                // keeps running.
                return;
            }
            MessageBox.Show("Záložná kópia " + s + " bola obnovená\nPRAXISstick musí byť opätovne spustený", "INFORMÁCIA",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The process is ended outright after a restore, and the program must be started
            // again.
            Environment.Exit(0);
        }

        /// <summary>
        /// Copies src into dst recursively, subfolders first and then files. Both paths must end
        /// with a backslash because names are appended directly. The first failure shows its
        /// message and returns false, and whatever was already copied stays in place.
        /// </summary>
        private bool Kopieren(string src, string dst)
        {
            // A target folder that cannot be created returns false with no message, unlike the
            // failures further down.
            try
            {
                if (!Directory.Exists(dst))
                {
                    Directory.CreateDirectory(dst);
                }
            }
            catch
            {
                return false;
            }
            // Listing the source is outside any try, so an error here reaches the caller as an
            // exception.
            DirectoryInfo dinfo = new DirectoryInfo(src);
            DirectoryInfo[] verzeichnisse = dinfo.GetDirectories();
            for (int j = 0; j < verzeichnisse.Length; j++)
            {
                // This system folder on a drive root is skipped, so it is never copied into or out
                // of a backup.
                if (verzeichnisse[j].Name == "System Volume Information")
                {
                    continue;
                }
                try
                {
                    // Existing subfolders are reused, which lets a copy go on into a partly filled
                    // target.
                    if (!Directory.Exists(dst + verzeichnisse[j].Name))
                    {
                        Directory.CreateDirectory(dst + verzeichnisse[j].Name);
                    }
                    // Clearing the attributes to plain Directory first lets the creation time be
                    // set even when the target folder is read-only. The source attributes are
                    // copied back only afterwards.
                    if (!Directory.GetCreationTime(src + verzeichnisse[j].Name).Equals(Directory.GetCreationTime(dst + verzeichnisse[j].Name)))
                    {
                        File.SetAttributes(dst + verzeichnisse[j].Name, FileAttributes.Directory);
                        Directory.SetCreationTime(dst + verzeichnisse[j].Name, Directory.GetCreationTime(src + verzeichnisse[j].Name));
                    }
                    // Attributes are compared only after the creation time is set, so the
                    // read-only flag is applied last.
                    FileAttributes attr = File.GetAttributes(dst + verzeichnisse[j].Name);
                    FileAttributes attrs = File.GetAttributes(src + verzeichnisse[j].Name);
                    if (!attrs.Equals(attr))
                    {
                        File.SetAttributes(dst + verzeichnisse[j].Name, attrs);
                    }
                    // A false from a nested call returns at once. The nested call has already
                    // shown its own message, so none is shown here.
                    if (!Kopieren(src + verzeichnisse[j].Name + "\\", dst + verzeichnisse[j].Name + "\\"))
                    {
                        return false;
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                    return false;
                }
            }
            //		Dateien kopieren		
            FileInfo[] dateien = dinfo.GetFiles();
            for (int j = 0; j < dateien.Length; j++)
            {
                try
                {
                    // An existing target file is never overwritten, so copying into a partly
                    // filled folder keeps what is already there.
                    if (!File.Exists(dst + dateien[j].Name))
                    {
                        // The overwrite flag has no effect here, because this line runs only when
                        // the target file does not exist.
                        File.Copy(src + dateien[j].Name, dst + dateien[j].Name, true);
                    }
				    // Creation times are compared and copied in UTC. The attributes are reset to
				    // Normal first so a read-only copy can still take the new time.
				    if (!File.GetCreationTimeUtc(src + dateien[j].Name).Equals(File.GetCreationTimeUtc(dst + dateien[j].Name)))
				    {
					    File.SetAttributes(dst + dateien[j].Name,FileAttributes.Normal);
					    File.SetCreationTimeUtc(dst + dateien[j].Name, File.GetCreationTimeUtc(src + dateien[j].Name));
				    }
				    // A read-only source is copied read-only only after its creation time has been
				    // set.
				    FileAttributes attr = File.GetAttributes(dst + dateien[j].Name);
				    FileAttributes attrs = File.GetAttributes(src + dateien[j].Name);
				    if (!attrs.Equals(attr))
				    {
					    File.SetAttributes(dst + dateien[j].Name, attrs);
				    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                    return false;
                }
            }
            // True only when every subfolder and file of this level and below went through without
            // an exception.
            return true;
        }

        private void lbBackups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deleting is offered only for the user's own identifier, while restoring is offered
            // for any selected backup.
            if (original.Equals(tbKennung.Text))
            {
                bLoeschen.Enabled = true;
            }
            bWiederherstellen.Enabled = true;
        }

        /// <summary>
        /// Looks up the typed code in Kennung.xml and, on a match, shows that identifier's backups.
        /// </summary>
        private void tbAuswahl_Validated(object sender, EventArgs e)
        {
            // Text of 3 characters or fewer is ignored without any message, and the current
            // identifier stays shown.
            if (tbAuswahl.Text.Length > 3)
            {
                string sFile = pfad + "Kennung.xml";
                try
                {
                    XmlDocument xml = new XmlDocument();
                    xml.Load(sFile);
                    XmlNode xmlROOT = xml.DocumentElement;
                    XmlNodeList idList = xmlROOT.SelectNodes("Kennung");
                    int number = idList.Count;
                    if (number == 0)
                    {
                        MessageBox.Show("Nie sú k dispozícii žiadne identifikátory", "VAROVANIE",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    bool vorhanden = false;
                    for (int k=0; k<number; k++)
                    {
                        XmlNode xmlNode = xmlROOT.SelectNodes("Kennung").Item(k);
                        try
                        {
                            if (xmlNode.SelectSingleNode("Pfad").InnerText.Length == 0)
                            {
                                continue;
                            }
                            // Codes shorter than 4 characters are ignored, as they are in the
                            // other lookups.
                            if (xmlNode.SelectSingleNode("Code").InnerText.Length < 4)
                            {
                                continue;
                            }
                            if (xmlNode.SelectSingleNode("Code").InnerText.Equals(tbAuswahl.Text))
                            {
                                // Switching identifiers repoints the backup folder and reloads the
                                // list. Creating backups and entering the password stay enabled
                                // only for the user's own identifier.
                                back_verzeichnis = xmlNode.SelectSingleNode("Pfad").InnerText;
                                verzeichnis = pfad + back_verzeichnis;
                                // Backup_Load now matches the new back_verzeichnis, so tbKennung
                                // shows the chosen code. original stays unchanged because it is
                                // already set.
                                Backup_Load(sender, e);
                                bSichern.Enabled = original.Equals(tbAuswahl.Text);
                                // A reload drops the selection, so both selection-based buttons
                                // start disabled.
                                bLoeschen.Enabled = bWiederherstellen.Enabled = false;
                                tbPasswort.Enabled = tbAuswahl.Text.Equals(original);
                                vorhanden = true;
                                break;
                            }
                        }
                        catch
                        {
                            ;
                        }
                    }
                    // No entry had this code with a non-empty Pfad, so the focus returns to the
                    // box for another try.
                    if (!vorhanden)
                    {
                        MessageBox.Show("Neznámy identifikátor: " + tbAuswahl.Text, "Výber", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        tbAuswahl.Focus();
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                    return;    
                }
            }
        }

        private void tbKennung_Enter(object sender, EventArgs e)
        {
            // Records the identifier before editing starts, only if none is pending. A successful
            // rename in tbKennung_Validated clears it again.
            if (tbKennung.Text.Length > 3 && tmporig == "")
            {
                tmporig = tbKennung.Text;
            }
        }

        /// <summary>
        /// Filters the identifier as it is typed.
        /// </summary>
        private void tbKennung_TextChanged(object sender, EventArgs e)
        {
            string identifier = tbKennung.Text;
            string newIdentifier = "";
            // For example, "ab-1 c" becomes "ab1c": the dash and the space fail all three ranges.
            for (int j = 0; j < identifier.Length; j++)
            {
                // Only ASCII letters and digits survive. Any other character, including accented
                // letters and spaces, is dropped as it is typed.
                if ((identifier[j] >= 'a' && identifier[j] <= 'z') || (identifier[j] >= 'A' && identifier[j] <= 'Z') || (identifier[j] >= '0' && identifier[j] <= '9'))
                    newIdentifier = newIdentifier + identifier[j];
            }
            // Reassigning Text raises TextChanged again, but the second pass finds nothing to
            // strip, so it does not recurse further.
            if (!tbKennung.Text.Equals(newIdentifier))
            {
                tbKennung.Text = newIdentifier;
            }
        }

        /// <summary>
        /// Saves a changed own identifier into Kennung.xml. Duplicates are rejected first;
        /// tbKennung is editable only after a correct password.
        /// </summary>
        private void tbKennung_Validated(object sender, EventArgs e)
        {
            // Only text of at least 4 characters reaches the file. The try always returns, so the
            // message at the end appears only for shorter text.
            if (tbKennung.Text.Length > 3)
            {
                string sFile = pfad + "Kennung.xml";
                XmlNode xmlROOT; 
                XmlNodeList idList;

                try
                {
                    // The file is made Normal first because Save would fail on the read-only,
                    // hidden file that the finally block leaves behind.
                    File.SetAttributes(sFile, FileAttributes.Normal);
                    XmlDocument xml = new XmlDocument();
                    xml.Load(sFile);
                    xmlROOT = xml.DocumentElement;
                    idList = xmlROOT.SelectNodes("Kennung");
                    int number = idList.Count;
                    if (number == 0)
                    {
                        MessageBox.Show("Nie sú k dispozícii žiadne identifikátory", "VAROVANIE",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // The first pass rejects a code already used by any other entry; the own
                    // identifier may be kept. Only after that does the second pass rename the
                    // entry whose Pfad is the current backup folder.
                    for (int k=0; k<number; k++)
                    {
                        XmlNode xmlNode = xmlROOT.SelectNodes("Kennung").Item(k);
                        try
                        {
                            string s = xmlNode.SelectSingleNode("Code").InnerText;
                            if (s.Length < 4)
                            {
                                continue;
                            }
                            // A code may equal the typed text only when it is the user's own.
                            // Retyping the current code therefore passes and is saved again
                            // unchanged.
                            if (s.Equals(tbKennung.Text) && !s.Equals(original))
                            {
                                MessageBox.Show("Identifikátor '" + tbKennung.Text + "' už existuje\nZadajte iný identifikátor", "Varovanie",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                // Restores the value the box held when it was entered, as recorded
                                // in tbKennung_Enter.
                                tbKennung.Text = tmporig;
                                tbKennung.Focus();
                                // The return still runs the finally block, so the file gets its
                                // attributes back even on rejection.
                                return;
                            }
                        }
                        catch
                        {
                            ;
                        }
                    }
                    for (int k=0; k<number; k++)
                    {
                        XmlNode xmlNode = xmlROOT.SelectNodes("Kennung").Item(k);
                        try
                        {
                            // Only entries with a non-empty Pfad can be renamed, and the one
                            // matching back_verzeichnis is the target.
                            if (xmlNode.SelectSingleNode("Pfad").InnerText.Length == 0)
                            {
                                continue;
                            }
                            if (xmlNode.SelectSingleNode("Pfad").InnerText.Equals(back_verzeichnis))
                            {
                                // The file is saved right after the single change, before the
                                // fields below are updated.
                                xmlNode.SelectSingleNode("Code").InnerText = tbKennung.Text;
                                xml.Save(sFile);
                                // The new code becomes original, tbKennung is locked again so
                                // another change needs the password, and the pending edit marker
                                // is cleared.
                                original = tbKennung.Text;
                                tbKennung.Enabled = false;
                                tbAuswahl.Text = "";
                                tmporig = "";
                                break;
                            }
                        }
                        catch
                        {
                            // If no entry matches or saving throws here, nothing is written and
                            // tbKennung stays editable.
                            ;
                        }
                    }
                    return;
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                    return;    
                }
                finally
                {
                    // Runs on every exit from the try, including the early returns, so Kennung.xml
                    // always ends up ReadOnly, Hidden and System again.
                    File.SetAttributes(sFile, FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System);    
                }
            }
            MessageBox.Show("Identifikátor musí obsahovať najmenej 4 znaky", "Informácia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            tbKennung.Focus();
        }

        /// <summary>
        /// When another identifier is shown, the focus moves to tbAuswahl so no password is entered
        /// for it.
        /// </summary>
        private void tbPasswort_Enter(object sender, EventArgs e)
        {
            if (!tbKennung.Text.Equals(original))
            {
                MessageBox.Show("Iba vlastný identifikátor sa môže zmeniť", "Identifikátor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbAuswahl.Focus();
            }
        }

        private void tbPasswort_Validated(object sender, EventArgs e)
        {
            if (tbPasswort.Text.Length == 0)
            {
                return;
            }
            // The password check runs only when the identifier passed to the constructor matches
            // CheckData.card_id. Otherwise the input is ignored.
            if (cid != CheckData.card_id)
            {
                return;
            }

            // CheckData.DateiDekodieren and CheckData.GetPW are called in this order; only the
            // comparison result is kept.
            CheckData.DateiDekodieren("PW.xml", "");
            bool istGleich = tbPasswort.Text == CheckData.GetPW();
            // The decoded password file is deleted immediately after it is read.
            File.Delete(CheckData.GetUserPath() + "PW.xml");
            // tbKennung is enabled on a match and disabled on a mismatch, so a wrong password also
            // locks a box that was open.
            tbKennung.Enabled = istGleich;
            if (istGleich)
            {
                errorProvider1.SetError(tbPasswort, "");
                tbPasswort.Text = "";
                // versuche lives on PRAXISstick, not on this form, so the count carries over
                // between openings of this dialog.
                PRAXISstick.versuche = 0;
                tbKennung.Focus();
            }
            else
            {
                errorProvider1.SetError(tbPasswort, "Bolo zadané nesprávne heslo");
                // Each wrong password doubles the wait before the next try: with versuche at 0, 1
                // and 3 the pause is 1, 2 and 8 seconds. The counter is reset only by a correct
                // entry.
                Thread.Sleep(1000 * (1 << PRAXISstick.versuche++));
                tbPasswort.Focus();
            }
        }

        /// <summary>
        /// Opens PRAXIS-Stick.chm from the program folder at a keyword index entry.
        /// </summary>
        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator navigator = HelpNavigator.KeywordIndex;
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", navigator, "Záloha");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            // While the identifier box is editable, the dialog cannot close with fewer than 4
            // characters in it.
            if (tbKennung.Enabled && tbKennung.Text.Length < 4)
            {
                MessageBox.Show("Opravte neplatný identifikátor (minimálne 4 znaky)", "Identifikátor", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                tbKennung.Focus();
                return;
            }
            // Closing is reached when tbKennung is locked or holds at least 4 characters.
            Close();
        }

        /// <summary>
        /// Disposing components also disposes errorProvider1, which was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. tbKennung, bWiederherstellen and bLoeschen
        /// start disabled, and lbBackups is sorted, which sets the list order used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bOK = new System.Windows.Forms.Button();
            this.bHilfe = new System.Windows.Forms.Button();
            this.bSichern = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bWiederherstellen = new System.Windows.Forms.Button();
            this.bLoeschen = new System.Windows.Forms.Button();
            this.lbBackups = new System.Windows.Forms.ListBox();
            this.tbKennung = new System.Windows.Forms.TextBox();
            this.lKennung = new System.Windows.Forms.Label();
            this.tbPasswort = new System.Windows.Forms.TextBox();
            this.lPasswort = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tbAuswahl = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(825, 407);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 28);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bHilfe
            // 
            this.bHilfe.ForeColor = System.Drawing.Color.DeepPink;
            this.bHilfe.Location = new System.Drawing.Point(738, 407);
            this.bHilfe.Name = "bHilfe";
            this.bHilfe.Size = new System.Drawing.Size(81, 28);
            this.bHilfe.TabIndex = 4;
            this.bHilfe.Text = "Pomoc";
            this.bHilfe.UseVisualStyleBackColor = true;
            this.bHilfe.Click += new System.EventHandler(this.bHilfe_Click);
            // 
            // bSichern
            // 
            this.bSichern.Location = new System.Drawing.Point(12, 407);
            this.bSichern.Name = "bSichern";
            this.bSichern.Size = new System.Drawing.Size(235, 28);
            this.bSichern.TabIndex = 1;
            this.bSichern.Text = "Vytvoriť novú záložnú kópiu";
            this.bSichern.UseVisualStyleBackColor = true;
            this.bSichern.Click += new System.EventHandler(this.bSichern_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(147, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Existujúce záložné kópie";
            // 
            // bWiederherstellen
            // 
            this.bWiederherstellen.Enabled = false;
            this.bWiederherstellen.Location = new System.Drawing.Point(247, 407);
            this.bWiederherstellen.Name = "bWiederherstellen";
            this.bWiederherstellen.Size = new System.Drawing.Size(235, 28);
            this.bWiederherstellen.TabIndex = 2;
            this.bWiederherstellen.Text = "Vybranú záložnú kópiu obnoviť";
            this.bWiederherstellen.UseVisualStyleBackColor = true;
            this.bWiederherstellen.Click += new System.EventHandler(this.bWiederherstellen_Click);
            // 
            // bLoeschen
            // 
            this.bLoeschen.Enabled = false;
            this.bLoeschen.Location = new System.Drawing.Point(482, 407);
            this.bLoeschen.Name = "bLoeschen";
            this.bLoeschen.Size = new System.Drawing.Size(235, 28);
            this.bLoeschen.TabIndex = 3;
            this.bLoeschen.Text = "Vybranú záložnú kópiu vymazať";
            this.bLoeschen.UseVisualStyleBackColor = true;
            this.bLoeschen.Click += new System.EventHandler(this.bLoeschen_Click);
            // 
            // lbBackups
            // 
            this.lbBackups.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbBackups.Location = new System.Drawing.Point(12, 33);
            this.lbBackups.MultiColumn = true;
            this.lbBackups.Name = "lbBackups";
            this.lbBackups.Size = new System.Drawing.Size(888, 342);
            this.lbBackups.Sorted = true;
            this.lbBackups.TabIndex = 5;
            this.lbBackups.SelectedIndexChanged += new System.EventHandler(this.lbBackups_SelectedIndexChanged);
            // 
            // tbKennung
            // 
            this.tbKennung.BackColor = System.Drawing.Color.LightGray;
            this.tbKennung.Enabled = false;
            this.tbKennung.ForeColor = System.Drawing.Color.Navy;
            this.tbKennung.Location = new System.Drawing.Point(738, 381);
            this.tbKennung.Name = "tbKennung";
            this.tbKennung.Size = new System.Drawing.Size(162, 20);
            this.tbKennung.TabIndex = 6;
            this.tbKennung.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbKennung.TextChanged += new System.EventHandler(this.tbKennung_TextChanged);
            this.tbKennung.Validated += new System.EventHandler(this.tbKennung_Validated);
            this.tbKennung.Enter += new System.EventHandler(this.tbKennung_Enter);
            // 
            // lKennung
            // 
            this.lKennung.AutoSize = true;
            this.lKennung.ForeColor = System.Drawing.Color.DimGray;
            this.lKennung.Location = new System.Drawing.Point(675, 384);
            this.lKennung.Name = "lKennung";
            this.lKennung.Size = new System.Drawing.Size(59, 13);
            this.lKennung.TabIndex = 8;
            this.lKennung.Text = "Idetifikátor:";
            // 
            // tbPasswort
            // 
            this.tbPasswort.BackColor = System.Drawing.SystemColors.Info;
            this.tbPasswort.ForeColor = System.Drawing.Color.DarkGreen;
            this.tbPasswort.Location = new System.Drawing.Point(547, 381);
            this.tbPasswort.Name = "tbPasswort";
            this.tbPasswort.PasswordChar = '*';
            this.tbPasswort.Size = new System.Drawing.Size(105, 20);
            this.tbPasswort.TabIndex = 37;
            this.tbPasswort.Validated += new System.EventHandler(this.tbPasswort_Validated);
            this.tbPasswort.Enter += new System.EventHandler(this.tbPasswort_Enter);
            // 
            // lPasswort
            // 
            this.lPasswort.AutoSize = true;
            this.lPasswort.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lPasswort.Location = new System.Drawing.Point(401, 384);
            this.lPasswort.Name = "lPasswort";
            this.lPasswort.Size = new System.Drawing.Size(141, 13);
            this.lPasswort.TabIndex = 38;
            this.lPasswort.Text = "Na editovanie zadajte heslo:";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(646, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "Zvoliť idetifikátor:";
            // 
            // tbAuswahl
            // 
            this.tbAuswahl.BackColor = System.Drawing.Color.LightGray;
            this.tbAuswahl.ForeColor = System.Drawing.Color.DimGray;
            this.tbAuswahl.Location = new System.Drawing.Point(738, 7);
            this.tbAuswahl.Name = "tbAuswahl";
            this.tbAuswahl.Size = new System.Drawing.Size(162, 20);
            this.tbAuswahl.TabIndex = 39;
            this.tbAuswahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbAuswahl.Validated += new System.EventHandler(this.tbAuswahl_Validated);
            // 
            // Backup
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(912, 448);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbAuswahl);
            this.Controls.Add(this.tbPasswort);
            this.Controls.Add(this.lPasswort);
            this.Controls.Add(this.lKennung);
            this.Controls.Add(this.tbKennung);
            this.Controls.Add(this.lbBackups);
            this.Controls.Add(this.bLoeschen);
            this.Controls.Add(this.bWiederherstellen);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bSichern);
            this.Controls.Add(this.bHilfe);
            this.Controls.Add(this.bOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Backup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRAXISstick: Záloha";
            this.Load += new System.EventHandler(this.Backup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
