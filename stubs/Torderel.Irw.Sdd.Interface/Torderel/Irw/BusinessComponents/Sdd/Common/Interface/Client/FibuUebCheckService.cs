// Stand-in for the Fibu monitoring service over the stand-in client.
using Torderel.Framework.PlugInModel;
using Torderel.Irw.BusinessComponents.Wipro.FibuUeberwachung.Interface;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>The Fibu monitoring data of the stand-in client: it keeps none, so there is nothing to delete.</summary>
    [Service(typeof(IFibuUebCheckService), AddOnDemand = true)]
    public class FibuUebCheckService : IFibuUebCheckService
    {
        public void Delete(Context context, FibuUebCheckParams parameters)
        {
        }
    }
}
