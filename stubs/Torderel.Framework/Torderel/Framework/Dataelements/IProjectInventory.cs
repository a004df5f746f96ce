// Stand-in for the framework's project inventory: the data elements of one inventory by id.

namespace Torderel.Framework.Dataelements
{
    public interface IProjectInventory
    {
        T GetDataelement<T>(int id) where T : class, IDataelement;

        // Used by the Buchen value type converters (006): look up, create and register plain elements.
        bool ContainsDataelement(int id);

        IDataelement GetDataelement(int id);

        IDataelement CreateNewDataelement(DataelementTypes type, int id, int? length, string name);

        void AddDataelement(IDataelement element);
    }
}
