// Stands in for the product service behind IPrimanotaService (outside the repository): the voucher groups of a batch's
// journal with the sum of each group's entries (credit positive, debit negative), from the batch's vouchers and voucher
// rows in the booking database.
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IPrimanotaService), AddOnDemand = true)]
    public class PrimanotaServiceStandIn : IPrimanotaService
    {
        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency]
        public IExtendedSqlStatementService StatementService { get; set; }

        /// <summary>(context, batch id, group counter, only that group): the groups in counter order.</summary>
        public dynamic GetPrimanotaGruppenUndAbstimmsumme(dynamic a1, dynamic a2, dynamic a3, dynamic a4)
        {
            Context context = a1;
            int stapelId = (int)a2;
            short gruppe = Convert.ToInt16(a3);
            bool nurGruppe = (bool)a4;

            var gruppeVonBeleg = new Dictionary<int, short>();
            foreach (IBeleg beleg in (IEnumerable<IBeleg>)DataAccessService.Read<IBelegList>(context, Filter("Beleg", stapelId)))
            {
                gruppeVonBeleg[Convert.ToInt32(beleg.Belegidentifikator)] = Convert.ToInt16((object)beleg.Beleggruppenzaehler ?? 0);
            }
            var summen = new SortedDictionary<short, decimal>();
            foreach (IBelegsatz satz in (IEnumerable<IBelegsatz>)DataAccessService.Read<IBelegsatzList>(context, Filter("Belegsatz", stapelId)))
            {
                short zaehler;
                if (!gruppeVonBeleg.TryGetValue(Convert.ToInt32(satz.Belegidentifikator), out zaehler) || (nurGruppe && zaehler != gruppe))
                {
                    continue;
                }
                decimal umsatz = Convert.ToDecimal((object)satz.Umsatz ?? 0m);
                decimal summe;
                summen.TryGetValue(zaehler, out summe);
                summen[zaehler] = summe + (Convert.ToChar((object)satz.SollHabenKennz ?? 'S') == 'H' ? umsatz : -umsatz);
            }
            var result = new PrimanotaGruppenUndAbstimmsummeList();
            result.AddRange(summen.Select(s => (IPrimanotaGruppenUndAbstimmsumme)new PrimanotaGruppenUndAbstimmsumme { Beleggruppenzaehler = s.Key, GruppenSummeGesamt = s.Value }));
            return new ServiceResultValueBase<IPrimanotaGruppenUndAbstimmsummeList>(result);
        }

        private IFilter Filter(string table, int stapelId)
        {
            IFilter filter = StatementService.CreateFilter();
            filter.And.Compare(table, "Stapelidentifikator", stapelId, CompareType.Equal);
            return filter;
        }
    }
}
