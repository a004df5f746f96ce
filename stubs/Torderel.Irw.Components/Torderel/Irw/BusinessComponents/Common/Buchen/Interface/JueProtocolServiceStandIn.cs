// Stands in for the product service behind IJueProtocolService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IJueProtocolService), AddOnDemand = true)]
    public class JueProtocolServiceStandIn : IJueProtocolService
    {
        public dynamic WriteLogFileLaufzeitProtokollEnter(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IJueProtocolService.WriteLogFileLaufzeitProtokollEnter: the product component is not available here");
        }

        public dynamic WriteLogFileLaufzeitProtokollLeave(dynamic a1, dynamic a2)
        {
            throw new NotSupportedException("IJueProtocolService.WriteLogFileLaufzeitProtokollLeave: the product component is not available here");
        }
    }
}
