/*
 * Runs one record task, read from a task file, against the XML data files on a USB stick. Init
 * fills XMLTags with the 24 known files, each with its record element (null when the root element
 * is the record) and its allowed child elements; both entry points read that table, so Init must
 * run first. INISchnittstelle reads the task through INIFormat.ProfileString and XMLSchnittstelle
 * through INIFormat.XMLProfileString. Both check the drive, stick, file, task, TAN, patient and
 * access letters, then decode the file, find, insert or remove the record, write values and
 * attachments, save and re-encode it. Failures go into the task file's Ergebnis section as a count
 * plus numbered messages.
 */
namespace Schnittstelle
{
    using System;
    using System.Linq;
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Windows.Forms;
    using PRAXIS_Stick;
    using Hauptmenu;

    /// <summary>
    /// Keeps only the file table as its own state. Each call of INISchnittstelle or
    /// XMLSchnittstelle otherwise works on locals plus the shared state reached through CheckData
    /// and Util, which it sets (SetPath, anwenderpfad) before the calls that follow.
    /// </summary>
    internal class PRAXISstickInterface
    {
        /// <summary>
        /// Number of entries Init fills. The lookup loops use it as their upper bound, so it must
        /// match the entries written in Init: a missing count hides the last entries, and a larger
        /// one lets the search reach an entry whose Datei is null and throw on ToLower.
        /// </summary>
        const int XML_DATEIEN = 24;
        /// <summary>
        /// Indexed by the positions used in Init; entry 0 also serves as the list of valid access
        /// names. Null until Init runs.
        /// </summary>
        private XMLDatei[] XMLTags;

        /// <summary>
        /// Sets the profile-string encoding and rebuilds the file table from scratch, so a second
        /// call simply replaces the table with an identical one.
        /// </summary>
        public void Init()
        {
            // Sets UTF-8 for the INI task reader before any task file is read; no matching call is
            // made here for XMLProfileString.
            INIFormat.ProfileString.initProfileString(Encoding.UTF8);
            // XMLDatei is a struct, so the new array already holds 24 default entries with null
            // fields, and the assignments below write straight into those elements.
            XMLTags = new XMLDatei[XML_DATEIEN];
            // Aerzte.xml with record element Arzt. Besides listing the children of Arzt, this Tags
            // list is what both entry points check the task's Zugriff value against, so names such
            // as Diagnosen or Rp act as access areas as well as element names.
            XMLTags[0].Datei = "Aerzte.xml"; XMLTags[0].Tag = "Arzt"; XMLTags[0].Tags =
                new string[]
                {
                    "Allergien", "ArztCode", "ArztNummer", "AU", "Befunde", "Benutzer", "Diagnosen", "Einrichtung", "Fach", "Fax", "Id",
                    "Impfungen", "Internet", "Land", "Mail", "Medikamente", "Messwerte", "Mobil", "Name", "Notfall", "Operationen",
                    "Organspende", "Ort", "PatId", "PLZ", "Risikofaktoren", "RoeBilder", "Rp", "Sprechstunden", "Strasse", "Telefon", 
                    "Testament", "Titel", "Untersuchungen", "UW", "Verfuegung", "Vorname", "Vorsorgen", "Zahnstatus", "Zusatz",
                };
            // Most tagged files follow this pattern: one record element per entry, each carrying
            // ArztCode and Id, which the update and delete search uses to find the record a given
            // doctor code wrote under a given TAN.
            XMLTags[1].Datei = "Allergien.xml"; XMLTags[1].Tag = "Allergie"; XMLTags[1].Tags =
                new string[]
                {
                    "ArztCode", "Bezeichnung", "Datum", "Id",
                };
            XMLTags[2].Datei = "AU.xml"; XMLTags[2].Tag = "Arbeitsunfaehigkeit"; XMLTags[2].Tags =
                new string[]
                {
                    "ArztCode", "Bis", "Datum", "Diagnose", "Grad", "Id", "Von",
                };
            // Befunde records carry Byte and CRC, the two elements the attachment code fills after
            // encoding a copied file.
            XMLTags[3].Datei = "Befunde.xml"; XMLTags[3].Tag = "Befund"; XMLTags[3].Tags =
                new string[]
                {
                    "ArztCode", "BefundDatei", "Byte", "CRC", "Datum", "Id",
                };
            XMLTags[4].Datei = "Diagnosen.xml"; XMLTags[4].Tag = "Diagnose"; XMLTags[4].Tags =
                new string[]
                {
                    "ArztCode", "Bezeichnung", "Datum", "ICD", "Id",
                };
            // Tag is null: the root element itself is the single record, so the record search is
            // skipped and values are written straight under the root. This list holds no ArztCode
            // or Id.
            XMLTags[5].Datei = "Einstellungen.xml"; XMLTags[5].Tag = null; XMLTags[5].Tags =
                new string[]
                {
                    "BackupVerzeichnis", "Land", "LandCode", "Notfall", "Organspendeausweis", "Patientenverfuegung", "Sprache", "Testament",
                };
            XMLTags[6].Datei = "Impfungen.xml"; XMLTags[6].Tag = "Impfung"; XMLTags[6].Tags =
                new string[]
                {
                    "ArztCode", "Bezeichnung", "Datum", "Id",
                };
            XMLTags[7].Datei = "Medikamente.xml"; XMLTags[7].Tag = "Medikament"; XMLTags[7].Tags =
                new string[]
                {
                    "ArztCode", "Bezeichnung", "Datum", "Dosis", "Id",
                };
            XMLTags[8].Datei = "Messwerte.xml"; XMLTags[8].Tag = "Messwert"; XMLTags[8].Tags =
                new string[]
                {
                    "ArztCode", "BMI", "Datum", "Diastolisch", "Gewicht", "Groesse", "Idealgewicht", "NormalgewichtBis", "NormalgewichtVon", 
                    "Pulsfrequenz", "Systolisch", "Temperatur", "Id",
                };
            // Notfall is tagless even though its list includes ArztCode and Id; with Tag null
            // those names are only writable children of the root and never take part in a search.
            XMLTags[9].Datei = "Notfall.xml"; XMLTags[9].Tag = null; XMLTags[9].Tags =
                new string[]
                {
                    "ArztCode", "Allergie", "Anfallsleiden", "Angehoeriger1", "Angehoeriger2", "Antikoagulation", 
                    "Arzneimittelunvertraeglichkeit", "Arzt", "Arzt1", "Arzt2", "Asthma", "Bemerkung", "Blutgruppe", "Chronisch", "Datum", "Diabetes", 
                    "Dialyse", "Haemophilie", "Hypertonie", "KHK", "Id", "Insulin", "Medikation", "Operation", "Psychiatrie", "RhFaktor", "Schrittmacher", 
                    "Tumor", "Ulcusdiathese",
                };
            XMLTags[10].Datei = "Operationen.xml"; XMLTags[10].Tag = "Operation"; XMLTags[10].Tags =
                new string[]
                {
                    "ArztCode", "Bezeichnung", "Datum", "Id",
                };
            // Organspende is tagless as well, like Patient, PW, Testament, Verfuegung and Version
            // below.
            XMLTags[11].Datei = "Organspende.xml"; XMLTags[11].Tag = null; XMLTags[11].Tags =
                new string[]
                {
                    "Alles", "Anmerkung", "AOrgan", "Ausnahme", "Auswahl", "Bestaetigt", "Datum", "Kontaktperson", "Name", 
                    "Nichts", "Ort", "Strasse", "Telefon", "WOrgan",
                };
            // Patient.xml is tagless; every name in its list is written directly under the root
            // element.
            XMLTags[12].Datei = "Patient.xml"; XMLTags[12].Tag = null; XMLTags[12].Tags =
                new string[]
                {
                    "F6", "F7", "F8", "F9", "Geboren", "Geschlecht", "Gueltig", "Id", "IK", "Kasse", "Land", "Name", "Ort", 
                    "PLZ", "Privat", "Status", "StatusZusatz", "Strasse", "Telefon", "Titel", "VersicherungNr", "VKNR", "Vorname", "Zusatz",
                };
            XMLTags[13].Datei = "PW.xml"; XMLTags[13].Tag = null; XMLTags[13].Tags =
                new string[]
                {
                    "Code", "Datum",
                };
            XMLTags[14].Datei = "Risikofaktoren.xml"; XMLTags[14].Tag = "Risikofaktor"; XMLTags[14].Tags =
                new string[]
                {
                    "ArztCode", "Bezeichnung", "Datum", "Id",
                };
            // RoeBilder records hold RoeBildDatei plus Byte and CRC; whether a file is copied into
            // BILDER is decided by the task's Bilder flags, not by this table.
            XMLTags[15].Datei = "RoeBilder.xml"; XMLTags[15].Tag = "RoeBild"; XMLTags[15].Tags =
                new string[]
                {
                    "ArztCode", "Befund", "Byte", "CRC", "Datum", "Id", "Organ", "RoeBildDatei", "Zahn",
                };
            // Longest list. Every name in the task's Tags list must appear here exactly as
            // spelled, because the check uses a case-sensitive Contains.
            XMLTags[16].Datei = "Rp.xml"; XMLTags[16].Tag = "Rezept"; XMLTags[16].Tags =
                new string[]
                {
                    "Abgabedatum", "Abend1", "Abend2", "Abend3", "Anmerkung1", "Anmerkung2", "Anmerkung3", "ApothekeCode", 
                    "Arbeitsunfall", "ArztCode", "AutIdem1", "AutIdem2", "AutIdem3", "Begruendungspflicht", "BVG", "Datum", "Faktor1", 
                    "Faktor2", "Faktor3", "GebuehrFrei", "GebuehrPflicht", "Gesamtbetrag", "Hilfsmittel", "Id", "IdA", "Impfstoff", 
                    "Medikament1", "Medikament2", "Medikament3", "Menge1", "Menge2", "Menge3", "Mittag1", "Mittag2", "Mittag3", "Morgen1", 
                    "Morgen2", "Morgen3", "Nacht1", "Nacht2", "Nacht3", "Noctu", "Packung1", "Packung2", "Packung3", "Pharmanummer1", 
                    "Pharmanummer2", "Pharmanummer3", "Privat", "Signatur1", "Signatur2", "Signatur3", "Sonstige", "Sprechstundenbedarf", 
                    "Taxe1", "Taxe2", "Taxe3", "Unfall", "Unfallbetrieb", "Unfalltag", "Zuzahlung",
                };
            XMLTags[17].Datei = "Testament.xml"; XMLTags[17].Tag = null; XMLTags[17].Tags =
                new string[]
                {
                    "Bemerkung", "Datum", "Testament",
                };
            // Untersuchungen carries Datei, Byte and CRC, the fields the UNTERSUCHUNGEN attachment
            // branch writes.
            XMLTags[18].Datei = "Untersuchungen.xml"; XMLTags[18].Tag = "Untersuchung"; XMLTags[18].Tags =
                new string[]
                {
                    "ArztCode", "Bezeichnung", "Byte", "CRC", "Datei", "Datum", "Id",
                };
            XMLTags[19].Datei = "UW.xml"; XMLTags[19].Tag = "Ueberweisung"; XMLTags[19].Tags =
                new string[]
                {
                    "AbrechnenderArzt", "ArztCode", "Auftrag", "Auftragsleistungen", "Belegarzt", "Datum", "Geschlecht", "Id", "IdA", 
                    "Konsiliaruntersuchung", "Kurativ", "MitWeiterbehandlung", "Praeventiv", "Unfall", "UWan",
                };
            XMLTags[20].Datei = "Verfuegung.xml"; XMLTags[20].Tag = null; XMLTags[20].Tags =
                new string[]
                {
                    "Anschrift", "Bemerkung", "Datum", "Geboren", "Name", "Telefon", "Unterschrift",
                };
            XMLTags[21].Datei = "Version.xml"; XMLTags[21].Tag = null; XMLTags[21].Tags =
                new string[]
                {
                    "Betriebssystem", "Build", "Hauptversion", "Hersteller", "Nebenversion", "Produkt", "Registriert", "Revision", "Test",
                };
            XMLTags[22].Datei = "Vorsorgen.xml"; XMLTags[22].Tag = "Vorsorge"; XMLTags[22].Tags =
                new string[]
                {
                    "ArztCode", "Bezeichnung", "Datum", "Id",
                };
            // Zahnstatus uses Status as its record element; a WerteTags Tag given for this file
            // must equal "Status" exactly.
            XMLTags[23].Datei = "Zahnstatus.xml"; XMLTags[23].Tag = "Status"; XMLTags[23].Tags =
                new string[]
                {
                    "Aplasie", "ArztCode", "Datum", "Devital", "Fehlt", "Gewandert", "Id", "IdR", "Implantat", "Milchzahn", "Organ", "Prothese",
                    "Retiniert", "Vital",
                };
        }

