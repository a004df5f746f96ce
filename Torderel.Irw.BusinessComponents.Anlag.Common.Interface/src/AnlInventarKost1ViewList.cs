/*
 * Exposes a typed list of AnlInventarKost1View entries through IAnlInventarKost1ViewList,
 * IExtendedMappedDataObjectList and the generic IList and ICollection interfaces, and forwards
 * each call to the members inherited from ExtendedMappedDataObjectList. Before reaching the base
 * list, arguments are cast: Add and the indexer setters cast to the concrete entry class, while
 * IndexOf, Insert, Contains and Remove cast to IDataObject. New entries come from the base
 * NewObject call. Clone and Copy build a new list over the table returned by CloneContainer and
 * then copy properties into it.
 */
#pragma warning disable RCS1148 // Use a using block instead of calling 'Dispose'.
using System;
using System.Collections.Generic;
using System.Data;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

using DataObjects = Torderel.Framework.Data.Daly.DataObjects;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    [IrwTypeCatalogEntryAttribute(typeof(IAnlInventarKost1ViewList))]
    public sealed class AnlInventarKost1ViewList : ExtendedMappedDataObjectList<AnlInventarKost1View>, IAnlInventarKost1ViewList
    {
        public AnlInventarKost1ViewList()
            : base("AnlInventarKost1View", true)
        {
        }

        /// <summary>
        /// Private, so only Clone and Copy reach it; it wraps the table from CloneContainer instead
        /// of starting with an empty list as the public constructor does.
        /// </summary>
        private AnlInventarKost1ViewList(DataTable data)
            : base("AnlInventarKost1View", data)
        {
        }

        protected override DataObjects.IDataObject CreateTypedDataObject()
        {
            return new AnlInventarKost1View(false);
        }

        protected override DataObjects.IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlInventarKost1View.Create(dataContainer, typeName);
        }

        #region IExtendedMappedDataObjectList<IAnlInventarKost1View> Members

        void IExtendedMappedDataObjectList<IAnlInventarKost1View>.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }

        IAnlInventarKost1View IExtendedMappedDataObjectList<IAnlInventarKost1View>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                // At run time the value must be an AnlInventarKost1View; any other implementation
                // of the interface makes the cast throw InvalidCastException, while null passes
                // the cast unchanged.
                this[index] = (AnlInventarKost1View)(object)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlInventarKost1View>.Clear()
        {
            this.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlInventarKost1View>.Count
        {
            get
            {
                return this.Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlInventarKost1View>.IsReadOnly
        {
            get
            {
                return this.IsReadOnly;
            }
        }

        #endregion

        #region IAnlInventarKost1ViewList Members
        IAnlInventarKost1View IAnlInventarKost1ViewList.NewAnlInventarKost1View()
        {
            return base.NewObject();
        }
        #endregion

        #region IAnlInventarKost1ViewList Members

        IAnlInventarKost1ViewList IAnlInventarKost1ViewList.Clone()
        {
            return (IAnlInventarKost1ViewList)this.Clone();
        }

        IAnlInventarKost1ViewList IAnlInventarKost1ViewList.Copy()
        {
            return (IAnlInventarKost1ViewList)this.Copy();
        }

        bool IAnlInventarKost1ViewList.Equals(IAnlInventarKost1ViewList obj)
        {
            return Equals(obj);
        }

        #endregion

        /// <summary>
        /// Clone passes false to CopyAllProperties and skips CopyAllDataProperties; Copy below
        /// passes true and also calls CopyAllDataProperties, and that is the only difference
        /// between the two.
        /// </summary>
        public override object Clone()
        {
            var obj = new AnlInventarKost1ViewList(this.CloneContainer());
            obj.CopyAllProperties(this, false);
            return obj;
        }

        public override DataObjects.IDataObjectCollection Copy()
        {
            AnlInventarKost1ViewList obj = new AnlInventarKost1ViewList(this.CloneContainer());
            obj.CopyAllProperties(this, true);
            obj.CopyAllDataProperties(this);
            return obj;
        }

        #region IList<IAnlInventarKost1View> Members

        int System.Collections.Generic.IList<IAnlInventarKost1View>.IndexOf(IAnlInventarKost1View item)
        {
            return this.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlInventarKost1View>.Insert(int index, IAnlInventarKost1View item)
        {
            this.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlInventarKost1View>.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }

        IAnlInventarKost1View System.Collections.Generic.IList<IAnlInventarKost1View>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlInventarKost1View)value;
            }
        }

        #endregion

        #region ICollection<IAnlInventarKost1View> Members

        void System.Collections.Generic.ICollection<IAnlInventarKost1View>.Add(IAnlInventarKost1View item)
        {
            this.Add((AnlInventarKost1View)item);
        }

        void System.Collections.Generic.ICollection<IAnlInventarKost1View>.Clear()
        {
            this.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlInventarKost1View>.Contains(IAnlInventarKost1View item)
        {
            // A null item, or one that is not an IDataObject, returns false before the list is
            // searched.
            var castedItem = item as IDataObject;
            if (castedItem == null)
            {
                return false;
            }
            return this.Contains(castedItem);
        }

        void System.Collections.Generic.ICollection<IAnlInventarKost1View>.CopyTo(IAnlInventarKost1View[] array, int arrayIndex)
        {
            // The temporary array holds exactly the list's entries. For example, with three
            // entries and arrayIndex 3, three slots are filled at offset 0 and then copied into
            // positions 3 to 5. If the target lacks room from arrayIndex on, Array.Copy throws.
            IDataObject[] tmpArray = new IDataObject[this.Count];
            this.CopyTo(tmpArray, 0);
            Array.Copy(tmpArray, 0, array, arrayIndex, tmpArray.Length);
        }

        int System.Collections.Generic.ICollection<IAnlInventarKost1View>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlInventarKost1View>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlInventarKost1View>.Remove(IAnlInventarKost1View item)
        {
            var castedItem = item as IDataObject;
            if (castedItem == null)
            {
                return false;
            }
            // Only the first match found by IndexOf is removed; a result of -1 means the item is
            // absent, and the method returns false.
            var index = this.IndexOf(castedItem);
            if (index > -1)
            {
                this.RemoveAt(index);
                return true;
            }
            return false;
        }

        #endregion

        #region IEnumerable<IAnlInventarKost1View> Members

        System.Collections.Generic.IEnumerator<IAnlInventarKost1View> System.Collections.Generic.IEnumerable<IAnlInventarKost1View>.GetEnumerator()
        {
            // Count is read again on every pass and items are produced lazily, so removing entries
            // during enumeration ends the loop at the new end.
            for (int i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion


    }
}
#pragma warning restore RCS1148 // Use a using block instead of calling 'Dispose'.
