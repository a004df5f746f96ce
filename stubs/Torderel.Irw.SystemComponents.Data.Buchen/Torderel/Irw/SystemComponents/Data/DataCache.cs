// Stands in for one named cache of the data layer: the data-object list it holds (null until one is put in).
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.SystemComponents.Data
{
    public class DataCache : IDataCache
    {
        public object List { get; set; }

        public void Clear()
        {
            List = null;
        }

        public T GetMappedDataObjectList<T>()
        {
            return List is T ? (T)List : default(T);
        }
    }
}
