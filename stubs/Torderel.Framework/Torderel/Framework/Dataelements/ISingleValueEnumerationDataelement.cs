// Stand-in for the framework's ISingleValueEnumerationDataelement: a data element with a fixed list of values.
using System.Collections.Generic;

namespace Torderel.Framework.Dataelements
{
    public interface ISingleValueEnumerationDataelement : IDataelement
    {
        IEnumerable<ISingleValue> SingleValues { get; }

        /// <summary>The value with this internal value, or null.</summary>
        ISingleValue GetSingleValue(string internalValue);
    }
}
