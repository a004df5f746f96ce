// Stand-in for the kernel's ExtendedMappedDataObjectList<T>: the base of the generated lists of mapped data
// objects. It keeps the objects in order (as a List<IDataObject>) and their rows in one DataTable (DataContainer);
// FillMappedFromDataTable builds one typed object per row of a table read from the database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.Kernel
{
    [Serializable]
    public abstract class ExtendedMappedDataObjectList<T> : List<IDataObject>, IExtendedMappedDataObjectList, IDataObjectCollection, ITemporalDataVersionized, ICloneable
        where T : MappedDataObjectBase
    {
        private DataTable dataContainer;

        protected ExtendedMappedDataObjectList(string typeName, bool createContainer)
        {
            TypeName = typeName;
            if (createContainer)
            {
                dataContainer = new DataTable(typeName);
            }
        }

        protected ExtendedMappedDataObjectList(string typeName, DataTable data)
        {
            TypeName = typeName;
            FillMappedFromDataTable(data);
        }

        public event ListChangedEventHandler ListChanged;

        public string TypeName { get; set; }

        public bool IsNew { get; set; }

        public string Name
        {
            get { return TypeName; }
        }

        public bool HasChanged
        {
            get { return dataContainer != null && dataContainer.GetChanges() != null; }
        }

        public Type MappedType
        {
            get { return typeof(T); }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public DataTable DataContainer
        {
            get { return dataContainer ?? (dataContainer = new DataTable(TypeName)); }
            set { FillMappedFromDataTable(value); }
        }

        public new T this[int index]
        {
            get { return (T)base[index]; }
            set { base[index] = value; }
        }

        IDataObject IExtendedMappedDataObjectList.this[int index]
        {
            get { return base[index]; }
        }

        IBaseObject IBaseList.this[int index]
        {
            get { return this[index]; }
        }

        protected abstract IDataObject CreateTypedDataObject();

        protected abstract IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName);

        /// <summary>A new object, added to the list, whose row belongs to the list's table.</summary>
        public T NewObject()
        {
            T item = (T)CreateTypedDataObject();
            if (DataContainer.Columns.Count == 0)
            {
                for (int i = 0; item.NameFromIndex(i) != null; i++)
                {
                    DataContainer.Columns.Add(item.NameFromIndex(i), typeof(object));
                }
            }
            item.DataContainer = DataContainer.NewRow();
            item.TypeName = TypeName;
            item.IsNew = true;
            DataContainer.Rows.Add(item.DataContainer);
            item.IsNewItemAdded = true;
            base.Add(item);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, Count - 1));
            return item;
        }

        public IBaseObject NewRow()
        {
            return NewObject();
        }

        public int Add(IDataObject value)
        {
            base.Add(value);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, Count - 1));
            return Count - 1;
        }

        public int IndexOf(object item)
        {
            IDataObject dataObject = item as IDataObject;
            return dataObject == null ? -1 : base.IndexOf(dataObject);
        }

        public void Insert(int index, object item)
        {
            base.Insert(index, (IDataObject)item);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        public void Remove(IDataObject value)
        {
            int index = IndexOf(value);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        public new void RemoveAt(int index)
        {
            base.RemoveAt(index);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        public new void Clear()
        {
            base.Clear();
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>Takes the table as the list's container and builds one typed object per row.</summary>
        public void FillMappedFromDataTable(DataTable table)
        {
            base.Clear();
            dataContainer = table ?? new DataTable(TypeName);
            foreach (DataRow row in dataContainer.Rows)
            {
                base.Add(CreateTypedDataObject(row, TypeName));
            }
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>A copy of the container: same columns and rows.</summary>
        public DataTable CloneContainer()
        {
            return DataContainer.Copy();
        }

        public void CopyAllProperties(ExtendedMappedDataObjectList<T> source, bool copy)
        {
            TypeName = source.TypeName;
            if (copy)
            {
                IsNew = true;
            }
        }

        public void CopyAllProperties<TItem>(ExtendedMappedDataObjectList<TItem> source, bool copy)
            where TItem : MappedDataObjectBase
        {
            TypeName = source.TypeName;
            if (copy)
            {
                IsNew = true;
            }
        }

        public void CopyAllDataProperties(ExtendedMappedDataObjectList<T> source)
        {
            IsNew = source.IsNew;
        }

        public abstract object Clone();

        public abstract IDataObjectCollection Copy();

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
        object IBindingList.AddNew() { return NewObject(); }
        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException(); }
        int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException(); }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveSort() { }
        #endregion
    }
}
