// Stand-in for the processing-state service of a client.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IBearbeitungsstandService
    {
        ServiceResultValueBase<IBearbeitungsstandList> Get(Context context);
    }
}
