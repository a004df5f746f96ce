/*
 * Hosts the tab workspace for the JA assignment-table and detail pages inside a smart-part window,
 * and supplies that window's title through the designer-built info provider. The object builder
 * creates the view, injects a new controller through the Controller property and then calls
 * InitializeResources to set the title. Data-change topics arrive in pairs: the Before handler
 * locks window updates of the tab workspace and the After handler releases the lock, so the
 * workspace is not redrawn while a change is in progress.
 */
using System;
using System.Windows.Forms;

using Torderel.Framework;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.Windows.Forms;

using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;

using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.EventModel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresabschlussStammdaten
{
    /// <summary>
    /// this smartpart shows the tab pages for the JA assignment tables and the detail pages
    /// </summary>
    [SmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussStammdatenHostTabSmartPart")]
    public sealed partial class JahresabschlussStammdatenHostTabView : SddViewBase, ISmartPartInfoProvider
    {
        JahresabschlussStammdatenHostController controller;
        private EventHandler _refreshSmartPartInfo;

        public JahresabschlussStammdatenHostTabView()
        {
            Tracer.Information(TraceCategories.Default, "JahresabschlussStammdatenHostView: ctor");
            InitializeComponent();

            // Must come after InitializeComponent, which names the workspace "tabWorkspace"; done
            // earlier, that assignment would overwrite this fully qualified name.
            tabWorkspace.Name = "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussTabWorkspace";
            AutoSize = true;
            Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// Called by the object builder after construction; sets the same looked-up title on every
        /// info item, and the designer adds only the window info, whose title starts empty.
        /// </summary>
        [InjectionMethodAttribute]
        public void InitializeResources()
        {
            foreach (ISmartPartInfo item in infoProvider.Items)
            {
                item.Title = GetPresentationText("Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresAbschlussStammdatenTitle");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The IsDisposed check keeps a repeated Dispose from clearing handlers and
                // disposing components twice, while base.Dispose still runs on every call.
                if (!IsDisposed)
                {
                    // Dropping the delegate releases the references to all RefreshSmartPartInfo
                    // subscribers.
                    _refreshSmartPartInfo = null;
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The setter stores the instance both here, typed as the host controller, and in
        /// base.Controller, so base-class code and this view share one controller.
        /// </summary>
        [CreateNew]
        public JahresabschlussStammdatenHostController Controller
        {
            get { return controller; }
            set { controller = value; base.Controller = value; }
        }

        #region Implementation of ISmartInfoProvider

        /// <summary>
        /// Gets the instance of Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfo the that provides infrormation
        /// about the smart part.
        /// </summary>
        /// <param name="smartPartInfoType">Type of the smart part information expected.</param>
        /// <returns>
        /// The Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfo instance of the smart part if
        /// the requested type is supported; otherwise null (Nothing in Visual
        /// Basic).
        /// </returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Occurs when changes to the presentational elements returned by the Torderel.Framework.PresentationModel.SmartParts.SmartPartInfo
        ///  method implementation have occurred.
        /// </summary>
        public event EventHandler RefreshSmartPartInfo
        {
            // Adds without a lock: the combined delegate is stored only if the field still holds
            // the delegate read at the start; if another thread changed it meanwhile,
            // CompareExchange returns the newer value and the loop retries with it.
            add { EventHandler expected; EventHandler current = this._refreshSmartPartInfo; do { expected = current; EventHandler updated = (EventHandler)Delegate.Combine(expected, value); current = System.Threading.Interlocked.CompareExchange(ref this._refreshSmartPartInfo, updated, expected); } while (current != expected); }
            // Same retry loop for removal; removing a handler that was never added leaves the list
            // unchanged.
            remove { EventHandler expected; EventHandler current = this._refreshSmartPartInfo; do { expected = current; EventHandler updated = (EventHandler)Delegate.Remove(expected, value); current = System.Threading.Interlocked.CompareExchange(ref this._refreshSmartPartInfo, updated, expected); } while (current != expected); }
        }

        /// <summary>
        /// Raises the Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfoProvider.RefreshSmartPartInfo
        ///  event.
        /// </summary>
        private void FireRefreshSmartPartInfo()
        {
            // The field is read once into a local, so a concurrent removal between the null check
            // and the call cannot leave a null delegate to invoke.
            EventHandler refreshSmartPartInfo = this._refreshSmartPartInfo;
            if (refreshSmartPartInfo != null)
            {
                refreshSmartPartInfo(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// Empty override, so changes to the lock state trigger nothing in this view.
        /// </summary>
        protected override void OnIsLockedChanged()
        {
        }

        /// <summary>
        /// Hebt die Sperre der Fensteraktualisierung nach einer Datenaenderung wieder auf.
        /// </summary>
        /// <param name="source">Die Quelle des Ereignisses.</param>
        /// <param name="e">Die Ereignisdaten.</param>
        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.AfterSddDataChange", Thread = ThreadOption.UserInterface)]
        public void OnAfterSddDataChange(object source, EventArgs e)
        {
            // Skipped when the workspace has no window handle, matching the Before handler, which
            // locked nothing in that case; IntPtr.Zero releases the lock.
            if (tabWorkspace.IsHandleCreated)
            {
                SddPlugInViewBase.LockWindowUpdate(IntPtr.Zero);
            }
        }

        /// <summary>
        /// Sperrt die Fensteraktualisierung des Tab-Workspaces vor einer Datenaenderung.
        /// </summary>
        /// <param name="source">Die Quelle des Ereignisses.</param>
        /// <param name="e">Die Ereignisdaten.</param>
        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.BeforeSddDataChange", Thread = ThreadOption.UserInterface)]
        public void OnBeforeSddDataChange(object source, EventArgs e)
        {
            if (tabWorkspace.IsHandleCreated)
            {
                // Handle is read only once IsHandleCreated is true, because reading it earlier
                // would create the handle as a side effect; the lock stays until
                // OnAfterSddDataChange passes IntPtr.Zero.
                SddPlugInViewBase.LockWindowUpdate(tabWorkspace.Handle);
            }
        }
    }
}
