// Stand-in for the framework's project inventory: the data elements of one inventory by id.

namespace Torderel.Framework.Dataelements
{
    public interface IProjectInventory
    {
        T GetDataelement<T>(int id) where T : class, IDataelement;
    }
}
