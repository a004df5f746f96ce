// Stands in for the product service behind IFilterContextService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IFilterContextService), AddOnDemand = true)]
    public class FilterContextServiceStandIn : IFilterContextService
    {
        public dynamic CreateCustomFilterField(dynamic a1, dynamic a2, dynamic a3, dynamic a4)
        {
            throw new NotSupportedException("IFilterContextService.CreateCustomFilterField: the product component is not available here");
        }

        public dynamic CreateFilterContext(dynamic a1, dynamic a2, dynamic a3, dynamic a4)
        {
            throw new NotSupportedException("IFilterContextService.CreateFilterContext: the product component is not available here");
        }
    }
}
