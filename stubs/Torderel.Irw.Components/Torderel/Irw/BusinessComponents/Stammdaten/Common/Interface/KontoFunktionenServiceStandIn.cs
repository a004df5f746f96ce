// Stands in for the product service behind IKontoFunktionenService (outside the repository): the functions of account
// ranges. Personal accounts ('K') are the ranges of the client's account functions of that kind (SkiKtoFkt 'K' in
// torderel.u_irw_KrwTmpKtoFkt, FE the personal-account group); a client without such ranges has its personal accounts
// told by the G/L account length (personal accounts have one digit more). Asked without kinds: the client's functions of
// every range meeting the ranges asked for; Exists: whether Get finds any. Other kinds say they are not known here.
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    [Service(typeof(IKontoFunktionenService), AddOnDemand = true)]
    public class KontoFunktionenServiceStandIn : IKontoFunktionenService
    {
        [ServiceDependency]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency]
        public IExtendedSqlStatementService StatementService { get; set; }

        public Torderel.Irw.Kernel.ServiceResultValueBase<bool> Exists(Torderel.Irw.Kernel.Context context, KontoFunktionenParams parameters)
        {
            return new ServiceResultValueBase<bool>(((IKrwTmpKtoFktList)Get(context, parameters).Value).Count > 0);
        }

        /// <summary>(context, KontoFunktionenParams): the client's personal-account ranges that meet a range asked for.</summary>
        public dynamic Get(dynamic a1, dynamic a2)
        {
            Context context = a1;
            KontoFunktionenParams parameters = a2;
            bool personenkonten = parameters.KontonummerArten.SequenceEqual(new[] { 'K' });
            if (!personenkonten && parameters.KontonummerArten.Any())
            {
                throw new NotSupportedException("IKontoFunktionenService.Get: only personal accounts ('K') or all kinds are known here");
            }
            IFilter filter = StatementService.CreateFilter();
            if (personenkonten)
            {
                filter.And.Compare(KrwTmpKtoFktConstants.DataObject, "SkiKtoFkt", "K", CompareType.EqualTo);
            }
            var funktionen = new KrwTmpKtoFktList();
            foreach (IKrwTmpKtoFkt funktion in DataAccessService.Read<IKrwTmpKtoFktList>(context, filter))
            {
                if (parameters.AccountInfo.Ranges.Any(b => funktion.KtoVon <= (int)b.KontoBis && funktion.KtoBis >= (int)b.KontoVon))
                {
                    funktionen.Add(funktion);
                }
            }
            if (funktionen.Count > 0 || !personenkonten)
            {
                return new ServiceResultValueBase<IKrwTmpKtoFktList>(funktionen);
            }
            int laenge = context.LaengeSachKtoNr > 0 ? context.LaengeSachKtoNr : 4;
            long personenkontoVon = (long)Math.Pow(10, laenge);
            long personenkontoBis = Math.Min(personenkontoVon * 10 - 1, int.MaxValue);
            var result = new KrwTmpKtoFktList();
            foreach (KontoBereich bereich in parameters.AccountInfo.Ranges)
            {
                long von = Math.Max((long)(int)bereich.KontoVon, personenkontoVon);
                long bis = Math.Min((long)(int)bereich.KontoBis, personenkontoBis);
                if (von <= bis)
                {
                    result.Add(new KrwTmpKtoFkt { KtoVon = (int)von, KtoBis = (int)bis });
                }
            }
            return new ServiceResultValueBase<IKrwTmpKtoFktList>(result);
        }
    }
}
