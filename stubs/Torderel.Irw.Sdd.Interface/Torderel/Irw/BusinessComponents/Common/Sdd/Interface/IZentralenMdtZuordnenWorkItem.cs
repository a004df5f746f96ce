// Stand-in for the entry contract of the central-client assignment (Common.Sdd.Interface, outside the repository),
// which 001's ZentralenMdtZuordnenWorkItem implements.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Common.Sdd.Interface
{
    public interface IZentralenMdtZuordnenWorkItem
    {
        WorkItemResult RunZentralenIrwMdtZuordnen(IZentralenMdtZuordnenParams irwMdtInfo);

        WorkItemResult RunZentralenTrafoMdtZuordnen(IZentralenMdtZuordnenTrafoParams krwMdtInfo);
    }
}
