/*
 * Hosts a nested editor work item inside a modal dialog and drives its validate-and-save cycle.
 * Run stores custom parameters and the context in the SddDataManager before base.Run. OnRunStarted
 * then builds the host view and shell workspace, refreshes the data, fetches the nested work item
 * by WorkItemKey and shows the dialog. The OK event validates transient data, stops on errors,
 * saves when dirty, publishes a refresh notice and terminates with DialogOk, while Cancel
 * refreshes and terminates. Subclasses set WorkItemKey before calling base.OnRunStarted and narrow
 * validation by overriding IgnoreType.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ComponentModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.Messages;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.Validation;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Sdd.UI.PlugInInterfaces;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using System.Runtime.Versioning;
using Torderel.Framework.ActionModel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    [ActionContext("WorkItem")]
    public class SddPlugInAdapterWorkItem : WorkItemBase, ISddPlugInAdapterWorkItem
    {
        /// <summary>
        /// Service references are cached on first use by the properties below, so a successful
        /// lookup is not repeated for this instance.
        /// </summary>
        private IWorkItemManager workItemManager;
        private ISddDataManager sddDataManager;
        private IValidationManager validationManager;
        private IValidationMessageMapper validationMessageMapper;
        private IBestandRefreshManager bestandRefreshManager;
        private IShellWorkspace shellWorkspace;

        public IWorkItemManager WorkItemManager
        {
            get
            {
                return this.workItemManager ?? (this.workItemManager = base.Services.Get<IWorkItemManager>(true));
            }
        }

        public ISddDataManager SddDataManager
        {
            get
            {
                // Prefers the manager registered on the root work item, so this dialog edits the
                // same data other views use, and builds a private one only when none is
                // registered. Either way ShowUnavailableZOTVersions is set to false on first
                // access, which also changes that setting on the shared instance.
                if (this.sddDataManager == null)
                {
                    if (this.RootWorkItem.Services.Contains<ISddDataManager>())
                    {
                        this.sddDataManager = this.RootWorkItem.Services.Get<ISddDataManager>();
                        this.sddDataManager.ShowUnavailableZOTVersions = false;
                    }
                    else
                    {
                        this.sddDataManager = new SddDataManager(this, this.RootWorkItem.Services.Get<IExtendedTypeCatalogService>(), this.RootWorkItem.Services.Get<Torderel.Framework.Utility.ITokenReplacer>(), false)
                        {
                            ShowUnavailableZOTVersions = false
                        };
                    }
                }
                return this.sddDataManager;
            }
        }

        public IValidationManager ValidationManager
        {
            get
            {
                return this.validationManager ?? (this.validationManager = base.Services.Get<IValidationManager>(true));
            }
        }

        public IValidationMessageMapper ValidationMessageMapper
        {
            get
            {
                return this.validationMessageMapper ?? (this.validationMessageMapper = base.Services.Get<IValidationMessageMapper>(true));
            }
        }

        public IBestandRefreshManager BestandRefreshManager
        {
            get
            {
                return this.bestandRefreshManager ?? (this.bestandRefreshManager = base.Services.Get<IBestandRefreshManager>(true));
            }
        }

        public string WorkItemKey { get; set; }

        /// <summary>
        /// Passes through to the data manager, so reading or setting it can fetch or create that
        /// manager first.
        /// </summary>
        public bool ShowUnavailableZOTVersions
        {
            get
            {
                return this.SddDataManager.ShowUnavailableZOTVersions;
            }
            set
            {
                this.SddDataManager.ShowUnavailableZOTVersions = value;
            }
        }

        protected override IMessageManager CreateMessageManager()
        {
            // Falls back to the service container's message manager when the base class creates
            // none.
            return base.CreateMessageManager() ?? base.Services.Get<IMessageManager>();
        }

        private void PublishRefreshInfo()
        {
            if (BestandRefreshManager == null)
            {
                return;
            }
            
            // Marks the Stammdaten of the data manager's context as changed and broadcasts that.
            // The action manager then re-queries states such as File.Save through
            // OnQuerySaveStatus.
            var refreshInfo = new RefreshInfo();
            refreshInfo[this.SddDataManager.Context].Stammdaten.SetChanged();
            BestandRefreshManager.PublishRefreshInfo(this, refreshInfo);
            base.ActionManager.QueryStatus();
        }

        public virtual void Run(IContext context, IDictionary<string, object> customParameters)
        {
            // A null dictionary keeps any parameters already present, while a non-null one, even
            // an empty one, replaces them all. Keys are built per context by SDDParameterHelper.
            if (customParameters != null)
            {
                this.SddDataManager.CustomParameters.Clear();
                foreach (var keyValuePair in customParameters)
                {
                    this.SddDataManager.CustomParameters.Add(SDDParameterHelper.CreateSDDParameterKey(context, (keyValuePair).Key), (keyValuePair).Value);
                }
            }
            // The as cast leaves Context null when the argument is not a Context, and the data
            // manager is then initialized with null.
            this.Context = context as Context;
            this.SddDataManager.Initialize(this.Context);
            base.Run();
        }

        private void RunSddPlugInAdapterWorkItem()
        {
            // WorkItemKey must be set by the subclass before this runs, or the guard throws.
            Guard.ArgumentNotNullOrEmptyString(this.WorkItemKey, "WorkItemKey");
            var sddPlugInAdapterView = this.CreateBaseSmartPart();
            this.shellWorkspace = (IShellWorkspace)this.CreateSdiWorkspace();
            this.RegisterTerminatingResponsibleItems(this.shellWorkspace, sddPlugInAdapterView);
            // Defaults the result to cancelled. Only OnSave changes it, so closing the dialog any
            // other way reports DialogCancelled.
            this.WorkItemResult = WorkItemResult.DialogCancelled;
            // The behaviour is set before Refresh so that this call already uses it.
            this.SddDataManager.RefreshBehaviour = RefreshBehaviour.KeepChanges;
            this.SddDataManager.Refresh();
            var workItem = (WorkItemBase)this.WorkItemManager.GetWorkItem(this, this.WorkItemKey);
            Guard.ArgumentNotNull(workItem, string.Format(CultureInfo.InvariantCulture, "No {0} available", this.WorkItemKey));
            try
            {
                Tracer.Information(TraceCategories.Default,  string.Concat("SddPlugInAdapterWorkItem: Got work item, status: ", workItem.Status));
                // Only a work item that is not yet running is redirected into the host view's
                // workspace and started. One that is already running is reused as it is, and the
                // dialog is shown in both cases.
                if (workItem.Status != WorkItemStatus.Running)
                {
                    workItem.DefaultWorkspaceKey = sddPlugInAdapterView.WorkspaceKey;
                    Tracer.Information(TraceCategories.Default, "SddPlugInAdapterWorkItem: Start running work item");
                    this.RunNestedWorkItem(workItem);
                }
                this.shellWorkspace.Show(sddPlugInAdapterView);
            }
            catch (Exception ex)
            {
                // Terminates this host before rethrowing the original exception to the caller.
                Tracer.Information(TraceCategories.Default, "SddPlugInAdapterWorkItem: Exception running work item: " + ex.Message);
                this.Terminate();
                throw;
            }
        }

        /// <summary>
        /// Hook for starting the nested work item; the bank subclass replaces it to hand its data
        /// over and show its own part.
        /// </summary>
        protected virtual void RunNestedWorkItem(WorkItem workItem)
        {
            workItem.Run();
        }

        protected virtual ISddPlugInAdapterView CreateBaseSmartPart()
        {
            // A fresh Guid as key keeps several open instances from colliding in the SmartPart
            // manager.
            return this.SmartPartManager.AddNewSmartPart(Guid.NewGuid().ToString(), "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.SddPlugInAdapterView", this) as ISddPlugInAdapterView;
        }

        /// <summary>
        /// Collects validation messages for the data manager's transient objects and skips items
        /// whose class name IgnoreType rejects. Rule sets are looked up once per class name and
        /// cached, so five items of one type cost one lookup. Each rule set is validated on its
        /// own, and each non-empty result is passed to ReviewValidationMessages before being merged
        /// into one collection. The query is deferred and only runs inside the loop.
        /// </summary>
        private IMessageCollection Validate()
        {
            var transientItems = this.SddDataManager.GetTransientDataForValidation();
            var dictionary = new Dictionary<string, IList<string>>();
            var messageCollection = this.MessageManager.CreateMessageCollection();
            var relevantItems = transientItems
                .Select(transientItem => new
                {
                    DataItem = transientItem,
                    TypeName = TypeDescriptor.GetClassName(transientItem.Data)
                })
                .Where(entry => !this.IgnoreType(entry.TypeName));
            foreach (var item in relevantItems)
            {
                IList<string> ruleSetsForTransientObject;
                if (dictionary.ContainsKey(item.TypeName))
                {
                    ruleSetsForTransientObject = dictionary[item.TypeName];
                }
                else
                {
                    ruleSetsForTransientObject = this.SddDataManager.GetRuleSetsForTransientObject(item.DataItem, item.TypeName);
                    dictionary.Add(item.TypeName, ruleSetsForTransientObject);
                }
                var collections = ruleSetsForTransientObject
                    .Select(validationKey => new ValidationParameters(validationKey, false, ValidateSubTypes.NotSet))
                    .Select(param => this.ValidationManager.Validate(item.DataItem.Data, param))
                    .Select(validationResult => this.ValidationMessageMapper.ConvertToMessageCollection(validationResult))
                    .Where(messages => messages.Count > 0);
                foreach (var validationMessages in collections)
                {
                    this.SddDataManager.ReviewValidationMessages(item.DataItem, validationMessages);
                    foreach (var messageObject in validationMessages)
                    {
                        messageCollection.Add(messageObject);
                    }
                }
            }
            return messageCollection;
        }

        /// <summary>
        /// The base class keeps every type; subclasses return true for the types their dialog does
        /// not edit.
        /// </summary>
        protected virtual bool IgnoreType(string typeName)
        {
            return false;
        }

        [ActionStatus("File.Save")]
        public void OnQuerySaveStatus(CommandStatusQueryResult result)
        {
            // Save is always shown but is enabled only while the data manager reports unsaved
            // changes.
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }
            result.Visible = true;
            result.Executable = this.SddDataManager.IsDirty();
        }

        protected override void OnRunStarted()
        {
            // Base start-up runs first, then the dialog is built and shown.
            base.OnRunStarted();
            this.RunSddPlugInAdapterWorkItem();
        }

        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.OkClick")]
        public void OnSave(object source, EventArgs e)
        {
            // Any messages are shown, warnings included, but only Error severity stops the save
            // and keeps the dialog open.
            var messages = this.Validate();
            if (messages.Count > 0)
            {
                this.MessageManager.Show(this, messages, "ModalListMessageListener");
            }
            if (messages.ContainsSeverity("Error", true))
                return;
            // Nothing is written when there are no changes, yet the result is still DialogOk and
            // the dialog closes.
            if (this.SddDataManager.IsDirty())
            {
                this.SddDataManager.ShouldSave = true;
                this.SddDataManager.Save();
                this.PublishRefreshInfo();
            }
            this.WorkItemResult = WorkItemResult.DialogOk;
            this.CloseShellWorkspace(this.shellWorkspace);
            this.Terminate();
        }

        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.CancelClick")]
        public void OnCancel(object source, EventArgs e)
        {
            // Refreshes the data manager and terminates, and WorkItemResult keeps the
            // DialogCancelled set at start-up.
            SddDataManager.Refresh();
            this.Terminate();
        }
    }
}
