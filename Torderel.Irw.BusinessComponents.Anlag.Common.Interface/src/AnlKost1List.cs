/*
 * Holds a list of AnlKost1 records backed by a DataTable and exposes it both through the typed
 * base list and as a list of IAnlKost1. The base list asks the two CreateTypedDataObject overrides
 * for item objects, either blank or bound to a given row. The interface members below forward to
 * the matching base members and cast items to AnlKost1 or IDataObject on the way in. Clone and
 * Copy rebuild a list on a cloned container through the private DataTable constructor.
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
    /// AnlKost1List
    /// </summary>
    [IrwTypeCatalogEntry(typeof(IAnlKost1List)), GeneratedCode("Cockpit", "")]
    public sealed class AnlKost1List : ExtendedMappedDataObjectList<AnlKost1>, IAnlKost1List
    {
        /// <summary>
        /// ctor
        /// </summary>
        public AnlKost1List()
            : base("AnlKost1", true)
        {
        }
        /// <summary>
        /// Called only by Clone and Copy, to wrap the table returned by CloneContainer.
        /// </summary>
        AnlKost1List(DataTable data)
            : base("AnlKost1", data)
        {
        }
        /// <summary>
        /// Returns a new <see cref="IDataObject"/> of type AnlKost1
        /// </summary>
        protected override IDataObject CreateTypedDataObject()
        {
            // Passes false, so no temporary data object and no container are created here.
            return new AnlKost1(false);
        }

        /// <summary>
        /// Returns a <see cref="IDataObject"/> of type AnlKost1 for the given row
        /// </summary>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlKost1.Create(dataContainer, typeName);
        }

        #region Explicit interface implementations from IExtendedMappedDataObjectList<IAnlKost1> and base class
        void IExtendedMappedDataObjectList<IAnlKost1>.RemoveAt(int index)
        {
            RemoveAt(index);
        }
        IAnlKost1 IExtendedMappedDataObjectList<IAnlKost1>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                // The cast throws InvalidCastException when value is an IAnlKost1 of some other
                // class; a null passes through.
                this[index] = (AnlKost1)value;
            }
        }
        void IExtendedMappedDataObjectList<IAnlKost1>.Clear()
        {
            Clear();
        }
        int IExtendedMappedDataObjectList<IAnlKost1>.Count
        {
            get
            {
                return Count;
            }
        }
        bool IExtendedMappedDataObjectList<IAnlKost1>.IsReadOnly
        {
            get
            {
                return IsReadOnly;
            }
        }
        #endregion

        #region Public implementations for interface IAnlKost1List

        IAnlKost1 IAnlKost1List.NewAnlKost1()
        {
            // NewObject from the base list supplies the item, which is returned typed as
            // IAnlKost1.
            return NewObject();
        }
        IAnlKost1List IAnlKost1List.Clone()
        {
            return (IAnlKost1List)this.Clone();
        }
        IAnlKost1List IAnlKost1List.Copy()
        {
            return (IAnlKost1List)this.Copy();
        }

        bool IAnlKost1List.Equals(IAnlKost1List obj)
        {
            return this.Equals((object)obj);
        }

        public override object Clone()
        {
            // Clone passes false to CopyAllProperties and skips CopyAllDataProperties. Copy passes
            // true and makes both calls. Both start from CloneContainer.
            var newCol = new AnlKost1List(this.CloneContainer());
            newCol.CopyAllProperties(this, false);
            return newCol;
        }

        public override IDataObjectCollection Copy()
        {
            AnlKost1List newCol = new AnlKost1List(this.CloneContainer());
            newCol.CopyAllProperties(this, true);
            newCol.CopyAllDataProperties(this);
            return newCol;
        }

        int IList<IAnlKost1>.IndexOf(IAnlKost1 item)
        {
            // The cast fails for an item that is not an IDataObject, while null passes on to the
            // base IndexOf.
            return IndexOf((IDataObject)item);
        }

        void IList<IAnlKost1>.Insert(int index, IAnlKost1 item)
        {
            Insert(index, (IDataObject)item);
        }

        void IList<IAnlKost1>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlKost1 IList<IAnlKost1>.this[int index]
        {
            get { return this[index];}
            set { this[index] = (AnlKost1)value; }
        }

        void ICollection<IAnlKost1>.Add(IAnlKost1 item)
        {
            // Only AnlKost1 instances can be added; any other IAnlKost1 makes the cast throw.
            Add((AnlKost1)item);
        }

        void ICollection<IAnlKost1>.Clear()
        {
            Clear();
        }

        bool ICollection<IAnlKost1>.Contains(IAnlKost1 item)
        {
            // Unlike IndexOf, a null item or one that is not an IDataObject gives false instead of
            // throwing.
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
                return false;
            return base.Contains(dataObject);
        }

        void ICollection<IAnlKost1>.CopyTo(IAnlKost1[] array, int arrayIndex)
        {
            // The buffer holds exactly the items, and all of it is copied back. Example: with an
            // array of length 10, arrayIndex 3 and four items, the buffer has 4 slots, the items
            // land in array[3] to array[6], and array[7] to array[9] keep their values. Too little
            // room from arrayIndex on makes Array.Copy throw.
            IDataObject[] result = new IDataObject[Count];
            CopyTo(result, 0);
            System.Array.Copy(result, 0, array, arrayIndex, result.Length);
        }

        int ICollection<IAnlKost1>.Count
        {
            get
            {
                return Count;
            }
        }

        bool ICollection<IAnlKost1>.IsReadOnly
        {
            get
            {
                return IsReadOnly;
            }
        }

        bool ICollection<IAnlKost1>.Remove(IAnlKost1 item)
        {
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
                return false;
            // Only the first match is removed. False means the item was null, was not an
            // IDataObject, or was not found.
            int index = IndexOf(dataObject);
            if (index > -1)
            {
                RemoveAt(index);
                return true;
            }
            return false;
        }

        IEnumerator<IAnlKost1> IEnumerable<IAnlKost1>.GetEnumerator()
        {
            // Count is read again before every step, so adding or removing items while enumerating
            // changes what is visited; this loop raises no error when that happens.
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
