// Stand-in for the booking-batch selection over the stand-in client.
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>The booking batches of the stand-in client: none of its own; the batch selection reads the booking database.</summary>
    [Service(typeof(IBuchungsstapelService), AddOnDemand = true)]
    public class BuchungsstapelService : IBuchungsstapelService
    {
        public ServiceResultValueBase<IStapelList> GetStapelList(Context context, BuchungsstapelReadParams parameters)
        {
            return new ServiceResultValueBase<IStapelList>(new StapelList());
        }

        public BuchungsstapelReadParams CreateReadParams(Context context, BuchungsstapelFilterParams filter)
        {
            return new BuchungsstapelReadParams();
        }

        public ServiceResultValueBase<bool> ExistsBuchungsstapelAuswahlList(Context context, BuchungsstapelReadParams parameters)
        {
            return new ServiceResultValueBase<bool>(GetStapelList(context, parameters).Value.Count > 0);
        }

        /// <summary>The fixed-asset (AHK) batches of the booking database: those of the batch selection (categories, ids, area).</summary>
        public ServiceResultValueBase<IAhkStapelViewList> GetAhkStapelList(Context context, BuchungsstapelReadParams parameters)
        {
            var list = new AhkStapelViewList();
            foreach (IBuchungsstapelView stapel in GetBuchungsstapelAuswahlList(context, parameters).Value)
            {
                list.Add(new AhkStapelView { Stapelidentifikator = stapel.Stapelidentifikator, Stapelkategorie = stapel.Stapelkategorie });
            }
            return new ServiceResultValueBase<IAhkStapelViewList>(list);
        }

        public ServiceResultValueBase<INabuStapelViewList> GetNabuStapelList(Context context, BuchungsstapelReadParams parameters)
        {
            return new ServiceResultValueBase<INabuStapelViewList>(new NabuStapelViewList());
        }

        /// <summary>The client year's current batches of the booking database (torderel.u_irw_Buchungsstapel, with the booking
        /// type, area, period and month of their batch in u_irw_Stapel) of the categories, ids and area asked for.</summary>
        public ServiceResultValueBase<IBuchungsstapelViewList> GetBuchungsstapelAuswahlList(Context context, BuchungsstapelReadParams parameters)
        {
            var list = new BuchungsstapelViewList();
            var read = new System.Data.SqlClient.SqlCommand("SELECT StapelIdentifikator, Stapelnummer, Stapelbezeichnung, Stapelkategorie, Festschreibenummer,"
                + " (SELECT max(s.Buchungstyp) FROM TORDEREL.u_irw_Stapel s WHERE s.MdtId = h.MdtId AND s.WJ = h.WJ AND s.Stapelidentifikator = h.StapelIdentifikator"
                + " AND s.DelVersion = 2147483647), (SELECT coalesce(max(s.Bereichsnummer), 0) FROM TORDEREL.u_irw_Stapel s WHERE s.MdtId = h.MdtId AND s.WJ = h.WJ"
                + " AND s.Stapelidentifikator = h.StapelIdentifikator AND s.DelVersion = 2147483647),"
                + " (SELECT max(s.PeriodeVon) FROM TORDEREL.u_irw_Stapel s WHERE s.MdtId = h.MdtId AND s.WJ = h.WJ AND s.Stapelidentifikator = h.StapelIdentifikator AND s.DelVersion = 2147483647),"
                + " (SELECT max(s.PeriodeBis) FROM TORDEREL.u_irw_Stapel s WHERE s.MdtId = h.MdtId AND s.WJ = h.WJ AND s.Stapelidentifikator = h.StapelIdentifikator AND s.DelVersion = 2147483647),"
                + " (SELECT max(s.WjMonat) FROM TORDEREL.u_irw_Stapel s WHERE s.MdtId = h.MdtId AND s.WJ = h.WJ AND s.Stapelidentifikator = h.StapelIdentifikator AND s.DelVersion = 2147483647),"
                + " (SELECT max(s.WjMonatsende) FROM TORDEREL.u_irw_Stapel s WHERE s.MdtId = h.MdtId AND s.WJ = h.WJ AND s.Stapelidentifikator = h.StapelIdentifikator AND s.DelVersion = 2147483647)"
                + " FROM TORDEREL.u_irw_Buchungsstapel h"
                + " WHERE MdtId = @MdtId AND WJ = @WJ AND DelVersion = 2147483647 ORDER BY StapelIdentifikator");
            read.Parameters.AddWithValue("@MdtId", context.MdtId);
            read.Parameters.AddWithValue("@WJ", context.WjBegin);
            using (System.Data.IDataReader reader = Torderel.Irw.SystemComponents.Data.StatementDataAccess.ExecuteReader(context.DatabaseInfo, read))
            {
                while (reader.Read())
                {
                    int kategorie = reader.IsDBNull(3) ? 0 : System.Convert.ToInt32(reader.GetValue(3));
                    if (parameters.StapelKategorie.Count > 0 && !parameters.StapelKategorie.Contains(kategorie)
                        || parameters.Stapelidentifikator.Count > 0 && !parameters.Stapelidentifikator.Contains(System.Convert.ToInt32(reader.GetValue(0)))
                        || parameters.BereichsnummerOnly && System.Convert.ToInt16(reader.GetValue(6)) != parameters.Bereichsnummer)
                    {
                        continue;
                    }
                    var stapel = new BuchungsstapelView();
                    stapel.Stapelidentifikator = System.Convert.ToInt32(reader.GetValue(0));
                    stapel.Stapelnummer = reader.IsDBNull(1) ? null : reader.GetString(1);
                    stapel.Stapelbezeichnung = reader.IsDBNull(2) ? null : reader.GetString(2);
                    stapel.Stapelkategorie = kategorie;
                    stapel["Festschreibenummer"] = reader.IsDBNull(4) ? 0 : System.Convert.ToInt32(reader.GetValue(4));
                    stapel.Buchungstyp = reader.IsDBNull(5) ? null : (object)System.Convert.ToInt16(reader.GetValue(5));
                    stapel.Bereichsnummer = System.Convert.ToInt16(reader.GetValue(6));
                    // The batch's period and month (a date not set: DateTime.MinValue, as in StapelInfo).
                    stapel.PeriodeVon = reader.IsDBNull(7) ? System.DateTime.MinValue : System.Convert.ToDateTime(reader.GetValue(7));
                    stapel.PeriodeBis = reader.IsDBNull(8) ? System.DateTime.MinValue : System.Convert.ToDateTime(reader.GetValue(8));
                    stapel.WJMonat = reader.IsDBNull(9) ? (short)0 : System.Convert.ToInt16(reader.GetValue(9));
                    stapel.WJMonatsende = reader.IsDBNull(10) ? System.DateTime.MinValue : System.Convert.ToDateTime(reader.GetValue(10));
                    list.Add(stapel);
                }
            }
            return new ServiceResultValueBase<IBuchungsstapelViewList>(list);
        }

        private class StapelList : List<IStapel>, IStapelList
        {
        }
    }
}
