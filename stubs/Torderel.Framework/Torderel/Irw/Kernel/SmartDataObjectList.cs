// Stand-in for the kernel's SmartDataObjectList<T>: the base of the generated lists of smart data objects. The
// objects are kept in order; FillMappedFromDataTable builds one object per row of a table read from the database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public abstract class SmartDataObjectList<T> : Collection<T>, IBaseList, IBindingList, IDisposable
        where T : SmartDataObject
    {
        private DataTable dataContainer;

        protected SmartDataObjectList(string typeName, int propertyCount)
        {
            TypeName = typeName;
            PropertyCount = propertyCount;
        }

        public event ListChangedEventHandler ListChanged;

        public string TypeName { get; private set; }

        public int PropertyCount { get; private set; }

        public Type MappedType
        {
            get { return typeof(T); }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>The table the list was last filled from (an empty one before).</summary>
        public DataTable DataContainer
        {
            get { return dataContainer ?? (dataContainer = new DataTable(TypeName)); }
            set { FillMappedFromDataTable(value); }
        }

        IBaseObject IBaseList.this[int index]
        {
            get { return this[index]; }
        }

        public abstract IBaseObject NewRow();

        public int Add(object value)
        {
            base.Add((T)value);
            return Count - 1;
        }

        public void Remove(object value)
        {
            if (value is T)
            {
                base.Remove((T)value);
            }
        }

        public void CopyTo(Array array, int index)
        {
            ((ICollection)this).CopyTo(array, index);
        }

        /// <summary>Sorts the items with the comparer.</summary>
        public void Sort(IComparer<T> comparer)
        {
            ((List<T>)Items).Sort(comparer);
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public virtual void Sort(SortField[] sortFields)
        {
        }

        /// <summary>One new object per row; each column whose name is a property sets that property.</summary>
        public void FillMappedFromDataTable(DataTable table)
        {
            Items.Clear();
            dataContainer = table;
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    T item = (T)NewRow();
                    foreach (DataColumn column in table.Columns)
                    {
                        object value = row[column];
                        item[column.ColumnName] = value is DBNull ? null : value;
                    }
                    Items.Add(item);
                }
            }
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public void Dispose()
        {
        }

        protected void OnListChanged(ListChangedEventArgs e)
        {
            var handler = ListChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #region IBindingList
        public bool AllowNew { get { return true; } }
        public bool AllowEdit { get { return true; } }
        public bool AllowRemove { get { return true; } }
        public bool SupportsChangeNotification { get { return true; } }
        public bool SupportsSearching { get { return false; } }
        public bool SupportsSorting { get { return false; } }
        public bool IsSorted { get { return false; } }
        public PropertyDescriptor SortProperty { get { return null; } }
        public ListSortDirection SortDirection { get { return ListSortDirection.Ascending; } }
        object IBindingList.AddNew() { T item = (T)NewRow(); base.Add(item); return item; }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }
        #endregion
    }
}
