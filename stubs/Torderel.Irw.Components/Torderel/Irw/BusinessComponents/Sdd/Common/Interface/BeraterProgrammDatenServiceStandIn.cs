// Stands in for the product service behind IBeraterProgrammDatenService (outside the repository): the consultant's (firm's)
// programme data. The stand-in keeps clients only (Sdd's SddClient.xml), no firm programme data, so a firm has no rows
// (its callers then use their defaults: no firm chart, account length 4).
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    [Service(typeof(IBeraterProgrammDatenService), AddOnDemand = true)]
    public class BeraterProgrammDatenServiceStandIn : IBeraterProgrammDatenService
    {
        public dynamic Get(dynamic a1)
        {
            return new Torderel.Irw.Kernel.ServiceResultValueBase<IBeraterProgrammDatenList>(new BeraterProgrammDatenList());
        }
    }
}
