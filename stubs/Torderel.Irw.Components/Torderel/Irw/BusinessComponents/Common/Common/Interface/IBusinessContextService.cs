// Stand-in for the service that tells which programs a client uses in a fiscal year.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IBusinessContextService
    {
        IBusinessContext GetBusinessContextFromContext(Context context);

        IBusinessContext GetBusinessContextFromContext(Context context, bool refresh);
    }
}
