// Stands in for the product service behind IKontoInformationService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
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

        public dynamic IsKontokorrentDebitorKonto(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IKontoInformationService.IsKontokorrentDebitorKonto: the product component is not available here");
        }

        public dynamic IsKontokorrentKreditorKonto(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IKontoInformationService.IsKontokorrentKreditorKonto: the product component is not available here");
        }

        public dynamic IsOposKonto(dynamic a1, dynamic a2, dynamic a3)
        {
            throw new NotSupportedException("IKontoInformationService.IsOposKonto: the product component is not available here");
        }

        public dynamic IsPersonenKonto(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IKontoInformationService.IsPersonenKonto: the product component is not available here");
        }
    }
}
