/*
 * Provides the shared base for assignment workflow steps. It resolves the data, validation and
 * refresh services from the work item's container on first use, and initializes the data manager
 * with the run context. A subclass can then load the sections whose validity spans the fiscal year
 * end. LoadBusinessData fills MdtDatenImBereichList and BereichList from the data manager's lists,
 * and both FindMdtDatenImBereichByID and Validate depend on that list having been loaded. Validate
 * checks only the transient MdtDatenImBereich objects, running each rule set and letting the data
 * manager adjust the messages, while Cancel closes the shell workspace and terminates with a
 * Cancel result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.Utility;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Framework.Messages;
using Torderel.Framework.Validation;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Sdd.UI.PlugInInterfaces;
using System.Linq;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{

    public class AssignmentWorkItem : Torderel.Irw.Kernel.WorkItemBase
    {
        private ISddDataManager sddDataManager;
        private IValidationManager validationManager;
        private IValidationMessageMapper validationMessageMapper;
        private IBestandRefreshManager bestandRefreshManager;

        /// <summary>
        /// Public default constructor needed by the Bestandsmanager.
        /// </summary>
        public AssignmentWorkItem()
        {
        }

        /// <summary>
        /// Current ShellWorkspace.
        /// </summary>
        protected IShellWorkspace ShellWorkspace { get; set; }

        /// <summary>
        /// SddDataManager object, responsible for retrieving and updating SDD data.
        /// </summary>
        public ISddDataManager SddDataManager
        {
            get
            {
                // The manager is resolved once and cached; a registered ISddDataManager is
                // preferred and shared, and only when none is registered is a new instance built
                // from the root work item's catalog and token services.
                if (sddDataManager == null)
                {
                    if (Services.Contains<ISddDataManager>() == true)
                    {
                        sddDataManager = Services.Get<ISddDataManager>();
                    }
                    else
                    {
                        sddDataManager = new SddDataManager(this,
                            RootWorkItem.Services.Get<IExtendedTypeCatalogService>(),
                            RootWorkItem.Services.Get<ITokenReplacer>(),
							false);
                    }
                }

                return sddDataManager;
            }
            // Assigning null makes the next read resolve the manager again.
            set { sddDataManager = value; }
        }

        /// <summary>
        /// Service used to refresh the Bestand.
        /// </summary>
        public IBestandRefreshManager BestandRefreshManager
        {
            get
            {
                // Resolved on first access and cached in the field for all later calls, like the
                // validation services below.
                if (bestandRefreshManager == null)
                {
                    bestandRefreshManager = Services.Get<IBestandRefreshManager>(true);
                }

                return bestandRefreshManager;
            }
        }

        /// <summary>
        /// ValidationManager.
        /// </summary>
        public IValidationManager ValidationManager
        {
            get
            {
                if (validationManager == null)
                {
                    validationManager = Services.Get<IValidationManager>(true);
                }

                return validationManager;
            }
        }

        /// <summary>
        /// ValidationMessageMapper.
        /// </summary>
        public IValidationMessageMapper ValidationMessageMapper
        {
            get
            {
                return validationMessageMapper ?? (validationMessageMapper = Services.Get<IValidationMessageMapper>(true));
            }
        }

        protected IMdtDatenImBereichList MdtDatenImBereichList { get; set; }

        /// <summary>
        /// Stores the specified Sections in Workflow State.
        /// </summary>
        public IList<IBereich> BereichList
        {
            // The list is kept in the work item State under a fixed key rather than in a field;
            // the as-cast yields null if nothing, or a different type, was stored there.
            get { return State[@"Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichList"] as IList<IBereich>; }
            private set { State[@"Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichList"] = value; }
        }

        /// <summary>
        /// List of Remittance Sections.
        /// </summary>
        private IBereichList OriginalBereichList { get; set; }

        /// <summary>
        /// Load all (sectioned) business data.
        /// </summary>
        protected virtual void LoadBusinessData()
        {
            // Load section specific information about the sections.
            MdtDatenImBereichList = SddDataManager.SddData.DataObjectLists["MdtDatenImBereich"] as IMdtDatenImBereichList;
            // Both lists come from the data manager's loaded SddData, so the manager must have
            // been initialized in OnRunStarted first; the as-casts give null when a list is
            // missing or of another type, and the loop below would then throw.
            OriginalBereichList = SddDataManager.SddData.DataObjectLists["Bereich"] as IBereichList;

            var activeRemittanceSectionList = new List<IBereich>();
            foreach (var original in OriginalBereichList)
            {
                // Both bounds are inclusive: a section whose DatumBis equals WjEnd is kept, while
                // one whose DatumVon lies one day after WjEnd is skipped.
                if (original.DatumVon <= Context.WjEnd && original.DatumBis >= Context.WjEnd)
                {
                    activeRemittanceSectionList.Add(original);
                }
            }

            // Store the Remittance Sections that are active at the end of the fiscal year.
            BereichList = activeRemittanceSectionList;
        }

        /// <summary>
        /// Find a IMdtDatenImBereich object in the MdtDatenImBereichList by its ID.
        /// </summary>
        /// <param name="sectionID">Internal ID of the section to be searched.</param>
        /// <returns>IMdtDatenImBereich object if it's found, null if not.</returns>
        protected IMdtDatenImBereich FindMdtDatenImBereichByID(short sectionID)
        {
            // Linear scan that returns the first match; it reads MdtDatenImBereichList, which
            // LoadBusinessData sets, and returns null when no entry carries that ID.
            IMdtDatenImBereich mdtDatenImBereich = null;

            foreach (IMdtDatenImBereich mdibItem in MdtDatenImBereichList)
            {
                if (mdibItem.BereichsID == sectionID)
                {
                    mdtDatenImBereich = mdibItem;

                    break;
                }
            }

            return mdtDatenImBereich;
        }

        /// <summary>
        /// Validates given object list.
        /// </summary>
        /// <returns>A collection of validation errors.</returns>
        protected IMessageCollection Validate()
        {
            //// Only MdtDatenImBereich is hold transient by the SddDataManager.
            //// Other MDT data (ie MditDatenBereich, MditDatenMandant & MdtDaten) aren't hold transient by the SddDataManager 
            var transientDataItems = ((IValidationAware)SddDataManager).GetTransientDataForValidation();
            var messageCollection = MessageManager.CreateMessageCollection();
            // Rule sets are fetched once per class name and reused for every later object of that
            // class, so all MdtDatenImBereich items are checked against the rule sets returned for
            // the first one.
            var ruleSetsPerObject = new Dictionary<string, IList<string>>();

            foreach (var transientItem in transientDataItems)
            {
                var className = TypeDescriptor.GetClassName(transientItem.Data);
                // Only MdtDatenImBereich items are validated; every other transient item is
                // skipped.
                if (!className.Equals("MdtDatenImBereich")) continue;

                IList<string> ruleSetsForObject = null;
                if (ruleSetsPerObject.ContainsKey(className))
                {
                    ruleSetsForObject = ruleSetsPerObject[className];
                }
                else
                {
                    ruleSetsForObject = ((IValidationAware)SddDataManager).GetRuleSetsForTransientObject(transientItem, className);
                    ruleSetsPerObject.Add(className, ruleSetsForObject);
                }

                foreach (var ruleSet in ruleSetsForObject)
                {
                    var validationParams = new ValidationParameters(ruleSet, false, ValidateSubTypes.WithBaseTypes);
                    // Each rule set produces its own results, and all of them are merged into one
                    // collection, so an object that fails two rule sets contributes messages from
                    // both.
                    var validationResults = ValidationManager.Validate(transientItem.Data, validationParams);
                    var messages = ValidationMessageMapper.ConvertToMessageCollection(validationResults);

                    // If messages were generated by the SddDataManager, allow it to modify these messages.
                    if (messages.Count > 0)
                    {
                        ((IValidationAware)SddDataManager).ReviewValidationMessages(transientItem, messages);
                    }

                    foreach(var message in messages)
                    {
                        messageCollection.Add(message);
                    }
                }
            }

            // An empty collection means no transient MdtDatenImBereich item produced a message.
            return messageCollection;
        }

        /// <summary>
        /// The OnRunStarted() method is invoked just after the WorkItem is executed. 
        /// It is commonly used to initialize a WorkItem before method execution.
        /// </summary>
        protected override void OnRunStarted()
        {
            //// Initialize the SddDataManager
            if (SddDataManager != null && SddDataManager.Context == null)
            {
                // The manager is initialized only when it has no Context yet, so an already set-up
                // shared manager is left as it is; this runs before base.OnRunStarted, so a
                // subclass that loads data after the base call finds the manager ready.
                SddDataManager.Initialize(Context);
            }

            base.OnRunStarted();
        }

        /// <summary>
        /// Event handler on Cancel button clicked
        /// </summary>
        [EventSubscription(@"topic://Torderel.Irw.Sdd.Common.AssignmentCancel")]
        public void OnCancelClicked(object source, EventArgs e)
        {
            // Without a shell workspace the click is ignored, and the work item keeps running with
            // its result unchanged.
            if (ShellWorkspace != null)
            {
                WorkItemResult = Torderel.Irw.Kernel.WorkItemResult.Cancel;

                // Close Shell Workspace.
                CloseShellWorkspace(ShellWorkspace);

                // Terminate.
                Terminate();
            }
        }

        /// <summary>
        /// On the Terminate message of the workspace, this method is invoked.
        /// </summary>
        protected override void OnTerminating(CancelEventArgs args)
        {
            base.OnTerminating(args);
        }
    }
}
