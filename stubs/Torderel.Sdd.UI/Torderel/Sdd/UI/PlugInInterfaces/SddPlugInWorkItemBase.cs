// Stand-in for the SDD editor's base of plug-in work items.
using Torderel.Irw.Kernel;

namespace Torderel.Sdd.UI.PlugInInterfaces
{
    /// <summary>The base of the work items the SDD editor hosts as plug-ins: a work item with a lock.</summary>
    public abstract class SddPlugInWorkItemBase : WorkItemBase
    {
        /// <summary>Whether the run has started (set by OnRunStarted).</summary>
        public bool IsRunStarted { get; private set; }

        /// <summary>Whether the edited client is locked (read-only) for this plug-in.</summary>
        public bool IsLocked { get; private set; }

        /// <summary>Takes the lock state of the Context: a read-only or old-stock client is locked.</summary>
        protected void InitializeLock()
        {
            IsLocked = Context != null && (Context.ReadOnly || Context.IsAltbestand);
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            IsRunStarted = true;
        }
    }
}
