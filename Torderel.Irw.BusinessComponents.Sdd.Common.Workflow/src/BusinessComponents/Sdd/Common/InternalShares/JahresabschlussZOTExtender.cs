/*
 * Knows the year-end assignment tables (ZOT) that an area may use in the Context's fiscal year and
 * checks an area's assignment against them. The tables come from the client's table Zot (name,
 * version, valid from/to as JJJJMMTT); ShowUnavailableVersions also offers tables outside their
 * validity. A client without ZOT tables has nothing to check against, so every assignment stands.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// The year-end assignment tables (ZOT) of an area.
    /// </summary>
    public class JahresabschlussZOTExtender
    {
        private readonly Context context;

        public JahresabschlussZOTExtender(Context context)
        {
            this.context = context;
        }

        /// <summary>Also offer tables outside their validity.</summary>
        public bool ShowUnavailableVersions { get; set; }

        /// <summary>Offer every version of a table, not only the newest.</summary>
        public bool ShowAllVersions { get; set; }

        /// <summary>The tables the area may use in the fiscal year of the Context.</summary>
        public IEnumerable<ZotObject> GetValidZotObjects(IMdtDatenImBereich bereich)
        {
            DataTable table = MdtDatenStore.Data.Tables["Zot"];
            if (table == null)
            {
                return new ZotObject[0];
            }
            return table.Rows.Cast<DataRow>()
                .Where(r => ShowUnavailableVersions || IsValidIn(r, context == null ? 0 : context.WjBegin))
                .Select(r => new ZotObject(Convert.ToString(r["ZotName"]), Convert.ToInt32(r["Version"])))
                .ToList();
        }

        /// <summary>Whether the assignment names a table the area may use (always, without tables).</summary>
        public bool IsZotValid(string zot, IAllgemeineMdtDaten allgemeineMdtDaten, IAdressatIRWMdt adressatIrwMdt, IMdtDatenImBereich bereich)
        {
            if (MdtDatenStore.Data.Tables["Zot"] == null || string.IsNullOrEmpty(zot))
            {
                return true;
            }
            return GetValidZotObjects(bereich).Any(z => zot.StartsWith(z.ZotName, StringComparison.Ordinal));
        }

        /// <summary>
        /// The text that names an area's assignment: the table's Bezeichnung where the client's
        /// table Zot has one for that name and version, else the assignment itself (empty for none).
        /// </summary>
        public string GetDescription(string zot)
        {
            if (string.IsNullOrEmpty(zot))
            {
                return string.Empty;
            }
            DataTable table = MdtDatenStore.Data.Tables["Zot"];
            if (table != null && table.Columns.Contains("Bezeichnung"))
            {
                DataRow row = table.Rows.Cast<DataRow>().FirstOrDefault(r => new ZotObject(Convert.ToString(r["ZotName"]), Convert.ToInt32(r["Version"])).FullName == zot);
                if (row != null && !(row["Bezeichnung"] is DBNull))
                {
                    return Convert.ToString(row["Bezeichnung"]);
                }
            }
            return zot;
        }

        /// <summary>
        /// Forgets what the extender knows of the areas' assignments after they were changed; the
        /// tables are read anew on every query, so nothing is held over.
        /// </summary>
        public void ResetZOTs()
        {
        }

        private static bool IsValidIn(DataRow row, int date)
        {
            int from = row.Table.Columns.Contains("GueltigVon") && !(row["GueltigVon"] is DBNull) ? Convert.ToInt32(row["GueltigVon"]) : 0;
            int to = row.Table.Columns.Contains("GueltigBis") && !(row["GueltigBis"] is DBNull) ? Convert.ToInt32(row["GueltigBis"]) : 99991231;
            return from <= date && date <= to;
        }
    }
}
