// Stands in for the product service behind IKontoInformationService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it. What an account number says by itself it answers from the number and the client's G/L account
// length (personal accounts have one digit more; debtors below 7 in the leading digit, creditors from 7); the account data of
// the product's databases (chart functions, open-item accounts) is not available here, so those calls say so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    [Service(typeof(IKontoInformationService), AddOnDemand = true)]
    public class KontoInformationServiceStandIn : IKontoInformationService
    {
        public dynamic CreateFilter<T>()
        {
            throw new NotSupportedException("IKontoInformationService.CreateFilter: the product component is not available here");
        }

        public dynamic CreateFilter<T>(object typeCatalogService)
        {
            throw new NotSupportedException("IKontoInformationService.CreateFilter: the product component is not available here");
        }

        public dynamic GetKontoInformationList(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IKontoInformationService.GetKontoInformationList: the product component is not available here");
        }

        public dynamic IsGeldKonto(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IKontoInformationService.IsGeldKonto: the product component is not available here");
        }

        public Torderel.Irw.Kernel.ServiceResultValueBase<bool> IsKontokorrentDebitorKonto(Torderel.Irw.Kernel.Context a1, int a2)
        {
            return new Torderel.Irw.Kernel.ServiceResultValueBase<bool>(Kontoart(a1, a2) == 1);
        }

        public Torderel.Irw.Kernel.ServiceResultValueBase<bool> IsKontokorrentKreditorKonto(Torderel.Irw.Kernel.Context a1, int a2)
        {
            return new Torderel.Irw.Kernel.ServiceResultValueBase<bool>(Kontoart(a1, a2) == 2);
        }

        public dynamic IsOposKonto(dynamic a1, dynamic a2, dynamic a3)
        {
            throw new NotSupportedException("IKontoInformationService.IsOposKonto: the product component is not available here");
        }

        public Torderel.Irw.Kernel.ServiceResultValueBase<bool> IsPersonenKonto(Torderel.Irw.Kernel.Context a1, int a2)
        {
            return new Torderel.Irw.Kernel.ServiceResultValueBase<bool>(Kontoart(a1, a2) != 0);
        }

        /// <summary>0 for a G/L account, 1 for a debtor, 2 for a creditor (G/L length from the context, 4 when not set).</summary>
        private static int Kontoart(Torderel.Irw.Kernel.Context context, int kontonummer)
        {
            int laenge = context.LaengeSachKtoNr > 0 ? context.LaengeSachKtoNr : 4;
            long personenkontoAb = (long)Math.Pow(10, laenge);
            if (kontonummer < personenkontoAb)
            {
                return 0;
            }
            return kontonummer < 7 * personenkontoAb ? 1 : 2;
        }
    }
}
