// Stands in for the product service behind IBeraterProgrammDatenService (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    [Service(typeof(IBeraterProgrammDatenService), AddOnDemand = true)]
    public class BeraterProgrammDatenServiceStandIn : IBeraterProgrammDatenService
    {
        public dynamic Get(dynamic a1)
        {
            throw new NotSupportedException("IBeraterProgrammDatenService.Get: the product component is not available here");
        }
    }
}