        /// <summary>
        /// Runs one task read from the INI file daten and returns true when no check fails; unknown
        /// tag names in the value list are reported but do not make it return false. With del set,
        /// the task file is deleted at the end, even after a failure; otherwise the TAN and the
        /// error count are written into its Ergebnis section. Files whose table entry has no record
        /// tag take a reduced path that skips the TAN and the insert and delete checks.
        /// </summary>
        public bool INISchnittstelle(string daten, bool del)
        {
            // Without the task file there is nowhere to record an error, so this is the one
            // failure that leaves no message.
            if (!File.Exists(daten))
                return false;
            // Set once the file is known. When true, the root element is the record, and no TAN is
            // read or generated, so TAN stays empty in the result.
            bool tagLess = false;
            // Counts reported errors. Each report writes the count to Fehler first and then the
            // message under Fehler plus the count, so after two errors the section holds Fehler=2,
            // Fehler1 and Fehler2.
            int nFehler = 0;
            // Holds the TAN given in the task or, for an insert, the one generated below; it is
            // reported back as Ergebnis TAN.
            string TAN = "";
            try
            {
                // The drive must end up as a three-character root such as "E:\". "E" and "E:" are
                // extended to that form, while values such as "EF", "E:x" or "E:\x" are rejected.
                string USB_LW = INIFormat.ProfileString.readProfileString(daten, "Task", "USB_LW");
                if (USB_LW == "")
                {
                    Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "(USB_LW=) Špecifikácia USB-disku chýba");
                    return false;
                }
                // The nested ifs have no braces, so each else binds to the nearest if: the
                // innermost else handles values ending in ':' that are longer than two characters,
                // and the middle else handles values ending in neither ':' nor '\'.
                if (!USB_LW.EndsWith(@"\"))
                    if (USB_LW.EndsWith(":"))
                        if (USB_LW.Length == 2)
                            USB_LW += @"\";
                        else
                        {
                            Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                            Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "(USB_LW=) Chybná špecifikácia USB disku: " + USB_LW);
                            return false;
                        }
                    else if (USB_LW.Length == 1)
                        USB_LW += @":\";
                    else
                    {
                        Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "(USB_LW=) Chybná špecifikácia USB disku: " + USB_LW);
                        return false;
                    }
                else if (USB_LW.Length != 3)
                {
                    Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "(USB_LW=) Chybná špecifikácia USB disku: " + USB_LW);
                    return false;
                }
                // Only the first character is passed to the readiness check; any single character
                // passes the format checks above and arrives here extended to "x:\".
                if (!Util.StickBereit(USB_LW[0]))
                {
                    Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "USB-disk '" + USB_LW + "' nie je pripravený");
                    return false;
                }
                // Sets the drive used by the CheckData calls that follow; it comes before ExistCID
                // and before every GetPath or GetUserPath use.
                CheckData.SetPath(USB_LW);
                if (!CheckData.ExistCID())
                {
                    Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Nesprávny kľúč");
                    return false;
                }
                // Remembers the stick's card_id at this point. Before each attachment copy and
                // again after saving, it is compared with CheckData.card_id, and a mismatch skips
                // the copy or discards the saved file.
                string card_id = CheckData.card_id;
                // Lowercased, and the table lookup lowercases Datei too, so "aerzte.xml",
                // "AERZTE.XML" and "Aerzte.xml" all match.
                string file = INIFormat.ProfileString.readProfileString(daten, "Task", "Datei").ToLower();
                bool file_ok = false;
                // Stays 0 when no Datei is given. The lookup is then skipped, and the Aerzte.xml
                // entry decides tagLess and the allowed tags while file stays empty.
                int file_idx = 0;
                if (!string.IsNullOrEmpty(file))
                {
                    // Existence on the stick is tested before the name is checked against the
                    // table, so an unknown name that is also absent is reported as missing rather
                    // than unknown.
                    if (!File.Exists(CheckData.GetPath() + file))
                    {
                        Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Súbor: ' " + file + "' neexistuje na kľúči");
                        return false;
                    }
                    // Linear search; file_idx stops at the matching entry, or reaches XML_DATEIEN
                    // with file_ok still false.
                    while (file_idx < XML_DATEIEN)
                    {
                        if (XMLTags[file_idx].Datei.ToLower() == file)
                        {
                            file_ok = true;
                            break;
                        }
                        file_idx++;
                    }
                    if (!file_ok)
                    {
                        Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Neznámy XML-súbor: " + file);
                        return false;
                    }
                }
                // A null Tag marks a file whose root is the record, such as Einstellungen, Notfall
                // or Patient.
                tagLess = XMLTags[file_idx].Tag == null;
                string mainTag = INIFormat.ProfileString.readProfileString(daten, "WerteTags", "Tag");
                // For tagged files, an explicit WerteTags Tag must equal the table's record name;
                // an empty one passes this check. For tagless files any value is accepted here.
                if (!tagLess && !string.IsNullOrEmpty(mainTag) && XMLTags[file_idx].Tag != mainTag)
                {
                    Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Neznámy hlavný tag: " + mainTag);
                    return false;
                }
                // Only Aktualisieren, Einfuegen and Loeschen are accepted, compared
                // case-sensitively.
                string task = INIFormat.ProfileString.readProfileString(daten, "Task", "Aufgabe");
                if (task == "" || (task != "Aktualisieren" && task != "Einfuegen" && task != "Loeschen"))
                {
                    Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Neprípustná úloha: " + task);
                    return false;
                }
                // Tagless files need no TAN. For tagged files a TAN is required unless inserting,
                // because update and delete find the record by ArztCode plus an Id equal to this
                // TAN.
                if (!tagLess)
                {
                    TAN = INIFormat.ProfileString.readProfileString(daten, "Task", "TAN");
                    if (task != "Einfuegen" && TAN == "")
                    {
                        Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Neplatná úloha: " + task);
                        return false;
                    }
                }
                // An empty patient Id stops the task before any rights lookup.
                string PatID = INIFormat.ProfileString.readProfileString(daten, "Patient", "Id");
                if (PatID == "")
                {
                    Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Údaje pacienta chýbajú");
                    return false;
                }
                // Taken from the task file and assigned before PatientRecht and PatientPruefen are
                // called.
                Util.anwenderpfad = INIFormat.ProfileString.readProfileString(daten, "Task", "Pfad");
                string rights = INIFormat.ProfileString.readProfileString(daten, "Task", "Zugriff");
                // The access name must be non-empty and one of the names in XMLTags[0].Tags, the
                // Aerzte.xml list, compared case-sensitively.
                if (string.IsNullOrEmpty(rights))
                {
                    Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Neznáme prístupové práva");
                    return false;
                }
                else
                    if (!XMLTags[0].Tags.Contains(rights))
                    {
                        Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Neznáme oprávnenie k prístupu: " + rights);
                        return false;
                    }
                // PatientRecht fills zugriff with letters; the code below looks for W for update,
                // A for insert and D for delete. PatOk and RecOk from this call are overwritten
                // before they are read.
                bool PatOk = false, RecOk = false;
                string zugriff = "";
                if (!Util.PatientRecht(PatID, out PatOk, out RecOk, rights, ref zugriff))
                {
                    Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "PRAXISstick chyba dát");
                    return false;
                }
                // Read only after PatientRecht succeeded. An empty code stops the task, since
                // every record search and insert uses it.
                string ArztCode = Util.arztcode;
                if (ArztCode == "")
                {
                    Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Údaje lekára chýbajú");
                    return false;
                }
                // Update needs W in every file; the A and D checks below apply only to tagged
                // files.
                if (task == "Aktualisieren" && zugriff.IndexOf('W') < 0)
                {
                    Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Žiadne oprávnenie pre zvolenú úlohu");
                    return false;
                }
                if (!tagLess)
                {
                    // Insert: after the A check, the patient is checked again, a new TAN is made,
                    // and the task file itself is extended so that the update step later writes
                    // ArztCode and Id into the new record.
                    if (task == "Einfuegen")
                    {
                        if (zugriff.IndexOf('A') < 0)
                        {
                            Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                            Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Žiadne oprávnenie pre zvolenú úlohu");
                            return false;
                        }
                        else
                        {
                            string value;

                            // Only the two out flags decide here; both must be true.
                            Util.PatientPruefen(PatID, out PatOk, out RecOk);
                            if (!PatOk || !RecOk)
                            {
                                Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                                Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Lekár / pacient sa nenašiel");
                                return false;
                            }
                            int ergebnis = -1;
                            // Crypt.Crypto returns the new TAN and sets ergebnis; a result of zero
                            // or below is treated as failure.
                            TAN = Crypt.Crypto(Crypt.IdString(), Util.Maske, out ergebnis);
                            if (ergebnis <= 0)
                            {
                                Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                                Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Interná TAN-chyba");
                                return false;
                            }
                            // Writing these two values into Werte lets the update loop store them
                            // like any other tag, which makes the new record findable later by
                            // ArztCode and TAN.
                            INIFormat.ProfileString.writeProfileString(daten, "Werte", "ArztCode", ArztCode);
                            INIFormat.ProfileString.writeProfileString(daten, "Werte", "Id", TAN);
                            value = INIFormat.ProfileString.readProfileString(daten, "WerteTags", "Tags");
                            // Appends the two names to the tag list: "Bezeichnung|Datum" becomes
                            // "Bezeichnung|Datum|ArztCode|Id", and an empty list becomes
                            // "ArztCode|Id".
                            INIFormat.ProfileString.writeProfileString(daten, "WerteTags", "Tags", value +
                                (value == "" ? "" : "|") + "ArztCode|Id");
                            value = INIFormat.ProfileString.readProfileString(daten, "WerteTags", "Texte");
                            // Each non-empty flag list is padded to match the two added tags:
                            // "0|1" becomes "0|1|0|", which splits into "0", "1", "0", "". A flag
                            // list left empty splits into one part and fails the count check
                            // below, so an insert needs all four flag lists set.
                            if (value != "")
                                INIFormat.ProfileString.writeProfileString(daten, "WerteTags", "Texte", value + "|0|");
                            value = INIFormat.ProfileString.readProfileString(daten, "WerteTags", "Befunde");
                            if (value != "")
                                INIFormat.ProfileString.writeProfileString(daten, "WerteTags", "Befunde", value + "|0|");
                            value = INIFormat.ProfileString.readProfileString(daten, "WerteTags", "Bilder");
                            if (value != "")
                                INIFormat.ProfileString.writeProfileString(daten, "WerteTags", "Bilder", value + "|0|");
                            value = INIFormat.ProfileString.readProfileString(daten, "WerteTags", "Untersuchungen");
                            if (value != "")
                                INIFormat.ProfileString.writeProfileString(daten, "WerteTags", "Untersuchungen", value + "|0|");
                        }
                    }
                    // Delete needs D; this check applies only to tagged files.
                    if (task == "Loeschen" && zugriff.IndexOf('D') < 0)
                    {
                        Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Žiadne oprávnenie pre zvolenú úlohu");
                        return false;
                    }
                }
                // Shared by the record search and the update loop below.
                int j;
                bool found = false;
                try
                {
                    // Decoding must succeed first; the file is then loaded from GetUserPath, the
                    // same place it is saved to and finally removed from.
                    if (!CheckData.DateiDekodieren(file, ""))
                    {
                        Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "XML-chyba dekódovania");
                        return false;
                    }
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.Load(CheckData.GetUserPath() + file);
                    XmlNode rootNode = xmldoc.DocumentElement;
                    XmlNode tagNode = null;
                    // Tagless: the root is the record and always counts as found.
                    if (tagLess)
                    {
                        tagNode = rootNode;
                        found = true;
                    }
                    else
                        if (task == "Einfuegen")
                        {
                            // The new element is placed first among the root's children, so item 0
                            // of the mainTag selection is that element. Renaming the task to
                            // Aktualisieren sends it through the update step, which fills in all
                            // values.
                            rootNode.PrependChild(xmldoc.CreateElement(mainTag));
                            tagNode = rootNode.SelectNodes(mainTag).Item(0);
                            found = true;
                            task = "Aktualisieren";
                        }
                        else
                            for (j = 0; j < rootNode.SelectNodes(mainTag).Count; j++)
                                try
                                {
                                    // The node list is rebuilt on every pass. A record matches
                                    // when its ArztCode and Id children equal the doctor code and
                                    // the TAN. A record lacking either child makes
                                    // SelectSingleNode return null, and the exception this causes
                                    // ends the whole search at that record.
                                    tagNode = rootNode.SelectNodes(mainTag).Item(j);
                                    if (tagNode.SelectSingleNode("ArztCode").InnerText == ArztCode &&
                                        tagNode.SelectSingleNode("Id").InnerText == TAN)
                                    {
                                        found = true;
                                        break;
                                    }
                                }
                                catch
                                {
                                    break;
                                }
                    // For tagless files the task keeps its name, so a tagless Einfuegen falls
                    // through to default and is reported as unknown.
                    switch (task)
                    {
                        case "Aktualisieren":
                            if (!found)
                            {
                                Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                                Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Neboli nájdené žiadne záznamy, ktoré chcete aktualizovať");
                                return false;
                            }
                            break;
                        case "Loeschen":
                            if (!found)
                            {
                                Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                                Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Neboli nájdené žiadne záznamy, ktoré chcete vymazať");
                                return false;
                            }
                            // Clears the record's children and attributes, then detaches it from
                            // the root.
                            tagNode.RemoveAll();
                            rootNode.RemoveChild(tagNode);
                            break;
                        default:
                            Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                            Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Neznáma úloha: " + task);
                            return false;
                    }
                    // Reached for updates and for inserts, which were renamed above; a delete goes
                    // straight to saving.
                    if (task == "Aktualisieren")
                    {
                        // The five lists are parallel: position j in each flag list belongs to the
                        // tag at position j, so all must split into the same number of parts.
                        string[] sTags = INIFormat.ProfileString.readProfileString(daten, "WerteTags", "Tags").Split('|');
                        string[] sTexte = INIFormat.ProfileString.readProfileString(daten, "WerteTags", "Texte").Split('|');
                        string[] sBefunde = INIFormat.ProfileString.readProfileString(daten, "WerteTags", "Befunde").Split('|');
                        string[] sBilder = INIFormat.ProfileString.readProfileString(daten, "WerteTags", "Bilder").Split('|');
                        string[] sUntersuchungen = INIFormat.ProfileString.readProfileString(daten, "WerteTags", "Untersuchungen").Split('|');
                        if (sTags.Length != sTexte.Length || sTags.Length != sBefunde.Length || sTags.Length != sBilder.Length || sTags.Length != sUntersuchungen.Length)
                        {
                            Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                            Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Nejasný počet úloh");
                            return false;
                        }
                        // Handles tags in order; each gets its plain value and, through its flags,
                        // text file content or an attachment file name.
                        for (j = 0; j < sTags.Length; j++)
                        {
                            // An unknown name is reported and skipped; the loop continues and the
                            // method can still return true.
                            if (!XMLTags[file_idx].Tags.Contains(sTags[j]))
                            {
                                Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                                Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Neznámy tag: " + sTags[j]);
                                continue;
                            }
                            // Written even when empty, which clears an existing element or creates
                            // an empty one.
                            string value = INIFormat.ProfileString.readProfileString(daten, "Werte", sTags[j]);
                            try
                            {
                                // SelectSingleNode returns null when the element is absent, so the
                                // null access throws and the catch appends a new element instead.
                                // The same try and catch pattern is used below for every element
                                // write.
                                tagNode.SelectSingleNode(sTags[j]).InnerText = value;
                            }
                            catch
                            {
                                tagNode.AppendChild(xmldoc.CreateElement(sTags[j])).InnerText = value;
                            }
                            // Flag "1": the whole text file, read as UTF-8, replaces the value
                            // just set, and the source file is deleted afterwards.
                            if (sTexte[j] == "1")
                            {
                                string source = INIFormat.ProfileString.readProfileString(daten, "Texte", sTags[j]);
                                if (source != "" && File.Exists(source))
                                {
                                    try
                                    {
                                        tagNode.SelectSingleNode(sTags[j]).InnerText = File.ReadAllText(source, Encoding.UTF8);
                                    }
                                    catch
                                    {
                                        tagNode.AppendChild(xmldoc.CreateElement(sTags[j])).InnerText = File.ReadAllText(source, Encoding.UTF8);
                                    }
                                    File.Delete(source);
                                }
                            }
                            // Flag "1": a findings file is copied into BEFUNDE under the user path
                            // and encoded there, and its name is stored in the element.
                            if (sBefunde[j] == "1")
                            {
                                string source = INIFormat.ProfileString.readProfileString(daten, "Befunde", sTags[j]);
                                if (source != "" && File.Exists(source))
                                {
                                    FileInfo sourceInfo = new FileInfo(source);
                                    // A .TXT file is rewritten in place from the system default
                                    // code page to UTF-8 before copying, so the source is changed
                                    // even if the copy later fails.
                                    if (sourceInfo.Extension.ToUpper() == ".TXT")
                                        File.WriteAllBytes(source, Encoding.Convert(Encoding.Default, Encoding.UTF8, File.ReadAllBytes(source)));
                                    // byte_count is a random value from 1 to 65534, because Next
                                    // excludes its upper bound. It is passed to DateiKodierenEx
                                    // and stored in Byte next to the returned crc.
                                    Random generator = new Random();
                                    UInt16 crc = 0;
                                    UInt16 byte_count = (UInt16)generator.Next(1, 65535);
                                    string Datei = sourceInfo.Name;
                                    // Compares the captured card_id with the current one; if they
                                    // differ, this attachment is skipped without an error.
                                    if (card_id == CheckData.card_id)
                                    {
                                        string userPath = CheckData.GetUserPath();
                                        try
                                        {
                                            if (!Directory.Exists(userPath))
                                                Directory.CreateDirectory(userPath);
                                            if (!Directory.Exists(userPath + "BEFUNDE\\"))
                                                Directory.CreateDirectory(userPath + "BEFUNDE\\");
                                            // Overwrites any file of the same name already in
                                            // BEFUNDE.
                                            File.Copy(source, userPath + "BEFUNDE\\" + Datei, true);
                                            // crc comes back through the out parameter; the Byte
                                            // and CRC elements are written only when it is above
                                            // zero.
                                            CheckData.DateiKodierenEx(Datei, "BEFUNDE\\", byte_count, out crc);
                                            try
                                            {
                                                tagNode.SelectSingleNode(sTags[j]).InnerText = Datei;
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement(sTags[j])).InnerText = Datei;
                                            }
                                            // The source is deleted only after the copy, the
                                            // encoding and the element update have all succeeded.
                                            File.Delete(source);
                                        }
                                        catch
                                        {
                                            // On any failure, the copied file is removed and crc
                                            // is reset, so no Byte or CRC is written; the source
                                            // file stays where it is.
                                            File.Delete(userPath + "BEFUNDE\\" + Datei);
                                            crc = 0;
                                        }
                                        // Byte and CRC are single elements per record, so when
                                        // several attachments are handled for one record, the last
                                        // successful one's values remain.
                                        if (crc > 0)
                                        {
                                            try
                                            {
                                                tagNode.SelectSingleNode("Byte").InnerText = byte_count.ToString();
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement("Byte")).InnerText = byte_count.ToString();
                                            }
                                            try
                                            {
                                                tagNode.SelectSingleNode("CRC").InnerText = crc.ToString();
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement("CRC")).InnerText = crc.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            // Flag "1": image files go to BILDER. Unlike the other attachments, no
                            // .TXT conversion is done and the source file is not deleted.
                            if (sBilder[j] == "1")
                            {
                                string source = INIFormat.ProfileString.readProfileString(daten, "Bilder", sTags[j]);
                                if (source != "" && File.Exists(source))
                                {
                                    Random generator = new Random();
                                    UInt16 crc = 0;
                                    UInt16 byte_count = (UInt16)generator.Next(1, 65535);
                                    string[] sAry = source.Split('\\', '/');
                                    // The name is the last part after splitting on both
                                    // separators: "C:\img\a.jpg" gives "a.jpg", and a bare "a.jpg"
                                    // splits into one part and is used as it is.
                                    string Datei = (sAry.Length < 2 ? source : sAry[sAry.Length - 1]);
                                    if (card_id == CheckData.card_id)
                                    {
                                        string userPath = CheckData.GetUserPath();
                                        try
                                        {
                                            if (!Directory.Exists(userPath))
                                                Directory.CreateDirectory(userPath);
                                            if (!Directory.Exists(userPath + "BILDER\\"))
                                                Directory.CreateDirectory(userPath + "BILDER\\");
                                            File.Copy(source, userPath + "BILDER\\" + Datei, true);
                                            CheckData.DateiKodierenEx(Datei, "BILDER\\", byte_count, out crc);
                                            try
                                            {
                                                tagNode.SelectSingleNode(sTags[j]).InnerText = Datei;
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement(sTags[j])).InnerText = Datei;
                                            }
                                        }
                                        catch
                                        {
                                            File.Delete(userPath + "BILDER\\" + Datei);
                                            crc = 0;
                                        }
                                        if (crc > 0)
                                        {
                                            try
                                            {
                                                tagNode.SelectSingleNode("Byte").InnerText = byte_count.ToString();
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement("Byte")).InnerText = byte_count.ToString();
                                            }
                                            try
                                            {
                                                tagNode.SelectSingleNode("CRC").InnerText = crc.ToString();
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement("CRC")).InnerText = crc.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            // Same steps as the findings branch, with UNTERSUCHUNGEN as the target
                            // folder.
                            if (sUntersuchungen[j] == "1")
                            {
                                string source = INIFormat.ProfileString.readProfileString(daten, "Untersuchungen", sTags[j]);
                                if (source != "" && File.Exists(source))
                                {
                                    FileInfo sourceInfo = new FileInfo(source);
                                    if (sourceInfo.Extension.ToUpper() == ".TXT")
                                        File.WriteAllBytes(source, Encoding.Convert(Encoding.Default, Encoding.UTF8, File.ReadAllBytes(source)));
                                    Random generator = new Random();
                                    UInt16 crc = 0;
                                    UInt16 byte_count = (UInt16)generator.Next(1, 65535);
                                    string Datei = sourceInfo.Name;
                                    if (card_id == CheckData.card_id)
                                    {
                                        string userPath = CheckData.GetUserPath();
                                        try
                                        {
                                            if (!Directory.Exists(userPath))
                                                Directory.CreateDirectory(userPath);
                                            if (!Directory.Exists(userPath + "UNTERSUCHUNGEN\\"))
                                                Directory.CreateDirectory(userPath + "UNTERSUCHUNGEN\\");
                                            File.Copy(source, userPath + "UNTERSUCHUNGEN\\" + Datei, true);
                                            CheckData.DateiKodierenEx(Datei, "UNTERSUCHUNGEN\\", byte_count, out crc);
                                            try
                                            {
                                                tagNode.SelectSingleNode(sTags[j]).InnerText = Datei;
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement(sTags[j])).InnerText = Datei;
                                            }
                                            File.Delete(source);
                                        }
                                        catch
                                        {
                                            File.Delete(userPath + "UNTERSUCHUNGEN\\" + Datei);
                                            crc = 0;
                                        }
                                        if (crc > 0)
                                        {
                                            try
                                            {
                                                tagNode.SelectSingleNode("Byte").InnerText = byte_count.ToString();
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement("Byte")).InnerText = byte_count.ToString();
                                            }
                                            try
                                            {
                                                tagNode.SelectSingleNode("CRC").InnerText = crc.ToString();
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement("CRC")).InnerText = crc.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Saved as plain XML under the user path before the card check, so if the
                    // stick changed, the saved file is deleted just below.
                    xmldoc.Save(CheckData.GetUserPath() + file);
                    // If another stick was inserted during the run, the saved copy is removed and
                    // nothing is re-encoded.
                    if (card_id != CheckData.card_id)
                    {
                        File.Delete(CheckData.GetUserPath() + file);
                        Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Nesprávny kľúč vložený (príliš skoro odstránený)");
                        return false;
                    }
                    // Re-encodes the saved file; only after this does the change count as done.
                    if (!CheckData.DateiKodieren(file, ""))
                    {
                        Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "XML-chyba šifrovania");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from decoding, loading, the search or the update loop are
                    // reported here.
                    Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "XML-chyba spracovania: " + ex.Message);
                    return false;
                }
                finally
                {
                    // Runs on every exit from the inner try, early returns included. It removes
                    // the decoded working copy unless the user path is the stick path itself.
                    if (CheckData.GetUserPath() != CheckData.GetPath() && File.Exists(CheckData.GetUserPath() + file))
                        File.Delete(CheckData.GetUserPath() + file);
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised outside the XML block, such as in profile reads, the rights
                // lookup or TAN creation, are reported here.
                Fehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                Fehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Chyba spracovania úlohy: " + ex.Message);
                return false;
            }
            finally
            {
                // Runs on every exit, so with del set the task file is deleted even when it holds
                // error messages. A failed delete clears del, so the results below are written.
                if (del)
                    try
                    {
                        File.Delete(daten);
                    }
                    catch
                    {
                        del = false;
                    }
            }
            // Reached only after success; the results go into the task file if it still exists.
            if (!del)
            {
                // Reports the given TAN, the new one for inserts, or an empty value for tagless
                // files.
                INIFormat.ProfileString.writeProfileString(daten, "Ergebnis", "TAN", TAN);
                INIFormat.ProfileString.writeProfileString(daten, "Ergebnis", "Fehler", nFehler.ToString());
            }
            return true;
        }
        /// <summary>
        /// Writes one key into the INI task file; every error report makes two such calls.
        /// </summary>
        private void Fehler(string datei, string absatz, string element, string wert)
        {
            INIFormat.ProfileString.writeProfileString(datei, absatz, element, wert);
        }
        /// <summary>
        /// Same task flow as INISchnittstelle, but it reads and writes the task as XML through
        /// XMLProfileString and uses German messages. The checks have no tagless shortcut: a TAN is
        /// required for update and delete in every file, a non-empty WerteTags Tag must match even
        /// for tagless files, and the insert rights and TAN steps run for all files. Empty values
        /// are not written, and for tagless files every task is carried out as an update of the
        /// root.
        /// </summary>
        public bool XMLSchnittstelle(string daten, bool del)
        {
            // A missing task file returns false and reports nothing.
            if (!File.Exists(daten))
                return false;
            int nFehler = 0;
            // TAN is read for every file here, so the given or generated TAN is reported back for
            // tagless files too.
            string TAN = "";
            try
            {
                // Same drive handling: "E" or "E:" becomes "E:\", and any other form that is not a
                // three-character root is rejected.
                string USB_LW = INIFormat.XMLProfileString.readProfileString(daten, "Task", "USB_LW");
                if (USB_LW == "")
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "(USB_LW=) USB-Laufwerksangabe fehlt");
                    return false;
                }
                if (!USB_LW.EndsWith(@"\"))
                    if (USB_LW.EndsWith(":"))
                        if (USB_LW.Length == 2)
                            USB_LW += @"\";
                        else
                        {
                            XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                            XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "(USB_LW=) Falsche USB-Laufwerksangabe: " + USB_LW);
                            return false;
                        }
                    else if (USB_LW.Length == 1)
                        USB_LW += @":\";
                    else
                    {
                        XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "(USB_LW=) Falsche USB-Laufwerksangabe: " + USB_LW);
                        return false;
                    }
                else if (USB_LW.Length != 3)
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "(USB_LW=) Falsche USB-Laufwerksangabe: " + USB_LW);
                    return false;
                }
                if (!Util.StickBereit(USB_LW[0]))
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "USB-Laufwerk '" + USB_LW + "' ist nicht bereit");
                    return false;
                }
                // Sets the drive that the later CheckData calls and card_id comparisons refer to.
                CheckData.SetPath(USB_LW);
                if (!CheckData.ExistCID())
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Falscher Stick im Laufwerk");
                    return false;
                }
                // Captured once and compared again before each attachment copy and after saving.
                string card_id = CheckData.card_id;
                string file = INIFormat.XMLProfileString.readProfileString(daten, "Task", "Datei").ToLower();
                bool file_ok = false;
                // With no Datei, the lookup is skipped and entry 0, Aerzte.xml, supplies the
                // record tag and the tag list.
                int file_idx = 0;
                if (!string.IsNullOrEmpty(file))
                {
                    if (!File.Exists(CheckData.GetPath() + file))
                    {
                        XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Datei: ' " + file + "' existiert nicht am Stick");
                        return false;
                    }
                    // Case-insensitive match, because both sides are lowercased.
                    while (file_idx < XML_DATEIEN)
                    {
                        if (XMLTags[file_idx].Datei.ToLower() == file)
                        {
                            file_ok = true;
                            break;
                        }
                        file_idx++;
                    }
                    if (!file_ok)
                    {
                        XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Unbekannte XML-Datei: " + file);
                        return false;
                    }
                }
                // A non-empty Tag must equal the table's record name for every file, so for a
                // tagless file, whose Tag is null, any non-empty value fails.
                string mainTag = INIFormat.XMLProfileString.readProfileString(daten, "WerteTags", "Tag");
                if (!string.IsNullOrEmpty(mainTag) && XMLTags[file_idx].Tag != mainTag)
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Unbekannter Haupttag: " + mainTag);
                    return false;
                }
                // Only the three known task names pass.
                string task = INIFormat.XMLProfileString.readProfileString(daten, "Task", "Aufgabe");
                if (task == "" || (task != "Aktualisieren" && task != "Einfuegen" && task != "Loeschen"))
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Unzulässige Aufgabe: " + task);
                    return false;
                }
                // Required for update and delete whatever the file type; for an insert it is
                // replaced below by a generated TAN.
                TAN = INIFormat.XMLProfileString.readProfileString(daten, "Task", "TAN");
                if (task != "Einfuegen" && TAN == "")
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Ungültige Aufgabe: " + task);
                    return false;
                }
                string PatID = INIFormat.XMLProfileString.readProfileString(daten, "Patient", "Id");
                if (PatID == "")
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Patientenangabe fehlt");
                    return false;
                }
                // Assigned before the rights lookup, as in the INI path.
                Util.anwenderpfad = INIFormat.XMLProfileString.readProfileString(daten, "Task", "Pfad");
                string rights = INIFormat.XMLProfileString.readProfileString(daten, "Task", "Zugriff");
                // Must be non-empty and one of the names in the Aerzte.xml entry's tag list.
                if (string.IsNullOrEmpty(rights))
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Unbekannte Zugriffsrechte");
                    return false;
                }
                else
                    if (!XMLTags[0].Tags.Contains(rights))
                    {
                        XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Unbekannte Zugriffsberechtigung: " + rights);
                        return false;
                    }
                bool PatOk = false, RecOk = false;
                string zugriff = "";
                // zugriff receives the access letters; W, A and D are checked below.
                if (!Util.PatientRecht(PatID, out PatOk, out RecOk, rights, ref zugriff))
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "PRAXISstick Datenfehler");
                    return false;
                }
                // Doctor code used for the record search and written into inserted records.
                string ArztCode = Util.arztcode;
                if (ArztCode == "")
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Arztangabe fehlt");
                    return false;
                }
                // Update requires W.
                if (task == "Aktualisieren" && zugriff.IndexOf('W') < 0)
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Keine Zugriffsrechte für gewünschte Aufgabe vorhanden");
                    return false;
                }
                // The A check and TAN generation apply to every file here, tagless ones included.
                if (task == "Einfuegen")
                {
                    if (zugriff.IndexOf('A') < 0)
                    {
                        XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Keine Zugriffsrechte für gewünschte Aufgabe vorhanden");
                        return false;
                    }
                    else
                    {
                        string value;

                        Util.PatientPruefen(PatID, out PatOk, out RecOk);
                        if (!PatOk || !RecOk)
                        {
                            XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                            XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Arzt / Patient nicht gefunden");
                            return false;
                        }
                        int ergebnis = -1;
                        // A result of zero or below from Crypt.Crypto is treated as failure.
                        TAN = Crypt.Crypto(Crypt.IdString(), Util.Maske, out ergebnis);
                        if (ergebnis <= 0)
                        {
                            XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                            XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Interner TAN-Fehler");
                            return false;
                        }
                        // Stored under Werte so the update loop writes them into the new record.
                        INIFormat.XMLProfileString.writeProfileString(daten, "Werte", "ArztCode", ArztCode);
                        INIFormat.XMLProfileString.writeProfileString(daten, "Werte", "Id", TAN);
                        value = INIFormat.XMLProfileString.readProfileString(daten, "WerteTags", "Tags");
                        // For example "Datum" becomes "Datum|ArztCode|Id".
                        INIFormat.XMLProfileString.writeProfileString(daten, "WerteTags", "Tags", value +
                            (value == "" ? "" : "|") + "ArztCode|Id");
                        value = INIFormat.XMLProfileString.readProfileString(daten, "WerteTags", "Texte");
                        // Padding here is "||": "1" becomes "1||", which splits into "1", "", ""
                        // for the three tags. Empty entries are never "1", so ArztCode and Id get
                        // no file handling. A flag list left empty stays empty and then fails the
                        // count check.
                        if (value != "")
                            INIFormat.XMLProfileString.writeProfileString(daten, "WerteTags", "Texte", value + "||");
                        value = INIFormat.XMLProfileString.readProfileString(daten, "WerteTags", "Befunde");
                        if (value != "")
                            INIFormat.XMLProfileString.writeProfileString(daten, "WerteTags", "Befunde", value + "||");
                        value = INIFormat.XMLProfileString.readProfileString(daten, "WerteTags", "Bilder");
                        if (value != "")
                            INIFormat.XMLProfileString.writeProfileString(daten, "WerteTags", "Bilder", value + "||");
                        value = INIFormat.XMLProfileString.readProfileString(daten, "WerteTags", "Untersuchungen");
                        if (value != "")
                            INIFormat.XMLProfileString.writeProfileString(daten, "WerteTags", "Untersuchungen", value + "||");
                    }

                }
                // Delete requires D in every file.
                if (task == "Loeschen" && zugriff.IndexOf('D') < 0)
                {
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Keine Zugriffsrechte für gewünschte Aufgabe vorhanden");
                    return false;
                }
                int j;
                bool found = false;
                try
                {
                    // Decoding must succeed before the working copy under GetUserPath can be
                    // loaded.
                    if (!CheckData.DateiDekodieren(file, ""))
                    {
                        XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "XML-Entschlüsselungsfehler");
                        return false;
                    }
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.Load(CheckData.GetUserPath() + file);
                    XmlNode rootNode = xmldoc.DocumentElement;
                    XmlNode tagNode = null;
                    // Inserts and tagless files both end up here. A tagless file uses the root as
                    // the record; an insert prepends a new mainTag element, and PrependChild
                    // returns that element. Setting the task to Aktualisieren means a tagless
                    // Loeschen also runs as an update.
                    if (task == "Einfuegen" || string.IsNullOrEmpty(XMLTags[file_idx].Tag))
                    {
                        tagNode = string.IsNullOrEmpty(XMLTags[file_idx].Tag) ? rootNode : rootNode.PrependChild(xmldoc.CreateElement(mainTag));
                        found = true;
                        task = "Aktualisieren";
                    }
                    else
                        for (j = 0; j < rootNode.SelectNodes(mainTag).Count; j++)
                            try
                            {
                                // Same search as the INI path: a record matches on ArztCode and
                                // Id, and a record missing either child ends the search there.
                                tagNode = rootNode.SelectNodes(mainTag).Item(j);
                                if (tagNode.SelectSingleNode("ArztCode").InnerText == ArztCode &&
                                    tagNode.SelectSingleNode("Id").InnerText == TAN)
                                {
                                    found = true;
                                    break;
                                }
                            }
                            catch
                            {
                                break;
                            }
                    // Einfuegen never arrives here under that name, since it was renamed above.
                    switch (task)
                    {
                        case "Aktualisieren":
                            if (!found)
                            {
                                XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                                XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Zu aktualisierender Datensatz nicht gefunden");
                                return false;
                            }
                            break;
                        case "Loeschen":
                            if (!found)
                            {
                                XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                                XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Zu löschender Datensatz nicht gefunden");
                                return false;
                            }
                            // Clears the record, then detaches it from the root.
                            tagNode.RemoveAll();
                            rootNode.RemoveChild(tagNode);
                            break;
                        default:
                            XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                            XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Unbekannte Aufgabe: " + task);
                            return false;
                    }
                    if (task == "Aktualisieren")
                    {
                        // Parallel lists; each must split into as many parts as Tags.
                        string[] sTags = INIFormat.XMLProfileString.readProfileString(daten, "WerteTags", "Tags").Split('|');
                        string[] sTexte = INIFormat.XMLProfileString.readProfileString(daten, "WerteTags", "Texte").Split('|');
                        string[] sBefunde = INIFormat.XMLProfileString.readProfileString(daten, "WerteTags", "Befunde").Split('|');
                        string[] sBilder = INIFormat.XMLProfileString.readProfileString(daten, "WerteTags", "Bilder").Split('|');
                        string[] sUntersuchungen = INIFormat.XMLProfileString.readProfileString(daten, "WerteTags", "Untersuchungen").Split('|');
                        if (sTags.Length != sTexte.Length || sTags.Length != sBefunde.Length ||
                            sTags.Length != sBilder.Length || sTags.Length != sUntersuchungen.Length)
                        {
                            XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                            XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Unklare Aufgabenanzahl");
                            return false;
                        }
                        for (j = 0; j < sTags.Length; j++)
                        {
                            // Unknown names are reported and skipped; the run can still return
                            // true.
                            if (!XMLTags[file_idx].Tags.Contains(sTags[j]))
                            {
                                XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                                XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Unbekannter Tag: " + sTags[j]);
                                continue;
                            }
                            string value = INIFormat.XMLProfileString.readProfileString(daten, "Werte", sTags[j]);
                            // Unlike the INI path, an empty value leaves the element untouched.
                            if (value != "")
                            {
                                try
                                {
                                    // A missing element makes SelectSingleNode return null, and
                                    // the catch appends a new element instead.
                                    tagNode.SelectSingleNode(sTags[j]).InnerText = value;
                                }
                                catch
                                {
                                    tagNode.AppendChild(xmldoc.CreateElement(sTags[j])).InnerText = value;
                                }
                            }
                            // Text file content read as UTF-8 replaces the element's text; the
                            // source file is deleted afterwards.
                            if (sTexte[j] == "1")
                            {
                                string source = INIFormat.XMLProfileString.readProfileString(daten, "Texte", sTags[j]);
                                if (source != "" && File.Exists(source))
                                {
                                    try
                                    {
                                        tagNode.SelectSingleNode(sTags[j]).InnerText = File.ReadAllText(source, Encoding.UTF8);
                                    }
                                    catch
                                    {
                                        tagNode.AppendChild(xmldoc.CreateElement(sTags[j])).InnerText = File.ReadAllText(source, Encoding.UTF8);
                                    }
                                    File.Delete(source);
                                }
                            }
                            // Findings file: a .TXT file is converted to UTF-8 in place, then the
                            // file is copied into BEFUNDE and encoded, its name is stored, and the
                            // source is deleted.
                            if (sBefunde[j] == "1")
                            {
                                string source = INIFormat.XMLProfileString.readProfileString(daten, "Befunde", sTags[j]);
                                if (source != "" && File.Exists(source))
                                {
                                    FileInfo sourceInfo = new FileInfo(source);
                                    if (sourceInfo.Extension.ToUpper() == ".TXT")
                                        File.WriteAllBytes(source, Encoding.Convert(Encoding.Default, Encoding.UTF8, File.ReadAllBytes(source)));
                                    Random generator = new Random();
                                    UInt16 crc = 0;
                                    // A random value from 1 to 65534, passed to DateiKodierenEx
                                    // and stored as Byte when crc is above zero.
                                    UInt16 byte_count = (UInt16)generator.Next(1, 65535);
                                    string Datei = sourceInfo.Name;
                                    // If the stick changed, this attachment is skipped without an
                                    // error.
                                    if (card_id == CheckData.card_id)
                                    {
                                        string userPath = CheckData.GetUserPath();
                                        try
                                        {
                                            if (!Directory.Exists(userPath))
                                                Directory.CreateDirectory(userPath);
                                            if (!Directory.Exists(userPath + "BEFUNDE\\"))
                                                Directory.CreateDirectory(userPath + "BEFUNDE\\");
                                            File.Copy(source, userPath + "BEFUNDE\\" + Datei, true);
                                            CheckData.DateiKodierenEx(Datei, "BEFUNDE\\", byte_count, out crc);
                                            try
                                            {
                                                tagNode.SelectSingleNode(sTags[j]).InnerText = Datei;
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement(sTags[j])).InnerText = Datei;
                                            }
                                            File.Delete(source);
                                        }
                                        catch
                                        {
                                            // On failure, the copy is removed and Byte and CRC are
                                            // not written; the source file stays.
                                            File.Delete(userPath + "BEFUNDE\\" + Datei);
                                            crc = 0;
                                        }
                                        if (crc > 0)
                                        {
                                            try
                                            {
                                                tagNode.SelectSingleNode("Byte").InnerText = byte_count.ToString();
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement("Byte")).InnerText = byte_count.ToString();
                                            }
                                            try
                                            {
                                                tagNode.SelectSingleNode("CRC").InnerText = crc.ToString();
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement("CRC")).InnerText = crc.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            // Images go to BILDER with no .TXT conversion, and the source file is
                            // kept.
                            if (sBilder[j] == "1")
                            {
                                string source = INIFormat.XMLProfileString.readProfileString(daten, "Bilder", sTags[j]);
                                if (source != "" && File.Exists(source))
                                {
                                    Random generator = new Random();
                                    UInt16 crc = 0;
                                    UInt16 byte_count = (UInt16)generator.Next(1, 65535);
                                    string[] sAry = source.Split('\\', '/');
                                    // "D:/scan/b.png" gives "b.png", since both '\' and '/' act as
                                    // separators.
                                    string Datei = (sAry.Length < 2 ? source : sAry[sAry.Length - 1]);
                                    if (card_id == CheckData.card_id)
                                    {
                                        string userPath = CheckData.GetUserPath();
                                        try
                                        {
                                            if (!Directory.Exists(userPath))
                                                Directory.CreateDirectory(userPath);
                                            if (!Directory.Exists(userPath + "BILDER\\"))
                                                Directory.CreateDirectory(userPath + "BILDER\\");
                                            File.Copy(source, userPath + "BILDER\\" + Datei, true);
                                            CheckData.DateiKodierenEx(Datei, "BILDER\\", byte_count, out crc);
                                            try
                                            {
                                                tagNode.SelectSingleNode(sTags[j]).InnerText = Datei;
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement(sTags[j])).InnerText = Datei;
                                            }
                                        }
                                        catch
                                        {
                                            File.Delete(userPath + "BILDER\\" + Datei);
                                            crc = 0;
                                        }
                                        if (crc > 0)
                                        {
                                            try
                                            {
                                                tagNode.SelectSingleNode("Byte").InnerText = byte_count.ToString();
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement("Byte")).InnerText = byte_count.ToString();
                                            }
                                            try
                                            {
                                                tagNode.SelectSingleNode("CRC").InnerText = crc.ToString();
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement("CRC")).InnerText = crc.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                            // Same steps as the findings branch, with UNTERSUCHUNGEN as the target
                            // folder.
                            if (sUntersuchungen[j] == "1")
                            {
                                string source = INIFormat.XMLProfileString.readProfileString(daten, "Untersuchungen", sTags[j]);
                                if (source != "" && File.Exists(source))
                                {
                                    FileInfo sourceInfo = new FileInfo(source);
                                    if (sourceInfo.Extension.ToUpper() == ".TXT")
                                        File.WriteAllBytes(source, Encoding.Convert(Encoding.Default, Encoding.UTF8, File.ReadAllBytes(source)));
                                    Random generator = new Random();
                                    UInt16 crc = 0;
                                    UInt16 byte_count = (UInt16)generator.Next(1, 65535);
                                    string Datei = sourceInfo.Name;
                                    if (card_id == CheckData.card_id)
                                    {
                                        string userPath = CheckData.GetUserPath();
                                        try
                                        {
                                            if (!Directory.Exists(userPath))
                                                Directory.CreateDirectory(userPath);
                                            if (!Directory.Exists(userPath + "UNTERSUCHUNGEN\\"))
                                                Directory.CreateDirectory(userPath + "UNTERSUCHUNGEN\\");
                                            File.Copy(source, userPath + "UNTERSUCHUNGEN\\" + Datei, true);
                                            CheckData.DateiKodierenEx(Datei, "UNTERSUCHUNGEN\\", byte_count, out crc);
                                            try
                                            {
                                                tagNode.SelectSingleNode(sTags[j]).InnerText = Datei;
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement(sTags[j])).InnerText = Datei;
                                            }
                                            File.Delete(source);
                                        }
                                        catch
                                        {
                                            File.Delete(userPath + "UNTERSUCHUNGEN\\" + Datei);
                                            crc = 0;
                                        }
                                        if (crc > 0)
                                        {
                                            try
                                            {
                                                tagNode.SelectSingleNode("Byte").InnerText = byte_count.ToString();
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement("Byte")).InnerText = byte_count.ToString();
                                            }
                                            try
                                            {
                                                tagNode.SelectSingleNode("CRC").InnerText = crc.ToString();
                                            }
                                            catch
                                            {
                                                tagNode.AppendChild(xmldoc.CreateElement("CRC")).InnerText = crc.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Saved as plain XML under the user path before the card check.
                    xmldoc.Save(CheckData.GetUserPath() + file);
                    // If a different stick is now present, the saved copy is dropped and the task
                    // fails.
                    if (card_id != CheckData.card_id)
                    {
                        File.Delete(CheckData.GetUserPath() + file);
                        XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Falscher Stick eingelegt (zu früh entfernt)");
                        return false;
                    }
                    // Final encode; a failure here is reported as an encryption error.
                    if (!CheckData.DateiKodieren(file, ""))
                    {
                        XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                        XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "XML-Verschlüsselungsfehler");
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the XML handling are reported here.
                    XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                    XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "XML-Verarbeitungsfehler: " + ex.Message);
                    return false;
                }
                finally
                {
                    // Removes the decoded working copy on every exit unless it sits on the stick
                    // path itself.
                    if (CheckData.GetUserPath() != CheckData.GetPath() && File.Exists(CheckData.GetUserPath() + file))
                        File.Delete(CheckData.GetUserPath() + file);
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised before the XML block are reported here.
                XMLFehler(daten, "Ergebnis", "Fehler", (++nFehler).ToString());
                XMLFehler(daten, "Ergebnis", "Fehler" + nFehler.ToString(), "Fehler bei der Aufgabenverarbeitung: " + ex.Message);
                return false;
            }
            finally
            {
                // Deletes the task file on every exit when del is set; a failed delete keeps the
                // file so the result can be written.
                if (del)
                    try
                    {
                        File.Delete(daten);
                    }
                    catch
                    {
                        del = false;
                    }
            }
            if (!del)
            {
                // Reports the given or generated TAN; for tagless files this is whatever the task
                // supplied.
                INIFormat.XMLProfileString.writeProfileString(daten, "Ergebnis", "TAN", TAN);
                INIFormat.XMLProfileString.writeProfileString(daten, "Ergebnis", "Fehler", nFehler.ToString());
            }
            return true;
        }
        /// <summary>
        /// Writes one key into the XML task file; every error report makes two such calls.
        /// </summary>
        private void XMLFehler(string datei, string absatz, string element, string wert)
        {
            INIFormat.XMLProfileString.writeProfileString(datei, absatz, element, wert);
        }
        /// <summary>
        /// One row of the file table. Because it is a struct, its array elements exist as soon as
        /// the array is created, and assignments through XMLTags[i] change the stored element
        /// itself.
        /// </summary>
        private struct XMLDatei
        {
            /// <summary>
            /// File name as stored on the stick; matched case-insensitively against the task's
            /// Datei.
            /// </summary>
            public string Datei;
            /// <summary>
            /// Name of the element that holds one record, or null when the root element is the
            /// record.
            /// </summary>
            public string Tag;
            /// <summary>
            /// Child element names a task may write; compared case-sensitively with Contains.
            /// </summary>
            public string[] Tags;
        }
    }
}
