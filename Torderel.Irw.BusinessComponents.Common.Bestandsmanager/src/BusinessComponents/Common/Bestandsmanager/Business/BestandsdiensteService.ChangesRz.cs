/*
 * Answers whether client data in the local database still has to be sent to the data centre (RZ).
 * GetHashValue builds one SELECT per listed table from table metadata and folds every returned row
 * into a single MD5 digest, which it compares with an earlier digest. ReadChangesRz is the central
 * check: it runs a DeltaAuftragCollection job over the verified objects, splits ledger batch
 * objects into one entry per batch, can add unsent technical postings, and ends with an asset-data
 * completeness check. ExistChangesRz turns that result into a yes/no answer, and
 * ExistChangesRz4Sendeinfo turns it into a numeric status per client. The IsAlreadySend2Rz and
 * IsReady4Send2Rz helpers each run a single top-1 existence query, and first look up the MdtId
 * from the adviser and client numbers when the MdtId passed in is not positive.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Setup;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    /// <summary>
    /// Service class Bestandsdienste
    /// </summary>
    [Service(typeof(IBestandsdiensteService), AddOnDemand = true)]
    public partial class BestandsdiensteService : ServiceBase, IBestandsdiensteService, IBestandsdiensteBaseService
    {
        #region IBestandsdiensteService

        /// <summary>
        /// Berechnung des Hash-Wertes übergebener Tabellen.
        /// </summary>
        /// <param name="dbInfo">Datenbankinformationen</param>
        /// <param name="mdtId">mdtid</param>
        /// <param name="obId">AdressatId (optional)</param>
        /// <param name="tables">zu prüfende Tabellen</param>
        /// <param name="transNr">Aktuelle Transaktionsnummer (optional). Wenn leer, werden nur aktuelle Datensätze verwendet.</param>
        /// <param name="hv1">bisheriger Hashwert</param>
        /// <param name="hv2">neu berechneter Hashwert</param>
        /// <returns>Hat sich der globale Hashwert geändert? true - wenn ja; false - wenn nicht</returns>
        public ServiceResultBestandsdienste<bool> GetHashValue(DatabaseInfo dbInfo, int mdtId, Guid? obId, KeyValueList tables, int? transNr, object hv1, out object hv2)
        {
            // Passes null for the fiscal year, so no table is filtered by WJ or by a
            // DatumVon/DatumBis range.
            return this.GetHashValue(dbInfo, mdtId, null, obId, tables, transNr, hv1, out hv2);
        }

        /// <summary>
        /// Berechnung des Hash-Wertes übergebener Tabellen.
        /// </summary>
        /// <param name="dbInfo">Datenbankinformationen</param>
        /// <param name="mdtId">mdtid</param>
        /// <param name="wj">GJ (nicht für Jahresdaten zwingend anzugeben)</param>
        /// <param name="obId">AdressatId (optional)</param>
        /// <param name="tables">zu prüfende Tabellen</param>
        /// <param name="transNr">Aktuelle Transaktionsnummer (optional). Wenn leer, werden nur aktuelle Datensätze verwendet.</param>
        /// <param name="hv1">bisheriger Hashwert</param>
        /// <param name="hv2">neu berechneter Hashwert</param>
        /// <returns>true = bisheriger HW weicht vom HW aus dieser Methode ab. false - wenn nicht. </returns>
        internal ServiceResultBestandsdienste<bool> GetHashValue(DatabaseInfo dbInfo, int mdtId, int? wj, Guid? obId, KeyValueList tables, int? transNr, object hv1, out object hv2)
        {
            // Starts as true, so when the guard below fails the caller is told the hash changed
            // and hv2 stays null.
            bool retValue = true;

            // The out parameter must be set on every path, including the one where nothing is
            // hashed.
            hv2 = null;

            // A null dbInfo, a null table list or an mdtId of zero or less skips hashing
            // completely.
            if (dbInfo != null && mdtId > 0 && tables != null)
            {
                // One hasher spans all tables, so the digest depends on the order of the entries
                // in tables as well as on their rows.
                using (MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider())
                {

                foreach (KeyValue kv in tables.Entries)
                {
                    // Tables unknown to the metadata service are skipped and add nothing to the
                    // digest.
                    ITableData tableData = this.MetaDataService.Table(kv.Key);

                    if (tableData != null)
                    {
                        StringBuilder sbSelectStmt = new StringBuilder();

                        StringBuilder sbKeyFields = new StringBuilder();

                        sbSelectStmt.Append("select ");

                        // nFields and nKeyFields only decide whether a comma goes before the next
                        // column name.
                        int nFields = 0;

                        int nKeyFields = 0;

                        int nDates = 0;

                        bool bAdrId = false;

                        bool bWjFound = false;

                        foreach (IFieldData fd in tableData.Fields)
                        {
                            // MdtId is constant within the query, and the version columns are left
                            // out, so a row rewritten with new InsVersion/DelVersion but the same
                            // content hashes the same.
                            if (!fd.Name.Equals("MdtId")
                                && !fd.Name.Equals("InsVersion") && !fd.Name.Equals("DelVersion"))
                            {
                                // The post-increment puts no comma before the first column, giving
                                // for example "select A,B,C".
                                sbSelectStmt.AppendFormat("{0}{1}", (nFields++ == 0 ? string.Empty : ","), fd.Name);

                                if (fd.IsKeyField)
                                {
                                    // Key columns are gathered for the ORDER BY, so rows reach the
                                    // hasher in key order. Excluded columns never become sort
                                    // keys.
                                    sbKeyFields.AppendFormat("{0}{1}", nKeyFields++ == 0 ? string.Empty : ",", fd.Name);
                                }
                            }
                            // This check is case-insensitive, unlike the other name checks, and it
                            // runs for every field whether or not the field was excluded above.
                            if (string.Equals(fd.Name, "AdressatId", StringComparison.InvariantCultureIgnoreCase))
                            {
                                bAdrId = true;
                            }
                            // Both DatumVon and DatumBis must be present (nDates reaching 2)
                            // before the date-range year filter below can be used.
                            if (fd.Name.Equals("DatumVon") || fd.Name.Equals("DatumBis"))
                            {
                                nDates++;
                            }
                            if (fd.Name.Equals("WJ"))
                            {
                                bWjFound = true;
                            }
                        }

                        // A non-empty alias on the entry replaces the table's full name in the
                        // FROM clause.
                        sbSelectStmt.AppendFormat(" from {0} where MdtId={1}", string.IsNullOrEmpty(kv.Alias) ? tableData.FullTableName : kv.Alias, mdtId);

                        // The addressee filter is only added when an id is given, is not
                        // Guid.Empty, and the table has an AdressatId column. In every other case
                        // the rows of all addressees are hashed.
                        if (obId != null && obId != Guid.Empty)
                        {
                            if (bAdrId)
                            {
                                sbSelectStmt.AppendFormat(" and AdressatId='{0}'", obId.Value.ToString());
                            }
                        }

                        // A WJ column takes precedence. Without one, a table with both date
                        // columns keeps only the rows whose range contains the wj value. Without
                        // either, the table is not filtered by year.
                        if (wj != null && bWjFound != false)
                        {
                            sbSelectStmt.AppendFormat(" and WJ={0}", wj.Value);
                        }
                        else if (wj != null && nDates == 2)
                        {
                            sbSelectStmt.AppendFormat(" and {0} between DatumVon and DatumBis", wj.Value);
                        }

                        // A null transNr, a value of 1 or less, or the maximum version constant
                        // selects only current rows, meaning those whose DelVersion is the largest
                        // Int32 value.
                        if (transNr == null || transNr.Value <= 1 || transNr.Value == DataAccessConstants.MaxDelVersionValue)
                        {
                            sbSelectStmt.Append(" and DelVersion=0x7fffFFFF");
                        }
                        else
                        {
                            // Otherwise the query reads a snapshot as of transNr. With transNr 50,
                            // a row with InsVersion 40 and DelVersion 60 is included, while rows
                            // with InsVersion 51 or DelVersion 50 are not.
                            sbSelectStmt.AppendFormat(" and InsVersion<={0} and DelVersion>{0}", transNr.Value);
                        }

                        // The entry's value is appended as-is as an extra SQL condition, so it has
                        // to be a valid predicate on this table's columns.
                        if (kv.Value != null)
                        {
                            sbSelectStmt.AppendFormat(" and {0}", kv.Value);
                        }

                        // ORDER BY is only emitted when the table has at least one key column
                        // outside the excluded names.
                        if (!string.IsNullOrEmpty(sbKeyFields.ToString()))
                        {
                            sbSelectStmt.AppendFormat(" order by {0}", sbKeyFields.ToString());
                        }

                        using (IDataReader dr = this.SqlDataAccessService.ExecuteReader(dbInfo, sbSelectStmt.ToString()))
                        {
                            while (dr.Read())
                            {
                                // Each row becomes one string made of its non-NULL column values
                                // in SELECT order, with no separators. NULL columns add nothing.
                                StringBuilder sbCollector = new StringBuilder();

                                for (int fd = 0; fd < dr.FieldCount; fd++)
                                {
                                    if (!dr.IsDBNull(fd))
                                    {
                                        sbCollector.Append(dr.GetValue(fd).ToString());
                                    }
                                }

                                // The row string is turned into UTF-8 bytes before it is hashed.
                                byte[] byteArray = new UTF8Encoding().GetBytes(sbCollector.ToString());

                                // TransformBlock adds the bytes to the running digest. Passing the
                                // same array as the output buffer only copies the bytes onto
                                // themselves.
                                md5Hasher.TransformBlock(byteArray, 0, byteArray.Length, byteArray, 0);
                            }
                        }
                    }
                }

                // The fixed "END" block closes the digest. Even when no table returns any rows, a
                // digest of just "END" is produced.
                byte[] byteArrayEnd = new ASCIIEncoding().GetBytes("END");

                md5Hasher.TransformFinalBlock(byteArrayEnd, 0, byteArrayEnd.Length);

                // Hash can only be read after TransformFinalBlock has been called.
                byte[] retCompHCode = md5Hasher.Hash;

                hv2 = retCompHCode;

                // An earlier value that is not a byte array (null or another type) is treated as
                // different.
                byte[] hasherOrg = hv1 as byte[];

                // Arrays of different length count as a change. For equal lengths, the loop
                // compares byte by byte and stops at the first mismatch, so two identical 16-byte
                // MD5 digests give false.
                retValue = hasherOrg == null || retCompHCode == null || hasherOrg.Length != retCompHCode.Length;

                for (int i = 0; !retValue && i < hasherOrg.Length; i++)
                {
                    retValue = hasherOrg[i] != retCompHCode[i];
                }
                }
            }

            return new ServiceResultBestandsdienste<bool>(this.ValidationManager, retValue);
        }

        /// <summary>
        /// Lesen der RZ-Aktualitätsdaten
        /// </summary>
        /// <param name="dbInfo">Datenbankinformationen</param>
        /// <param name="bnr">Beraternr.</param>
        /// <param name="mnr">Mandantennr.</param>
        /// <returns>Liste der Aktualitätsdaten</returns>
        public ServiceResultValueErrorContainerBase<IDeltaVerwaltAktualitaetList> ReadDeltaVerwaltRzAktualitaet(DatabaseInfo dbInfo, int bnr, int mnr)
        {
            // The collection's own result replaces this initial instance.
            ServiceResultValueErrorContainerBase<IDeltaVerwaltAktualitaetList> serviceResult = new ServiceResultValueErrorContainerBase<IDeltaVerwaltAktualitaetList>(this.ValidationManager);

            // No progress handler is passed. The collection is disposed once the read has
            // finished.
            using (DeltaAuftragCollection deltaAuftragCollection = new DeltaAuftragCollection(this, null))
            {
                serviceResult = deltaAuftragCollection.ReadDeltaVerwaltRzAktualitaet(dbInfo, 0, bnr, mnr);
            }

            return serviceResult;
        }

        /// <summary>
        /// Gibt es Datensätze in U_IRW_SendProtocol, die gerade gesendet werden.
        /// </summary>
        /// <param name="dbInfo">Datenbankinformationen</param>
        /// <param name="mdtId">mdtid</param>
        /// <param name="bnr">Beraternr.</param>
        /// <param name="mnr">Mandantennr.</param>
        /// <returns>Fehler 04561, falls noch nicht abgeschlossene Sendungen vorhanden sind</returns>
        private ServiceResultBestandsdienste IsReady4Send2Rz(DatabaseInfo dbInfo, int mdtId, int bnr, int mnr)
        {
            // The DatabaseAccess is disposed when the method returns, after the reader is closed.
            using (DatabaseAccess databaseAccess = new DatabaseAccess(this))
            {
                ServiceResultBestandsdienste serviceResult = new ServiceResultBestandsdienste(this.ValidationManager);

                // A non-positive mdtId is resolved from the adviser and client numbers before the
                // query is built.
                if (mdtId <= 0)
                {
                    mdtId = databaseAccess.GetMdtId(dbInfo, bnr, mnr);
                }

                StringBuilder sb = new StringBuilder();

                // Only current protocol rows with SendeNr above 0 count. The first and third
                // characters of ProgVers are joined and compared as text, so "12" or "20" qualify
                // and "09" does not. A row also needs CCFolderstatus below 3 or CCErrorFlag of 3
                // or more.
                sb.AppendFormat(
                                                  "select top 1 MdtId as Offen from torderel.u_irw_sendprotocol where mdtid={0} and delversion=0x7fffFFFF and SendeNr>0 and (substring(ProgVers,1,1)+substring(ProgVers,3,1))>='12' and Sender<>'Datenanpassung-RZ' and (CCFolderstatus<3 or CCErrorFlag>=3)",
                                                  mdtId);

                using (IDataReader dr = databaseAccess.ExecuteReader(dbInfo, sb.ToString()))
                {
                    // Only the existence of a row matters; top 1 keeps the read to one record.
                    if (dr.Read())
                    {
                        // Es gibt noch nicht abgeschlossene Sendungen im Mandanten.
                        ErrorHandling.AddError(serviceResult, "04561", null, new Ordnungsbegriff(bnr, mnr));
                    }
                }

                return serviceResult;
            }
        }

        /// <summary>
        /// Abfrage, ob ein Org-Begriff bereits zum Senden angefordert worden ist.
        /// </summary>
        /// <param name="dbInfo">Datenbankinformationen</param>
        /// <param name="mdtId">mdtid</param>
        /// <param name="bnr">Beraternr.</param>
        /// <param name="mnr">Mandantennr.</param>
        /// <param name="gj">Wirtschaftsjahr (optional)</param>
        /// <param name="typ">Typ des Org-Begriffs; bei 0 wird nicht nach Org-Begriff gefiltert.</param>
        /// <returns>"Business-Meldung": Bestand wurde schon zum Senden angefordert.</returns>
        private ServiceResultBestandsdienste<bool> IsAlreadySend2Rz(DatabaseInfo dbInfo, int mdtId, int bnr, int mnr, int? gj, int typ)
        {
            // The DatabaseAccess is disposed when the method returns. A match is reported through
            // the value, not as an error.
            using (DatabaseAccess databaseAccess = new DatabaseAccess(this))
            {
                bool isAnyAlreadySend2Rz = false;

                // As in IsReady4Send2Rz, a non-positive mdtId is looked up from bnr and mnr.
                if (mdtId <= 0)
                {
                    mdtId = databaseAccess.GetMdtId(dbInfo, bnr, mnr);
                }

                StringBuilder sbSqlSelect = new StringBuilder();

                sbSqlSelect.AppendFormat("select top 1 ObjektName from torderel.u_irw_deltaverwaltpc where MdtId={0}", mdtId);

                // When no fiscal year is given, rows of all years are searched.
                if (gj != null)
                {
                    sbSqlSelect.AppendFormat(" and WJ={0}", gj.Value);
                }

                // Type 0 matches any object name. Any other type matches names starting with the
                // Anwendung prefix of an Ordnungsbegriff built from bnr, mnr, gj as both years,
                // and typ.
                if (typ != 0)
                {
                    sbSqlSelect.AppendFormat(" and ObjektName like '{0}%'", new Ordnungsbegriff(bnr, mnr, gj, gj, typ, null).Anwendung);
                }

                using (IDataReader dr = databaseAccess.ExecuteReader(dbInfo, sbSqlSelect.ToString()))
                {
                    // One row is enough to report that the object was already requested.
                    if (dr.Read())
                    {
                        isAnyAlreadySend2Rz = true;
                    }
                }

                return new ServiceResultBestandsdienste<bool>(this.ValidationManager, isAnyAlreadySend2Rz);
            }
        }

        /// <summary>
        /// Abgleich von Bestandsdaten (Alle oder ausgewählte Hashwert Tabellen), deren Daten für das RZ-SENDEN zugesagt worden sind/ sind / noch nicht wieder abgegeben wurden.
        /// </summary>
        /// <param name="dbInfo">Datenbankinformationen</param>
        /// <param name="obCol">Mandantenliste</param>
        /// <param name="progressHandler">Kann NULL sein</param>
        /// <param name="breakOnFirstExistingPosition">Abbruch beim ersten gefundenen Auftrag</param>
        /// <returns>Meldung, das Mandanten mit aktuell benötigten Daten sind. Bestände nicht gesendet und aktuell tatsächlich vorhandene Bestände haben nicht die gleiche Sendenummer.</returns>
        internal ServiceResultValueErrorContainerBase<OrdnungsbegriffCollection> ReadChangesRz(DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol, ProgressHandler progressHandler, bool breakOnFirstExistingPosition)
        {
            // obChangedCol is the result's value, so the entries added below reach the caller
            // directly.
            OrdnungsbegriffCollection obChangedCol = new OrdnungsbegriffCollection();

            ServiceResultValueErrorContainerBase<OrdnungsbegriffCollection> serviceResult = new ServiceResultValueErrorContainerBase<OrdnungsbegriffCollection>(this.ValidationManager, obChangedCol);

            using (DeltaAuftragCollection deltaAuftragCollection = new DeltaAuftragCollection(this, progressHandler))
            {
                // The job name selects the mode: "Check4Changes1" when the caller wants to stop at
                // the first hit, "Check4ChangesN" for a full scan.
                BestandsdiensteParams bestandsdiensteParams = new BestandsdiensteParams(breakOnFirstExistingPosition ? "Check4Changes1" : "Check4ChangesN");

                bestandsdiensteParams.DestinationId = DeltaVerwaltung.GetDestinationRz();

                bestandsdiensteParams.SourcePath = dbInfo.Datapath;

                // When none of the passed objects survive verification, no job runs and an empty
                // collection without errors is returned.
                bestandsdiensteParams.Ordnungsbegriffe = this.VerifyOrdnungsbegriffe(dbInfo, obCol, false, 0);

                if (bestandsdiensteParams.Ordnungsbegriffe.Count > 0)
                {
                    deltaAuftragCollection.SetProgress(0, 0, "Suche nach ungesendeten Änderungen...");

                    // Errors from the job are merged into serviceResult. They later block the
                    // completeness check but do not stop the collection of found jobs.
                    ServiceResultBestandsdienste result = deltaAuftragCollection.Execute(bestandsdiensteParams);

                    ServiceResultBestandsdienste.Add(serviceResult, result);

                    // Finanzbuchführung bei Stapel-TAs in einzelne Stapel auffächern.
                    if (deltaAuftragCollection.CountAuftraege > 0)
                    {
                        foreach (DeltaAuftrag da in deltaAuftragCollection.DeltaAuftraege())
                        {
                            Ordnungsbegriff objektName = da.OB;

                            // Only in full-scan mode are ledger batch objects other than type 347
                            // expanded into batches. Type 347, all other objects, and every object
                            // in stop-at-first mode are added unchanged.
                            if (!breakOnFirstExistingPosition && objektName.IsFinanzbuchfuehrungStapel() && objektName.Typ != 347)
                            {
                                // Maps type 345 to 0, 346 to 1 and any other batch type to 2, as
                                // the status argument of the batch query.
                                int stat = objektName.Typ == 345 ? 0 : objektName.Typ == 346 ? 1 : 2;

                                // The batch query is limited to the job's lowest and highest
                                // transaction numbers.
                                string stmtStapel = DeltaVerwaltung.GetStmtStapelSelection(objektName.MdtId, objektName.Wj, stat, da.MinTransactionNumber, da.MaxTransactionNumber, false, true, true);

                                using (IDataReader stapelReader = this.SqlDataAccessService.ExecuteReader(dbInfo, stmtStapel))
                                {
                                    while (stapelReader.Read())
                                    {
                                        Ordnungsbegriff objektNameNeu = new Ordnungsbegriff(objektName);

                                        // Column 0 holds the batch id and column 1 the category,
                                        // where NULL becomes 0. If the query returns no rows, the
                                        // object adds nothing at all.
                                        objektNameNeu.Stapelidentifikator = stapelReader.GetInt32(0);

                                        objektNameNeu.Stapelkategorie = stapelReader.IsDBNull(1) ? (short)0 : (short)stapelReader.GetInt32(1);

                                        obChangedCol.Add(objektNameNeu);
                                    }
                                } // using
                            }
                            else
                            {
                                obChangedCol.Add(objektName);
                            } // if FI Stapel
                        } // foreach
                    } // if

                    // Ungesendete technische Buchungen ergänzen

                    if (this.Setup.SetupXml.SendAutomaticalRepair2Rz)
                    {
                        // Technical postings are only added when the setup switch is on. They are
                        // checked when the job found nothing, or when any requested object is
                        // client master data.
                        bool anyObIsMandantenstammdaten = false;

                        foreach (Ordnungsbegriff objektName in obCol)
                        {
                            anyObIsMandantenstammdaten |= objektName.IsMandantenstammdaten();
                        }

                        if (deltaAuftragCollection.CountAuftraege == 0 || anyObIsMandantenstammdaten)
                        {
                            OrdnungsbegriffCollection obTechnischeBuchungen = new OrdnungsbegriffCollection();

                            // Unsent technical postings are collected into obTechnischeBuchungen.
                            // Only that output list is used here.
                            this.ReadUnsendSendConstraints(dbInfo, obCol, null, null, obTechnischeBuchungen, null, null);

                            if (obTechnischeBuchungen.Count > 0)
                            {
                                obChangedCol.AddConditional(obTechnischeBuchungen);
                            }
                        }
                    }

                    // #213: Prüfung auf Vollständigkeit der Anlagendaten

                    if (serviceResult != null && serviceResult.ErrorContainer != null && serviceResult.ErrorContainer.Count == 0 && obChangedCol != null && obChangedCol.Count > 0)
                    {
                        // The completeness check runs only when no errors have been collected and
                        // at least one changed object was found. Its errors are added to the same
                        // result.
                        result = this.CheckAnlagDataVollstaendig213(dbInfo, obChangedCol);

                        ServiceResultBestandsdienste.Add(serviceResult, result);
                    }
                }
            }

            return serviceResult;
        }

        /// <summary>
        /// Lesen der Bestandsrelevanten RZ-Konsolidierungsrevisionsversionsinformationen (kann leer sein)
        /// </summary>
        /// <param name="contextBmj">Mandantenkonsolidierung, aus dem die Konsolidierungsrevisionsinformationen gelesen werden sollen.</param>
        /// <returns>Bestandsrelevante Informationen, ggf. leer</returns>
        public ServiceResultBestandsdienste<RZKonsoOBData> ReadCurrentRZKonsoOBData(Context contextBmj)
        {
            // A null context is rejected before anything is read.
            Guard.ArgumentNotNull(contextBmj, "contextBmj");

            ServiceResultBestandsdienste<RZKonsoOBData> serviceResult = new ServiceResultBestandsdienste<RZKonsoOBData>(this.ValidationManager);

            // A context that is not a BMJ client returns a result without a value.
            if (contextBmj.IsMandantBmj)
            {
                using (DatabaseAccess databaseAccess = new DatabaseAccess(this))
                {
                    // (I) Finden des rev-Bestandes

                    DeltaVerwaltung deltaVerwaltung = new DeltaVerwaltung(databaseAccess);

                    // Looks up the last row for the RZ destination and object "FIBU100" in the
                    // context's fiscal-year start. If there is none, the result stays without a
                    // value.
                    IDeltaVerwaltPC lastDs = deltaVerwaltung.GetLastMatchingRow(contextBmj.DatabaseInfo, contextBmj.MdtId, contextBmj.WjBegin, null, DeltaVerwaltung.GetDestinationRz(), "FIBU100");

                    if (lastDs != null)
                    {
                        // (II) Rückgabeparameter aufbauen

                        RZKonsoOBData data = new RZKonsoOBData()
                        {
                            BerNr = contextBmj.Consult,

                            MandNr = contextBmj.Client,

                            WjBeginn = contextBmj.WjBegin,

                            WjEnde = contextBmj.WjEnd,

                            Aktion = 'E',

                            ArchivSendenummerBM = lastDs.SendeNrBm.ToString(),

                            DB_ID = databaseAccess.GetDatabaseId(contextBmj.DatabaseInfo).ToString("N"),

                            ObjektID = (lastDs.ObjektId != null ? (Guid)lastDs.ObjektId : Guid.Empty).ToString("N"),

                            ObjektSendenummer = lastDs.ObjektNr.ToString(),

                            UstSendenummerBM = lastDs.SendeNrBm.ToString()
                        };

                        // (III) Ergebnis übernehmen

                        serviceResult.Value = data;
                    }
                }
            }

            return serviceResult;
        }

        /// <summary>
        /// Abfrage, ob ein Org-Begriff bereits zum Senden angefordert worden ist.
        /// </summary>
        /// <param name="contextBmj">Kontext mit dbInfo, Bnr, Mnr und WJ</param>
        /// <param name="typ">Typ des Org-Begriff</param>
        /// <returns>"Business-Meldung": Bestand wurde schon zum Senden angefordert.</returns>
        public ServiceResultBestandsdienste<bool> IsAlreadySend2Rz(Context contextBmj, int typ)
        {
            // The public overload accepts only a BMJ client context and passes its WjBegin as the
            // year filter.
            Guard.ArgumentNotNull(contextBmj, "contextBmj");

            Guard.ArgumentMatchesCondition(contextBmj.IsMandantBmj, "contextBmj.IsMandantBmj");

            return this.IsAlreadySend2Rz(contextBmj.DatabaseInfo, contextBmj.MdtId, contextBmj.Consult, contextBmj.Client, contextBmj.WjBegin, typ);
        }

        /// <summary>
        /// Prüft, ob es ungesendete Änderungen für die übergebenen Ordnungsbegriffe gibt.
        /// </summary>
        /// <param name="dbInfo">Datenbankinformationen</param>
        /// <param name="obCol">Ordnungsbegriffe, die geprüft werden sollen.</param>
        /// <param name="progressHandler">ProgressHandler, kann null sein.</param>
        /// <returns>True = Änderungen vorhanden, False = keine Änderungen</returns>
        public ServiceResultBestandsdienste<bool> ExistChangesRz(DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol, ProgressHandler progressHandler)
        {
            // Defaults to false, so an empty or failed read reports no changes.
            var serviceResult = new ServiceResultBestandsdienste<bool>(this.ValidationManager, false);

            // Runs in stop-at-first mode, because only whether anything was found matters here.
            var changeOBsRead = this.ReadChangesRz(dbInfo, obCol, progressHandler, true);

            if (changeOBsRead.ErrorContainer.Count > 0)
            {
                serviceResult.ErrorContainer.AddRange(changeOBsRead.ErrorContainer);
            }

            // True exactly when at least one changed object was returned.
            serviceResult.Value = changeOBsRead != null && changeOBsRead.Value != null && changeOBsRead.Value.Count > 0;

            return serviceResult;
        }

        /// <summary>
        /// Abgleich von Bestandsdaten (Alle oder ausgewählte Hashwert Tabellen), deren Daten für das RZ-SENDEN zugesagt worden sind/ sind / noch nicht wieder abgegeben wurden.
        /// </summary>
        /// <param name="dbInfo">Datenbankinformationen</param>
        /// <param name="obCol">Mandantenliste</param>
        /// <returns>Meldung, das Mandanten mit aktuell benötigten Daten sind. Bestände nicht gesendet und aktuell tatsächlich vorhandene Bestände haben nicht die gleiche Sendenummer.</returns>
        public ServiceResultValueErrorContainerBase<OrdnungsbegriffCollection> ReadChangesRz(DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol)
        {
            // Full-scan mode without a progress handler.
            return this.ReadChangesRz(dbInfo, obCol, null, false);
        }

        /// <summary>
        /// Abgleich von Bestandsdaten (Alle oder ausgewählte Hashwert Tabellen), deren Daten für das RZ-SENDEN zugesagt worden sind/ sind / noch nicht wieder abgegeben wurden.
        /// </summary>
        /// <param name="dbInfo">Datenbankinformationen</param>
        /// <param name="obCol">Mandantenliste</param>
        /// <param name="progressHandler">ProgressHandler, kann null sein.</param>
        /// <returns>Meldung, das Mandanten mit aktuell benötigten Daten sind. Bestände nicht gesendet und aktuell tatsächlich vorhandene Bestände haben nicht die gleiche Sendenummer.</returns>
        public ServiceResultValueErrorContainerBase<OrdnungsbegriffCollection> ReadChangesRz(DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol, ProgressHandler progressHandler)
        {
            // Full-scan mode, so ledger batches are split into single batches.
            return this.ReadChangesRz(dbInfo, obCol, progressHandler, false);
        }

        /// <summary>
        /// Ermittlung des Sendestatus der übergebenen Mandanten.
        /// </summary>
        /// <param name="dbInfo">Datenbankinformationen</param>
        /// <param name="obCol">Liste mit den Objekten für den Ist-Zustands-Gleichheits-Abgleich.</param>
        /// <returns>Liste mit dem Sendestatus je Mandant.</returns>
        public ServiceResultValueErrorContainerBase<ISendestatusList> ExistChangesRz4Sendeinfo(DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol)
        {
            // Both arguments must be non-null. Individual entries in obCol are not checked.
            Guard.ArgumentNotNull(dbInfo, "dbInfo");

            Guard.ArgumentNotNull(obCol, "obCol");

            ISendestatusList sList = new SendestatusSmartList();

            ServiceResultValueErrorContainerBase<ISendestatusList> serviceResult = new ServiceResultValueErrorContainerBase<ISendestatusList>(this.ValidationManager, sList);

            // Only BMJ client objects get a status entry, so the list can be shorter than obCol.
            foreach (Ordnungsbegriff objektname in obCol)
            {
                if (objektname.IsMandantBmj())
                {
                    ISendestatus sendestatus = sList.NewSendestatus();

                    sendestatus.BerNr = objektname.Bnr;

                    sendestatus.MandNr = objektname.Mnr;

                    sendestatus.WJ = objektname.Wj;

                    sendestatus.Name = string.Empty;

                    // The client name stays empty when no BMJ record is found.
                    IVerwaltI context0034 = this.ContextService.ReadBmj(dbInfo, objektname.Bnr, objektname.Mnr, objektname.Wj);

                    if (context0034 != null)
                    {
                        sendestatus.Name = context0034.Name;
                    }

                    // Each client is checked on its own, so one client's errors or changes do not
                    // affect another client's status.
                    OrdnungsbegriffCollection obCol0034 = new OrdnungsbegriffCollection();

                    obCol0034.Add(objektname);

                    ServiceResultValueErrorContainerBase<OrdnungsbegriffCollection> services0034;

                    // The setup decides whether the check stops at the first change or reads all
                    // changes.
                    services0034 = this.ReadChangesRz(dbInfo, obCol0034, null, this.Setup.SetupXml.BreakSendestatusToolOnFirstMatch);

                    // A read error sets status 30 even when changes were also found.
                    if (services0034.ErrorContainer.Count != 0)
                    {
                        // 30 - Während der Ermittlung des Senden-Status ist ein Fehler aufgetreten.
                        sendestatus.Info = (short)30;
                    }
                    else if (services0034.Value != null && services0034.Value.Count > 0)
                    {
                        // 10 - Daten des Objekts sollen an das RZ gesendet werden
                        sendestatus.Info = (short)10;

                        // In full-scan mode, the status drops back to 0 when every changed entry
                        // belongs to asset accounting and the client has no asset data. The AND
                        // chain starts at true, and the list here is known to be non-empty.
                        if (!this.Setup.SetupXml.BreakSendestatusToolOnFirstMatch)
                        {
                            bool anld = true;

                            foreach (Ordnungsbegriff ob in services0034.Value)
                            {
                                anld &= ob.IsAnlagenbuchfuehrung();
                            }

                            if (anld && !this.CheckForExistenceOfAnlagData(dbInfo, objektname.Bnr, objektname.Mnr).Value)
                            {
                                // 0 - nur Änderungen der Anlagenbuchführung ohne vorhandene Anlagendaten
                                sendestatus.Info = (short)0;
                            }
                        }
                    }
                    else
                    {
                        // 0 - Daten des Objekts sind aktuell beim RZ vorhanden
                        sendestatus.Info = (short)0;
                    }

                    // Each entry is added only after its status is set. The list is already the
                    // result's value, so nothing else has to be copied back.
                    sList.Add(sendestatus);
                }
            }

            return serviceResult;
        }
        #endregion IBestandsdiensteService
    }
}
