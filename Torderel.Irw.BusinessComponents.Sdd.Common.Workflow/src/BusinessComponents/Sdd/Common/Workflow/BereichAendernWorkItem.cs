/*
 * Runs the dialog that changes an existing accounting area. The selected area comes in by state
 * injection. On start, the work item loads the areas, puts the selection back into state, takes
 * the list that owns the selected data object as Bereiche, computes the business years offered for
 * a change and shows the smart part. OK reads the edited copy from the ChangedBereich state and
 * the SectionChangeMode value. A group or area change goes to SectionManager.ChangeSection;
 * otherwise a later end date extends the area and reports the affected years. A SectionException
 * keeps the dialog open and shows the error text.
 */
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Sdd.UI.PlugInInterfaces;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    #region using Directives

    using Torderel.Framework;
    using Torderel.Framework.ActionModel;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Diagnostics.RealTimeTracing;
    using Torderel.Framework.Messages;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.PresentationModel.Workspaces;
    using Torderel.Framework.StateModel;
    using Torderel.Framework.WorkItemModel;
    using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
    using Torderel.Irw.Kernel;

    #endregion

    /// <summary>
    /// Der BereichAendernWorkItem enthält alle Komponenten und den Workflow
    /// um einen Bereich zu ändern
    /// </summary>
    [ActionContext("WorkItem")]
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BereichAendernWorkItem")]
    public class BereichAendernWorkItem : BereichWorkItemBase
    {
        #region Fields

        private ISmartPart bereichAendernSmartPart;
        /// <summary>
        /// The area picked when the work item started. Its values are the before side of every
        /// comparison in OnOkClick.
        /// </summary>
        private BereichToGridViewAdapter selectedBereich;

        #endregion

        #region InjectionMethod

        [InjectionMethod]
        public void InitializeState([State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich")] BereichToGridViewAdapter selectedSection)
        {
            selectedBereich = selectedSection;
        }

        #endregion

        #region State

        /// <summary>
        /// Write-only. Stores the year list under the shared AvailableWJ state key, which
        /// RebuildAvailableWJ fills.
        /// </summary>
        private IList<WJDisplayItem> AvailableWJ
        {
            set
            {
                State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.AvailableWJ"] = value;
            }
        }

        /// <summary>
        /// Read-only here, since nothing in this class writes the key. Its value chooses the branch
        /// taken in OnOkClick.
        /// </summary>
        private SectionChangeMode SectionChangeMode
        {
            get
            {
                return (SectionChangeMode)State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.SectionChangeMode"];
            }
        }

        #endregion

        #region Override

        protected override string WorkspaceKey
        {
            get { return "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichAendernWorkspace"; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !IsDisposed)
            {
                bereichAendernSmartPart = null;
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Core

        private void RebuildAvailableWJ(IBereich section)
        {
            // Uses SectionOperationMode.ForChange, while the create dialog fills the same state
            // key with ForNew.
            AvailableWJ = SectionManager.GetWjDisplayList(section,
                                                          SectionOperationMode.ForChange);
        }

        private string GetPresentationText(string presentationKey)
        {
            // Looks the key up in the Sdd resource data. A missing presentation and a null text
            // both yield an empty string, so the message arguments never contain null.
            IPresentation presentation = GetPresentation(presentationKey,
                                                         "Irw.ApplicationComponents.Sdd.ResourceData");
            if (presentation == null)
                return string.Empty;

            return presentation.Text ?? string.Empty;
        }

        /// <summary>
        /// Methode für den BereichAendernWorkItem
        /// </summary>
        private void RunBereichAendern()
        {
            Tracer.Information(TraceCategories.Default,
                "BereichAendernWorkItem: RunBereichAendern");

            //alle Wirtschaftsjahre des ausgewählten Bereich laden
            LoadBereiche();

            // Context an Workitem übergeben
            State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich"] = selectedBereich;

            //benötigte Bereichliste bestimmen
            Bereiche = ((DataObject)selectedBereich.Bereich).DataObjectList as IBereichList;

            // Berechnung der verfügbaren WJ
            RebuildAvailableWJ(selectedBereich.Bereich);

            //Smartpart im Startdialog erzeugen und anzeigen
            if (bereichAendernSmartPart == null)
            {
                // Created once per work item and reused on repeated runs.
                bereichAendernSmartPart = SmartPartManager.AddNewSmartPart(
                    "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAendernSmartPart",
                    "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAendernSmartPart", this);
            }
            Workspace.Show(bereichAendernSmartPart);
        }

        #endregion

        #region Actions

        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAendernAcceptDialog")]
        public void OnOkClick()
        {
            try
            {
                IBereich tempBereich
                    = ((BereichToGridViewAdapter)State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.ChangedBereich"]).Bereich;

                // In this branch both Rechnungslegungszweck values are converted to short?, and a
                // missing value is passed as null rather than 0. For example, old value 2 and new
                // value 3 become ChangeSection(2, 3, name).
                if (SectionChangeMode == SectionChangeMode.SectionLegalPurposeGroupAreaNameAndDate)
                {
                    //Gruppe oder Abrechnungsbereich mit Datum geändert.
                    //Auf diesem Pfad werden die anderen Bereiche gelöscht, daher wird keine Meldung 
                    //über Änderung der anderen Bereiche ausgegeben
                    SectionManager.ChangeSection(
                        selectedBereich.Bereich.Rechnungslegungszweck.HasValue
                            ? Convert.ToInt16(selectedBereich.Bereich.Rechnungslegungszweck.Value)
                            : default(short?),
                        tempBereich.Rechnungslegungszweck.HasValue
                            ? Convert.ToInt16(tempBereich.Rechnungslegungszweck.Value)
                            : default(short?),
                        tempBereich.BezBereichFrei);
                }
                else
                {
                    //das geänderte Bisdatum bestimmen
                    if (selectedBereich.Bereich.DatumBis < tempBereich.DatumBis)
                    {
                        //Wenn das Datum geändert wurde zeige einen Hinweis an, dass Folgejahre angepasst wurden
                        List<IVerwaltI> changedvalue
                            = new List<IVerwaltI>(SectionManager.GetVerwaltI(
                            selectedBereich.Bereich.DatumBis,
                            tempBereich.DatumBis));

                        //anpassen der Bereichdauer an die geänderte Wirtschaftsjahre
                        SectionManager.ChangeSectionDuration(selectedBereich.Bereich,
                                                             tempBereich.DatumBis);

                        // The message arguments are the area's display text, a text chosen by
                        // changedvalue.Count (two affected years select ManyYears, one selects
                        // OneYear), the begin of the first affected year, and the new end date.
                        // Both dates are converted from the JJJJMMTT form to short dates. The year
                        // records were read before ChangeSectionDuration ran, so they cover the
                        // span between the old and the new end date. If the end date was not moved
                        // later, this whole branch is skipped and nothing is saved.
                        MessageManager.Show(this, "90236",
                            new object[] { selectedBereich.RechnungslegungszweckDisplayText,
                                GetPresentationText(
                                changedvalue.Count > 1
                                ? "Torderel.Irw.BusinessComponents.Sdd.Common.ManyYears"
                                : "Torderel.Irw.BusinessComponents.Sdd.Common.OneYear"),
                            DateTimeHelper.ConvertJJJJMMTTToDateTime(changedvalue[0].WjBeg).ToShortDateString(),
                            DateTimeHelper.ConvertJJJJMMTTToDateTime(tempBereich.DatumBis).ToShortDateString()});
                    }
                }

                // Reached only when no SectionException was thrown. On an error the dialog stays
                // open.
                Close();
            }
            catch (SectionException ex)
            {
                // The stored message serves only as a frame, and its text is replaced by the
                // exception's message.
                IMessageObject message
                    = MessageManager.GetMessageObject("10524",
                                                      MessageNotFoundBehaviour.ShowError);

                message.Text = ex.Message;
                MessageManager.Show(this, message);
            }
        }

        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichAendernCloseDialog")]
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
                RunBereichAendern();
        }

        protected override void OnTerminated()
        {
            Tracer.Information(TraceCategories.Default,
                "BereichAendernWorkItem: OnTerminated");

            base.OnTerminated();
        }

        #endregion
    }
}
