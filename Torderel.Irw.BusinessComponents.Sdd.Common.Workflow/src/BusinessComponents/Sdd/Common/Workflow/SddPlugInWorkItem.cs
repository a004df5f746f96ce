/*
 * Provides the abstract base for plug-in work items that share one SDD data manager, reload their
 * business data whenever that manager signals a change, and open child work items from menu
 * topics. The manager is resolved lazily on first access, either from the service collection or by
 * creating one, and assigning it subscribes this item to its change event. On terminate the item
 * unsubscribes and drops the cached services. Opening section management runs a fixed sequence:
 * integrity check, lock, optional save prompt, then the child work item runs, and events are
 * re-enabled and the lock released afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.EventModel;
using Torderel.Framework.Messages;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Sdd.UI.PlugInInterfaces;
using Torderel.Sdd.UI.ClientInterfaces;
using Torderel.Framework.Utility;
using Torderel.Arbeitsplatz.IEO.InstalledEnvironmentManager.Services;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    /// <summary>
    /// Derived classes implement LoadBusinessData, which is called again after every SddDataChanged
    /// while the item is not terminated.
    /// </summary>
    public abstract class SddPlugInWorkItem : SddPlugInWorkItemBase
    {
        private ISddDataManager sddDataManager;

        public abstract void LoadBusinessData();

        public IMdtDatenServiceAgent MdtDatenServiceAgent
        {
            get { return this.SddDataManager.MdtDatenServiceAgent; }
        }


        public ISddDataManager SddDataManager
        {
            get
            {
                // The assignment goes through the private setter, so the change subscription is
                // wired exactly once, on first access. It happens again only after OnTerminated
                // has cleared the field.
                return sddDataManager ?? (this.SddDataManager =

                    Services.Get<ISddDataManager>() ??

                    new SddDataManager(this,
                                        Services.Get<IExtendedTypeCatalogService>(),
                                        Services.Get<ITokenReplacer>(), false));
            }
            private set
            {
                this.sddDataManager = value;
                // The field is set before this call, so the getter it uses inside returns the new
                // value without recursing.
                this.OnSddSataStoreWorkerChanged();
            }
        }

        private IWorkItemManager workItemManager;
        public IWorkItemManager WorkItemManager
        {
            get
            {
                return workItemManager ?? (workItemManager = Services.Get<IWorkItemManager>(true));
            }
        }

        private IInstalledEnvironmentManager installedEnvironmentManager;
        public IInstalledEnvironmentManager InstalledEnvironmentManager
        {
            get
            {
                return installedEnvironmentManager ?? (installedEnvironmentManager = Services.Get<IInstalledEnvironmentManager>());
            }
        }
        public bool IsTaxConsultingBusiness
        {
            get
            {
                // With no environment manager registered, the item is treated as a tax-consulting
                // business.
                if (this.InstalledEnvironmentManager == null)
                    return true;
                var installedEnvironment = this.InstalledEnvironmentManager.GetInstalledEnvironment();
                return installedEnvironment.IsTaxConsultingBusiness;
            }
        }

        /// <summary>
        /// Returns false for a null object or for a row without an original version, such as a new
        /// one. Otherwise it compares the field's current value with its original value.
        /// </summary>
        public static bool HasChanged(IDataObject dataObject, string fieldName)
        {
            return dataObject != null
                    && dataObject.DataContainer.HasVersion(System.Data.DataRowVersion.Original)
                    && !dataObject.DataContainer[fieldName].Equals(dataObject.DataContainer[fieldName, System.Data.DataRowVersion.Original]);
        }

        private WorkItemBase GetWorkItem(string workItemKey)
        {
            // The as-cast yields null when the item found is not a WorkItemBase.
            return WorkItemManager.GetWorkItem(RootWorkItem, workItemKey) as WorkItemBase;
        }

        protected override void OnRunStarted()
        {
            // Guards against a second start running the context and lock setup twice.
            if (this.IsRunStarted)
                return;
            // Reading SddDataManager here also forces its lazy creation and event subscription
            // before the lock is initialized.
            this.Context = this.SddDataManager.Context;
            this.InitializeLock();
            base.OnRunStarted();

            // Publishes the context in the shared State under a fixed key.
            this.State["Torderel.Irw.BusinessComponents.Sdd.Common.Context"] = this.Context;
        }

        private void OnSddSataStoreWorkerChanged()
        {
            if (this.sddDataManager == null)
                return;

            var sddDataManager = this.SddDataManager;
            this.Context = sddDataManager.Context;
            // Every manager assigned through the setter is marked to save.
            sddDataManager.ShouldSave = true;
            sddDataManager.SddDataChanged += this.OnSddDataStoreWorkerSddDataChanged;
        }

        private void OnSddDataStoreWorkerSddDataChanged(object sender, EventArgs e)
        {
            // Events arriving after termination are ignored, so no reload runs on a closed item.
            if (this.Status == WorkItemStatus.Terminated)
                return;
            this.Context = this.SddDataManager.Context;
            this.LoadBusinessData();
        }

        protected override void OnTerminated()
        {
            if (this.sddDataManager != null)
            {
                // The field is cleared directly, bypassing the setter, so no new subscription is
                // made while tearing down.
                this.sddDataManager.SddDataChanged -= this.OnSddDataStoreWorkerSddDataChanged;
                this.sddDataManager = null;
            }
            this.workItemManager = null;
            base.OnTerminated();
        }



        #region Menu Event-Handling

        [EventSubscription("topic://Torderel.Irw.Sdd.Common.OpenBereicheVerwalten")]
        public void OnOpenBereicheVerwalten(object source, EventArgs e)
        {
            Context context = this.Context;

            // A failed integrity check shows message 90411 and stops before any lock is touched.
            if (!this.SddDataManager.MdtDatenServiceAgent.MdtDatenService.ValidateSectionIntegrity(context).Value)
            {
                this.MessageManager.Show(this, "90411");
                return;
            }
            // Release AccessPermit
            this.SddDataManager.ReleaseAccessPermit();

            // Acquire AccessPermit            
            if (!this.SddDataManager.AcquireAccessPermit("Torderel.Irw.BusinessComponents.Sdd.Common.PluginExclusiveLock"))
                return;

            IList<object> options = null;

            // A new first record means the client has never been saved. It is handled below as an
            // automatic "Yes", with no prompt.
            IDataObjectCollection listAllegemeineMdtDaten = this.SddDataManager.SddData.DataObjectLists["AllgemeineMdtDaten"];

            // Outside tax consulting, Derivat 50 needs confirmation first; answering "No" aborts.
            if (!this.IsTaxConsultingBusiness && context.Derivat == DeConst10150Irwderivat.Anlag_Pro)
            {
                if ((MessageResult)this.MessageManager.Show(this, "90405")[0] == MessageResult.No)
                {
                    this.SddDataManager.ReleaseAccessPermit();
                    return;
                }
            }

            if (listAllegemeineMdtDaten != null && listAllegemeineMdtDaten.Count > 0 && listAllegemeineMdtDaten[0].IsNew)
            {
                options = new List<object>() { "Yes" };
            }
            else if (((IDataChangeAware)this.SddDataManager).IsDirty() && !context.ReadOnly && !context.IsAltbestand && !this.IsLocked)
            {
                options = this.MessageManager.Show(this, "10519");
            }
            if (options != null)
            {
                // An empty answer or "Cancel" aborts, for example when the prompt is dismissed.
                if (options.Count <= 0 || options[0].ToString() == "Cancel")
                {
                    this.SddDataManager.ReleaseAccessPermit();
                    return;
                }
            }

            if (options != null)
            { 
                switch (options[0].ToString())
                {
                    // Discarding changes releases the loaded data on the service side.
                    case "No":
                        // Loaded data should be released
                        this.SddDataManager.MdtDatenServiceAgent.ReleaseData(context);
                        break;
                    case "Yes":
                        // Change events are suppressed so the save does not trigger
                        // LoadBusinessData mid-flow. EnableSddDataChanged below turns them back
                        // on.
                        this.SddDataManager.SupressSddDataChanged();
                        ((IDataChangeAware)this.SddDataManager).Save();

                        // Still dirty after saving means the save did not complete. Message 10520
                        // then decides: "No" or no answer aborts, and "Yes" releases the data and
                        // continues.
                        if (((IDataChangeAware)this.SddDataManager).IsDirty())
                        {
                            ReadOnlyCollection<object> obj = this.MessageManager.Show(this, "10520");
                            if (obj.Count == 0 || (obj.Count > 0 && obj[0].ToString() == "No"))
                            {
                                this.SddDataManager.EnableSddDataChanged();
                                this.SddDataManager.ReleaseAccessPermit();
                                return;
                            }
                            if (obj.Count > 0 && obj[0].ToString() == "Yes")
                                this.SddDataManager.MdtDatenServiceAgent.ReleaseData(context);
                        }
                        break;
                }
            }

            // Display workitem
            WorkItemBase workItem = GetWorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BereicheVerwaltenWorkItem");
            workItem.Context = context;
            // The manager is captured before Run. If this item were terminated while the child
            // runs, the property would resolve a different manager, so the lookup must not be
            // repeated afterwards.
            var sddDataManager = this.SddDataManager;
            workItem.Run();
            sddDataManager.EnableSddDataChanged();
            sddDataManager.ReleaseAccessPermit();
        }

        [EventSubscription("topic://Torderel.Irw.Sdd.Common.OpenZessionstexte")]
        public void OnOpenZessionstexte(object source, EventArgs e)
        {
            // Cession texts apply only under national law "AT"; otherwise the topic is ignored.
            if (Context.NationalesRecht != "AT")
                return;
            // Display workitem
            WorkItemBase workItem = GetWorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.ZessionWorkItem");
            workItem.Context = this.Context;
            workItem.Run();
        }

        [EventSubscription("topic://Torderel.Irw.Sdd.Common.OpenSondereinstellungen")]
        public void OnOpenSondereinstellungen(object source, EventArgs e)
        {
            // Display workitem
            WorkItemBase workItem = GetWorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.SondereinstellungenWorkItem");
            // Special settings open unconditionally, with no lock or save prompt, using the
            // current context.
            workItem.Context = this.Context;
            workItem.Run();
        }

        #endregion
    }
}
