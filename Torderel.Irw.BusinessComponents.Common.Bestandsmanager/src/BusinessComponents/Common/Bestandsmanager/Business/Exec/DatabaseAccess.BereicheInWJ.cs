/*
 * Collects, for one client and fiscal year, the accounting areas and reporting purposes from five
 * sources and decides whether the reporting purpose counts as fixed. The current and historical
 * master-data queries each yield area/purpose pairs. Posting batches and fixed-asset data each
 * yield plain integers. An optional restore job yields filtered pairs. The lists and flags go into
 * one ExistingBereiche, which is initialised last and returned wrapped in a service result.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    #region Using-Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    using Torderel.Framework;
    using Torderel.Framework.Diagnostics;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;

    #endregion

    /// <summary>
    /// DatabaseAccess
    /// </summary>
    internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
    {
        #region methods

        /// <summary>
        /// dbInfo must not be null. dauftrag may be null, in which case the restore-related lists
        /// and flag stay untouched; bnr and mnr are used only for the restore lookup.
        /// </summary>
        private ServiceResultBestandsdienste<ExistingBereiche> GetBereicheInWJ(DatabaseInfo dbInfo, DeltaAuftragCollection dauftrag, int mdtId, int bnr, int mnr, int wj)
        {
            Guard.ArgumentNotNull(dbInfo, "dbInfo");

            var eb = new ExistingBereiche();

            StringBuilder sb = new StringBuilder();
            // Selects rows whose DatumVon..DatumBis range contains the fiscal year value wj. Rows
            // with a null area are dropped, while a null purpose is kept as a null int?.
            sb.AppendFormat(
                "select convert(int, BereichsId), convert(int, Rechnungslegungszweck) from torderel.f_irw_Bestandsdienste_BereicheInJahresscheiben({0}) " +
                "where {1} between DatumVon and DatumBis", mdtId, wj);
            using (IDataReader dr = ExecuteReader(this.GetDatabaseInfo(dbInfo, false), sb.ToString()))
            {
                while (dr.Read())
                {
                    if (!dr.IsDBNull(0))
                    {
                        eb.InIrw.Add(new KeyValuePair<int, int?>(dr.GetInt32(0), dr.IsDBNull(1) ? (int?)null : dr.GetInt32(1)));
                    }
                }
            }

            sb = new StringBuilder();
            // The left outer join keeps master rows that have no matching area with a set purpose;
            // such rows return a null BereichsId and are skipped by the null check below.
            sb.AppendFormat("select convert(int, ber.BereichsId), convert(int, ber.Rechnungslegungszweck) from TORDEREL.u_irw_AllgemeineMdtDaten as amd with(nolock) ");
            sb.AppendFormat("left outer join TORDEREL.u_irw_Bereich as ber with(nolock) on amd.MdtId=Ber.MdtId AND (amd.DatumVon BETWEEN ber.DatumVon AND ber.DatumBis) AND ber.Rechnungslegungszweck is not null ");
            sb.AppendFormat("where amd.MdtId={0} and amd.DelVersion=0x7fffFFFF and {1} between amd.DatumVon and amd.DatumBis", mdtId, wj);
            using (IDataReader dr = ExecuteReader(this.GetDatabaseInfo(dbInfo, false), sb.ToString()))
            {
                while (dr.Read())
                {
                    if (!dr.IsDBNull(0))
                    {
                        eb.InIrwHist.Add(new KeyValuePair<int, int?>(dr.GetInt32(0), dr.IsDBNull(1) ? (int?)null : dr.GetInt32(1)));
                    }
                }
            }

            sb = new StringBuilder();
            // Only distinct positive area numbers from posting batches are read, so area 0 or
            // negative numbers never reach InFibu.
            sb.AppendFormat("select distinct convert(int, bereichsnummer) as BereichsId from torderel.u_irw_stapel with(nolock) where mdtid={0} and wj={1} and bereichsnummer>0", mdtId, wj);
            using (IDataReader dr = ExecuteReader(this.GetDatabaseInfo(dbInfo, false), sb.ToString()))
            {
                while (dr.Read())
                {
                    eb.InFibu.Add(dr.GetInt32(0));
                }
            }

            sb = new StringBuilder();
            // Fixed-asset areas are joined through the client/year function on MdtId and WjId, and
            // each row is added to InAnl.
            sb.AppendFormat("select convert(int, anl.Bereich) as Rechnungslegungszweck from torderel.f_irw_verwaltmdtbmj({0},null,null,{1}) as bmj " +
                "join torderel.u_anl_mdtwjbereich as anl with(nolock) on bmj.MdtId=anl.MdtId and bmj.WjId=anl.WjId", mdtId, wj);
            using (IDataReader dr = ExecuteReader(this.GetDatabaseInfo(dbInfo, false), sb.ToString()))
            {
                while (dr.Read())
                {
                    eb.InAnl.Add(dr.GetInt32(0));
                }
            }

            // More than one area in either source marks the purpose as fixed without reading the
            // stored flag. For example, two InIrw entries give true, while one InIrw entry and one
            // InAnl entry fall through to the database flag.
            if (eb.InIrw.Count > 1 || eb.InAnl.Count > 1)
            {
                eb.RechnungslegungszweckFestgelegt = true;
            }
            else
            {
                sb = new StringBuilder();
                // Only the first matching row is read. A null value or any value other than 1
                // gives false, and no row leaves the default.
                sb.AppendFormat("select convert(int, Rechnungslegungszweck_Festgelegt) from torderel.u_irw_allgemeinemdtdaten where mdtid={0} and {1} between " +
                    "DatumVon and DatumBis and DelVersion=0x7fffFFFF", mdtId, wj);
                using (IDataReader dr = ExecuteReader(this.GetDatabaseInfo(dbInfo, false), sb.ToString()))
                {
                    if (dr.Read())
                    {
                        eb.RechnungslegungszweckFestgelegt = (!dr.IsDBNull(0) && dr.GetInt32(0) == 1);
                    }
                }
            }

            if (dauftrag != null)
            {
                eb.AddBusinessInfoSicherung = dauftrag.GetAdditionalBusinessInfoFromInput(bnr, mnr);
                if ((eb.AddBusinessInfoSicherung != null) && (eb.AddBusinessInfoSicherung.BereichDataCol != null))
                {
                    // Only restore entries matching this bnr, mnr and fiscal year are taken.
                    foreach (Ordnungsbegriff objOB in eb.AddBusinessInfoSicherung.BereichDataCol.FilteredOBList(o => o.Bnr == bnr && o.Mnr == mnr && o.Wj == wj))
                    {
                        try
                        {
                            // A purpose of 0 or less is stored as null; any entry with a purpose
                            // flag above 0 sets the restore flag.
                            eb.InSicherung.Add(new KeyValuePair<int, int?>(objOB.BereichsId, objOB.Rechnungslegungszweck > 0 ? (int?)objOB.Rechnungslegungszweck : (int?)null));
                            eb.RechnungslegungszweckFestgelegtSicherung |= (objOB.RechnungslegungszweckFestgelegt > 0);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // More than one restored area also marks the restored purpose as fixed,
                    // mirroring the rule applied to the live data.
                    eb.RechnungslegungszweckFestgelegtSicherung |= (eb.InSicherung.Count > 1);
                }
            }

            // Init runs only after every list and both flags are filled, so it sees the complete
            // data.
            eb.Init();
            return new ServiceResultBestandsdienste<ExistingBereiche>(ValidationManager, eb);
        }

        #endregion
    }
}
