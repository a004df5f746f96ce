// Stands in for the product service behind ILufInformationService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(ILufInformationService), AddOnDemand = true)]
    public class LufInformationServiceStandIn : ILufInformationService
    {
        public dynamic IsTextschluesselSkr(dynamic a1)
        {
            throw new NotSupportedException("ILufInformationService.IsTextschluesselSkr: the product component is not available here");
        }
    }
}
