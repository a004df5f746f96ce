/*
 * Runs the dialog that creates a new accounting area and can seed it from an existing source area.
 * The area list and the selected area are injected from state. The dialog's choices (new year, new
 * and old Rechnungslegungszweck, captions, data source) live in state keys that the typed
 * properties here read back. Changing the new or the source purpose recomputes the offered
 * business years. On OK, a year later than the first offered one must be confirmed. Then
 * CreateBereiche adds the area and, when the source holds data in the new range, copies batches
 * and AHK values year by year.
 */
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.ImportExport.Interface.Workflow;
using Torderel.Irw.BusinessComponents.Common.Programmverbindungen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Sdd.UI.PlugInInterfaces;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    #region using Directives

    using System.Globalization;
    using System.Linq;
    using Torderel.Framework;
    using Torderel.Framework.ActionModel;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Diagnostics.RealTimeTracing;
    using Torderel.Framework.EventModel;
    using Torderel.Framework.Messages;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.PresentationModel.Workspaces;
    using Torderel.Framework.StateModel;
    using Torderel.Framework.WorkItemModel;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

    #endregion


    /// <summary>
    /// Der BereichAnlegenWorkItem enthält alle Komponenten und den Workflow
    /// um einen neuen Bereich zu Erstellen
    /// </summary>
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BereichAnlegenWorkItem")]
    [ActionContext("WorkItem")]
    public class BereichAnlegenWorkItem : BereichWorkItemBase,
                                          IBereichAnlegenWorkItem
    {
        #region Fields

        private ISmartPart bereichAnlegenSmartPart;
        private IBereichList bereiche;
        /// <summary>
        /// The area selected when the work item started. RunBereichAnlegen publishes it under the
        /// SelectedBereich key.
        /// </summary>
        private IBereich selectedBereich;
        private IContextService contextService;
        private IAnspwAnlagService anspwAnlagService;

        #endregion

        #region InjectionMethod

        /// <summary>
        /// The selection is required, and a missing one throws ArgumentNullException. The area list
        /// is stored as given, even when it is null.
        /// </summary>
        [InjectionMethod]
        public void InitializeState([State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichList")] IBereichList sections, 
            [State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich")] BereichToGridViewAdapter selectedSection)
        {
            if (selectedSection == null)
                throw (new ArgumentNullException("selectedSection"));

            bereiche = sections;
            selectedBereich = selectedSection.Bereich;
        }

        #endregion

        #region Services

        /// <summary>
        /// Resolved from Services on first access and then cached in the field. ContextService
        /// below works the same way.
        /// </summary>
        public IAnspwAnlagService AnspwAnlagService
        {
            get
            {
                return anspwAnlagService ??
                       (anspwAnlagService = Services.Get<IAnspwAnlagService>(true));
            }
        }

        public IContextService ContextService
        {
            get
            {
                return contextService ??
                       (contextService = Services.Get<IContextService>(true));
            }
        }

        #endregion

        #region State
                
        /// <summary>
        /// Returns 0 while nothing is stored under the key, so callers see 0 until a year has been
        /// chosen.
        /// </summary>
        public int BereichNewYear
        {
            get { return (int)(State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewYear"] ?? 0); }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewYear"] = value; }
        }

        /// <summary>
        /// Unboxes directly to byte, so the value stored under the key must be a boxed byte.
        /// BereichOldReZweck below has the same requirement.
        /// </summary>
        public byte BereichNewReZweck
        {
            get { return (byte)State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewREZweck"]; }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewREZweck"] = value; }
        }

        public byte BereichOldReZweck
        {
            get { return (byte)State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichOldREZweck"]; }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichOldREZweck"] = value; }
        }

        /// <summary>
        /// Parses the text form with the invariant culture, so any integral type stored under the
        /// key is accepted, and an empty key yields null. For example, a stored byte 5 comes back
        /// as the short 5.
        /// </summary>
        public short? DataSourceReZweck
        {
            get
            {
                object tmp = State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.DataSourceREZweck"];
                if (tmp == null) return null;
                return short.Parse(tmp.ToString(), CultureInfo.InvariantCulture);
            }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.DataSourceREZweck"] = value; }
        }

        /// <summary>
        /// Both caption properties return an empty string instead of null when their key is unset.
        /// </summary>
        public string BereichOldCaption
        {
            get { return (State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichOldCaption"] ?? string.Empty).ToString(); }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichOldCaption"] = value; }
        }

        public string BereichNewCaption
        {
            get { return (State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewCaption"] ?? string.Empty).ToString(); }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewCaption"] = value; }
        }
        
        /// <summary>
        /// Reads and writes the shared AvailableWJ state key. The as cast yields null when the key
        /// holds no list.
        /// </summary>
        private new IList<WJDisplayItem> AvailableWJ
        {
            get { return State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.AvailableWJ"] 
                as IList<WJDisplayItem>; }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.AvailableWJ"] = value; }
        }

        #endregion

        #region Override

        protected override string WorkspaceKey
        {
            get { return "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichAnlegenWorkspace"; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !IsDisposed)
            {
                bereichAnlegenSmartPart = null;
            }
            base.Dispose(disposing);
        }

        #endregion
                
        #region interface IBereichAnlegenWorkItem

        /// <summary>
        /// Run-Methode für den Ansprung aus dem BereichAuswahlWorkItem
        /// </summary>
        /// <param name="context">Kontextobjekt</param>
        /// <param name="sectionList">Bereiche</param>
        public void RunBereichAnlegenWorkItem(Context context, IBereichList sectionList)
        {
            // Context and Bereiche are set before Run so that they are in place when the run
            // starts.
            Context = context;
            Bereiche = sectionList;

            Run();
        }

        #endregion

        #region Core

        /// <summary>
        /// Methode für den BereichAnlegenWorkItem
        /// </summary>
        private void RunBereichAnlegen()
        {
            Tracer.Information(TraceCategories.Default,
                "BereichAnlegenWorkItem: RunBereichAnlegen");

            //Übergabe des alten Bereich an den workitem
            State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich"] = selectedBereich;

            //benötigte Bereichliste bestimmen
            Bereiche = bereiche;
            LoadBereiche();

            // The smart part is created once, then registered with the workspace so that it
            // controls termination, and then shown.
            if (bereichAnlegenSmartPart == null)
            {
                bereichAnlegenSmartPart = SmartPartManager.AddNewSmartPart(
                    "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAnlegenSmartPart",
                    "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAnlegenSmartPart", this);
            }

            //Control-Führung übergeben
            RegisterTerminatingResponsibleItems(Workspace, bereichAnlegenSmartPart);

            Workspace.Show(bereichAnlegenSmartPart);
        }

        private void CreateBereiche()
        {
            try
            {
                //Rechnungslegungszweck-Liste erstellen, mit dem zeitlich vorherigen Bereich.
                List<IBereich> txRLZ
                    = new List<IBereich>(SectionManager.GetSections(BereichNewYear));

                // The purpose chosen for the new area, widened to the short that AddSection
                // expects.
                short bereichNewReZweck = Convert.ToInt16(BereichNewReZweck);

                // Resolved before AddSection runs, using the source purpose or 0 when none was
                // chosen. A null result later turns off all copying.
                IBereich dataSourceSection = SectionManager
                    .FindLastSection(Convert.ToByte(DataSourceReZweck ?? 0));

                //Erstelle neuen Bereich und passe die vorherigen Bereiche an das neue Geschäftsjahr an.
                SectionManager.AddSection(bereichNewReZweck,
                                        BereichNewYear,
                                        BereichNewCaption,
                                        txRLZ[0].Rechnungslegungszweck.HasValue
                                                ? Convert.ToInt16(DataSourceReZweck, CultureInfo.CurrentCulture)
                                                : default(short?),
                                        BereichOldCaption);

                // Kopiere Buchungsstapel & AHK-Werte aus dem Quellbereich in den                         
                IBereich newSectionTmp = SectionManager.FindLastSection(BereichNewReZweck);
                // Copying needs all three: more than one area in the list read before adding, a
                // source area, and source data in the new area's date range. The new area is
                // looked up after AddSection, so its ID and DatumVon/DatumBis come from the stored
                // area.
                if (txRLZ.Count > 1 && dataSourceSection != null &&
                    SectionManager.ExistsDataForSection(dataSourceSection.BereichsID,
                                                                 newSectionTmp.DatumVon,
                                                                 newSectionTmp.DatumBis))
                {
                    // Walks the year records inside the new area's date range, and each qualifying
                    // year gets its own copy run.
                    foreach (IVerwaltI verwaltI
                        in SectionManager.GetVerwaltI(newSectionTmp.DatumVon, newSectionTmp.DatumBis))
                    {
                        
                        // Only years with FibuWJ above 0 and a known end date are copied, because
                        // WjEnd is the upper bound of the batch query below.
                        if (verwaltI.FibuWJ > 0 && verwaltI.WjEnd.HasValue)
                        {
                            // The copy work item is requested once per year. If the returned
                            // object does not implement IBereichKopierenWorkItem, that year is
                            // skipped entirely, AHK values included.
                            IBereichKopierenWorkItem wi
                                = WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Common.ImportExport.BereichKopierenWorkItem")
                                as IBereichKopierenWorkItem;

                            if (wi != null)
                            {
                                WorkItemBase wib = (WorkItemBase)wi;
                                // Reuses the current Context when it already starts at this year's
                                // WjBeg; otherwise a context is created for the year's BerNr,
                                // MandNr and WjBeg. For example, if Context.WjBegin equals the
                                // second year's WjBeg, only the first year gets a new context.
                                Context context
                                    = Context.WjBegin == verwaltI.WjBeg
                                          ? Context
                                          : ContextService.CreateContextBmj(Context.DatabaseInfo,
                                                                            new ContextServiceMdtCreateParams(verwaltI.BerNr,
                                                                                                              verwaltI.MandNr,
                                                                                                              verwaltI.WjBeg)).Value;

                                //Erstelle die AHK-Werte für den Bereich anhand der übergebenen Bereichs-IDs
                                AnspwAnlagService.CopyBereichAhkWerte(context,
                                                                      dataSourceSection.BereichsID,
                                                                      newSectionTmp.BereichsID);

                                // The copy work item runs in the same year context in which the
                                // AHK values were just copied.
                                wib.Context = context;

                                // The description is set on the context object itself, which may
                                // be this work item's own Context.
                                context.TransactionDescription =
                                    "Create sections";
                                
                                //Tranfer to other workitem
                                BereichKopierenParams transportParamsClass = new BereichKopierenParams();
                                // The new area's ID is narrowed to int for the copy parameters.
                                transportParamsClass.NeueBereichsId = (int)newSectionTmp.BereichsID;

                                IEnumerable<IStapel> tempBuStapel = SectionManager.GetBuchungsstapelForSectionToCopy(
                                                        dataSourceSection.BereichsID,
                                                        verwaltI.WjBeg,
                                                        verwaltI.WjEnd.Value);

                                // This year's batches are split by content type. All non-AHK
                                // batches go to StapelIdsBelege, and the AhkWerteStapel ones go to
                                // StapelIdsAhkWerteBelege. For example, batch 11 (postings) and
                                // batch 12 (AHK values) give [11] and [12].
                                List<int> tempStapelIdsBelege = tempBuStapel.Where(item => item.Stapelinhaltsart != (short)StapelInhaltsArt.AhkWerteStapel)
                                    .Select(item => item.Stapelidentifikator).ToList();

                                transportParamsClass.StapelIdsBelege = tempStapelIdsBelege;

                                List<int> tempStapelIdsAhkWerteBelege = tempBuStapel.Where(item => item.Stapelinhaltsart == (short)StapelInhaltsArt.AhkWerteStapel)
                                    .Select(item => item.Stapelidentifikator).ToList();

                                transportParamsClass.StapelIdsAhkWerteBelege = tempStapelIdsAhkWerteBelege;

                                // Started once per qualifying year with that year's batch lists.
                                wi.Run(transportParamsClass);
                            }
                        }
                    }
                }
            }
            catch (SectionException ex)
            {
                // Any SectionException from adding or copying ends the whole operation with this
                // message, whose text is replaced by the exception's. Years after the failing one
                // are not copied.
                IMessageObject message
                    = MessageManager.GetMessageObject("10523",
                                                      MessageNotFoundBehaviour.ShowError);

                message.Text = ex.Message;
                MessageManager.Show(this, message);
            }
        }

        #endregion

        #region Actions

        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAnlegenAcceptDialog")]
        public void OnOkClick()
        {
            // Asks for confirmation when the chosen year lies after the Begin of the first offered
            // year. Any answer other than Yes returns and leaves the dialog open. AvailableWJ must
            // hold at least one entry at this point.
            if (BereichNewYear > AvailableWJ[0].Begin)
            {
                if (MessageManager.Show<MessageResult>(this,
                    "90258",
                    new object[] { GetRechnungslegungszweckCaption(Convert.ToInt16(BereichNewReZweck)) })
                    != MessageResult.Yes)
                {
                    return;
                }
            }

            // Close runs even when CreateBereiche reported a SectionException, because that method
            // shows the error itself and does not rethrow.
            CreateBereiche();
            Close();
        }

        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAnlegenCloseDialog")]
        public void OnCancelClick()
        {
            Close();
        }

        #endregion

        #region Events

        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // Skips the dialog when the base start has already terminated the work item.
            if (Status != WorkItemStatus.Terminated) 
                RunBereichAnlegen();
        }

        protected override void OnTerminated()
        {
            Tracer.Information(TraceCategories.Default,
                "BereichAnlegenWorkItem: OnTerminated");

            base.OnTerminated();
        }

        /// <summary>
        /// Runs on the UI thread whenever the new purpose or the source purpose changes.
        /// </summary>
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewREZweck", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.DataSourceREZweck", ThreadOption.UserInterface)]
        public void OnStateChanged(object source, StateChangedEventArgs e)
        {
            if (e == null)
                throw new ArgumentNullException("e");

            switch (e.Key)
            {
                case "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichNewREZweck":
                case "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.DataSourceREZweck":
                    // Recomputes the offered years in ForNew mode from the first area of the
                    // source purpose. When no source is chosen, null is passed instead of an area.
                    AvailableWJ = SectionManager.GetWjDisplayList(
                        DataSourceReZweck != null
                            ? SectionManager.FindFirstSection(
                                (byte)DataSourceReZweck.Value)
                            : null,
                        SectionOperationMode.ForNew);
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}
