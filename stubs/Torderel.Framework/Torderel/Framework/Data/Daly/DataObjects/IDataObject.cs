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

        /// <summary>Whether the object was deleted from its list.</summary>
        bool IsDeleted { get; }

        /// <summary>The list the object belongs to (null on its own).</summary>
        DataObjectList DataObjectList { get; }

        /// <summary>Makes the current values the stored ones.</summary>
        void AcceptChanges();

        /// <summary>A value by property name.</summary>
        object this[string propertyName] { get; set; }
    }
}
