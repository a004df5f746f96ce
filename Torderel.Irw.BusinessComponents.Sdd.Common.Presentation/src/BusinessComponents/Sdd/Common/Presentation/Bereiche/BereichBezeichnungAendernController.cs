/*
 * Prepares the rename of a Bereich: once injected, the controller wraps a copy of the workflow's
 * selected Bereich in a new adapter and publishes it as ChangedBereich in the WorkItem state.
 */
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.StateModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.Bereiche
{
    /// <summary>
    /// Kommunikation mit dem WorkFlow
    /// </summary>
    public class BereichBezeichnungAendernController : BereicheControllerBase
    {
        /// <summary>
        /// Needs SelectedBereich from the workflow state before it runs; the new adapter reuses the
        /// same managers and MaxWJ, so only the wrapped Bereich differs from the selection.
        /// </summary>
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
        }

        #region Infos aus dem Workflow

        /// <summary>
        /// Der aktuell im Gridcontrol selektierte Bereich
        /// </summary>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.SelectedBereich")]
        public Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichToGridViewAdapter SelectedBereich { get; set; }

        public Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichToGridViewAdapter ChangedBereich
        {
            // Reads and writes WorkItem state directly under a fixed key; the as cast yields null
            // when nothing or another type is stored there.
            get { return this.WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.ChangedBereich"] as Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BereichToGridViewAdapter; }
            set { this.WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.ChangedBereich"] = value; }
        }

        #endregion Infos aus dem Workflow
    }
}
