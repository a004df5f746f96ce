/*
 * Holds the description of a backup, which the export writes as XML ahead of the backed-up files,
 * and derives counts, lookups and reduced copies from it. The header carries version, application,
 * data server, database version and encryption flags, plus a list of OB entries that each own a
 * list of positions. Positions are numbered by their Index field across all OBs, and GetPosition
 * resolves that global number by scanning OB after OB. GetSmallerBackupContent and
 * GetSmallerBackupContentForDbmStringContent only read the instance: the first returns a trimmed
 * copy and the second a single line of text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    /// <summary>
    /// Die Datenstruktur enthält alle nötigen Informationen für die Sicherung.
    /// Die Struktur wird in eine Datedin geschrieben (XML serialisert) 
    /// und dazu DBMpro verschlüsselt.
    /// </summary>
    [Serializable, XmlRootAttribute("BackupContent")]
    public class BackupContent
    {
        /// <summary>
        /// Erzeugt ein neues Objekt der Klasse BackupContent
        /// </summary>
        public BackupContent()
        {
            // Als Vorbelegung wird die von BestMan unterstützte Version verwendet
            ContentVersion = 1;
            // These defaults apply to every new instance, including the copy that
            // GetSmallerBackupContent builds before it overwrites the fields. DbVersion gets no
            // default and stays null until it is set.
            Application = "Rechnungswesen-Daten pro";
            DataServer = "IRW.DBMpro.1";
            // OBList starts empty rather than null, so on a fresh instance GetCountOB returns 0,
            // GetCountPositions returns 0 and GetPosition returns null.
            OBList = new List<BackupContentOB>();
            IsEncrypted = false;
            UsesInternalEncryption = false;
        }

        /// <summary>
        /// Die Version des Inhalts der Datei.
        /// </summary>
        public int ContentVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Der Name der Anwendung, die die Datei erzeugt hat.
        /// </summary>
        public string Application
        {
            get;
            set;
        }

        /// <summary>
        /// Die Art des Datenarchivs.
        /// </summary>
        public string DataServer
        {
            get;
            set;
        }

        /// <summary>
        /// Die Datenbankversion im Format mit Gettrennt.
        /// </summary>
        public string DbVersion
        {
            // GetSmallerBackupContentForDbmStringContent calls Replace on this value, so it must
            // be set before that method is used.
            get;
            set;
        }

        /// <summary>
        /// Gibt an, ob die Daten traflight im Rechnungswesen vorliegen, oder ob sie normale Daten sind.
        /// </summary>
        public bool TrafoLight
        {
            get;
            set;
        }

        /// <summary>
        /// Die Beschreibung des Inhalts, die gerade verpackt wird.
        /// </summary>
        public string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Kurztitel: die erste Zeile der Beschreibung, ohne Beschreibung der Anwendungsname.
        /// </summary>
        [XmlIgnore]
        public string ShortTitle
        {
            get { return string.IsNullOrEmpty(Description) ? Application : Description.Split('\r', '\n')[0]; }
        }

        /// <summary>
        /// Serialized with the rest of the header but not copied by GetSmallerBackupContent, so the
        /// trimmed copy always has it null.
        /// </summary>
        public string AdditionalData
        {
            get;
            set;
        }

        /// <summary>
        /// Die Liste der verpackten OBs.
        /// </summary>
        public List<BackupContentOB> OBList
        {
            get;
            set;
        }

        /// <summary>
        /// Gibt an, ob die ExportDatei verschlüsselt wird.
        /// </summary>
        public bool IsEncrypted
        {
            get;
            set;
        }

        /// <summary>
        /// Interne RE, die von BestMan und RE unterstützt wird.
        /// </summary>
        public bool UsesInternalEncryption
        {
            get;
            set;
        }

        /// <summary>
        /// Counts OB entries only; the positions inside them are counted by GetCountPositions.
        /// </summary>
        public int GetCountOB()
        {
            return OBList.Count;
        }

        /// <summary>
        /// Gibt die Anzahl der Items im gesamten Backup zurück.
        /// </summary>
        /// <returns>die Anzahl der Items im gesamten Backup.</returns>
        public int GetCountPositions()
        {
            // Sums the position lists of all OBs. For example, OBs with 3 and 2 positions give 5,
            // and an empty OBList gives 0. An OB whose Positions is null makes the loop throw.
            int count = 0;
            foreach (var oBBackup in this.OBList)
            {
                count += oBBackup.Positions.Count;
            }
            return count;
        }

        /// <summary>
        /// Gibt die Position zum Index zurück.
        /// </summary>
        /// <param name="indexPosition">Der Index (0 bis n gesamt).</param>
        /// <returns>Die Position zum angeforderten Index, wenn nicht gefunden dann null.</returns>
        public BackupContentPosition GetPosition(int indexPosition)
        {
            // Matches on the stored Index value, not on list order, and returns the first match,
            // so duplicate Index values resolve to the earliest one. The export asks for 0, 1, 2
            // and so on across all OBs, so Index must be numbered consecutively in that same
            // OB-then-position order.
            foreach (var os in this.OBList)
            {
                foreach (var p in os.Positions)
                {
                    if (p.Index == indexPosition)
                    {
                        return p;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Prüft, ob das Backup durch den BestMan wiederhergestellt werden kann.
        /// Im BestMan werden die Daten mit interner Verschlüsselung netDigNull verschlüsselt
        /// </summary>
        /// <returns>
        /// Wennn der BestMan wiederherstellen kann, dann true, ansonsten false.
        /// </returns>
        internal bool ExportWithInternalEncryptionPassword()
        {
            //Der BestMan unterstützt das Zurück sichern mit der Version 1, wenn die Dateien nicht mit netDigNull verschlüsselt sind
            return (ContentVersion >= 1  && !IsEncrypted);
        }

        /// <summary>
        /// Gibt ein kurzgefasstes BackupContent (Content + DataServer + OB + Mandanten...) zürück.
        /// </summary>
        /// <returns>Content + DataServer + OB + Mandanten...</returns>
        public string GetSmallerBackupContentForDbmStringContent()
        {
            // Only OBs whose ContentType equals the name of Standard, Kanzlei or Mandant are
            // counted. Any other or null ContentType is skipped, so the three counts can add up to
            // less than GetCountOB.
            int countOBStd = 0;
            int countOBKzl = 0;
            int countOBMdt = 0;
            foreach (var ob in this.OBList)
            {
                if (ob.ContentType == Interface.Ordnungsbegriff.OrdnungsbegriffTyp.Standard.ToString())
                {
                    countOBStd++;
                }
                else if (ob.ContentType == Interface.Ordnungsbegriff.OrdnungsbegriffTyp.Kanzlei.ToString())
                {
                    countOBKzl++;
                }
                else if (ob.ContentType == Interface.Ordnungsbegriff.OrdnungsbegriffTyp.Mandant.ToString())
                {
                    countOBMdt++;
                }
            }

            StringBuilder textForDbmContent = new StringBuilder();
            // Example: two Mandant OBs and one Kanzlei OB yield "Anzahl Mandanten 2 / Kanzlei 1 /
            // Standard 0", with any '@' in DbVersion shown as a space. The last field is 2
            // whenever UsesInternalEncryption is set, whatever IsEncrypted says, otherwise 1 if
            // IsEncrypted, else 0. The user name passes through BackupHelper.ReplaceInvalidChars,
            // and the timestamp uses the current culture's format.
            textForDbmContent.AppendFormat("{0} - {1} - {2} - Anzahl Mandanten {3} / Kanzlei {4} / Standard {5} - Sicherung von {6} am {7} / {8}",
                this.ContentVersion,
                this.DataServer,
                this.DbVersion.Replace('@', ' '),
                countOBMdt,
                countOBKzl,
                countOBStd,
                BackupHelper.ReplaceInvalidChars(Environment.UserName),
                DateTime.Now,
                UsesInternalEncryption ? 2 : IsEncrypted ? 1 : 0);

            return textForDbmContent.ToString();
        }
        /// <summary>
        /// Gibt die Zusammenfassung des Backupcontents zurück.
        /// </summary>
        /// <param name="withOBList">Bestimmt, ob die OBList zurückgegeben werden soll</param>
        /// <param name="withPositions">Bestimmt, ob die Positions' zurückgegeben werden sollen (nur relevant bei withOBList und Änderung der Datenbank wegen InternalName)</param>
        /// <returns>Die Zusammenfassung des Backupcontents</returns>
        public BackupContent GetSmallerBackupContent(bool withOBList, bool withPositions)
        {
            // Starts from the constructor defaults, then copies the header fields. AdditionalData
            // is not copied, and the copy's OBList stays empty unless requested.
            var resultBC = new BackupContent();
            resultBC.ContentVersion = this.ContentVersion;
            resultBC.Application = this.Application;
            resultBC.DataServer = this.DataServer;
            resultBC.DbVersion = this.DbVersion;
            resultBC.TrafoLight = this.TrafoLight;
            resultBC.Description = this.Description;
            resultBC.IsEncrypted = this.IsEncrypted;
            resultBC.UsesInternalEncryption = this.UsesInternalEncryption;

            // withPositions alone also produces the OB list, because the copied positions need an
            // OB to sit in. Copied OBs and positions keep only InternalName. Name, ContentType,
            // FreeText, Info and Index stay at their defaults, so every copied position has Index
            // 0.
            if (withOBList || withPositions)
            {
                foreach (BackupContentOB ob in this.OBList)
                {
                    BackupContentOB resultOB = new BackupContentOB();
                    resultOB.InternalName = ob.InternalName;
                    resultBC.OBList.Add(resultOB);

                    if (withPositions)
                    {
                        foreach (BackupContentPosition pos in ob.Positions)
                        {
                            BackupContentPosition resultPos = new BackupContentPosition();
                            resultPos.InternalName = pos.InternalName;
                            resultOB.Positions.Add(resultPos);
                        }
                    }
                }
            }

            return resultBC;
        }
        /// <summary>
        /// Verpackt eine Position im Inhalt der Sicherungsdatei.
        /// </summary>
        public class BackupContentPosition
        {
            /// <summary>
            /// Der Name der Position.
            /// </summary>
            public String Name
            {
                get;
                set;
            }
            /// <summary>
            /// Der Pfade zur Position oder den Inhaltsdateien (relativ zum Installationsordner).
            /// </summary>
            public String InternalName
            {
                get;
                set;
            }
            public String FreeText
            {
                get;
                set;
            }
            public String Info
            {
                get;
                set;
            }

            /// <summary>
            /// Global position number that GetPosition searches for. The export expects it to run
            /// from 0 to n-1 across all OBs in list order.
            /// </summary>
            public int Index
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Verpackt eine OB natürlich auch inklusive der Positionen (im Inhalt der Sicherungsdatei).
        /// </summary>
        public class BackupContentOB : BackupContentPosition
        {
            /// <summary>
            /// Creates Positions here so that a new OB has an empty list that GetCountPositions and
            /// GetPosition can iterate.
            /// </summary>
            public BackupContentOB()
            {
                this.Positions = new List<BackupContentPosition>();
            }

            /// <summary>
            /// Der Typ des Ordnungsbegriffs.
            /// </summary>
            public String ContentType
            {
                // The summary text compares this value with the names of the OrdnungsbegriffTyp
                // values, so only an exact value name gets counted.
                get;
                set;
            }

            /// <summary>
            /// Liste der im OB gepackten Positions
            /// </summary>
            public List<BackupContentPosition> Positions
            {
                get;
                set;
            }
        }
    }
}
