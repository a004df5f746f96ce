// Stands in for the product service behind IMainBusinessContextManager (outside the repository): the business context
// of the application's main context (IMainContextManager), as the business context service builds it for a context;
// one set by the caller wins.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    [Service(typeof(IMainBusinessContextManager), AddOnDemand = true)]
    public class MainBusinessContextManagerStandIn : IMainBusinessContextManager
    {
        private object mainBusinessContext;

        [ServiceDependency]
        public IBusinessContextService BusinessContextService { get; set; }

        [ServiceDependency]
        public Torderel.Irw.Kernel.IMainContextManager MainContextManager { get; set; }

        public dynamic MainBusinessContext
        {
            get
            {
                if (mainBusinessContext == null && MainContextManager.MainContext != null)
                {
                    return GetBusinessContextFromContext(MainContextManager.MainContext);
                }
                return mainBusinessContext;
            }
            set { mainBusinessContext = value; }
        }

        public IBusinessContext GetBusinessContextFromContext(Torderel.Irw.Kernel.Context context)
        {
            return BusinessContextService.GetBusinessContextFromContext(context);
        }
    }
}
