// Stands in for the product service behind IMainContextManager (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.Kernel
{
    [Service(typeof(IMainContextManager), AddOnDemand = true)]
    public class MainContextManagerStandIn : IMainContextManager
    {
        public Torderel.Irw.Kernel.Context MainContext { get; set; }
    }
}
