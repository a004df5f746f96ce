// Stands in for the product service behind IVerkehrszahlenService (outside the repository): the account figures of a
// client's fiscal year from its account movements (torderel.u_irw_Kontobewegung of the booking database, the current
// rows of the context's client and year): the debit and credit sums (Teilumsatz by SollHabenKennz) per account and
// fiscal month, or per the parameters' cumulation fields, of the accounts, months, voucher categories, areas and
// batch vouchers asked for; with SaldoSH their balance and its side.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Text;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IVerkehrszahlenService), AddOnDemand = true)]
    public class VerkehrszahlenServiceStandIn : IVerkehrszahlenService
    {
        [ServiceDependency]
        public ISqlDataAccessService SqlDataAccessService { get; set; }

        /// <summary>(context, KontenVerkehrszahlenParams): the figures as a ServiceResultValueBase of an IVerkehrszahlenKtoWjmBerArtStpList.</summary>
        public dynamic GetVerkehrszahlen(dynamic a1, dynamic a2)
        {
            Context context = a1;
            KontenVerkehrszahlenParams param = a2;
            var command = new SqlCommand();
            Func<object, string> value = v =>
            {
                string name = "@p" + command.Parameters.Count.ToString(CultureInfo.InvariantCulture);
                command.Parameters.AddWithValue(name, v);
                return name;
            };
            List<string> groups = param.Cumulation.Fields.Count > 0
                ? param.Cumulation.Fields.Select(Column).ToList()
                : new List<string> { "Kontonummer", "WjMonat" };
            var where = new List<string>
            {
                "MdtId = " + value(context.MdtId), "WJ = " + value(context.WjBegin), "DelVersion = " + value(int.MaxValue)
            };
            Action<IEnumerable<string>> any = conditions =>
            {
                List<string> list = conditions.ToList();
                if (list.Count > 0)
                    where.Add("(" + string.Join(" OR ", list) + ")");
            };
            any(param.AccountInfo.Ranges.Select(r => "Kontonummer BETWEEN " + value((int?)r.KontoVon ?? int.MinValue) + " AND " + value((int?)r.KontoBis ?? int.MaxValue)));
            any(param.MonthInfo.WirtschaftsjahresMonate.Select(m => "WjMonat BETWEEN " + value(m.Key) + " AND " + value(m.Value)));
            any(param.BelegInfo.BelegKategorien.Distinct().Select(k => "Belegkategorie = " + value(k)));
            any(param.BereichInfo.Bereiche.Distinct().Select(b => "Bereichsnummer = " + value(b)));
            any(param.StapelInfo.StapelBelegeInfo.Select(s => "(Stapelidentifikator = " + value(s.StapelId)
                + (s.BelegIds.Count > 0 ? " AND Belegidentifikator IN (" + string.Join(", ", s.BelegIds.Select(b => value(b))) + ")" : string.Empty) + ")"));
            var sql = new StringBuilder("SELECT " + string.Join(", ", groups)
                + ", SUM(CASE WHEN SollHabenKennz = 'S' THEN Teilumsatz ELSE 0 END) AS SummeSoll"
                + ", SUM(CASE WHEN SollHabenKennz = 'H' THEN Teilumsatz ELSE 0 END) AS SummeHaben"
                + " FROM torderel.u_irw_Kontobewegung WHERE " + string.Join(" AND ", where)
                + " GROUP BY " + string.Join(", ", groups) + " ORDER BY " + string.Join(", ", groups));
            command.CommandText = sql.ToString();

            var list = new VerkehrszahlenKtoWjmBerArtStpList();
            using (IDataReader reader = SqlDataAccessService.ExecuteReader(context.DatabaseInfo, command, null))
            {
                while (reader.Read())
                {
                    IVerkehrszahlenKtoWjmBerArtStp item = list.NewVerkehrszahlenKtoWjmBerArtStp();
                    for (int i = 0; i < groups.Count; i++)
                    {
                        if (groups[i] == "Kontonummer" && !reader.IsDBNull(i))
                            item.Kontonummer = Convert.ToInt32(reader.GetValue(i), CultureInfo.InvariantCulture);
                        if (groups[i] == "WjMonat" && !reader.IsDBNull(i))
                            item.WjMonat = Convert.ToInt16(reader.GetValue(i), CultureInfo.InvariantCulture);
                    }
                    decimal soll = Convert.ToDecimal(reader.GetValue(groups.Count), CultureInfo.InvariantCulture);
                    decimal haben = Convert.ToDecimal(reader.GetValue(groups.Count + 1), CultureInfo.InvariantCulture);
                    item.SummeSoll = soll;
                    item.SummeHaben = haben;
                    if (param.FieldsToCalculate.SaldoSH)
                    {
                        item.Saldo = Math.Abs(soll - haben);
                        item.SollHabenKennz = soll >= haben ? 'S' : 'H';
                    }
                    list.Add(item);
                }
            }
            return new ServiceResultValueBase<IVerkehrszahlenKtoWjmBerArtStpList>(list);
        }

        /// <summary>A cumulation field: a column of the account movements (the data object's property of that name).</summary>
        private static string Column(string field)
        {
            string column = typeof(IKontobewegung).GetProperties().Select(p => p.Name).FirstOrDefault(p => string.Equals(p, field, StringComparison.OrdinalIgnoreCase));
            if (column == null)
                throw new ArgumentException("The account movements have no field " + field + ".", "field");
            return column;
        }
    }
}
