// Stands in for the product service behind IZusatzInfosService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Common.Buchungsdetails.Interface
{
    [Service(typeof(IZusatzInfosService), AddOnDemand = true)]
    public class ZusatzInfosServiceStandIn : IZusatzInfosService
    {
        public dynamic Get(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IZusatzInfosService.Get: the product component is not available here");
        }
    }
}
