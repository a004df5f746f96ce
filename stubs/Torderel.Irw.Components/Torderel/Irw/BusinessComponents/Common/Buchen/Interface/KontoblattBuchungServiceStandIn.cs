// Stands in for the product service behind IKontoblattBuchungService (outside the repository): the account sheet of a
// client's fiscal year from its booking tables (the current rows of the context's client and year): one row per account
// movement (torderel.u_irw_Kontobewegung; debit or credit by SollHabenKennz) with its booking line (Belegsatz: voucher
// numbers, posting key, text, amount as entered), voucher (Beleg: journal counter, origin, rate) and the cost and
// quantity fields of its standard extension (entry level 3), restricted to the accounts, voucher categories, areas,
// months or voucher dates and batch vouchers of the parameters, and to vouchers with an additional information
// (ZusatzattributOhneTyp) meeting all the parameters' conditions; sorted by the parameters' fields. GetLuF: the pieces
// and weight of the rows summed per account.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.Data.Statements;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IKontoblattBuchungService), AddOnDemand = true)]
    public class KontoblattBuchungServiceStandIn : IKontoblattBuchungService
    {
        private const string Aktuell = "2147483647";

        /// <summary>The columns of an account-sheet row and where they come from (k movement, s booking line, b voucher, e extension).</summary>
        private static readonly string[][] Spalten =
        {
            new[] { "Kontonummer", "k.Kontonummer" }, new[] { "Gegenkontonummer", "k.Gegenkontonummer" },
            new[] { "Kontorolle", "k.Kontorolle" }, new[] { "Kontobewegungstyp", "k.Kontobewegungstyp" },
            new[] { "Stapelidentifikator", "k.Stapelidentifikator" }, new[] { "Belegidentifikator", "k.Belegidentifikator" },
            new[] { "Splittsatzzaehler", "k.Splittsatzzaehler" }, new[] { "Folgebuchungszaehler", "k.Folgebuchungszaehler" },
            new[] { "Belegdatum", "coalesce(k.Belegdatum, b.Belegdatum)" }, new[] { "Belegkategorie", "k.Belegkategorie" },
            new[] { "Bereichsnummer", "k.Bereichsnummer" }, new[] { "Buchungstyp", "k.Buchungstyp" },
            new[] { "WjMonat", "k.WjMonat" }, new[] { "WjMonatsende", "k.WjMonatsende" }, new[] { "Steuersatz", "k.Steuersatz" },
            new[] { "UmsatzSoll", "CASE WHEN k.SollHabenKennz = 'S' THEN k.Teilumsatz ELSE 0 END" },
            new[] { "UmsatzHaben", "CASE WHEN k.SollHabenKennz = 'H' THEN k.Teilumsatz ELSE 0 END" },
            new[] { "Belegnummer", "s.Belegnummer" }, new[] { "Belegnummer2", "s.Belegnummer2" }, new[] { "BuSchluessel", "s.BuSchluessel" },
            new[] { "EuLand", "s.EuLand" }, new[] { "EuSteuersatz", "s.EuSteuersatz" }, new[] { "EuUstidZiffernteil", "s.EuUstidZiffernteil" },
            new[] { "KennzGeneralumkehr", "s.KennzGeneralumkehr" }, new[] { "Text", "s.Text" }, new[] { "Waehrung", "s.Waehrung" },
            new[] { "EingegUmsatz", "s.Umsatz" }, new[] { "EingegSollHabenKennz", "s.SollHabenKennz" },
            new[] { "Primanotazaehler", "b.Primanotazaehler" }, new[] { "Herkunftskennzeichen", "b.Herkunftskennzeichen" },
            new[] { "Umrechnungskurs", "b.Umrechnungskurs" },
            new[] { "Kost1Dispoart", "e.Kost1Dispoart" }, new[] { "Kost1Disponummer", "e.Kost1Disponummer" },
            new[] { "Kost1Kostebene", "e.Kost1Kostebene" }, new[] { "Kost1Kostenstelle", "e.Kost1Kostenstelle" },
            new[] { "Kost2Dispoart", "e.Kost2Dispoart" }, new[] { "Kost2Disponummer", "e.Kost2Disponummer" },
            new[] { "Kost2Kostebene", "e.Kost2Kostebene" }, new[] { "Kost2Kostenstelle", "e.Kost2Kostenstelle" },
            new[] { "Kost3Dispoart", "e.Kost3Dispoart" }, new[] { "Kost3Disponummer", "e.Kost3Disponummer" },
            new[] { "Kost3Kostebene", "e.Kost3Kostebene" }, new[] { "Kost3Kostenstelle", "e.Kost3Kostenstelle" },
            new[] { "Menge1Einheit", "e.Menge1Einheit" }, new[] { "Menge1Wert", "e.Menge1Wert" },
            new[] { "Menge2Einheit", "e.Menge2Einheit" }, new[] { "Menge2Wert", "e.Menge2Wert" },
            new[] { "Stueck", "e.Stueck" }, new[] { "Gewicht", "e.Gewicht" },
        };

        [ServiceDependency]
        public ISqlDataAccessService SqlDataAccessService { get; set; }

        /// <summary>The rows as a list of the type T.</summary>
        public ServiceResultValueBase<T> Get<T>(Context context, KontoblattBuchungGetParameters param)
        {
            var parameters = new List<object>();
            string sql = "SELECT " + string.Join(", ", Spalten.Select(s => s[1] + " AS " + s[0])) + Rows(context, param, parameters)
                + " ORDER BY " + string.Join(", ", (param.SortInfo.Fields.Count > 0 ? param.SortInfo.Fields : new List<string> { "Kontonummer", "Belegdatum" })
                    .Select(f => Spalten.First(s => string.Equals(s[0], f, StringComparison.OrdinalIgnoreCase))[1]));
            T list = (T)StatementDataAccess.Fill(typeof(T), Read(context, sql, parameters));
            return new ServiceResultValueBase<T>(list);
        }

        public ServiceResultValueBase<IKontoblattBewegungList> Get(Context context, KontoblattBuchungGetParameters param)
        {
            return Get<IKontoblattBewegungList>(context, param);
        }

        public ServiceResultValueBase<IKontoblattBewegungLufList> GetLuF(Context context, KontoblattBuchungGetParameters param)
        {
            var parameters = new List<object>();
            string sql = "SELECT k.Kontonummer AS Kontonummer, SUM(e.Stueck) AS Stueck, SUM(e.Gewicht) AS Gewicht" + Rows(context, param, parameters)
                + " GROUP BY k.Kontonummer ORDER BY k.Kontonummer";
            var list = (IKontoblattBewegungLufList)StatementDataAccess.Fill(typeof(IKontoblattBewegungLufList), Read(context, sql, parameters));
            return new ServiceResultValueBase<IKontoblattBewegungLufList>(list);
        }

        private DataTable Read(Context context, string sql, IList<object> parameters)
        {
            var command = new SqlCommand(sql);
            for (int i = 0; i < parameters.Count; i++)
                command.Parameters.AddWithValue("@p" + i.ToString(CultureInfo.InvariantCulture), parameters[i] ?? DBNull.Value);
            var table = new DataTable();
            using (IDataReader reader = SqlDataAccessService.ExecuteReader(context.DatabaseInfo, command, null))
                table.Load(reader);
            return table;
        }

        /// <summary>FROM and WHERE of the rows the parameters ask for.</summary>
        private static string Rows(Context context, KontoblattBuchungGetParameters param, IList<object> parameters)
        {
            Func<object, string> value = v => { parameters.Add(v); return "@p" + (parameters.Count - 1).ToString(CultureInfo.InvariantCulture); };
            string mdt = value(context.MdtId), wj = value(context.WjBegin);
            string same = " ON {0}.MdtId = k.MdtId AND {0}.WJ = k.WJ AND {0}.Stapelidentifikator = k.Stapelidentifikator AND {0}.Belegidentifikator = k.Belegidentifikator AND {0}.DelVersion = " + Aktuell;
            string line = " AND {0}.Splittsatzzaehler = k.Splittsatzzaehler AND {0}.Folgebuchungszaehler = k.Folgebuchungszaehler";
            var where = new List<string> { "k.MdtId = " + mdt, "k.WJ = " + wj, "k.DelVersion = " + Aktuell };
            Action<IEnumerable<string>> any = conditions =>
            {
                List<string> list = conditions.ToList();
                if (list.Count > 0)
                    where.Add("(" + string.Join(" OR ", list) + ")");
            };
            any(param.AccountInfo.Ranges.Select(r => "k.Kontonummer BETWEEN " + value((int?)r.KontoVon ?? int.MinValue) + " AND " + value((int?)r.KontoBis ?? int.MaxValue)));
            any(param.BelegInfo.BelegKategorien.Distinct().Select(k => "k.Belegkategorie = " + value(k)));
            any(param.BereichInfo.Bereiche.Distinct().Select(b => "coalesce(k.Bereichsnummer, 0) = " + value(b)));
            any(param.MonthInfo.WirtschaftsjahresMonate.Select(m => "k.WjMonat BETWEEN " + value(m.Key) + " AND " + value(m.Value)));
            if (param.MonthInfo.Belegdatums.FromAsDateTime.HasValue)
                where.Add("coalesce(k.Belegdatum, b.Belegdatum) >= " + value(param.MonthInfo.Belegdatums.FromAsDateTime.Value));
            if (param.MonthInfo.Belegdatums.ToAsDateTime.HasValue)
                where.Add("coalesce(k.Belegdatum, b.Belegdatum) <= " + value(param.MonthInfo.Belegdatums.ToAsDateTime.Value));
            any(param.StapelInfo.StapelBelegeInfo.Select(s => "(k.Stapelidentifikator = " + value(s.StapelId)
                + (s.BelegIds.Count > 0 ? " AND k.Belegidentifikator IN (" + string.Join(", ", s.BelegIds.Select(b => value(b))) + ")" : string.Empty) + ")"));
            if (param.ZusatzInfoFieldComparisons.Count > 0)
            {
                string conditions = string.Join(" AND ", param.ZusatzInfoFieldComparisons.Select(c =>
                    new CompareCondition(new ExtendedField("z", ZusatzInfoFeld(c.FilterField)), (object)c.Value, (CompareType)c.CompareType).ToSql(parameters)));
                where.Add("EXISTS (SELECT 1 FROM torderel.u_irw_ZusatzattributOhneTyp z" + string.Format(CultureInfo.InvariantCulture, same, "z")
                    .Replace(" ON ", " WHERE ") + " AND " + conditions + ")");
            }
            return " FROM torderel.u_irw_Kontobewegung k"
                + " LEFT JOIN torderel.u_irw_Belegsatz s" + string.Format(CultureInfo.InvariantCulture, same + line, "s")
                + " LEFT JOIN torderel.u_irw_Beleg b" + string.Format(CultureInfo.InvariantCulture, same, "b")
                + " LEFT JOIN torderel.u_irw_StandardErweiterung e" + string.Format(CultureInfo.InvariantCulture, same + line, "e")
                + " AND e.Kontorolle = k.Kontorolle AND e.Kontobewegungstyp = k.Kontobewegungstyp AND e.Erfassungsebene = 3"
                + " WHERE " + string.Join(" AND ", where);
        }

        /// <summary>The additional-information field a filter field names (a property of ZusatzattributOhneTyp).</summary>
        private static string ZusatzInfoFeld(object filterField)
        {
            var field = filterField as CustomFilterField;
            string name = field == null ? null : typeof(IZusatzattributOhneTyp).GetProperties().Select(p => p.Name)
                .FirstOrDefault(p => string.Equals(p, field.FieldName, StringComparison.OrdinalIgnoreCase));
            if (name == null)
                throw new ArgumentException("The additional information has no field " + (field == null ? null : field.FieldName) + ".", "filterField");
            return name;
        }
    }
}
