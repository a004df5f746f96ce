using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
    {
        /// <summary>
        /// Explicit values are None = 0, CompleteBM = 1, Selective = 2; none of them are read in
        /// this method.
        /// </summary>
        internal enum RecyclerMode
        {
            None = 0,
            CompleteBM,
            Selective,
        }

        /// <summary>
        /// UltimateCommit is pinned to Int32.MaxValue, so it compares greater than PartialCommit
        /// (0) and PartialOBCommit (1) and any value added between them.
        /// </summary>
        internal enum CommitMode
        {
            PartialCommit = 0,
            PartialOBCommit,
            UltimateCommit = Int32.MaxValue,
        }

        /// <summary>
        /// Because the method uses yield return, none of its body runs until the result is first
        /// enumerated: the guard checks, the query, the cache lookup and the fallback all happen
        /// lazily, and enumerating twice reruns the filter against the cached collection.
        /// </summary>
        internal IEnumerable<Ordnungsbegriff> GetAllValues(
                                                        DatabaseInfo dbInfo
                                                        , Ordnungsbegriff ob
                                                        , Boolean returnDeleted
                                                        )
        {
            Guard.ArgumentNotNull(ob, "ob");
            Guard.ArgumentMatchesCondition(ob.MdtId != 0, "ob.MdtId != 0");

            // Counts yielded items so the fallback at the end can tell whether anything matched.
            int matches = 0;
            StringBuilder sql = new StringBuilder();

            // Every UNION branch below must produce the same twelve columns in the same order,
            // because the reader later addresses them by position: 0 MdtId, 1 RecyclerNr, 2 BerNr,
            // 3 MandNr, 4 WJ, 5 WjId, 6 Typ, 7 Nr, 8 Name, 9 Berechnungsvorschriftid, 10 FMDir, 11
            // FNDir.
            sql.AppendFormat("select distinct * from ( ");
            sql.AppendFormat(    "select MdtId"
                                    + ", RecyclerNr"
                                    + ", BerNr"
                                    + ", MandNr"
                                    + ", WJ"
                                    + ", cast(null as int) as WjId"
                                    + ", Typ"
                                    + ", Nr"
                                    + ", [Name]"
                                    + ", Berechnungsvorschriftid"
                                    + ", cast(null as varchar(64)) as FMDir"
                                    + ", cast(null as varchar(64)) as FNDir"
                                + " from torderel.f_irw_verwaltski({0},{1},{2},null,null,null) "
                                , ob.MdtId
                                , ob.Bnr
                                , ob.Mnr );

             // The consolidation rows select five real columns and append seven constants (WjId
             // null, Typ 16, Nr 0, empty name, id 0, two nulls) to stay column-compatible; the
             // outer WHERE still requires MandNr to equal ob.Mnr.
             if(ob.Bnr != 0) // wenn nur MdtID und Berarbeiter angegeben sind, werden auch evtl. konsolidierte Mandanten miteinbezogen.
             {
                sql.AppendFormat(   "union "
                                    + "select *, cast(null as int) as WjId, 16 as Typ, 0 as Nr, '' as [Name], 0 as Berechnungsvorschriftid, null, null from ("
                                            + "select t1.MdtId"
                                                    + ", RecyclerNr"
                                                    + ", t2.BerNr"
                                                    + ", t2.MdtNr as MandNr"
                                                    + ", t1.WJ"
                                            + " from torderel.u_krw_2410 as t1 with(nolock) "
                                            + " join torderel.u_dzs_mdtidtab as t2 with(nolock) on t1.MdtId=t2.MdtId"
                                            + " where t1.MdtId={0}"
                                    + ") as kons "
                                    , ob.MdtId);
             }

            if(ob.IsMandant()) // suche Buchungsjahre per Mandant ober nach Mandant + WJ
            {
                // Each pair of branches reading f_irw_verwalti yields one row with WJ 0 and no
                // WjId for the client as a whole, then one row per WJ carrying its WjId; UNION and
                // the outer DISTINCT drop the duplicates this produces.
                sql.AppendFormat(   "union select"
                                    + " MdtId"
                                    + ", RecyclerNr"
                                    + ", BerNr"
                                    + ", MandNr"
                                    + ", 0"
                                    + ", null as WjId"
                                    + ", 300 as Typ"
                                    + ", 0 as Nr"
                                    + ", '' as [Name]"
                                    + ", 0 as Berechnungsvorschriftid"
                                    + ", null, null"
                                    + " from torderel.f_irw_verwalti({0},{1},{2},null) "
                                    , ob.MdtId, ob.Bnr, ob.Mnr);

                sql.AppendFormat(   "union select MdtId, RecyclerNr, BerNr, MandNr, WJ, WjId, 300 as Typ, 0 as Nr, '' as [Name], 0 as Berechnungsvorschriftid, null, null from torderel.f_irw_verwalti({0},{1},{2},null) "
                                    , ob.MdtId, ob.Bnr, ob.Mnr);

                // Same pair pattern as above but tagged Typ 360 and limited to rows with
                // AnlagWJ=1.
                sql.AppendFormat(   "union select"
                                    + " MdtId"
                                    + ", RecyclerNr"
                                    + ", BerNr"
                                    + ", MandNr"
                                    + ", 0"
                                    + ", null as WjId"
                                    + ", 360 as Typ"
                                    + ", 0 as Nr"
                                    + ", '' as [Name]"
                                    + ", 0 as Berechnungsvorschriftid"
                                    + ", null, null"
                                    + " from torderel.f_irw_verwalti({0},{1},{2},null) where AnlagWJ=1 "
                                    , ob.MdtId, ob.Bnr, ob.Mnr);

                sql.AppendFormat(   "union"
                                    + " select"
                                    + " MdtId"
                                    + ", RecyclerNr"
                                    + ", BerNr"
                                    + ", MandNr"
                                    + ", WJ"
                                    + ", WjId"
                                    + ", 360 as Typ"
                                    + ", 0 as Nr"
                                    + ", '' as [Name]"
                                    + ", 0 as Berechnungsvorschriftid"
                                    + ", null, null"
                                    + " from torderel.f_irw_verwalti({0},{1},{2},null) where AnlagWJ=1 "
                                    , ob.MdtId, ob.Bnr, ob.Mnr);

                // Only per-WJ rows are produced for Typ 340, limited to FibuWJ=1, with no WJ-0
                // summary row.
                sql.AppendFormat(   "union"
                                    + " select"
                                    + " MdtId"
                                    + ", RecyclerNr"
                                    + ", BerNr"
                                    + ", MandNr"
                                    + ", WJ"
                                    + ", WjId"
                                    + ", 340 as Typ"
                                    + ", 0 as Nr"
                                    + ", '' as [Name]"
                                    + ", 0 as Berechnungsvorschriftid"
                                    + ", null, null from torderel.f_irw_verwalti({0},{1},{2},null) where FibuWJ=1 "
                                    , ob.MdtId, ob.Bnr, ob.Mnr);

                // WJ and WjId are null here, Nr comes from KostSystemNr, and this is the only
                // branch that fills FMDir and FNDir.
                sql.AppendFormat(   "union"
                                    + " select"
                                    + " MdtId"
                                    + ", RecyclerNr"
                                    + ", BerNr"
                                    + ", MandNr"
                                    + ", null"
                                    + ", null"
                                    + ", 380 as Typ"
                                    + ", KostSystemNr as Nr"
                                    + ", '' as [Name]"
                                    + ", 0 as Berechnungsvorschriftid"
                                    + ", FMDir"
                                    + ", FNDir from torderel.f_irw_VerwaltMdtKostWJ({0},{1},{2},null) "
                                    , ob.MdtId, ob.Bnr, ob.Mnr);
            }

            // The outer filter repeats the key's three identifiers, so consolidation rows from
            // other advisers or clients under the same MdtId are dropped.
            sql.AppendFormat(") as t where MdtId={0} and BerNr={1} and MandNr={2}", ob.MdtId, ob.Bnr, ob.Mnr);

            OrdnungsbegriffCollection records = null;
            // The complete SQL text is the cache key, so two keys that differ only in Typ, Nr,
            // Name or WJ range share one database round trip and one collection.
            if(!this.cachedValues.TryGetValue(sql.ToString(), out records))
            {
                records = new OrdnungsbegriffCollection();

                using(IDataReader reader = this.ExecuteReader(dbInfo, sql.ToString()))
                {
                    while(reader.Read())
                    {
                        var tmpBnr = reader.GetInt32(2);
                        var tmpMnr = reader.GetInt32(3);
                        // A null WJ, as in the Typ 380 rows, becomes an empty int? rather than 0.
                        var tmpRelease = reader.IsDBNull(4) ? new int?() : reader.GetInt32(4);

                        // Column 1 (RecyclerNr) is never read; Nr is read as Int64 while the other
                        // numeric columns are read as Int32.
                        Ordnungsbegriff tmp = new Ordnungsbegriff(
                                                    tmpBnr
                                                    , tmpMnr
                                                    , tmpRelease
                                                    , reader.GetInt32(6)
                                                    , reader.GetInt64(7)
                                                    , reader.GetString(8)
                                                    )
                                              {
                                                  MdtId = reader.GetInt32(0)
                                              };

                        // Only types 1 and 3 take the id from column 9; for every other type the
                        // property keeps whatever the constructor set.
                        if((tmp.Typ == 1) || (tmp.Typ == 3)) // Berechnungsvorschrift
                        {
                            tmp.BerechnungsvorschriftId = reader.GetInt32(9);
                        }

                        // The WJ-0 summary rows are skipped by the Wj > 0 test, so only per-WJ
                        // rows carry a WjId.
                        if(tmp.IsMandant() && (tmp.Wj > 0) && !reader.IsDBNull(5))
                        {
                            tmp.WjId = reader.GetInt32(5);
                        }

                        if(tmp.IsKostenrechnung())
                        {
                            // Both directory columns are read with GetString, so these rows must
                            // have non-null values there.
                            tmp.AsKeyValueList().Add("FMDir", reader.GetString(10));
                            tmp.AsKeyValueList().Add("FNDir", reader.GetString(11));
                        }

                        records.Add(tmp);
                    }
                }
                // The collection is registered only once every row is read, so a read that throws
                // leaves no empty or partial entry and the next call for the key queries again.
                this.cachedValues[sql.ToString()] = records;
            }
            if(records != null)
            {
                foreach(var item in records)
                {
                    // An item is skipped on the first failing test: a different MdtId; a WJ
                    // outside WjVon..WjBis when the key has a WJ entry (WjVon 5, WjBis 7 skips Wj
                    // 8); a different non-zero Typ, unless the key is client master data and the
                    // item is a client row of a non-client-data type; a different non-zero Nr; or
                    // two non-empty names that differ ignoring case. A key with Typ 0, Nr 0 and an
                    // empty name passes every cached item of its client.
                    if((ob.MdtId != item.MdtId)
                        || (ob.HasWjEntry() && ((item.Wj < ob.WjVon) || (item.Wj > ob.WjBis)))
                        || ((ob.Typ != 0) && (ob.Typ != item.Typ) && !(ob.IsMandantenstammdaten() && !item.IsMandantendatenTyp() && item.IsMandant()))
                        || ((ob.Nr != 0) && (ob.Nr != item.Nr))
                        || (!String.IsNullOrEmpty(ob.Name) && !String.IsNullOrEmpty(item.Name) && (String.Compare(ob.Name, item.Name, StringComparison.InvariantCultureIgnoreCase) != 0))
                       )
                    {
                        continue;
                    }

                    matches++;

                    yield return item;
                }
            }

            // The fallback fires only if no item matched, the key has a non-zero Typ, the key is
            // not a client entry, and the caller set returnDeleted.
            if((matches == 0)
                && (ob.Typ != 0) && !ob.IsMandant()
                && returnDeleted
               )
            {
                // check, ob gelöschte Stammdaten, Auswertungen ect. vorhanden sind.
                // hier werden auch Grp-Mandanten im Bestandsmanager nicht angezeigt.

                if((ob.Typ == 1) || (ob.Typ == 3)) // bei Auswertungen BrVo-ID stets setzen, auch für Datenablagen (2 hat keine BrVoID).
                {
                    if(!ob.BerechnungsvorschriftId.HasValue)
                    {
                        // A null id on a type 1 or 3 key becomes 0; this writes to the caller's
                        // own object, not a copy.
                        ob.BerechnungsvorschriftId = 0;
                    }
                }
                // The key itself is yielded, so callers get exactly one item back carrying the
                // requested values.
                yield return ob;
            }
        }
    }
}
