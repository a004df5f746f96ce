// Stand-in for the service overview (Leistungsübersicht) manager.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Senden.Interface
{
    public interface ILeistungsUebersichtManager
    {
        ILeistungsUebersichtParams GetServiceParams();

        void Sync(Context context, ILeistungsUebersichtParams parameters);

        void InitIrwDb(Context context, bool force);
    }
}
