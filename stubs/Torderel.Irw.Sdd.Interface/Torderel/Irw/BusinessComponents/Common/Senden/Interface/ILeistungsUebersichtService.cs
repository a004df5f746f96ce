// Stand-in for the service overview (Leistungsübersicht) service.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Senden.Interface
{
    public interface ILeistungsUebersichtService
    {
        ILeistungsUebersichtParams GetServiceParams();

        void Sync(Context context, ILeistungsUebersichtParams parameters);
    }
}
