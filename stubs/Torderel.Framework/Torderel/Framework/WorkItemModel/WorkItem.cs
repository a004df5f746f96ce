// Stand-in for the framework's Torderel.Framework.WorkItemModel.WorkItem: a unit of work that owns a
// service container (Services), state, items and child work items. A work item without a parent is
// a root: it holds the application's services, the event broker and the work-item manager, and
// creates registered [Service] classes on demand; children find the services of their ancestors.
using System;
using System.ComponentModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.StateModel;

namespace Torderel.Framework.WorkItemModel
{
    public class WorkItem : IDisposable
    {
        private EventBroker eventBroker;

        public WorkItem()
        {
            Services = new ServiceCollection(this);
            State = new State();
            Items = new ManagedObjectCollection<object>(this);
            WorkItems = new ManagedObjectCollection<WorkItem>(this);
            Status = WorkItemStatus.Inactive;
            ID = Guid.NewGuid().ToString();
        }

        /// <summary>Creates the application's root work item with the host's basic services.</summary>
        public static WorkItem CreateRootWorkItem()
        {
            var root = new WorkItem();
            root.Services.Add<EventBroker>(root.EventBroker);
            root.Services.Add<IWorkItemManager>(new WorkItemManager(root));
            return root;
        }

        public string ID { get; set; }

        public WorkItem Parent { get; private set; }

        public WorkItem RootWorkItem
        {
            get { return Parent == null ? this : Parent.RootWorkItem; }
        }

        public ServiceCollection Services { get; private set; }

        public State State { get; private set; }

        public ManagedObjectCollection<object> Items { get; private set; }

        public ManagedObjectCollection<WorkItem> WorkItems { get; private set; }

        public WorkItemStatus Status { get; protected set; }

        public bool IsDisposed { get; private set; }

        /// <summary>The event broker of the application (held by the root work item).</summary>
        public EventBroker EventBroker
        {
            get
            {
                WorkItem root = RootWorkItem;
                if (root.eventBroker == null)
                {
                    root.eventBroker = new EventBroker();
                }
                return root.eventBroker;
            }
        }

        public event EventHandler Terminated;

        public event EventHandler Disposed;

        internal void SetParent(WorkItem parent)
        {
            Parent = parent;
        }

        /// <summary>True when this is the given work item or one of its descendants.</summary>
        public bool IsDescendantOf(WorkItem workItem)
        {
            for (WorkItem w = this; w != null; w = w.Parent)
            {
                if (ReferenceEquals(w, workItem))
                {
                    return true;
                }
            }
            return false;
        }

        public void Run()
        {
            Status = WorkItemStatus.Running;
            OnRunStarted();
        }

        protected virtual void OnRunStarted()
        {
        }

        public void Terminate()
        {
            if (Status == WorkItemStatus.Terminated)
            {
                return;
            }
            var args = new CancelEventArgs();
            OnTerminating(args);
            if (args.Cancel)
            {
                return;
            }
            foreach (WorkItem child in WorkItems.ToArray())
            {
                child.Terminate();
            }
            Status = WorkItemStatus.Terminated;
            EventBroker.RemoveSubscriber(this);
            var actionManager = Services.Get<ActionModel.IActionManager>() as ActionModel.ActionManager;
            if (actionManager != null)
            {
                actionManager.Remove(this);
            }
            if (Parent != null)
            {
                Parent.WorkItems.Remove(this);
            }
            OnTerminated();
            Dispose();
        }

        protected virtual void OnTerminating(CancelEventArgs e)
        {
        }

        protected virtual void OnTerminated()
        {
            var handler = Terminated;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>Creates an object of the type with its dependencies from this work item.</summary>
        public object BuildNew(Type type)
        {
            object item = Builder.Create(type, this);
            return Builder.BuildUp(item, this);
        }

        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }
            Dispose(true);
            IsDisposed = true;
            var handler = Disposed;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
