// Part of the host stand-in: every workspace asked for is a WindowWorkspace (one WinForms window per
// shown view), kept in the work item's Items under its id.
using System;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel.Workspaces
{
    [Service(typeof(IWorkspaceManager), AddOnDemand = true)]
    public class WorkspaceManager : IWorkspaceManager
    {
        public IWorkspace AddNewWorkspace(string id, Type workspaceType, WorkItem workItem)
        {
            var workspace = new WindowWorkspace(id);
            workItem.Items.Add(workspace, id);
            return workspace;
        }

        public IWorkspace AddNewWorkspace(string id, string workspaceTypeName, WorkItem workItem)
        {
            return AddNewWorkspace(id, (Type)null, workItem);
        }
    }
}
