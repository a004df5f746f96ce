// Stands in for the product service behind ILufInformationService (outside the repository): what the Luf (agriculture)
// component says about a client. The agriculture chart with text keys is SKR 14 (as the Sdd parts also treat it).
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(ILufInformationService), AddOnDemand = true)]
    public class LufInformationServiceStandIn : ILufInformationService
    {
        public ServiceResultValueBase<bool> IsTextschluesselSkr(Context context)
        {
            return new ServiceResultValueBase<bool>(context.Skr == 14);
        }
    }
}
