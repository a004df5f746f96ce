// Stand-in for the framework's enumeration data element.
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Framework.Dataelements
{
    public class SingleValueEnumerationDataelement : ISingleValueEnumerationDataelement, ICopyable
    {
        private readonly List<ISingleValue> values;

        public SingleValueEnumerationDataelement(int id, IEnumerable<ISingleValue> values)
        {
            Id = id;
            this.values = new List<ISingleValue>(values);
        }

        public int Id { get; private set; }

        public BusinessLength BusinessLength { get; } = new BusinessLength();


        public IList<ISingleValue> SingleValues
        {
            get { return values; }
        }

        public bool Extendable { get; set; }

        public void RemoveAllSingleValues()
        {
            values.Clear();
        }

        public void AddSingleValue(ISingleValue value)
        {
            values.Add(value);
        }

        public void SortSingleValues()
        {
            SortSingleValues(SortKeys.InternalValue);
        }

        public void SortSingleValues(SortKeys sortKey)
        {
            if (sortKey == SortKeys.Description)
            {
                values.Sort((a, b) => string.Compare(a.MeaningValue, b.MeaningValue, System.StringComparison.CurrentCulture));
            }
            else
            {
                values.Sort((a, b) => string.CompareOrdinal(a.InternalValue, b.InternalValue));
            }
        }

        public ISingleValue GetSingleValue(string internalValue)
        {
            return values.FirstOrDefault(v => v.InternalValue == internalValue);
        }

        public ISingleValue InsertNewSingleValue(int index, int sortOrder, string internalValue, string meaningValue)
        {
            if (!Extendable)
            {
                throw new System.InvalidOperationException("The data element " + Id + " is not extendable.");
            }
            ISingleValue value = new SingleValue(internalValue, internalValue, meaningValue);
            values.Insert(index, value);
            return value;
        }

        /// <summary>A shallow copy has its own value list holding the same values; a deep one is not needed yet.</summary>
        public object Copy(CopyMethods method)
        {
            return new SingleValueEnumerationDataelement(Id, values) { Extendable = Extendable };
        }
    }
}
