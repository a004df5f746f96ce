// Stands in for the data layer's IDataCache: one named cache holding a data-object list.
namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface IDataCache
    {
        void Clear();

        T GetMappedDataObjectList<T>();
    }
}
