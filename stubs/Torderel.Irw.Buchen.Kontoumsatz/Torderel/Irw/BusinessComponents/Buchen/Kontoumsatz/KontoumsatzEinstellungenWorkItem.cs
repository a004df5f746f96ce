// Stand-in for the Buchen component's account-turnover settings work item (KontoumsatzEinstellungenWorkItem).
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz
{
    /// <summary>
    /// The settings of the electronic bank postings of a bank's FIBU account: the caller hands the
    /// parameters (account, new account, mode) in State; the account-turnover data are not here, so
    /// the run keeps them and reports the change done (Result Success).
    /// </summary>
    [WorkItem("Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzEinstellungenWorkItem")]
    public class KontoumsatzEinstellungenWorkItem : WorkItemBase
    {
        public const string ParamsKey = "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.EinstellungenParams";

        /// <summary>The parameters of the last run.</summary>
        public EinstellungenParams Params { get; private set; }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            Params = State[ParamsKey] as EinstellungenParams;
            if (Params != null)
            {
                Params.Result = KontoumsatzEinstellungenResult.Success;
            }
        }
    }
}
