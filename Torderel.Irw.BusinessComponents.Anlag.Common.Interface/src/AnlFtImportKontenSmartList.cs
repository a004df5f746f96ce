/*
 * Holds a typed list of AnlFtImportKontenSmart records and exposes them both through the base
 * SmartDataObjectList and through the generic interfaces of IAnlFtImportKontenList. Most explicit
 * interface members forward straight to the base list. Members that take an IAnlFtImportKonten
 * work only with AnlFtImportKontenSmart instances and either ignore other implementations or fail
 * on the cast. Copy and FillListFromList create independent copies of each item, and Sort
 * delegates the ordering to the record's SortField comparer.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;

    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [global::System.Serializable]
    [DBInfo(Alias = "AnlFtImportKonten")]
    [IrwTypeCatalogEntry(typeof(AnlFtImportKontenSmartList))]
    public sealed class AnlFtImportKontenSmartList : global::Torderel.Irw.Kernel.SmartDataObjectList<AnlFtImportKontenSmart>,
                                                                   IAnlFtImportKontenList
    {
        /// <summary>
        /// The base receives the table alias and a column count equal to the number of
        /// PropertiesEnum names.
        /// </summary>
        public AnlFtImportKontenSmartList()
            : base("AnlFtImportKonten", Enum.GetNames(typeof(AnlFtImportKontenConstants.PropertiesEnum)).Length)
        {
        }

        #region IBase
        public IAnlFtImportKonten NewAnlFtImportKonten()
        {
            return new AnlFtImportKontenSmart();
        }

        public override IBaseObject NewRow()
        {
            return NewAnlFtImportKonten();
        }

        #endregion

        #region IImitateable

        /// <summary>
        /// Returns a new empty list; none of this list's items are taken over.
        /// </summary>
        public IAnlFtImportKontenList Clone()
        {
            return new AnlFtImportKontenSmartList();
        }

        /// <summary>
        /// Each element is copied with its own Copy, so the new list shares no record objects with
        /// this one.
        /// </summary>
        public IAnlFtImportKontenList Copy()
        {
            var list = new AnlFtImportKontenSmartList();

            for (var i = 0; i < this.Count; i++)
            {
                var work = this[i];
                var obj = work.Copy();
                list.Add((IBaseObject)obj);
            }

            return list;
        }

        #endregion IImitateable

        #region IEquitable

        /// <summary>
        /// Compares by reference identity only: two lists holding equal records are not equal.
        /// </summary>
        public bool Equals(IAnlFtImportKontenList obj)
        {
            if (obj == this) return true;

            return false;
        }

        #endregion IEquitable

        #region IExtendedMappedDataObjectList

        #region IEnumerable<IAnlFtImportKonten> Members

        /// <summary>
        /// Reads Count again before each step and yields the element at that position.
        /// </summary>
        IEnumerator<IAnlFtImportKonten> IEnumerable<IAnlFtImportKonten>.GetEnumerator()
        {
            for (var i = 0; i < this.Count; i++)
            {
                var work = this[i];
                yield return work;
            }
        }

        #endregion

        /// <summary>
        /// Appends copies without clearing first and returns the number of source rows. For
        /// example, filling a list of 3 items from a 2-item source leaves 5 items and returns 2.
        /// </summary>
        public int FillListFromList(IAnlFtImportKontenList list)
        {
            // A list that does not also implement
            // IExtendedMappedDataObjectList<IAnlFtImportKonten> fails here with
            // InvalidCastException.
            var source = (IExtendedMappedDataObjectList<IAnlFtImportKonten>)list;
            var rowCount = source.Count;
            for (var i = 0; i < rowCount; ++i)
            {
                var obj = source[i];
                var x = new AnlFtImportKontenSmart();

                AnlFtImportKontenSmart.Copy(x, obj);

                Add(x);
            }

            return rowCount;
        }

        #region IExtendedMappedDataObjectList<IAnlFtImportKonten> Members

        void IExtendedMappedDataObjectList<IAnlFtImportKonten>.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }

        IAnlFtImportKonten IExtendedMappedDataObjectList<IAnlFtImportKonten>.this[int index]
        {
            get { return this[index]; }
            // The cast throws InvalidCastException for any IAnlFtImportKonten that is not an
            // AnlFtImportKontenSmart.
            set { this[index] = (AnlFtImportKontenSmart) value; }
        }

        void IExtendedMappedDataObjectList<IAnlFtImportKonten>.Clear()
        {
            this.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlFtImportKonten>.Count
        {
            get { return this.Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlFtImportKonten>.IsReadOnly
        {
            get { return this.IsReadOnly; }
        }

        #endregion

        #region IList<IAnlFtImportKonten> Members

        int IList<IAnlFtImportKonten>.IndexOf(IAnlFtImportKonten item)
        {
            // Any other IAnlFtImportKonten implementation, or null, gives -1 without searching.
            var obj = item as AnlFtImportKontenSmart;
            if (obj == null) return -1;

            return this.IndexOf(obj);
        }

        void IList<IAnlFtImportKonten>.Insert(int index, IAnlFtImportKonten item)
        {
            // An item that is not an AnlFtImportKontenSmart is dropped without any error, and the
            // list stays unchanged.
            var obj = item as AnlFtImportKontenSmart;
            if (obj == null) return;

            this.Insert(index, obj);
        }

        void IList<IAnlFtImportKonten>.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }

        IAnlFtImportKonten IList<IAnlFtImportKonten>.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (AnlFtImportKontenSmart) value; }
        }

        #endregion

        #region ICollection<IAnlFtImportKonten> Members

        void ICollection<IAnlFtImportKonten>.Add(IAnlFtImportKonten item)
        {
            // The item must also be an IBaseObject; otherwise the cast throws
            // InvalidCastException.
            this.Add((IBaseObject)item);
        }

        void ICollection<IAnlFtImportKonten>.Clear()
        {
            this.Clear();
        }

        bool ICollection<IAnlFtImportKonten>.Contains(IAnlFtImportKonten item)
        {
            var obj = item as AnlFtImportKontenSmart;
            return obj != null && this.Contains(obj);
        }

        void ICollection<IAnlFtImportKonten>.CopyTo(IAnlFtImportKonten[] array, int arrayIndex)
        {
            // The items are staged in a typed array sized to the item count, and
            // that array is then copied into the caller's array starting at arrayIndex.
            var arr = new AnlFtImportKontenSmart[this.Count];
            this.CopyTo(arr, 0);
            Array.Copy(arr, 0, array, arrayIndex, arr.Length);
        }

        int ICollection<IAnlFtImportKonten>.Count
        {
            get { return this.Count; }
        }

        bool ICollection<IAnlFtImportKonten>.IsReadOnly
        {
            get { return this.IsReadOnly; }
        }

        /// <summary>
        /// Only the first occurrence is removed; the method returns false for a null item, an item
        /// of another type, or an item not found.
        /// </summary>
        bool ICollection<IAnlFtImportKonten>.Remove(IAnlFtImportKonten item)
        {
            var obj = item as AnlFtImportKontenSmart;
            if (obj == null) return false;
            var index = this.IndexOf(obj);
            if (index > -1)
            {
                this.RemoveAt(index);
                return true;
            }

            return false;
        }

        #endregion

        #region IExtendedMappedDataObjectList Members

        /// <summary>
        /// Unknown sort field names are ignored by the comparer and so do not affect the order.
        /// </summary>
        public override void Sort(SortField[] sortFields)
        {
            IComparer<AnlFtImportKontenSmart> comparer;
            comparer = AnlFtImportKontenSmart.GetComparer<AnlFtImportKontenSmart>(sortFields);
            this.Sort(comparer);
        }

        IDataObject IExtendedMappedDataObjectList.this[int index]
        {
            // Access to an element through this untyped interface always throws
            // InvalidOperationException.
            get { throw new InvalidOperationException(); }
        }

        void IExtendedMappedDataObjectList.FillMappedFromDataTable(DataTable m)
        {
            this.FillMappedFromDataTable(m);
        }

        void IExtendedMappedDataObjectList.Remove(IDataObject m)
        {
            this.Remove(m);
        }

        int IExtendedMappedDataObjectList.Add(IDataObject m)
        {
            return this.Add(m);
        }

        DataTable IExtendedMappedDataObjectList.DataContainer
        {
            get { return this.DataContainer; }
            set { this.DataContainer = value; }
        }

        #endregion

        #endregion IExtendedMappedDataObjectList
    }
}
