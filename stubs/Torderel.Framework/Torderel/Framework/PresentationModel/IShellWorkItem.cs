// Stand-in for the framework's shell work item.

namespace Torderel.Framework.PresentationModel
{
    public interface IShellWorkItem
    {
        /// <summary>The application shell (its main window).</summary>
        object Shell { get; }
    }
}
