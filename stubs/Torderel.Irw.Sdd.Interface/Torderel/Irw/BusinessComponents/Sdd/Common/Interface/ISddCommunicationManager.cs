// Stand-in for the Sdd component's communication manager of a plug-in (the SddDataManager): the
// client year it works on.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface ISddCommunicationManager
    {
        Context Context { get; }
    }
}
