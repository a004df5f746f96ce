// Stands in for the product service behind IBuchenSessionManager (outside the repository): opens a booking session
// (BuchenSession) for a context; its processing codes come from the info data service.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Service(typeof(IBuchenSessionManager), AddOnDemand = true)]
    public class BuchenSessionManagerStandIn : IBuchenSessionManager
    {
        [ServiceDependency]
        public IInfodatenService InfodatenService { get; set; }

        public IBuchenSession GetBuchenSession(Context context)
        {
            return new BuchenSession(context, InfodatenService.GetHoechstesVkzEroeffnet(context, new InfodatenParams { AlleBereiche = true }).Value);
        }
    }
}
