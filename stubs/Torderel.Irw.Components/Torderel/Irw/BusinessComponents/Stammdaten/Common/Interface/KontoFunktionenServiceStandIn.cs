// Stands in for the product service behind IKontoFunktionenService (outside the repository): the functions of account
// ranges. Personal accounts ('K') it tells from the client's G/L account length (personal accounts have one digit
// more); the chart functions of the product's databases are not available here, so other questions say so.
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    [Service(typeof(IKontoFunktionenService), AddOnDemand = true)]
    public class KontoFunktionenServiceStandIn : IKontoFunktionenService
    {
        public Torderel.Irw.Kernel.ServiceResultValueBase<bool> Exists(Torderel.Irw.Kernel.Context context, KontoFunktionenParams parameters)
        {
            throw new NotSupportedException("IKontoFunktionenService.Exists: the product component is not available here");
        }

        /// <summary>(context, KontoFunktionenParams): the personal-account part of each range asked for.</summary>
        public dynamic Get(dynamic a1, dynamic a2)
        {
            Context context = a1;
            KontoFunktionenParams parameters = a2;
            if (!parameters.KontonummerArten.SequenceEqual(new[] { 'K' }))
            {
                throw new NotSupportedException("IKontoFunktionenService.Get: only personal accounts ('K') are known here");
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
