// Stand-in for the framework's workspace manager.
using System;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Framework.PresentationModel.Workspaces
{
    public interface IWorkspaceManager
    {
        IWorkspace AddNewWorkspace(string id, Type workspaceType, WorkItem workItem);

        IWorkspace AddNewWorkspace(string id, string workspaceTypeName, WorkItem workItem);
    }
}
