// Stands in for the product's generated list of business partners (IGeschaeftspartnerList of GeschaeftspartnerSmart
// objects, as IGeschaeftspartnerVerwaltungService.GetData and reads by list type give it): the partners in order.
using System.Collections;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class GeschaeftspartnerSmartList : List<GeschaeftspartnerSmart>, IGeschaeftspartnerList
    {
        IGeschaeftspartner IList<IGeschaeftspartner>.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (GeschaeftspartnerSmart)value; }
        }

        bool ICollection<IGeschaeftspartner>.IsReadOnly
        {
            get { return false; }
        }

        int IList<IGeschaeftspartner>.IndexOf(IGeschaeftspartner item)
        {
            return IndexOf(item as GeschaeftspartnerSmart);
        }

        void IList<IGeschaeftspartner>.Insert(int index, IGeschaeftspartner item)
        {
            Insert(index, (GeschaeftspartnerSmart)item);
        }

        void ICollection<IGeschaeftspartner>.Add(IGeschaeftspartner item)
        {
            Add((GeschaeftspartnerSmart)item);
        }

        bool ICollection<IGeschaeftspartner>.Contains(IGeschaeftspartner item)
        {
            return Contains(item as GeschaeftspartnerSmart);
        }

        /// <summary>
        /// A null array gives a NullReferenceException here, and too little room an
        /// IndexOutOfRangeException after the earlier items are already written, unlike the
        /// ICollection&lt;T&gt;.CopyTo contract, which throws ArgumentNullException or
        /// ArgumentException before anything is copied.
        /// </summary>
        void ICollection<IGeschaeftspartner>.CopyTo(IGeschaeftspartner[] array, int arrayIndex)
        {
            foreach (GeschaeftspartnerSmart item in this)
            {
                array[arrayIndex++] = item;
            }
        }

        bool ICollection<IGeschaeftspartner>.Remove(IGeschaeftspartner item)
        {
            return Remove(item as GeschaeftspartnerSmart);
        }

        IEnumerator<IGeschaeftspartner> IEnumerable<IGeschaeftspartner>.GetEnumerator()
        {
            for (int index = 0; index < Count; index++)
            {
                yield return this[index];
            }
        }
    }
}
