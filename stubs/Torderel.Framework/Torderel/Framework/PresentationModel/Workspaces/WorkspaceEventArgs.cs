// Stand-in for the framework's WorkspaceEventArgs: the workspace an event (opened, closed) is about.
using System;

namespace Torderel.Framework.PresentationModel.Workspaces
{
    public class WorkspaceEventArgs : EventArgs
    {
        public WorkspaceEventArgs(IWorkspace workspace)
        {
            Workspace = workspace;
        }

        public IWorkspace Workspace { get; private set; }
    }
}
