// Stand-in for the product's SDD synchronisation service over the stand-in client.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>
    /// Sdd2Irw takes the SDD master data of the client year over into the IRW. Here both are the one
    /// stand-in client, so there is nothing to copy: the refresh info reports the master data changed
    /// when the client was written since the year's last synchronisation (its transaction number moved).
    /// </summary>
    [Service(typeof(ISddSynchronisationService), AddOnDemand = true)]
    public class SddSynchronisationService : ISddSynchronisationService
    {
        private readonly Dictionary<string, long> synchronised = new Dictionary<string, long>();

        public ServiceResultRefreshInfoBase Sdd2Irw(Context context)
        {
            MdtDatenStore.Open(context);
            var result = new ServiceResultRefreshInfoBase();
            string key = context.Consult + "/" + context.Client + "/" + context.WjBegin;
            long last;
            if (!synchronised.TryGetValue(key, out last) || last != MdtDatenStore.TransactionNumber)
            {
                result.RefreshInfo[context].Stammdaten.SetChanged();
            }
            synchronised[key] = MdtDatenStore.TransactionNumber;
            return result;
        }

        /// <summary>The company form of the key from the client's table Unternehmensform (none when it has no such row).</summary>
        public ServiceResultValueBase<UnternehmensForm> GetUnternehmensForm(string key)
        {
            DataRow row = MdtDatenStore.Read("Unternehmensform").Rows.Cast<DataRow>()
                .FirstOrDefault(r => Convert.ToString(r["UnternehmensFormId"]) == key);
            return new ServiceResultValueBase<UnternehmensForm>(row == null ? null : new UnternehmensForm
            {
                UnternehmensFormId = key,
                UnternehmensFormKurz = Convert.ToString(row["UnternehmensFormKurz"]),
                UnternehmensFormLang = Convert.ToString(row["UnternehmensFormLang"]),
                UnternehmensTyp = row.Table.Columns.Contains("UnternehmensTyp") && row["UnternehmensTyp"] != DBNull.Value ? Convert.ToInt16(row["UnternehmensTyp"]) : (short?)null
            });
        }

        /// <summary>
        /// NewSddMdt(context, sddId, zmsdNr, eo, name, ..., anwSpez): creates the SDD client of the Context in the central
        /// register (SddRegister) under its number, a Context without one (0) getting the register's next free number (anwSpez:
        /// from 1000000000 on); the Context gets the SDD id the register keeps for it.
        /// </summary>
        public dynamic NewSddMdt(params object[] args)
        {
            var context = args.Length > 0 ? args[0] as Context : null;
            if (context != null)
            {
                if (context.ZmsdNumber == 0)
                {
                    context.ZmsdNumber = SddRegister.NextNumber(args.Length > 8 && Convert.ToBoolean(args[8]));
                }
                context.SddId = SddRegister.Register(context.ZmsdNumber, context.Consult, context.Client, args.Length > 4 ? (string)args[4] : context.ClientName, context.SddId);
            }
            return context;
        }

        /// <summary>Drops the relation of the Context (args[0]) to its SDD client.</summary>
        public dynamic SddMdtBeziehungLoeschen(params object[] args)
        {
            var context = args.Length > 0 ? args[0] as Context : null;
            if (context != null)
            {
                context.SddId = Guid.Empty;
            }
            return context;
        }
    }
}
