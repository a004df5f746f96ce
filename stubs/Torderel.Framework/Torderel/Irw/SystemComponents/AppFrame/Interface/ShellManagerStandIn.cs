// Stands in for the product service behind IShellManager (outside the repository) so the host can build the Buchen/Fibu
// services that depend on it: the data it serves (client, account and master data of the product's databases) is not
// available here, so each call says so.
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;

namespace Torderel.Irw.SystemComponents.AppFrame.Interface
{
    [Service(typeof(IShellManager), AddOnDemand = true)]
    public class ShellManagerStandIn : IShellManager
    {
        public dynamic GetRunningTopLevelWorkItemsByWorkItemKey(dynamic a1)
        {
            throw new NotSupportedException("IShellManager.GetRunningTopLevelWorkItemsByWorkItemKey: the product component is not available here");
        }
    }
}
