// Stand-in for the framework's IMappedDataObject: a data object mapped by position onto one row.
using Torderel.Irw.Kernel;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    public interface IMappedDataObject : IDataObject, IBaseObject
    {
    }
}
