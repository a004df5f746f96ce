// Stand-in for the framework's IActionSourceHost: the sources of one window.

namespace Torderel.Framework.ActionModel
{
    public interface IActionSourceHost
    {
        /// <summary>Whether the sources of this host run their actions.</summary>
        bool IsActive { get; set; }

        object GetActionSource(string actionId);

        object AddNewActionSource(string actionId);
    }
}
