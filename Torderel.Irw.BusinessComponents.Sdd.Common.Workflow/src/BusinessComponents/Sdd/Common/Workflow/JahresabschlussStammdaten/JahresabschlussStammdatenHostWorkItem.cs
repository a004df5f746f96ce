/*
 * Holds one editor work item per section of the client's annual financial statement data and keeps
 * them fed from the loaded data set. SetMandatentDatenToState reads the lists from SddData. Each
 * property setter reacts to its new value: it picks the first general data and addressee entry, or
 * rebuilds the child work items, or hands each child its own part of the history. With more than
 * one section the children go into the tab workspace and a tab host smart part is shown; otherwise
 * the single workspace is used. The order of the assignments matters because children take the
 * general data and addressee when they are built.
 */
using System;
using System.Linq;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Workflow;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.JahresabschlussStammdaten
{
    /// <summary>
    /// Controls multiple mandant data sections.
    /// </summary>
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.JahresabschlussStammdatenHostWorkItem", Singleton = true)]
    public class JahresabschlussStammdatenHostWorkItem : SddPlugInWorkItem
    {
        /// <summary>
        /// Backing field; assign through MdtDatenImBereichList so the child work items are rebuilt.
        /// </summary>
        private IMdtDatenImBereichList mdtDatenImBereichList;
        /// <summary>
        /// History entries of all sections together; GetHistoryForSectionId splits them per
        /// section.
        /// </summary>
        private IMdtDatenImBereichList mdtDatenImBereichHistory;
        private IBereichList bereichList;
        private IAllgemeineMdtDatenList allgemeineMdtDatenList;
        private ISmartPart hostSmartPart;
        /// <summary>
        /// Exists only while more than one section is loaded; it is disposed and recreated on every
        /// change of the section list.
        /// </summary>
        private ISmartPart hostSmartTabPart;
        /// <summary>
        /// One child per entry of the section list, in the same index order; null before the first
        /// section list arrives and after TerminateJaWorkItems.
        /// </summary>
        private JahresabschlussStammdatenWorkItem[] jaWorkItems;

        public IBereichList BereichList
        {
            get { return this.bereichList; }
            set { this.bereichList = value; }
        }

        public IAllgemeineMdtDatenList AllgemeineMdtDatenList
        {
            get { return this.allgemeineMdtDatenList; }
            set
            {
                this.allgemeineMdtDatenList = value;
                // Side effect: copies the first list entry into AllgemeineMdtDaten, which children
                // read when they are built.
                this.OnAllgemeineMdtDatenListChanged();
            }
        }

        public IAllgemeineMdtDaten AllgemeineMdtDaten
        {
            get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] as IAllgemeineMdtDaten; }
            set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] = value; }
        }

        private IMdtDatenImBereichList MdtDatenImBereichList
        {
            get
            {
                return this.mdtDatenImBereichList;
            }
            set
            {
                this.mdtDatenImBereichList = value;
                this.OnMdtDatenImBereichListChanged();
            }
        }

        public IMdtDatenImBereichList MdtDatenImBereichHistory
        {
            get
            {
                return this.mdtDatenImBereichHistory;
            }
            set
            {
                this.mdtDatenImBereichHistory = value;
                this.OnMdtDatenImBereichHistoryChanged();
            }
        }

        private IAdressatIRWMdtList AdressatIrwMdtList
        {
            get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AddressatIRWMdtList"] as IAdressatIRWMdtList; }
            set
            {
                this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AddressatIRWMdtList"] = value;
                this.OnAdressatIRWMdtListChanged();
            }
        }

        private IAdressatIRWMdt AdressatIrwMdt
        {
            get { return this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AddressatIRWMdt"] as IAdressatIRWMdt; }
            set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AddressatIRWMdt"] = value; }
        }

        /// <summary>
        /// Chosen only for newly created children, e.g. 3 sections give the tab workspace, 1
        /// section gives the single workspace, and no list gives null.
        /// </summary>
        private string WorkspaceKey
        {
            get
            {
                if (this.MdtDatenImBereichList != null)
                {
                    return this.MdtDatenImBereichList.Count > 1
                               ? "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussTabWorkspace"
                               : "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussWorkspace";
                }

                return null;
            }
        }

        /// <summary>
        /// Creates the host smart part only once, shows it in the default workspace and then loads
        /// the data, which builds the child work items.
        /// </summary>
        private void RunJahresabschlussStammdatenHostWorkItem()
        {
            if (this.hostSmartPart == null)
            {
                this.hostSmartPart = this.SmartPartManager.AddNewSmartPart(
                    Guid.NewGuid().ToString(),
                    "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussStammdatenHostSmartPart", this);
            }

            IWorkspace workspace = this.Workspaces[this.DefaultWorkspaceKey];
            this.RegisterTerminatingResponsibleItems(workspace, this.hostSmartPart);

            workspace.Show(this.hostSmartPart);
            this.SetMandatentDatenToState();
        }

        /// <summary>
        /// The addressee and general data lists must be set before the section list, because its
        /// rebuild hands their first entries to the children; history comes last because
        /// distributing it reads each child's Bereich.
        /// </summary>
        private void SetMandatentDatenToState()
        {
            var dataObjectSet = this.SddDataManager.SddData;
            this.BereichList = dataObjectSet.DataObjectLists["Bereich"] as IBereichList;
            this.AdressatIrwMdtList = dataObjectSet.DataObjectLists["AdressatIRWMdt"] as IAdressatIRWMdtList;
            this.AllgemeineMdtDatenList = dataObjectSet.DataObjectLists["AllgemeineMdtDaten"] as IAllgemeineMdtDatenList;
            this.MdtDatenImBereichList = dataObjectSet.DataObjectLists["MdtDatenImBereich"] as IMdtDatenImBereichList;

            // The history is fetched from the service agent for the current context on every call,
            // not taken from SddData.
            this.MdtDatenImBereichHistory = this.SddDataManager.MdtDatenServiceAgent.GetHistory(this.Context).Value.DataObjectLists["MdtDatenImBereich"] as IMdtDatenImBereichList;
        }

        /// <summary>
        /// Children created by the rebuild were already run there, so they run a second time in
        /// this loop; reused children run only here.
        /// </summary>
        public override void LoadBusinessData()
        {
            this.SetMandatentDatenToState();

            if (this.jaWorkItems == null)
            {
                return;
            }

            foreach (var jaWorkItem in this.jaWorkItems)
            {
                jaWorkItem.Run();
            }
        }

        /// <summary>
        /// Returns copies, e.g. history entries with BereichsID 1, 2, 1 and sectionId 1 give a new
        /// list of two copies, so a child never holds the entries of the shared history list.
        /// </summary>
        private IMdtDatenImBereichList GetHistoryForSectionId(short sectionId)
        {
            MdtDatenImBereichList mdtDatenImBereichList = new MdtDatenImBereichList();
            foreach (IMdtDatenImBereich mdtDatenImBereich in this.MdtDatenImBereichHistory)
            {
                if (mdtDatenImBereich.BereichsID == sectionId)
                {
                    MdtDatenImBereich mdtDatenImBereichCopy = new MdtDatenImBereich();
                    mdtDatenImBereichCopy.CopyFrom(mdtDatenImBereich);
                    mdtDatenImBereichList.Add(mdtDatenImBereichCopy);
                }
            }

            return mdtDatenImBereichList;
        }

        /// <summary>
        /// Only the single workspace's active smart part is hidden; nulling the array forces the
        /// next rebuild to create fresh children.
        /// </summary>
        private void TerminateJaWorkItems()
        {
            IWorkspace workspace = this.Workspaces["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussWorkspace"];

            if (workspace != null && workspace.ActiveSmartPart != null)
            {
                workspace.Hide(workspace.ActiveSmartPart);
            }

            if (this.jaWorkItems == null)
            {
                return;
            }

            foreach (var jaWorkItem in this.jaWorkItems)
            {
                jaWorkItem.Terminate();
            }

            this.jaWorkItems = null;
        }

        private void CloseHostTabSmartPart()
        {
            if (this.hostSmartTabPart == null)
            {
                return;
            }

            IDisposable disposableHost = this.hostSmartTabPart as IDisposable;
            if (disposableHost != null)
            {
                disposableHost.Dispose();
            }

            this.hostSmartTabPart = null;
        }

        private void CreateTabHostSmartPart()
        {
            if (this.hostSmartTabPart != null)
            {
                return;
            }

            this.hostSmartTabPart = this.SmartPartManager.AddNewSmartPart(
                Guid.NewGuid().ToString(),
                "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussStammdatenHostTabSmartPart", this);
        }

        private void ShowTabHostSmartPart()
        {
            IWorkspace workspace = this.Workspaces["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.JahresabschlussWorkspace"];
            workspace.Show(this.hostSmartTabPart);
        }

        /// <summary>
        /// Picks the first section with the ID whose validity covers the whole fiscal year: it
        /// starts on or before WjBegin and does not end before WjEnd; returns null when none
        /// matches.
        /// </summary>
        private IBereich FindBereich(short bereichsId)
        {
            return BereichList.FirstOrDefault(bereich => bereich.BereichsID == bereichsId && bereich.DatumVon <= Context.WjBegin && !(bereich.DatumBis < Context.WjEnd));
        }

        #region event handler

        protected override void OnRunStarted()
        {
            // On a repeated run only the existing host smart part is shown again; the full setup
            // happens just once.
            if (this.IsRunStarted && this.hostSmartPart != null)
            {
                IWorkspace workspace = this.Workspaces[this.DefaultWorkspaceKey];
                if (workspace != null)
                {
                    workspace.Show(this.hostSmartPart);
                }
            }
            else
            {
                base.OnRunStarted();
                this.RunJahresabschlussStammdatenHostWorkItem();
            }
        }

        private void OnMdtDatenImBereichListChanged()
        {
            IMdtDatenImBereichList newSectionList = this.MdtDatenImBereichList;

            if (newSectionList == null)
            {
                return;
            }

            // The new array always has the size of the new list; an empty list leaves no children.
            JahresabschlussStammdatenWorkItem[] newJaWorkItems = new JahresabschlussStammdatenWorkItem[newSectionList.Count];

            // The tab host is disposed even when the count stays above one; it is recreated below
            // in that case.
            this.CloseHostTabSmartPart();

            // Any list with several sections terminates all old children, e.g. going from 2 to 3
            // sections rebuilds all 3; reuse only happens when both the old and the new list have
            // at most one entry.
            if (newSectionList.Count > 1)
            {
                // shut off all work items to avoid secutrity checks before switching to different SmartPart
                this.TerminateJaWorkItems();
                this.CreateTabHostSmartPart();
            }
            else if (this.jaWorkItems != null && this.jaWorkItems.Length > newSectionList.Count)
            {
                // shut off all work items to avoid secutrity checks before switching to different SmartPart
                this.TerminateJaWorkItems();
            }

            // Slots covered by an old child reuse it with fresh data and do not run it again; the
            // remaining slots get new children.
            for (int i = 0; i < newJaWorkItems.Length; i++)
            {
                if (this.jaWorkItems != null && this.jaWorkItems.Length > i)
                {
                    newJaWorkItems[i] = this.jaWorkItems[i];
                    newJaWorkItems[i].AllgemeineMdtDaten = this.AllgemeineMdtDaten;
                    newJaWorkItems[i].AdressatIrwMdt = this.AdressatIrwMdt;
                    newJaWorkItems[i].MdtDatenImBereich = newSectionList[i];

                    newJaWorkItems[i].Bereich = this.FindBereich(newJaWorkItems[i].MdtDatenImBereich.BereichsID);
                }
                else
                {
                    newJaWorkItems[i] = this.WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Sdd.Common.JahresabschlussStammdatenWorkItem") as JahresabschlussStammdatenWorkItem;

                    newJaWorkItems[i].Context = this.Context;
                    newJaWorkItems[i].AllgemeineMdtDaten = this.AllgemeineMdtDaten;
                    newJaWorkItems[i].AdressatIrwMdt = this.AdressatIrwMdt;
                    newJaWorkItems[i].MdtDatenImBereich = newSectionList[i];

                    newJaWorkItems[i].Bereich = this.FindBereich(newJaWorkItems[i].MdtDatenImBereich.BereichsID);
                    // Only new children get a workspace key, so a reused child stays in the
                    // workspace it was created for.
                    newJaWorkItems[i].DefaultWorkspaceKey = this.WorkspaceKey;
                    // Only the first section's child starts activated.
                    newJaWorkItems[i].IsActivated = i == 0;
                    newJaWorkItems[i].Run();
                }
            }

            this.jaWorkItems = newJaWorkItems;

            // The tab host is shown after all children exist, so every tab already has its child.
            if (newSectionList.Count > 1)
            {
                this.ShowTabHostSmartPart();
            }
        }

        /// <summary>
        /// Each child gets copies of just the history entries whose BereichsID matches that of its
        /// own section entry.
        /// </summary>
        private void OnMdtDatenImBereichHistoryChanged()
        {
            if (jaWorkItems == null)
            {
                return;
            }
            foreach (JahresabschlussStammdatenWorkItem jaStammd in jaWorkItems)
            {
                IMdtDatenImBereichList mdtDatenImBereichList = this.GetHistoryForSectionId(jaStammd.MdtDatenImBereich.BereichsID);
                jaStammd.MdtDatenImBereichHistory = mdtDatenImBereichList;
            }
        }

        /// <summary>
        /// An empty or missing list leaves the previously chosen addressee in State.
        /// </summary>
        private void OnAdressatIRWMdtListChanged()
        {
            IAdressatIRWMdtList adressatIRWMdtList = this.AdressatIrwMdtList;

            if (adressatIRWMdtList != null && adressatIRWMdtList.Count > 0)
            {
                this.AdressatIrwMdt = adressatIRWMdtList[0];
            }
        }

        /// <summary>
        /// An empty or missing list leaves the previous general data in State.
        /// </summary>
        private void OnAllgemeineMdtDatenListChanged()
        {
            IAllgemeineMdtDatenList allgMdtDatenList = this.AllgemeineMdtDatenList;

            if (allgMdtDatenList != null && allgMdtDatenList.Count > 0)
            {
                this.AllgemeineMdtDaten = allgMdtDatenList[0];
            }
        }

        /// <summary>
        /// Only the fields are cleared; values kept in State, such as the addressee, are not reset
        /// here.
        /// </summary>
        protected override void OnTerminated()
        {
            this.mdtDatenImBereichList = null;
            this.mdtDatenImBereichHistory = null;
            this.bereichList = null;
            this.allgemeineMdtDatenList = null;
            this.hostSmartPart = null;
            this.hostSmartTabPart = null;
            this.jaWorkItems = null;

            base.OnTerminated();
        }

        #endregion
    }
}
