// Stands in for the product service behind IMainBusinessContextManager (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    [Service(typeof(IMainBusinessContextManager), AddOnDemand = true)]
    public class MainBusinessContextManagerStandIn : IMainBusinessContextManager
    {
        public dynamic MainBusinessContext { get; set; }

        public IBusinessContext GetBusinessContextFromContext(Torderel.Irw.Kernel.Context context)
        {
            throw new NotSupportedException("IMainBusinessContextManager.GetBusinessContextFromContext: the product component is not available here");
        }
    }
}
