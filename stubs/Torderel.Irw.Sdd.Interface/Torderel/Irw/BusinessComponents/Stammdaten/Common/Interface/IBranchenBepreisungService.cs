// Stand-in for the industry-solution pricing service.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IBranchenBepreisungService
    {
        ServiceResultValueErrorContainerBase<bool> GetBranchenBepreisung(Context context, BranchenBepreisungParams parameters);
    }
}
