// Stand-in for the kernel's base of the accounting work items: the client context, the top-level
// work item, the default workspace, and closing: when a registered view's window closes, the work
// item terminates.
using System;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.Workspaces;

namespace Torderel.Irw.Kernel
{
    public class WorkItemBase : UIWorkItem
    {
        public Context Context { get; set; }

        /// <summary>The key of the workspace the work item shows its views in.</summary>
        public string DefaultWorkspaceKey { get; set; }

        /// <summary>The synchronization context of the thread that created the work item (the UI thread).</summary>
        public System.Threading.SynchronizationContext MainSynchronizationContext
        {
            get { return mainSynchronizationContext ?? (mainSynchronizationContext = new System.Windows.Forms.WindowsFormsSynchronizationContext()); }
        }

        private System.Threading.SynchronizationContext mainSynchronizationContext = System.Threading.SynchronizationContext.Current;

        // Read by the Buchen parts: the action that opened the work item and whether it is an entry point.
        public string ActionKey { get; set; }

        public bool IsEntryPointWorkItem { get; set; }

        /// <summary>The id of the work item's [WorkItem] attribute (its class name when it has none).</summary>
        public string WorkItemAttributeKey
        {
            get
            {
                var attribute = (Torderel.Framework.WorkItemModel.WorkItemAttribute)Attribute.GetCustomAttribute(GetType(), typeof(Torderel.Framework.WorkItemModel.WorkItemAttribute));
                return attribute != null ? attribute.Id : GetType().FullName;
            }
        }

        /// <summary>The outermost accounting work item above this one (itself when none).</summary>
        public virtual WorkItemBase TopLevelWorkItem
        {
            get
            {
                var parent = Parent as WorkItemBase;
                return parent == null ? this : parent.TopLevelWorkItem;
            }
        }

        /// <summary>The top-level work item above the given one (Buchen).</summary>
        public static WorkItemBase GetTopLevelWorkItem(WorkItemBase workItem)
        {
            return workItem == null ? null : workItem.TopLevelWorkItem;
        }

        public WorkItemBase GetTopLevelWorkItem()
        {
            return TopLevelWorkItem;
        }

        /// <summary>When the view's window in the workspace closes, this work item terminates.</summary>
        /// <summary>
        /// Names the smart part whose user settings (size, columns) the work item keeps under the
        /// key; the stand-in keeps no user settings, so there is nothing to register.
        /// </summary>
        protected void RegisterSettingsResponsibleSmartPart(object smartPart, string settingsKey)
        {
        }

        protected void RegisterTerminatingResponsibleItems(IWorkspace workspace, object smartPart)
        {
            workspace.SmartPartClosed += delegate(object sender, EventArgs e)
            {
                if (ReferenceEquals(sender, smartPart) && Status != Framework.WorkItemModel.WorkItemStatus.Terminated)
                {
                    Terminate();
                }
            };
        }

        private PresentationManager presentationManager;

        /// <summary>Closes shell workspaces (the Opos dialogs' Close).</summary>
        public PresentationManager PresentationManager
        {
            get { return presentationManager ?? (presentationManager = new PresentationManager()); }
        }

        protected void CloseShellWorkspace(IWorkspace workspace)
        {
            var shell = workspace as IShellWorkspace;
            if (shell != null)
            {
                shell.CloseWorkspace();
            }
        }

        // Messages, presentations and the access-permit hook, as the Sdd work items use them.
        private Torderel.Framework.Messages.IMessageManager messageManager;

        public Torderel.Framework.Messages.IMessageManager MessageManager
        {
            get { return messageManager ?? (messageManager = CreateMessageManager()); }
        }

        protected virtual Torderel.Framework.Messages.IMessageManager CreateMessageManager()
        {
            return Services.Get<Torderel.Framework.Messages.IMessageManager>();
        }

        public IPresentation GetPresentation(string key)
        {
            return GetPresentation(key, null);
        }

        /// <summary>The text and image of the key in the resource data set.</summary>
        public IPresentation GetPresentation(string key, string resourceDataHandlerKey)
        {
            var resources = Services.Get<Torderel.Framework.ResourceDataModel.IResourceDataManager>();
            if (resources == null)
            {
                return null;
            }
            return new Presentation(resources.Get<string>(key, resourceDataHandlerKey), resources.Get<System.Drawing.Image>(key, resourceDataHandlerKey));
        }

        public Torderel.Framework.ActionModel.IActionManager ActionManager
        {
            get { return Services.Get<Torderel.Framework.ActionModel.IActionManager>(); }
        }

        /// <summary>A new single-window workspace of this work item under the key.</summary>
        protected IShellWorkspace CreateSdiWorkspace(string key)
        {
            return WorkspaceManager.AddNewWorkspace(key ?? Guid.NewGuid().ToString(), typeof(ISdiWorkspace), this) as IShellWorkspace;
        }

        /// <summary>A new single-window workspace of this work item.</summary>
        protected IShellWorkspace CreateSdiWorkspace()
        {
            return CreateSdiWorkspace(null);
        }

        /// <summary>What the work item's run came to (read by the work item that started it).</summary>
        public WorkItemResult WorkItemResult { get; set; }

        protected virtual void OnVerifyAccessPermit()
        {
        }

        protected virtual void OnInitialized()
        {
        }

        protected virtual void OnActivated()
        {
        }

        protected virtual void OnUpdateUseCaseOnActivated()
        {
        }
    }
}
