// Stand-in for Torderel.Irw.SystemComponents.Common.Interface.IIrwSpecificImplementationManager:
// registers the accounting component's service implementations in a work item.
namespace Torderel.Irw.SystemComponents.Common.Interface
{
    public interface IIrwSpecificImplementationManager
    {
        void RegisterInstances();
    }
}
