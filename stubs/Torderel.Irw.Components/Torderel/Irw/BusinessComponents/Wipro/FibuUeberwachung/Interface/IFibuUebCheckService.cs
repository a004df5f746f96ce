// Stand-in for the Fibu monitoring (Wipro) service.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Wipro.FibuUeberwachung.Interface
{
    public interface IFibuUebCheckService
    {
        void Delete(Context context, FibuUebCheckParams parameters);
    }
}
