// Stand-in for the framework's single-document workspace: one window per view.
namespace Torderel.Framework.PresentationModel.Workspaces
{
    public interface ISdiWorkspace : IShellWorkspace
    {
    }
}
