/*
 * Holds a partial data-access class that keeps per-run state while transfer data is analysed.
 * SaveAnwendungsversion collects the application versions it sees and rejects a mix of
 * incompatible version groups. Per-client dictionaries hold the sequence numbers, resolved column
 * values, moved record types and the current asset object GUID, and later calls read them back.
 * VerifyColumns, IsMovedSA and IsValidObjektId depend on earlier calls in the same run having
 * filled that state. ExistingBereiche compares the accounting-purpose areas of one fiscal year
 * across several data views.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Common.Interface;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Torderel.Framework.Data.StatementManager;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Diagnostics.RealTimeTracing;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

    internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
    {
        /// <summary>
        /// Carries a connection together with its transaction, a pending-transaction flag and the
        /// database GUID it belongs to.
        /// </summary>
        internal class DnstConnection
        {
            public SqlConnection Connection { get; set; }
            public SqlTransaction Transaction { get; set; }
            public bool IsPendingTransaction { get; set; }
            public Guid DatabaseId { get; set; }
        }

        /// <summary>
        /// Wraps an existing SqlTransaction with a transaction number so reads can run inside it;
        /// Commit and Rollback always throw, so whoever owns the underlying SqlTransaction has to
        /// end it.
        /// </summary>
        private sealed class DataTransactionForEmbeddedReading : DataTransactionBase
        {
            public DataTransactionForEmbeddedReading(IDatabaseInfo dbInfo, SqlTransaction transaction, int txNumber)
                : base(dbInfo, transaction, txNumber)
            {
            }

            public override void Commit()
            {
                throw new NotImplementedException("DataTransactionForEmbeddedReading.Commit");
            }
            public override void Rollback(string reason)
            {
                throw new NotImplementedException("DataTransactionForEmbeddedReading.Rollback");
            }
        }

        /// <summary>
        /// Describes the areas of one fiscal year: the static helpers take a dictionary of these
        /// keyed by fiscal year. Pairs hold (BereichsId, Rechnungslegungszweck or null), as Init
        /// reads them.
        /// </summary>
        internal class ExistingBereiche
        {
            public bool MehrereBereiche { get; set; }
            public bool ZuwenigeBereicheInIrw { get; set; }
            public bool DoppelteBereichsIds { get; set; }
            public bool DoppelteRechnungslegungszwecke { get; set; }
            public int? BereichsIdWithNull { get; set; }
            public Dictionary <int, int> BereichsIds { get; set; }
            public Dictionary <int, int> RechnungslegungszweckeIrw { get; set; }
            public List<int> MissingRechnungslegungszweckeIrw { get; set; }
            public List<int> MissingRechnungslegungszweckeAnl { get; set; }
            /// <summary>
            /// Current IRW rows as (BereichsId, Rechnungslegungszweck) pairs; Init derives the
            /// duplicate checks and the missing lists from it.
            /// </summary>
            public List<KeyValuePair<int, int?>> InIrw = new List<KeyValuePair<int, int?>>();
            /// <summary>
            /// Historic IRW rows, read only by the two history lookups.
            /// </summary>
            public List<KeyValuePair<int, int?>> InIrwHist = new List<KeyValuePair<int, int?>>();
            public bool RechnungslegungszweckFestgelegt = false;
            /// <summary>
            /// Area pairs from the backup, compared against InIrw and InAnl in Init.
            /// </summary>
            public List<KeyValuePair<int, int?>> InSicherung = new List<KeyValuePair<int, int?>>();
            public bool RechnungslegungszweckFestgelegtSicherung = false;
            public OrdnungsbegriffAddInfo AddBusinessInfoSicherung = null;
            public bool MehrBereicheInSicherung { get; set; }
            public List<int> MissingRechnungslegungszweckeSicherung { get; set; }
            public List<int> InFibu = new List<int>();
            /// <summary>
            /// Rechnungslegungszwecke present in the asset data; Init compares them with the
            /// purposes in InIrw.
            /// </summary>
            public List<int> InAnl = new List<int>();

            /// <summary>
            /// Call only after InIrw, InAnl, InSicherung and the Festgelegt flag are filled,
            /// because every derived property is rebuilt from them. Example: InIrw
            /// {(1,10),(2,null)}, InAnl {10,20}, Festgelegt true gives BereichsIdWithNull 2,
            /// BereichsIds {1:10, 2:0}, MissingRechnungslegungszweckeIrw {20},
            /// MissingRechnungslegungszweckeAnl empty, MehrereBereiche true and
            /// ZuwenigeBereicheInIrw false (2 &lt; 2 fails).
            /// </summary>
            public void Init()
            {
                MehrereBereiche = InIrw.Count > 1 || InAnl.Count > 1;
                ZuwenigeBereicheInIrw = InIrw.Count < InAnl.Count;
                DoppelteBereichsIds = DoppelteRechnungslegungszwecke = false;
                BereichsIdWithNull = null;
                BereichsIds = new Dictionary<int, int>();
                RechnungslegungszweckeIrw = new Dictionary<int, int>();
                MissingRechnungslegungszweckeIrw = new List<int>();
                MissingRechnungslegungszweckeAnl = new List<int>();
                MissingRechnungslegungszweckeSicherung = new List<int>();
                // True when the backup has more areas than either the IRW rows or the asset data.
                MehrBereicheInSicherung = InIrw.Count < InSicherung.Count || InAnl.Count < InSicherung.Count;

                //Sicht IRW auf Aufstellungsdaten
                foreach (KeyValuePair<int, int?> irwRow in InIrw)
                {
                    // BereichsIdWithNull is only recorded when the purpose is fixed, and only the
                    // first such area is kept.
                    if (RechnungslegungszweckFestgelegt)
                    {
                        if (irwRow.Value == null)
                        {
                            if (BereichsIdWithNull == null)
                                BereichsIdWithNull = irwRow.Key;
                        }
                    }
                    // A repeated BereichsId keeps its first mapping and only sets the flag.
                    if (BereichsIds.ContainsKey(irwRow.Key))
                    {
                        //Invalid: Mehrere IRW-Zeilen mit gleicher BereichsId
                        DoppelteBereichsIds = true;
                    }
                    else
                        BereichsIds[irwRow.Key] = irwRow.Value ?? 0;

                    // A null purpose is stored as 0, so two areas without a purpose also count as
                    // duplicate purposes.
                    if (RechnungslegungszweckeIrw.ContainsKey(irwRow.Value ?? 0))
                    {
                        //Invalid: Mehrere IRW-Zeilen mit gleicher Rechnungslegungszweck
                        DoppelteRechnungslegungszwecke = true;
                    }
                    else
                        RechnungslegungszweckeIrw[irwRow.Value ?? 0] = irwRow.Key;

                    // Only non-null IRW purposes can be missing from the asset data.
                    if (irwRow.Value != null)
                    {
                        if (!InAnl.Contains((int)irwRow.Value)) //missing an, in irw vorhanden
                            MissingRechnungslegungszweckeAnl.Add((int)irwRow.Value);
                    }
                }
                // Reverse check: each asset purpose must match a non-null purpose of some IRW row,
                // or it is listed as missing in IRW.
                foreach (int anlRow in InAnl)
                {
                    bool found = false;
                    foreach (KeyValuePair<int, int?> irwRow in InIrw)
                    {
                        found |= irwRow.Value != null && anlRow == (int)irwRow.Value;
                    }
                    if (!found) //missing in irw, vor in an
                        MissingRechnungslegungszweckeIrw.Add((int)anlRow);
                }

                //Sicht BE/DNST/AW/Benutzer verwaltung auf Sicherung
                foreach (KeyValuePair<int, int?> bereichSicherung in InSicherung)
                {
                    // A backup purpose counts as found if it matches an IRW or an asset purpose;
                    // unmatched ones are listed only when positive, so null and 0 are never
                    // reported.
                    bool found = false;
                    foreach (KeyValuePair<int, int?> irwRow in InIrw)
                    {
                        found |= irwRow.Value != null && bereichSicherung.Value !=null && (int)bereichSicherung.Value == (int)irwRow.Value;
                    }
                    foreach (int anlRow in InAnl)
                    {
                        found |= bereichSicherung.Value != null && (int)bereichSicherung.Value == (int)anlRow;
                    }
                    if (!found)
                    {
                        if ( bereichSicherung.Value != null && (int)bereichSicherung.Value >0 )
                           MissingRechnungslegungszweckeSicherung.Add(((int)bereichSicherung.Value)); //missing irw, in sicherung vorhanden, in an nicht vorhanden
                    }
                }
            }

            /// <summary>
            /// A negative dyear scans only earlier fiscal years and a positive one only later
            /// years; dyear 0 matches no year and returns false. A year counts when its purpose is
            /// fixed or it has several areas.
            /// </summary>
            public static bool IsFestgelegtInAnotherYear(Dictionary<int, ExistingBereiche> alleBereiche, int wj, int dyear)
            {
                foreach (KeyValuePair<int, ExistingBereiche> row in alleBereiche)
                {
                    if (dyear < 0 && row.Key < wj || dyear > 0 && row.Key > wj)
                    {
                        if (row.Value.RechnungslegungszweckFestgelegt || row.Value.MehrereBereiche)
                            return true;
                    }
                }
                return false;
            }
            /// <summary>
            /// Uses the same year direction as IsFestgelegtInAnotherYear and reports whether any of
            /// those years already has the purpose in its asset data.
            /// </summary>
            public static bool IsBereichAlreadyInAnlagInAnotherYear(Dictionary<int, ExistingBereiche> alleBereiche, int rechnungslegungszweck, int wj, int dyear)
            {
                foreach (KeyValuePair<int, ExistingBereiche> row in alleBereiche)
                {
                    if (dyear < 0 && row.Key < wj || dyear > 0 && row.Key > wj)
                    {
                        foreach (int rl in row.Value.InAnl)
                        {
                            if (rechnungslegungszweck == rl)
                                return true;
                        }
                    }
                }
                return false;
            }

            /// <summary>
            /// Looks first in this year's history for a positive purpose of the area, then in the
            /// previous year (vj), then in the following year (fj). Those two years get null
            /// neighbours, so the search never goes further than one year either way. Returns null
            /// if nothing is found.
            /// </summary>
            public int? GetRechnungslegungszweckHistory(int bereichsId, ExistingBereiche vj, ExistingBereiche fj)
            {
                foreach (KeyValuePair<int, int?> histRow in InIrwHist)
                {
                    if (histRow.Key == bereichsId && histRow.Value != null && histRow.Value > 0)
                        return (int)histRow.Value;
                }
                int? rl = null;
                if (vj != null)
                    rl = vj.GetRechnungslegungszweckHistory(bereichsId, null, null);
                if (rl == null && fj != null)
                    rl = fj.GetRechnungslegungszweckHistory(bereichsId, null, null);
                return rl;
            }

            /// <summary>
            /// Reverse of GetRechnungslegungszweckHistory with the same order: this year, then vj,
            /// then fj. A purpose of 0 or less never matches, so it can only return null.
            /// </summary>
            public int? GetBereichsIdHistory(int rechnungslegungszweck, ExistingBereiche vj, ExistingBereiche fj)
            {
                foreach (KeyValuePair<int, int?> histRow in InIrwHist)
                {
                    if (histRow.Value != null)
                    {
                        if (histRow.Value == rechnungslegungszweck && rechnungslegungszweck > 0)
                            return histRow.Key;
                    }
                }
                int? id = null;
                if (vj != null)
                    id = vj.GetBereichsIdHistory(rechnungslegungszweck, null, null);
                if (id == null && fj != null)
                    id = fj.GetBereichsIdHistory(rechnungslegungszweck, null, null);
                return id;
            }
        }

        /// <summary>
        /// Runs only for a client with a non-zero MdtId and a non-empty collection. Each entry with
        /// the same Bnr and Mnr is passed to the stored procedure that marks it for the next
        /// transfer. The result is always built from the ValidationManager, whether or not any
        /// entry was handled, and carries the error of every entry that failed.
        /// </summary>
        public ServiceResultBestandsdienste SaveOrdnungsbegriffeForSend(DatabaseInfo dbInfo, Ordnungsbegriff ob, OrdnungsbegriffCollection obColSendDiffData)
        {
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            Guard.ArgumentNotNull(ob, "ob");

            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);
            if (ob.IsMandant() && ob.MdtId !=0 && obColSendDiffData != null && obColSendDiffData.Count > 0)
            {
                using (var scope = new TraceScope(TracingOpcodes.RZSaveOBForSend, dbInfo.Datapath))
                {
                    foreach (Ordnungsbegriff ob2 in obColSendDiffData)
                    {
                        if (ob2.Bnr == ob.Bnr && ob2.Mnr == ob.Mnr)
                        {
                            // An exception for one entry, a failing stored procedure included, is
                            // caught and recorded here, so the loop still handles the remaining
                            // entries.
                            try
                            {
                                scope.ExtraTrace(ob2.ToString() + " - " + (ob2.ObjektName ?? string.Empty));

                                // Asset accounting and cost accounting entries are sent without a
                                // fiscal year.
                                int? wj = ob2.IsAnlagenbuchfuehrung() || ob2.IsKostenrechnung() ? (int?)null : ob2.Wj;
                                // Keeps the first four characters of the object name as a LIKE
                                // prefix, for example "ANL_XYZ" becomes "ANL_%".
                                string objektName = ob2.ObjektName ?? string.Empty;
                                string like = objektName.Substring(0, Math.Min(4, objektName.Length)) + "%";

                                ExecuteStoredProcedure3(dbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Save_ForNextSenden",
                                    new object[] { "MdtId", ob.MdtId, "bnr", ob2.Bnr, "mnr", ob2.Mnr, "WJ", wj, "ObjektName", like, "errCode", 0 }); 
                            }
                            catch (Exception ex)
                            {
                                ErrorHelper.AddException(result, ex);
                            }
                        }
                    }
                    scope.Done();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the stored transaction-number offset for the client, or 0 when none is stored.
        /// </summary>
        public int GetVerifiedTransactionNumberOffset(int mdtId)
        {
            int nr = 0;
            if (maxMdtIdTransNr.TryGetValue(mdtId, out nr))
                return nr;
            return 0;
        }

        /// <summary>
        /// Raises the stored sequence number for the client above both versions, skipping a version
        /// equal to MaxDelVersionValue. Example: stored 5, insVersion 7, delVersion 3 gives 8. With
        /// no stored entry, nr starts at 0. Nothing is stored when neither version lifts it.
        /// </summary>
        public int VerifyMaxSeqNumber(int mdtId, int insVersion, int delVersion)
        {
            int nr = 0;
            maxMdtIdSeqNr.TryGetValue(mdtId, out nr);
            if (nr <= insVersion && insVersion != DataAccessConstants.MaxDelVersionValue)
                maxMdtIdSeqNr[mdtId] = nr = insVersion + 1;
            if (nr <= delVersion && delVersion != DataAccessConstants.MaxDelVersionValue)
                maxMdtIdSeqNr[mdtId] = nr = delVersion + 1;
            return nr;
        }

        /// <summary>
        /// Versions are kept in a list shared by the run, so every call checks the new version
        /// against all versions collected so far.
        /// </summary>
        public void SaveAnwendungsversion(string anwendungsversion, Ordnungsbegriff ob, string defaultDbVersion)
        {
            // The generalized default version is used only when no version came in and none has
            // been recorded yet.
            if (string.IsNullOrEmpty(anwendungsversion) && string.IsNullOrEmpty(minAnwendungsversion) && !string.IsNullOrEmpty(defaultDbVersion))
                anwendungsversion = EnvironmentService.GetGeneralizedVersionRz(defaultDbVersion);

            if (!string.IsNullOrEmpty(anwendungsversion))
            {
                // Keeps the lowest version seen, compared by CompareAnwendungsversion;
                // VerifyAnwendungsversion tests against it.
                if (string.IsNullOrEmpty(minAnwendungsversion) || CompareAnwendungsversion(anwendungsversion, minAnwendungsversion) < 0)
                    minAnwendungsversion = anwendungsversion;
                if (!anwendungsversionList.Contains(anwendungsversion))
                {
                    // Versions from non-client entries still lower the minimum but are not
                    // collected, so they are never part of the compatibility check.
                    if (ob == null || ob.IsMandant())
                    {
                        anwendungsversionList.Add(anwendungsversion);
                        bool invalidA = false;
                        bool invalidD = false;
                        bool invalidE = false;
                        foreach (string ver in anwendungsversionList)
                        {
                            // Each collected version falls into one of three groups: one
                            // containing 0100A, 0100B or 0100C, one containing 0100D, and all
                            // others.
                            if (ver.Contains("0100A") || ver.Contains("0100B") || ver.Contains("0100C")) //bis V1.0 gültig
                                invalidA = true;
                            else
                                if (ver.Contains("0100D"))
                                    invalidD = true;
                                else
                                    invalidE = true;
                        }
                        int c = (invalidA ? 1 : 0) + (invalidD ? 1 : 0) + (invalidE ? 1 : 0);
                        // All collected versions must belong to exactly one group; a mix fails the
                        // guard with this message.
                        Guard.ArgumentMatchesCondition(c == 1, "Daten aus inkompatiblen Anwendungsversionen enthalten!");
                    }
                }
            }
        }

        /// <summary>
        /// Vergleicht Anwendungsversion
        /// Bugfix 23279
        /// Feature 40673
        /// </summary>
        public int CompareAnwendungsversion(string ver1, String ver2)
        {
            // Returns -999 when either version is null or empty. Only the first five trimmed
            // characters count, and a marker is put before the fifth: 1 when it is a digit, 0
            // otherwise. Example: "0100D" becomes "01000D" and "01001" becomes "010011", so the
            // letter version sorts lower, and "0100" pads to "01000" and becomes "010010".
            int c = -999;
            if (!string.IsNullOrEmpty(ver1) && !string.IsNullOrEmpty(ver2))
            {
               string vers1 = ver1.Trim().PadRight(5, '0');
               vers1 = vers1.Substring(0, 4) + (char.IsDigit(vers1[4]) ? "1" : "0") + vers1.Substring(4, 1);
               
               string vers2 = ver2.Trim().PadRight(5, '0');
               vers2 = vers2.Substring(0, 4) +(char.IsDigit(vers2[4]) ? "1" : "0") + vers2.Substring(4, 1);
               
               c = string.Compare(vers1, vers2, StringComparison.OrdinalIgnoreCase);
            }
            return c;
        }

        /// <summary>
        /// Vergleicht Anwendungsversion mit der vorhandenen global vorhandenen Minimalversion
        /// 
        /// Bugfix 23279
        /// Feature 40673
        /// </summary>
        protected int CompareAnwendungsversion(string ver1)
        {
            // Returns -999 while no minimum version is recorded.
            return CompareAnwendungsversion(ver1, minAnwendungsversion);
        }

        protected bool VerifyAnwendungsversion(string anwendungsversion)
        {
            // False both for an empty version and while no minimum is recorded, because -999 is
            // below zero.
            bool vaRes = CompareAnwendungsversion(anwendungsversion) >= 0;
            return vaRes;
        }

        /// <summary>
        /// Works only for positions whose parent is a DeltaPosition and whose metadata names a
        /// column to verify. Results are cached in resolvedColumns by object ID, but only the
        /// BerechnungsvorschriftId branch adds to that cache. Column names other than the three
        /// cases here change nothing.
        /// </summary>
        protected void VerifyColumns(Context contextBmj, PositionEntry positionEntry)
        {
            DeltaPosition delta = positionEntry.ParentPosition as DeltaPosition;
            if (delta != null)
            {
                DatabaseInfo dbInfo = contextBmj.DatabaseInfo;
                string columnName = positionEntry.DnstMetadataSelection.VerifyColumns;
                if (!string.IsNullOrEmpty(columnName))
                {
                    DeltaAuftrag auftrag = delta.ParentDeltaAuftrag;
                    Ordnungsbegriff ob = auftrag.OB;

                    // collect needed values for sql statement
                    Guid objId = delta.ObjektId;
                    if (!resolvedColumns.ContainsKey(objId) || columnName != "BerechnungsvorschriftId")
                    {
                        switch (columnName)
                        {
                            case "BerechnungsvorschriftId":
                                {
                                    StringBuilder sbSqlMaxBerecKey = new StringBuilder();
                                    // Takes the highest existing BerechnungsvorschriftId for the
                                    // client and fiscal year and uses the next one; no rows or
                                    // NULL give 1, and a maximum of 41 gives 42.
                                    sbSqlMaxBerecKey.AppendFormat("select max(BerechnungsvorschriftId) as BerechnungsvorschriftId from torderel.u_krw_6101 with(nolock) where MdtId={0} and WJ={1} ", ob.MdtId, ob.Wj);
                                    using (IDataReader readerBerechnungsvorschriftId = this.ExecuteReader(GetDatabaseInfo(dbInfo, false), sbSqlMaxBerecKey.ToString()))
                                    {
                                        int berechKey = 0;
                                        if (readerBerechnungsvorschriftId.Read() && !readerBerechnungsvorschriftId.IsDBNull(0))
                                            berechKey= readerBerechnungsvorschriftId.GetInt32(0);
                                        positionEntry.FilterValueList.AddWithoutParents(columnName, null, berechKey + 1);
                                        positionEntry.NewValueList.SetValue(columnName, berechKey + 1);
                                        KeyValue kvRow = positionEntry.NewValueList.FindWithoutParents(columnName, null);
                                        // In financial accounting the new value becomes a lower
                                        // bound (GreaterEqual) and not an exact match.
                                        if (kvRow != null && auftrag.OB.IsFinanzbuchfuehrung())
                                            kvRow.CompareType = CompareType.GreaterEqual;
                                        //Cache results: BerechnungsvorschriftId fuer Finanzbuchf. auf MAX setzen
                                        resolvedColumns.Add(objId, berechKey + 1);
                                    }
                                    break;
                                }

                            case "KostSystemNr":
                            case "FMDir":
                                {
                                    object columnValue = null;
                                    
                                    StringBuilder sbSqlColumn = new StringBuilder();
                                    // Reads the column from the view for this client and object;
                                    // the value is not cached, so every call queries again.
                                    sbSqlColumn.AppendFormat("select {0} from torderel.v_irw_verwaltmdtkostwj where MdtId={1} and ObjektId='{2}'", columnName, ob.MdtId, delta.ObjektId);
                                    using (IDataReader readerColumn = this.ExecuteReader(GetDatabaseInfo(dbInfo, false), sbSqlColumn.ToString()))
                                    {
                                        // When the view returns no row, neither the filter nor the
                                        // new value is set.
                                        if (readerColumn.Read())
                                        {
                                            columnValue = readerColumn[columnName];
                                            positionEntry.FilterValueList.AddWithoutParents(columnName, null, columnValue);
                                            positionEntry.NewValueList.SetValue(columnName, columnValue);
                                        }
                                    }
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Applies the cached value for this object ID, with the same GreaterEqual
                        // rule for financial accounting as the first lookup.
                        object columnValue = resolvedColumns[objId];
                        positionEntry.FilterValueList.AddWithoutParents(columnName, null, columnValue);
                        positionEntry.NewValueList.SetValue(columnName, columnValue);
                        KeyValue kvRow = positionEntry.NewValueList.FindWithoutParents(columnName, null);
                        if (kvRow != null && auftrag.OB.IsFinanzbuchfuehrung())
                            kvRow.CompareType = CompareType.GreaterEqual;
                    }
                }
            }
        }

        protected void LocalizeColumns(Context contextBmj, KeyValueList row, string localizeColumns)
        {            
        }

        /// <summary>
        /// movedWjList is reset first and stays null unless a match is found. Moved below 0 means
        /// the record type is not tracked. A positive Moved records the current consultant, client
        /// and fiscal year under the key and returns false. Moved of 0 checks the recorded entries
        /// and returns true when the current context was recorded. Those with a positive Moved
        /// therefore have to run before the checks with 0 to be seen.
        /// </summary>
        internal bool IsMovedSA(Context contextBmj, PositionEntry positionEntry, out List<KeyValuePair<int, int>> movedWjList) 
        {
            bool hasMoved = false;
            movedWjList = null;
            if (contextBmj != null && positionEntry != null && positionEntry.DnstMetadataSelection != null)
            {
                if (positionEntry.DnstMetadataSelection.Moved >= 0)
                {
                    OrdnungsbegriffCollection movedBereiche = null;
                    // MovedKey lets several record types share one key; without it the record type
                    // itself is the key.
                    int movedKey = positionEntry.DnstMetadataSelection.MovedKey ?? positionEntry.DnstMetadataSelection.Satzart;
                    bool keyExists = movedBMJ.TryGetValue(movedKey, out movedBereiche);
                    if (positionEntry.DnstMetadataSelection.Moved > 0)
                    {
                        Ordnungsbegriff ob = new Ordnungsbegriff(contextBmj.Consult, contextBmj.Client, contextBmj.WjBegin, contextBmj.WjEnd);
                        if (movedBereiche == null)
                        {
                            movedBereiche = new OrdnungsbegriffCollection();
                            movedBereiche.AddConditional(ob);
                            movedBMJ.Add(movedKey, movedBereiche);
                        }
                        else
                        {
                            movedBMJ[movedKey].AddConditional(ob); // AddConditional(ob); da 'SeqNr' fuer Benutzergruppe
                        }
                    }
                    else if (keyExists)
                    {
                        // Sind wir betroffen ? 
                        foreach (Ordnungsbegriff ob in movedBereiche)
                        {
                            if (ob.Bnr == contextBmj.Consult && ob.Mnr == contextBmj.Client)
                            {
                                // A fiscal year of 0 on either side matches any year; each match
                                // adds its WjVon and WjBis range to movedWjList.
                                if (contextBmj.WjBegin == 0 || ob.Wj == 0 || contextBmj.WjBegin == ob.Wj)
                                {
                                    hasMoved = true;
                                    if (movedWjList == null)
                                        movedWjList = new List<KeyValuePair<int, int>>();
                                    movedWjList.Add(new KeyValuePair<int, int>(ob.WjVon, ob.WjBis));
                                }
                            }
                        }                    
                    }
                }
            }
            return hasMoved;
        }

        /// <summary>
        /// Checks only asset positions: ANLHA record type, an asset-accounting OB, or an object
        /// name starting with "ANL_". All other positions are valid.
        /// </summary>
        internal bool IsValidObjektId(DeltaAuftrag auftrag, DeltaPosition position)
        {
            bool validObjektId = true;
            if (auftrag != null && auftrag.OB != null && position != null)
            {
                // The source record type is used unless it is 0, in which case the destination
                // record type is used.
                int satzart = position.Source.Satzart != 0 ? position.Source.Satzart : position.Destination.Satzart;
                if (satzart == (int)DnstObjekttypen.ANLHA ||
                    auftrag.OB.IsAnlagenbuchfuehrung() ||
                    (!string.IsNullOrEmpty(position.ObjektName) && position.ObjektName.StartsWith("ANL_", StringComparison.InvariantCultureIgnoreCase)))
                {
                    Guid currentAnlagGuid = Guid.Empty;
                    // Once a client has a current asset GUID, an asset position is valid only with
                    // that exact object ID.
                    if (mdtId2CurrentAnlagGuid.TryGetValue(auftrag.OB.MdtId, out currentAnlagGuid))
                    {
                        // Anlagen und Anlagenbewegung
                        validObjektId = currentAnlagGuid == position.ObjektId;
                    }
                    else if (satzart == (int)DnstObjekttypen.ANLHA)
                    {
                        // The first ANLHA position of a client sets its current asset GUID. Asset
                        // positions seen before that are accepted and record nothing.
                        mdtId2CurrentAnlagGuid[auftrag.OB.MdtId] = position.ObjektId;
                    }
                }
            }
            return validObjektId;
        }
    }
}
