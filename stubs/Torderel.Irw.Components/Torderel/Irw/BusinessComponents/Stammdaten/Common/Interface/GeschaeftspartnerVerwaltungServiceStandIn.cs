// Stands in for the product service behind IGeschaeftspartnerVerwaltungService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    [Service(typeof(IGeschaeftspartnerVerwaltungService), AddOnDemand = true)]
    public class GeschaeftspartnerVerwaltungServiceStandIn : IGeschaeftspartnerVerwaltungService
    {
        public dynamic Get(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IGeschaeftspartnerVerwaltungService.Get: the product component is not available here");
        }

        public dynamic GetData<T>(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IGeschaeftspartnerVerwaltungService.GetData: the product component is not available here");
        }

        public dynamic GetServiceParams()
        {
            throw new NotSupportedException("IGeschaeftspartnerVerwaltungService.GetServiceParams: the product component is not available here");
        }
    }
}
