/*
 * Runs the delete dialog for one section. The selected grid adapter and the section list are
 * injected from shared State, the years offered for deletion are published to State, and the smart
 * part is shown. On OK, SectionManager removes the section for the chosen year and the dialog
 * closes. If removal throws SectionDataExistsException, message 90057 is built naming the sections
 * and years that still hold data; any other SectionException is shown through message 10522 with
 * the exception text. After either failure the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    using Torderel.Framework.ActionModel;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Messages;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.PresentationModel.Workspaces;
    using Torderel.Framework.StateModel;
    using Torderel.Framework.WorkItemModel;
    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
    using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

    /// <summary>
    /// Child work item started from the section dialog with that dialog's Context; the selection
    /// and section list reach it through shared State.
    /// </summary>
    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BereichLoeschenWorkItem")]
    [ActionContext("WorkItem")]
    public class BereichLoeschenWorkItem : BereichWorkItemBase
    {
        #region properties

        #region internal state/properties

        /// <summary>
        /// Injects the selected section and the section list
        /// </summary>
        [InjectionMethod]
        public void InitializeState([State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich")] BereichToGridViewAdapter selectedSection, [State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichList")] IBereichList sectionList)
        {
            this.selectedBereich = selectedSection;
            this.bereiche = sectionList;
        }

        /// <summary>
        /// Selected year
        /// </summary>
        public int BereichSelectedYear
        {
            // Returns -1 when no year has been stored yet; that value is then passed unchanged to
            // RemoveSection.
            get { return (int)(this.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichSelectedYear"] ?? (-1)); }
            set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichSelectedYear"] = value; }
        }

        /// <summary>
        /// SelectedBereich Setter
        /// </summary>
        private BereichToGridViewAdapter SelectedBereich
        {
            // Write-only; reads go through the selectedBereich field.
            set
            {
                this.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich"] = value;
            }
        }

        /// <summary>
        /// Write-only; publishes the year list under the AvailableWJ key for the view.
        /// </summary>
        private IList<WJDisplayItem> AvailableWJ
        {
            set { this.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.AvailableWJ"] = value; }
        }

        #endregion // internal state/properties

        #endregion // properties

        /// <summary>
        /// Own workspace key
        /// </summary>
        protected override string WorkspaceKey
        {
            get { return "Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.BereichLoeschenWorkspace"; }
        }

        /// <summary>
        /// Reference to selected section
        /// </summary>
        private BereichToGridViewAdapter selectedBereich;

        /// <summary>
        /// List of sections
        /// </summary>
        private IBereichList bereiche;

        private ISmartPart bereichLoeschenSmartPart;

        /// <summary>
        /// Dispose overload
        /// </summary>
        /// <param name="disposing">true if object is being disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !this.IsDisposed)
            {
                this.bereichLoeschenSmartPart = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the sectionLoeschen workspace visible and selects first or previously used section
        /// </summary>
        private void RunBereichLoeschen()
        {
            Tracer.Information(TraceCategories.Default, "BereichLoeschenWorkItem: RunBereichLoeschen");

            // The injected values are written back to State before the view is built.
            this.SelectedBereich = selectedBereich;
            this.Bereiche = bereiche;
            // Years are fetched in Delete mode for the selected section; this dereferences
            // selectedBereich, so a selection must exist before the dialog runs.
            this.AvailableWJ = this.SectionManager.GetWjDisplayList(this.selectedBereich.Bereich, SectionOperationMode.Delete);
            this.Workspace.ActionSourceHost.IsActive = true;

            // The section list is loaded before the smart part is created and shown.
            LoadBereiche();

            if (bereichLoeschenSmartPart == null)
            {
                this.bereichLoeschenSmartPart = this.SmartPartManager.AddNewSmartPart(
                    "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichLoeschenSmartPart",
                    "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichLoeschenSmartPart",
                    this);
            }

            // Both the workspace and the smart part are registered before Show.
            this.RegisterTerminatingResponsibleItems(this.Workspace, this.bereichLoeschenSmartPart);
            this.Workspace.Show(this.bereichLoeschenSmartPart);
        }

        private IMessageObject CreateSingleSectionUndeletableMessage(SectionDataExistsException exc, short selectedSection)
        {
            // With ThrowException, an unknown message id fails here instead of returning a null
            // message.
            IMessageObject msg = this.MessageManager.GetMessageObject("90057", MessageNotFoundBehaviour.ThrowException);

            StringBuilder existingYears = new StringBuilder();
            int i = 0;

            // The table is indexed directly, so the selected section must be a key; both callers
            // ensure this first. Each value is converted with ConvertJJJJMMTTToDateTime and only
            // its year is kept, comma-separated: three entries give "a, b, c".
            foreach (int jjjjmmtt in exc.DataExistsForSectionTable[selectedSection])
            {
                if (i > 0)
                {
                    existingYears.Append(", ");
                }

                existingYears.Append(DateTimeHelper.ConvertJJJJMMTTToDateTime(jjjjmmtt).Year);

                i++;
            }

            {
                var captionString = this.GetRechnungslegungszweckCaption(selectedSection);
                // The caption fills the first message parameter; the DeleteSectionToken format,
                // filled with the caption and the year list, becomes the second.
                msg.SetTextParams(captionString, String.Format(CultureInfo.CurrentCulture, this.GetPresentation("Torderel.Irw.BusinessComponents.Sdd.Common.DeleteSectionToken", "Irw.ApplicationComponents.Sdd.ResourceData").Text, captionString, existingYears));
                return msg;
            }
        }

        private IMessageObject CreateCompositeSectionUndeletableMessage(SectionDataExistsException exc, short selectedSection, IEnumerable<IBereich> sectionsThatWouldBeLast)
        {
            IMessageObject msg = this.MessageManager.GetMessageObject("90057", MessageNotFoundBehaviour.ThrowException);

            // all sections, wich want to be deleted, including the selected section
            List<short> allSectionDeleteCandidatesToken = new List<short> { selectedSection };

            // Sections without a Rechnungslegungszweck are skipped; the rest are converted to
            // short to match the table keys. The selected section stays first, so it leads the
            // message when it holds data.
            allSectionDeleteCandidatesToken.AddRange(sectionsThatWouldBeLast.Where(item => item.Rechnungslegungszweck.HasValue).Select(item => Convert.ToInt16(item.Rechnungslegungszweck.Value)));

            // adhere these sections that actually contain data
            StringBuilder containedSectionString = new StringBuilder();
            int numberOfContainedSections = 0;

            // Candidates without data are skipped, so the message names only sections that block
            // the deletion.
            foreach (short rlz in allSectionDeleteCandidatesToken)
            {
                // exc.DataExistsforSections contains only sections that really do contain data
                if (exc.DataExistsForSectionTable.ContainsKey(rlz))
                {
                    StringBuilder existingYears = new StringBuilder();

                    // aggregate existing years per section
                    int i = 0;
                    // Years are joined per section exactly as in the single-section message.
                    foreach (int jjjjmmtt in exc.DataExistsForSectionTable[rlz])
                    {
                        if (i > 0)
                        {
                            existingYears.Append(", ");
                        }

                        existingYears.Append(DateTimeHelper.ConvertJJJJMMTTToDateTime(jjjjmmtt).Year);

                        i++;
                    }

                    // create a string to be inserted in message
                    if (numberOfContainedSections > 0)
                    {
                        // The concatenator goes before every token except the first: two sections
                        // with data give token, concatenator, token.
                        containedSectionString.Append(this.GetPresentation("Torderel.Irw.BusinessComponents.Sdd.Common.DeleteSectionTokenConcatenator", "Irw.ApplicationComponents.Sdd.ResourceData").Text);
                    }

                    containedSectionString.Append(String.Format(CultureInfo.CurrentCulture, this.GetPresentation("Torderel.Irw.BusinessComponents.Sdd.Common.DeleteSectionToken", "Irw.ApplicationComponents.Sdd.ResourceData").Text, this.GetRechnungslegungszweckCaption(rlz), existingYears));

                    numberOfContainedSections++;
                }
            }

            {
                var deleteRequestor = this.GetRechnungslegungszweckCaption(selectedSection);
                // First parameter is the caption of the section whose deletion was requested; the
                // second is the joined list of blocking sections.
                msg.SetTextParams(deleteRequestor, containedSectionString.ToString());
                return msg;
            }
        }

        /// <summary>
        /// Ok button event
        /// </summary>
        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichLoeschenAcceptDialog")]
        public void OnOkClick()
        {
            try
            {
                // acutally delete
                this.SectionManager.RemoveSection((short)this.selectedBereich.Bereich.Rechnungslegungszweck.GetValueOrDefault(), this.BereichSelectedYear);
                // Reached only when removal did not throw, so the dialog closes only on success.
                this.Close();
            }
            catch (SectionDataExistsException exc)
            {
                IMessageObject msg = null;

                // A missing Rechnungslegungszweck becomes 0, the same key the RemoveSection call
                // used, so the table lookups match it.
                short selectedSection = Convert.ToInt16(this.selectedBereich.Bereich.Rechnungslegungszweck.GetValueOrDefault());

                // if we have data only in the concerned section, build a message for this situation
                if (exc.DataExistsForSectionTable.Count == 1 && exc.DataExistsForSectionTable.ContainsKey(selectedSection))
                {
                    // Only the selected section holds data, so the message names just that
                    // section.
                    msg = this.CreateSingleSectionUndeletableMessage(exc, selectedSection);
                }
                else
                {
                    // else, test all sections for being the last section possible for deletion -> the concerned year would contain no section (no data allowed there)
                    List<IBereich> sectionsThatWouldBeLast = new List<IBereich>();

                    // Takes each VerwaltI for the section's DatumVon that has WjEnd, keeps only
                    // current section lists with exactly two entries, and collects every section
                    // of those lists whose key differs from the selected one. The query is lazy,
                    // so the Contains filter sees sections already added by this loop; this
                    // removes duplicates across lists. Example: lists {S, X} and {X, Y} with S
                    // selected yield X and then Y, and X is not added twice.
                    foreach (IBereich section in (from verwaltI in this.SectionManager.GetVerwaltI(this.selectedBereich.Bereich.DatumVon)
                                                 where verwaltI.WjEnd.HasValue
                                                 select verwaltI).Select(verwaltI => this.SectionManager.GetCurrentBereichList(verwaltI)).Where(sections => sections.Count == 2).SelectMany(sections => sections, (sections, item) => new { sections, item }).Where(b => Convert.ToInt16(b.item.Rechnungslegungszweck.GetValueOrDefault()) != selectedSection && !sectionsThatWouldBeLast.Contains(b.item)).Select(b => b.item))
                    {
                        sectionsThatWouldBeLast.Add(section);
                    }


                    // the selected section and all the other sections that would be the last one after deletion
                    if (sectionsThatWouldBeLast.Count > 0)
                    {
                        // The composite message lists the selected section and every collected
                        // section that holds data.
                        msg = this.CreateCompositeSectionUndeletableMessage(exc, selectedSection, sectionsThatWouldBeLast);
                    }
                    else
                    {
                        // the selected section itself contains data
                        if (exc.DataExistsForSectionTable.ContainsKey(selectedSection))
                        {
                            // With no collected sections, the message falls back to the selected
                            // section alone when it holds data.
                            msg = this.CreateSingleSectionUndeletableMessage(exc, selectedSection);
                        }
                        else
                        {
                            msg = this.MessageManager.GetMessageObject("10522", MessageNotFoundBehaviour.ThrowException);
                            msg.Text = exc.Message;
                        }
                    }
                }

                // The dialog stays open after the message, so the user can pick another year or
                // cancel.
                this.MessageManager.Show(this, msg);
            }
            catch (SectionException exc)
            {
                // This catch must follow the one above, because SectionDataExistsException derives
                // from SectionException; the message text is replaced by the exception's own text.
                IMessageObject msg = this.MessageManager.GetMessageObject("10522", MessageNotFoundBehaviour.ThrowException);

                msg.Text = exc.Message;

                this.MessageManager.Show(this, msg);
            }
        }

        /// <summary>
        /// Cancel button event
        /// </summary>
        [ActionTarget("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichLoeschenCloseDialog")]
        public void OnCancelClick()
        {
            // Closes without deleting anything.
            this.Close();
        }

        /// <summary>
        /// WorkItem OnRunStarted override
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // Skips building the view when the work item already ended during the base start-up.
            if (this.Status != WorkItemStatus.Terminated)
            {
                this.RunBereichLoeschen();
            }
        }
    }
}
