// Stand-in for the framework's top-level workspace (a window of the shell).
using Torderel.Framework.ActionModel;

namespace Torderel.Framework.PresentationModel.Workspaces
{
    public interface IShellWorkspace : IWorkspace
    {
        /// <summary>The action sources of the workspace's window.</summary>
        IActionSourceHost ActionSourceHost { get; }

        /// <summary>Closes the workspace's window.</summary>
        void CloseWorkspace();

        /// <summary>The workspace's window (PlatformObject: its Form), null while none is shown.</summary>
        Torderel.Framework.PresentationModel.SmartParts.ISmartPart MainWindow { get; }
    }
}
