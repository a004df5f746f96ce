// Stand-in for the framework's enumeration data element.
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Framework.Dataelements
{
    public class SingleValueEnumerationDataelement : ISingleValueEnumerationDataelement
    {
        private readonly List<ISingleValue> values;

        public SingleValueEnumerationDataelement(int id, IEnumerable<ISingleValue> values)
        {
            Id = id;
            this.values = new List<ISingleValue>(values);
        }

        public int Id { get; private set; }

        public BusinessLength BusinessLength { get; } = new BusinessLength();


        public IEnumerable<ISingleValue> SingleValues
        {
            get { return values; }
        }

        public ISingleValue GetSingleValue(string internalValue)
        {
            return values.FirstOrDefault(v => v.InternalValue == internalValue);
        }
    }
}
