// Stands in for the product service behind IVerkehrszahlenService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IVerkehrszahlenService), AddOnDemand = true)]
    public class VerkehrszahlenServiceStandIn : IVerkehrszahlenService
    {
        public dynamic GetVerkehrszahlen(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IVerkehrszahlenService.GetVerkehrszahlen: the product component is not available here");
        }
    }
}
