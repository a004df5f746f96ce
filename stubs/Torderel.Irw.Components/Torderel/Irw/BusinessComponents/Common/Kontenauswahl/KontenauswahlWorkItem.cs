// Stands in for the product's account picker work item (Common.Kontenauswahl.KontenauswahlWorkItem, outside the repository),
// found by its id. There is no picker window here: a run ends without a pick (Cancel), as when the user closes the picker.
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Common.Kontenauswahl.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Kontenauswahl
{
    [WorkItem("Torderel.Irw.BusinessComponents.Common.Kontenauswahl.KontenauswahlWorkItem")]
    public class KontenauswahlWorkItem : WorkItemBase, IKontenauswahlWorkItem
    {
        /// <summary>The parameters of the last run.</summary>
        public KontenauswahlParam Params { get; private set; }

        dynamic IKontenauswahlWorkItem.Context
        {
            get { return Context; }
            set { Context = value; }
        }

        dynamic IKontenauswahlWorkItem.Status
        {
            get { return Status; }
            set { Status = value; }
        }

        public KontenauswahlResult Run(KontenauswahlParam parameters)
        {
            Params = parameters;
            return new KontenauswahlResult { WorkItemResult = WorkItemResult.Cancel };
        }
    }
}
