// Stand-in for the framework's ISingleValueEnumerationDataelement: a data element with a fixed list of values.
using System.Collections.Generic;

namespace Torderel.Framework.Dataelements
{
    public interface ISingleValueEnumerationDataelement : IDataelement
    {
        IList<ISingleValue> SingleValues { get; }

        // Used by the Opos extender (006): the value list can be extended, rebuilt and sorted.
        bool Extendable { get; set; }

        void RemoveAllSingleValues();

        void AddSingleValue(ISingleValue value);

        void SortSingleValues();

        void SortSingleValues(SortKeys sortKey);

        /// <summary>The value with this internal value, or null.</summary>
        ISingleValue GetSingleValue(string internalValue);

        /// <summary>Inserts a new value at the position (only while Extendable; Sdd 013).</summary>
        ISingleValue InsertNewSingleValue(int index, int sortOrder, string internalValue, string meaningValue);
    }
}
