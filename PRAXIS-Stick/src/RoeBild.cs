/*
 * Shows one X-ray entry from RoeBilder.xml in the user folder, with its findings, its date, and
 * the doctor's name and specialty looked up by code in Aerzte.xml. On load the form clamps the
 * requested index to the list and builds two scroll bars inside the picture box. ReadBild then
 * reads the entry's file name, byte value and CRC, has CheckData decode the file, compares the
 * returned check value and loads the image from the user BILDER folder. The radio buttons switch
 * between unscaled view with manual scrolling and fit or stretch views without bars.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace PRAXIS_Stick
{
    public partial class RoeBild : Form
    {
        /// <summary>
        /// After load this holds the highest valid index, not the count, so it is 0 for both zero
        /// and one entries.
        /// </summary>
        private int anzahl;
        private int index;
        private XmlDocument bilder;
        private XmlNode erstes;
        private XmlNode bild;
        /// <summary>
        /// Both bars are made in code during Load, not by the designer, so they are null until
        /// BildlaufleisteH and BildlaufleisteV have run.
        /// </summary>
        private HScrollBar hScrollBar1;
        private VScrollBar vScrollBar1;
        
        public RoeBild()
        {
            InitializeComponent();
            Tools.Resize(this);
        }

        /// <summary>
        /// No range check here; Load clamps the index. With 3 entries anzahl becomes 2, so 5 turns
        /// into 2 and -1 into 0.
        /// </summary>
        public RoeBild(int bild_auswahl)
            : this()
        {
            index = bild_auswahl;
        }

        private void RoeBild_KeyUp(object sender, KeyEventArgs e)
        {
            //Tasten F1 für Hilfe
            if (e.KeyCode == Keys.F1)
            {
                // Reuses the button handler so F1 and the button open the same help topic;
                // KeyPreview lets the form see the key before the focused control.
                bHilfe_Click(sender, e);
                e.Handled = true;
            }
        }

        //Eingabedaten aus Datei RoeBilder.xml lesen
        private void RoeBild_Load(object sender, EventArgs e)
        {
            try
            {
                bilder = new XmlDocument();
                bilder.Load(CheckData.GetUserPath() + "RoeBilder.xml");
                erstes = bilder.DocumentElement;
                // With no RoeBild entries Item(0) returns null, so bild is null and ReadBild's
                // first lookup throws into its catch.
                anzahl = erstes.SelectNodes("RoeBild").Count;
                if (anzahl > 0)
                {
                    anzahl--;
                }
                if (index < 0)
                {
                    index = 0;
                }
                if (index > anzahl)
                {
                    index = anzahl;
                }
                bild = erstes.SelectNodes("RoeBild").Item(index);

                // The bars must exist before ReadBild, which reads their size and visibility.
                BildlaufleisteH();
                BildlaufleisteV();

                ReadBild();

            }
            catch (Exception a)
            {
                // Any load or parse failure only shows its message, and the form stays open
                // without an image.
                MessageBox.Show(a.Message);
            }
        }

        private void ReadBild()
        {
            string bilddatei = "";
            // A missing element or a value that is not a number in 0..65535 throws and ends in the
            // same catch below.
            UInt16 byte_pruef = 0;
            UInt16 crc = 0;

            try
            {
                bilddatei = bild.SelectSingleNode("RoeBildDatei").InnerText;
                byte_pruef = Convert.ToUInt16(bild.SelectSingleNode("Byte").InnerText);
                crc = Convert.ToUInt16(bild.SelectSingleNode("CRC").InnerText);
            }
            catch
            {
                MessageBox.Show("Cesta k súboru so snímkom nie je k dispozícii");
                return;
            }

            //überprüfen, ob die Einträge in Ordner 'BILDER' vorhanden sind
            if (!File.Exists(CheckData.GetPath() + "BILDER\\" + bilddatei))
            {
                MessageBox.Show("Údaje súboru so snímkom nie sú k dispozícii","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }

            //Bild entfernen
            if (pbBild.Image != null)
            {
                pbBild.Dispose();
                pbBild.Image = null;
                // The bars are hidden so their visibility is decided again for the new image.
                hScrollBar1.Visible = false;
                vScrollBar1.Visible = false;
            }

            UInt16 crpz = 0;                //mitzählende Prüfziffer

            // crpz receives the check value worked out during decoding, to be compared with the
            // stored CRC.
            CheckData.DateiDekodierenEx(bilddatei, "BILDER\\", byte_pruef, out crpz);

            //Prüfung der CRCs
            if (crc != crpz)
            {
                MessageBox.Show("CRC chyba","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                // On a mismatch the file of that name in the user BILDER folder is removed and the
                // picture stays empty.
                File.Delete(CheckData.GetUserPath() + "BILDER\\" + bilddatei);
                return;
            }

            // Reading the bytes into memory first means no file handle stays open on the image, so
            // the file can be deleted at the end of this method.
            pbBild.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(CheckData.GetUserPath() + "BILDER\\" + bilddatei)));
            // A bar is shown only when the image overruns the box by more than the other bar's
            // thickness. With a box 472 high and a bar 17 high, an image 600 high shows the
            // vertical bar because 583 > 472.
            if (pbBild.Image.Height - hScrollBar1.Height > pbBild.Height)
            {
                vScrollBar1.Visible = true;
            }
            if (pbBild.Image.Width - vScrollBar1.Width > pbBild.Width)
            {
                hScrollBar1.Visible = true;
            }
            // This uses the visibility that was just set, so it must come after those checks.
            SetzeBildlaufleisten();

            //Daten aus XML-Datei RoeBilder.xml
            try
            {
                // A missing Befund or Datum node gives null, and the exception leaves the field
                // empty.
                tbBefund.Text = bild.SelectSingleNode("Befund").InnerText;
            }
            catch 
            {
                tbBefund.Text = "";
            }
            try
            {
                lDatum.Text = bild.SelectSingleNode("Datum").InnerText;
            }
            catch 
            {
                lDatum.Text = "";
            }

            //Daten aus XML-Datei Aerzte.xml
            try
            {
                // A missing ArztCode goes to the outer catch, which clears both doctor labels.
                string arztcode = bild.SelectSingleNode("ArztCode").InnerText;

                XmlDocument aerzte = new XmlDocument();
                aerzte.Load(CheckData.GetUserPath() + "Aerzte.xml");

                //Eingabedaten aus XML-Datei lesen
                XmlNode aerzte_erstes = aerzte.DocumentElement;
                int zaehler = aerzte_erstes.SelectNodes("Arzt").Count;
                // The first Arzt whose code matches wins and break ends the scan; if none matches,
                // the labels keep whatever text they had.
                for (int i = 0; i < zaehler; i++)
                {
                    XmlNode arzt = aerzte_erstes.SelectNodes("Arzt").Item(i);
                    try
                    {
                        if (arzt.SelectSingleNode("ArztCode").InnerText == arztcode)
                        {
                            try
                            {
                                lArzt.Text = arzt.SelectSingleNode("Name").InnerText + " " + arzt.SelectSingleNode("Vorname").InnerText;
                            }
                            catch
                            {
                                lArzt.Text = "";
                            }

                            try
                            {
                                lFach.Text = arzt.SelectSingleNode("Fach").InnerText;
                            }
                            catch
                            {
                                lFach.Text = "";
                            }
                            break;
                        }
                    }
                    catch 
                    {
                        // An Arzt entry without its own ArztCode clears the labels, but the loop
                        // goes on to later entries.
                        lArzt.Text = lFach.Text = "";
                    }
                }
            }
            catch 
            {
                lArzt.Text = lFach.Text = "";
            }
            // The image is already in memory, so its file can be removed once everything is shown.
            File.Delete(CheckData.GetUserPath() + "BILDER\\" + bilddatei);
        }

        private void rbNormal_CheckedChanged(object sender, EventArgs e)
        {
            // Normal mode starts at the top left. The bar visibility is worked out again because
            // fit and stretch hide both bars. Without a loaded image there is nothing to show.
            if (pbBild.Image == null) return;
            hScrollBar1.Value = hScrollBar1.Minimum;
            vScrollBar1.Value = vScrollBar1.Minimum;

            if (pbBild.Image.Height - hScrollBar1.Height > pbBild.Height)
            {
                vScrollBar1.Visible = true;
            }
            if (pbBild.Image.Width - vScrollBar1.Width > pbBild.Width)
            {
                hScrollBar1.Visible = true;
            }

            pbBild.SizeMode = PictureBoxSizeMode.Normal;
        }

        private void rbStretch_CheckedChanged(object sender, EventArgs e)
        {
            // Fit and stretch show the whole image scaled, so the pixel offsets used by
            // HandleScroll would not apply.
            if (vScrollBar1.Visible)
            {
                vScrollBar1.Visible = false;
            }
            if (hScrollBar1.Visible)
            {
                hScrollBar1.Visible = false;
            }
            pbBild.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private void rbZoom_CheckedChanged(object sender, EventArgs e)
        {
            if (vScrollBar1.Visible)
            {
                vScrollBar1.Visible = false;
            }
            if (hScrollBar1.Visible)
            {
                hScrollBar1.Visible = false;
            }
            pbBild.SizeMode = PictureBoxSizeMode.Zoom;
        }

        private void BildlaufleisteH()
        {
            // Docked inside the picture box, the bars lie over its client area, which is why sizes
            // elsewhere subtract their thickness.
            hScrollBar1 = new HScrollBar();
            hScrollBar1.Dock = DockStyle.Bottom;
            hScrollBar1.Visible = false;
            hScrollBar1.Scroll += new ScrollEventHandler(HandleScroll);
            pbBild.Controls.Add(hScrollBar1);
        }

        private void BildlaufleisteV()
        {
            vScrollBar1 = new VScrollBar();
            vScrollBar1.Dock = DockStyle.Right;
            vScrollBar1.Visible = false;
            vScrollBar1.Scroll += new ScrollEventHandler(HandleScroll);
            pbBild.Controls.Add(vScrollBar1);
        }

        /// <summary>
        /// Maximum is the overflow plus the other bar's thickness plus LargeChange, because a
        /// scroll bar's highest reachable Value is Maximum − LargeChange + 1. Example: image 1000
        /// wide, client 633, a 17-wide vertical bar and LargeChange 63 give 367 + 17 + 63 = 447, so
        /// Value reaches 385.
        /// </summary>
        private void SetzeBildlaufleisten()
        {
            if (hScrollBar1.Visible)
            {
                hScrollBar1.Minimum = 0;
                hScrollBar1.SmallChange = pbBild.Width / 20;
                hScrollBar1.LargeChange = pbBild.Width / 10;
                // If the image fits along one axis, that bar stays hidden and its Value stays 0,
                // so HandleScroll draws from offset 0 on that axis.
                hScrollBar1.Maximum = pbBild.Image.Size.Width - pbBild.ClientSize.Width;
                if (vScrollBar1.Visible)
                {
                    hScrollBar1.Maximum += vScrollBar1.Width;
                }
                hScrollBar1.Maximum += hScrollBar1.LargeChange;
            }

            if (vScrollBar1.Visible)
            {
                vScrollBar1.Minimum = 0;
                vScrollBar1.SmallChange = pbBild.Height / 20;
                vScrollBar1.LargeChange = pbBild.Height / 10;
                vScrollBar1.Maximum = pbBild.Image.Size.Height - pbBild.ClientSize.Height;
                if (hScrollBar1.Visible)
                {
                    vScrollBar1.Maximum += hScrollBar1.Height;
                }
                vScrollBar1.Maximum += vScrollBar1.LargeChange;
            }
        }

        private void HandleScroll(object sender, ScrollEventArgs se)
        {
            // Copies the part of the image at the scroll offset straight onto the box, leaving
            // room for both bars. During Scroll the moved bar still holds its old Value, so its
            // new position comes from se.NewValue.
            using (Graphics g = pbBild.CreateGraphics())
                g.DrawImage(pbBild.Image,
                            new Rectangle(0, 0, pbBild.ClientSize.Width - vScrollBar1.Width, pbBild.ClientSize.Height - hScrollBar1.Height),
                            new Rectangle(sender == hScrollBar1 ? se.NewValue : hScrollBar1.Value, sender == vScrollBar1 ? se.NewValue : vScrollBar1.Value,
                                          pbBild.ClientSize.Width - vScrollBar1.Width, pbBild.ClientSize.Height - hScrollBar1.Height),
                            GraphicsUnit.Pixel);
            pbBild.Update();
        }

        private void bHilfe_Click(object sender, EventArgs e)
        {
            HelpNavigator hn = HelpNavigator.KeywordIndex;
            // Opens the CHM file in the program folder at the keyword index entry for this window.
            Help.ShowHelp(this, CheckData.GetPath() + "PRAXIS-Stick.chm", hn, "Röntgenová snímka");
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            Close();
        }     
    }
}
