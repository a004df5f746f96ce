// Stands in for the product service behind IKontoFunktionenService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    [Service(typeof(IKontoFunktionenService), AddOnDemand = true)]
    public class KontoFunktionenServiceStandIn : IKontoFunktionenService
    {
        public Torderel.Irw.Kernel.ServiceResultValueBase<bool> Exists(Torderel.Irw.Kernel.Context context, KontoFunktionenParams parameters)
        {
            throw new NotSupportedException("IKontoFunktionenService.Exists: the product component is not available here");
        }

        public dynamic Get(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IKontoFunktionenService.Get: the product component is not available here");
        }
    }
}
