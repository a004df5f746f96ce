// Stands in for the product service behind IKontoblattBuchungService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IKontoblattBuchungService), AddOnDemand = true)]
    public class KontoblattBuchungServiceStandIn : IKontoblattBuchungService
    {
        public dynamic Get<T>(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IKontoblattBuchungService.Get: the product component is not available here");
        }

        public dynamic Get(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IKontoblattBuchungService.Get: the product component is not available here");
        }

        public dynamic GetLuF(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IKontoblattBuchungService.GetLuF: the product component is not available here");
        }
    }
}
