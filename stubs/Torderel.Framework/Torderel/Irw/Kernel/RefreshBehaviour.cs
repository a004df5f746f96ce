// Stand-in for the kernel's RefreshBehaviour: when changed data is reloaded.

namespace Torderel.Irw.Kernel
{
    public enum RefreshBehaviour
    {
        /// <summary>Reload at once.</summary>
        Refresh,

        /// <summary>Reload on the next access.</summary>
        Deferred,

        /// <summary>Keep the changes not yet saved (no reload of changed data).</summary>
        KeepChanges
    }
}
