/*
 * Keeps a DataTable-backed list of AnlKost2 records and lets callers use it as a typed base list
 * or as an IList of IAnlKost2. Item objects come from the two CreateTypedDataObject overrides,
 * either blank or bound to a row. Interface members delegate to base members and cast incoming
 * items to AnlKost2 or IDataObject. Clone and Copy build their result on CloneContainer through
 * the private DataTable constructor, differing in the flag they pass and in the extra data copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// AnlKost2List
    /// </summary>
    [IrwTypeCatalogEntry(typeof(IAnlKost2List)), GeneratedCode("Cockpit", "")]
    public sealed class AnlKost2List : ExtendedMappedDataObjectList<AnlKost2>, IAnlKost2List
    {
        /// <summary>
        /// ctor
        /// </summary>
        public AnlKost2List()
            : base("AnlKost2", true)
        {
        }
        /// <summary>
        /// Private; only Clone and Copy call it, each with the table from CloneContainer.
        /// </summary>
        AnlKost2List(DataTable data)
            : base("AnlKost2", data)
        {
        }
        /// <summary>
        /// Returns a new <see cref="IDataObject"/> of type AnlKost2
        /// </summary>
        protected override IDataObject CreateTypedDataObject()
        {
            // False means no temporary data object and no container are created for the new item.
            return new AnlKost2(false);
        }

        /// <summary>
        /// Returns a <see cref="IDataObject"/> of type AnlKost2 for the given row
        /// </summary>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlKost2.Create(dataContainer, typeName);
        }

        #region Explicit interface implementations from IExtendedMappedDataObjectList<IAnlKost2> and base class
        void IExtendedMappedDataObjectList<IAnlKost2>.RemoveAt(int index)
        {
            RemoveAt(index);
        }
        IAnlKost2 IExtendedMappedDataObjectList<IAnlKost2>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                // Setting an IAnlKost2 that is not an AnlKost2 throws InvalidCastException at this
                // cast; null is let through.
                this[index] = (AnlKost2)value;
            }
        }
        void IExtendedMappedDataObjectList<IAnlKost2>.Clear()
        {
            Clear();
        }
        int IExtendedMappedDataObjectList<IAnlKost2>.Count
        {
            get
            {
                return Count;
            }
        }
        bool IExtendedMappedDataObjectList<IAnlKost2>.IsReadOnly
        {
            get
            {
                return IsReadOnly;
            }
        }
        #endregion

        #region Public implementations for interface IAnlKost2List

        IAnlKost2 IAnlKost2List.NewAnlKost2()
        {
            // The base NewObject produces the item; it is handed back as IAnlKost2.
            return NewObject();
        }
        IAnlKost2List IAnlKost2List.Clone()
        {
            return (IAnlKost2List)this.Clone();
        }
        IAnlKost2List IAnlKost2List.Copy()
        {
            return (IAnlKost2List)this.Copy();
        }

        bool IAnlKost2List.Equals(IAnlKost2List obj)
        {
            return this.Equals((object)obj);
        }

        public override object Clone()
        {
            // Clone calls CopyAllProperties with false and no data copy. Copy calls it with true
            // and then CopyAllDataProperties. Both begin from CloneContainer.
            var newCol = new AnlKost2List(this.CloneContainer());
            newCol.CopyAllProperties(this, false);
            return newCol;
        }

        public override IDataObjectCollection Copy()
        {
            AnlKost2List newCol = new AnlKost2List(this.CloneContainer());
            newCol.CopyAllProperties(this, true);
            newCol.CopyAllDataProperties(this);
            return newCol;
        }

        int IList<IAnlKost2>.IndexOf(IAnlKost2 item)
        {
            // A non-IDataObject item makes this cast throw, and a null goes on to the base
            // IndexOf.
            return IndexOf((IDataObject)item);
        }

        void IList<IAnlKost2>.Insert(int index, IAnlKost2 item)
        {
            Insert(index, (IDataObject)item);
        }

        void IList<IAnlKost2>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlKost2 IList<IAnlKost2>.this[int index]
        {
            get { return this[index];}
            set { this[index] = (AnlKost2)value; }
        }

        void ICollection<IAnlKost2>.Add(IAnlKost2 item)
        {
            // The cast limits additions to AnlKost2 instances; any other implementation throws.
            Add((AnlKost2)item);
        }

        void ICollection<IAnlKost2>.Clear()
        {
            Clear();
        }

        bool ICollection<IAnlKost2>.Contains(IAnlKost2 item)
        {
            // Contains answers false for a null item or one that is not an IDataObject, where
            // IndexOf would throw.
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
                return false;
            return base.Contains(dataObject);
        }

        void ICollection<IAnlKost2>.CopyTo(IAnlKost2[] array, int arrayIndex)
        {
            // The buffer holds exactly the items, and the whole buffer is copied back. Example:
            // with an array of length 8, arrayIndex 2 and three items, the buffer has 3 slots, the
            // items go to array[2] to array[4], and array[5] to array[7] keep their values. Too
            // little room from arrayIndex on makes Array.Copy throw.
            IDataObject[] result = new IDataObject[Count];
            CopyTo(result, 0);
            System.Array.Copy(result, 0, array, arrayIndex, result.Length);
        }

        int ICollection<IAnlKost2>.Count
        {
            get
            {
                return Count;
            }
        }

        bool ICollection<IAnlKost2>.IsReadOnly
        {
            get
            {
                return IsReadOnly;
            }
        }

        bool ICollection<IAnlKost2>.Remove(IAnlKost2 item)
        {
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
                return false;
            // The index lookup finds the first match only; false covers null, non-IDataObject and
            // not-found items.
            int index = IndexOf(dataObject);
            if (index > -1)
            {
                RemoveAt(index);
                return true;
            }
            return false;
        }

        IEnumerator<IAnlKost2> IEnumerable<IAnlKost2>.GetEnumerator()
        {
            // Count is checked on every pass, so changes made during enumeration alter which items
            // are returned rather than stopping the loop.
            int index = 0;
            while (index < this.Count)
            {
                yield return this[index];
                index++;
            }
        }

        #endregion

    }

}
