/*
 * Prepares the change of an area: once injected, the controller wraps a copy of the workflow's
 * selected area in a new adapter and publishes it as ChangedBereich in the work item state. The
 * view edits the copy through NewRechnungslegungszweck, NewBezeichnung and NewEnd; each edit sets
 * the SectionChangeMode state that BereichAendernWorkItem reads on OK: a changed purpose or name
 * is a ChangeSection, anything else a change of the duration.
 */
using System;
using System.Collections.Generic;
using Torderel.Framework.Dataelements;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.StateModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// Kommunikation mit dem WorkFlow (Bereich ändern)
    /// </summary>
    public class BereichAendernController : BereicheControllerBase
    {
        [InjectionMethod]
        public void InitializeChangedBereich()
        {
            BereichToGridViewAdapter selected = this.SelectedBereich;
            IBereich copyBereich = (IBereich)((Torderel.Framework.Data.Daly.DataObjects.IDataObject)(selected.Bereich)).Copy();

            this.ChangedBereich = new BereichToGridViewAdapter(
                this.ResourceDataManager,
                this.DataelementManager,
                copyBereich,
                selected.MaxWJ);
            this.UpdateSectionChangeMode();
        }

        #region Infos aus dem Workflow

        /// <summary>
        /// Der aktuell im Gridcontrol selektierte Bereich
        /// </summary>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich")]
        public BereichToGridViewAdapter SelectedBereich { get; set; }

        /// <summary>
        /// The fiscal years the area may be extended to, as the work item computed them.
        /// </summary>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.AvailableWJ")]
        public IList<WJDisplayItem> AvailableWJ { get; set; }

        public BereichToGridViewAdapter ChangedBereich
        {
            get { return this.WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.ChangedBereich"] as BereichToGridViewAdapter; }
            set { this.WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.ChangedBereich"] = value; }
        }

        #endregion Infos aus dem Workflow

        /// <summary>
        /// The accounting purposes the area may get.
        /// </summary>
        public IList<ISingleValue> Rechnungslegungszwecke
        {
            get { return this.RechnungslegungszweckDataelement.SingleValues; }
        }

        public byte? NewRechnungslegungszweck
        {
            get { return this.ChangedBereich.Bereich.Rechnungslegungszweck; }
            set
            {
                this.ChangedBereich.Bereich.Rechnungslegungszweck = value;
                this.UpdateSectionChangeMode();
            }
        }

        public string NewBezeichnung
        {
            get { return this.ChangedBereich.Bereich.BezBereichFrei; }
            set
            {
                this.ChangedBereich.Bereich.BezBereichFrei = value;
                this.UpdateSectionChangeMode();
            }
        }

        /// <summary>
        /// The new end of the area (JJJJMMTT); the end of the chosen fiscal year.
        /// </summary>
        public int NewEnd
        {
            get { return this.ChangedBereich.Bereich.DatumBis; }
            set { this.ChangedBereich.Bereich.DatumBis = value; }
        }

        private void UpdateSectionChangeMode()
        {
            IBereich before = this.SelectedBereich.Bereich;
            IBereich after = this.ChangedBereich.Bereich;
            bool sectionChanged = before.Rechnungslegungszweck != after.Rechnungslegungszweck
                || !String.Equals(before.BezBereichFrei ?? String.Empty, after.BezBereichFrei ?? String.Empty, StringComparison.Ordinal);
            this.WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.SectionChangeMode"] =
                sectionChanged ? SectionChangeMode.SectionLegalPurposeGroupAreaNameAndDate : SectionChangeMode.SectionDuration;
        }
    }
}
