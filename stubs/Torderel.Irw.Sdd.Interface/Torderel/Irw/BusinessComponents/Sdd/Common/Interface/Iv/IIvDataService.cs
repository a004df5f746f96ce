// Stand-in for the bank directory (Institutsverzeichnis) data service, as far as the OPOS dunning
// interest tiers read its interest rates.
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface IIvDataService
    {
        IIvDataAccessParams GetServiceParam();

        ServiceResultValueBase<IList<IvZins>> GetZins(Context context, IIvDataAccessParams parameters);
    }
}
