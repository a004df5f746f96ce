/*
 * Adds hidden Ctrl+Shift+Alt shortcuts to the main window that open the Jahresabschluss,
 * AllgemeineMdtDaten and Opos dialogs for the current main context. The handler is attached when
 * this work item starts, and only in a test container or when the named unlock file sits next to
 * the entry assembly.
 */
using System.IO;
using System.Reflection;
using System.Runtime.Versioning;
using System.Windows.Forms;
using Torderel.Framework.Utility;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.IrwFallbackBaseDataStarterWorkItem", GlobalSingleton = true)]
    public class IrwFallbackBaseDataStarterWorkItem : ApplicationWorkItemBase
    {
        private const string DiagnosticsUnlockFile = "Diagnostics.unlock";
        private bool isAttached;
        private IWorkItemManager workItemManager;
        private IMainContextManager mainContextManager;

        public IWorkItemManager WorkItemManager
        {
            get
            {
                return this.workItemManager ?? (this.workItemManager = base.Services.Get<IWorkItemManager>(true));
            }
        }

        public IMainContextManager MainContextManager
        {
            get
            {
                return this.mainContextManager ?? (this.mainContextManager = base.Services.Get<IMainContextManager>(true));
            }
        }

        /// <summary>
        /// isAttached keeps the handler from being added twice. If the main window is not a Form,
        /// nothing is attached and a later start tries again.
        /// </summary>
        private void AttachToKeyUpEvent()
        {
            if (!this.isAttached && (ApplicationInstance.IsTestContainer || File.Exists(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\Diagnostics.unlock")))
            {
                var form = this.ShellWorkItem.Shell.MainWindow.PlatformObject as Form;
                if (form != null)
                {
                    // KeyPreview lets the form see key events before the focused control handles
                    // them.
                    form.KeyPreview = true;
                    form.KeyUp += this.OnFormKeyUp;
                    this.isAttached = true;
                }
            }
        }

        protected override void OnRunStarted()
        {
            this.AttachToKeyUpEvent();
            base.OnRunStarted();
        }

        private void OnFormKeyUp(object sender, KeyEventArgs e)
        {
            // All three modifiers and a non-empty main context are required; J, M and O pick a
            // dialog, and any other key does nothing.
            if (e.Shift && e.Alt && (e.Control && !this.MainContextManager.MainContext.IsEmpty()))
            {
                WorkItemBase workItemBase = null;
                switch (e.KeyCode)
                {
                    case Keys.J:
                        workItemBase = this.WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Sdd.Common.IrwJahresabschlussStammdatenWorkItem") as WorkItemBase;
                        break;
                    case Keys.M:
                        workItemBase = this.WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Sdd.Common.IrwAllgemeineMdtDatenWorkItem") as WorkItemBase;
                        break;
                    case Keys.O:
                        workItemBase = this.WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Sdd.Common.IrwOposMandantendatenWorkItem") as WorkItemBase;
                        break;
                }
                if (workItemBase != null)
                {
                    // The dialog gets the main context and is started with the parameterless Run,
                    // so no custom parameters are passed.
                    var standardContext = this.MainContextManager.MainContext;
                    workItemBase.Context = standardContext;
                    workItemBase.Run();
                }
            }
        }
    }
}
