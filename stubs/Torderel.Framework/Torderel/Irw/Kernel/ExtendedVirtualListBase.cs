// Stand-in for the kernel's ExtendedVirtualListBase<T>: the base of the read-only "virtual" lists, whose entries
// live in a VirtualList as ExtendedMappedObjects and are handed out as T.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.Kernel
{
    public abstract class ExtendedVirtualListBase<T> : IExtendedMappedDataObjectList, IEnumerable<T>
        where T : class
    {
        private readonly VirtualList virtualList = new VirtualList();

        public event ListChangedEventHandler ListChanged;

        public VirtualList VirtualList
        {
            get { return virtualList; }
        }

        public string TypeName
        {
            get { return typeof(T).Name; }
        }

        public int Count
        {
            get { return virtualList.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return virtualList.SyncRoot; }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public DataTable DataContainer { get; set; }

        public T this[int index]
        {
            get { return GetValueAt(index); }
            set { virtualList[index] = new ExtendedMappedObject(value); }
        }

        object IList.this[int index]
        {
            get { return GetValueAt(index); }
            set { virtualList[index] = new ExtendedMappedObject(value); }
        }

        IDataObject IExtendedMappedDataObjectList.this[int index]
        {
            get { return GetValueAt(index) as IDataObject; }
        }

        IBaseObject IBaseList.this[int index]
        {
            get { return GetValueAt(index) as IBaseObject; }
        }

        public T GetValueAt(int index)
        {
            return (T)((ExtendedMappedObject)virtualList[index]).Value;
        }

        public IBaseObject NewRow()
        {
            return (IBaseObject)Activator.CreateInstance(typeof(T));
        }

        public Type MappedType
        {
            get { return typeof(T); }
        }

        public int Add(object value)
        {
            int index = virtualList.Add(new ExtendedMappedObject(value));
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
            return index;
        }

        public int Add(IBaseObject value)
        {
            return Add((object)value);
        }

        public int Add(IDataObject value)
        {
            return Add((object)value);
        }

        public void Insert(int index, object value)
        {
            virtualList.Insert(index, new ExtendedMappedObject(value));
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        public int IndexOf(object value)
        {
            return virtualList.IndexOf(new ExtendedMappedObject(value));
        }

        public int IndexOf(IBaseObject value)
        {
            return IndexOf((object)value);
        }

        public bool Contains(object value)
        {
            return IndexOf(value) >= 0;
        }

        public void Remove(object value)
        {
            int index = IndexOf(value);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        public void Remove(IDataObject value)
        {
            Remove((object)value);
        }

        public void RemoveAt(int index)
        {
            virtualList.RemoveAt(index);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        public void Clear()
        {
            virtualList.Clear();
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public void CopyTo(Array array, int index)
        {
            for (int i = 0; i < Count; i++)
            {
                array.SetValue(GetValueAt(i), index + i);
            }
        }

        /// <summary>One new entry per row of the table; each column sets the entry's property of its name.</summary>
        public void FillMappedFromDataTable(DataTable table)
        {
            virtualList.Clear();
            DataContainer = table;
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    object item = Activator.CreateInstance(typeof(T));
                    foreach (DataColumn column in table.Columns)
                        Torderel.Irw.SystemComponents.Data.DataObjectTypes.SetValue(item, column.ColumnName, row[column]);
                    virtualList.Add(new ExtendedMappedObject(item));
                }
            }
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return GetValueAt(i);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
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
        public bool AllowNew { get { return false; } }
        public bool AllowEdit { get { return false; } }
        public bool AllowRemove { get { return true; } }
        public bool SupportsChangeNotification { get { return true; } }
        public bool SupportsSearching { get { return false; } }
        public bool SupportsSorting { get { return false; } }
        public bool IsSorted { get { return false; } }
        public PropertyDescriptor SortProperty { get { return null; } }
        public ListSortDirection SortDirection { get { return ListSortDirection.Ascending; } }
        object IBindingList.AddNew() { throw new NotSupportedException(); }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }
        #endregion
    }
}
