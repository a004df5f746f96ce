// Stand-in for the framework's Torderel.Framework.Data.Daly.DataObjects.IDataObject: a data object
// whose values live in one DataRow (DataContainer).
using System.Data;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    public interface IDataObject
    {
        DataRow DataContainer { get; }

        bool IsNew { get; }

        bool HasChanged { get; }

        /// <summary>A new, detached object of the same list holding the same values.</summary>
        IDataObject Copy();

        /// <summary>Deletes the object from its list.</summary>
        void Delete();
    }
}
