// Stand-in for the kernel's base of view controllers: the work item the controller was built in,
// its state, and a hook for state changes.
using System;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.Irw.Kernel
{
    public class ControllerBase : IDisposable
    {
        private WorkItem workItem;

        [ServiceDependency]
        public WorkItem WorkItem
        {
            get { return workItem; }
            set
            {
                workItem = value;
                if (workItem != null)
                {
                    workItem.State.StateChanged += OnStateChanged;
                }
            }
        }

        public WorkItemBase WorkItemBase
        {
            get { return workItem as WorkItemBase; }
        }

        public State State
        {
            get { return workItem == null ? null : workItem.State; }
        }

        public virtual void OnStateChanged(object source, StateChangedEventArgs e)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>Whether Dispose has run.</summary>
        public bool IsDisposed { get; private set; }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing && workItem != null)
            {
                workItem.State.StateChanged -= OnStateChanged;
            }
            IsDisposed = true;
        }
    }
}
