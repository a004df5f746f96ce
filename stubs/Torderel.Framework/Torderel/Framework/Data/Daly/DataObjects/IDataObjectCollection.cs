// Stand-in for the framework's IDataObjectCollection: a list of data objects over one DataTable.
using System.Collections;
using System.Data;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    public interface IDataObjectCollection : IEnumerable
    {
        string Name { get; }

        DataTable DataContainer { get; }

        bool HasChanged { get; }

        int Count { get; }

        /// <summary>The name of the list's data-object type (its table name).</summary>
        string TypeName { get; }

        IDataObject this[int index] { get; }
    }
}
