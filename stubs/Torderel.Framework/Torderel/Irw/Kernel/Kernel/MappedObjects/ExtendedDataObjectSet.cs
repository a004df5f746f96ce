// Stands in for the class ExtendedDataObjectSet of the product outside the repository; only what the Buchen/Fibu parts use:
// a named set of data-object lists, each found by the name of its row type (BelegList as "Beleg"). Enumerated, the set hands
// out each list as a DataObjectList: a list of data objects (also one typed by its data objects' interface) as is, a list of booking data objects (a list that keeps its
// objects and gives their rows as its DataContainer) as a DataObjectList over those rows (RowList).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.Kernel.Kernel.MappedObjects
{
    public class ExtendedDataObjectSet : IDisposable
    {
        private readonly ListCollection lists = new ListCollection();

        public ExtendedDataObjectSet()
        {
        }

        public ExtendedDataObjectSet(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>The lists of the set in the order they were added; <c>[typeName]</c> is the list of that row type or null.</summary>
        public ListCollection DataObjectLists
        {
            get { return lists; }
        }

        public void AddList(IEnumerable list)
        {
            lists.Add(list);
        }

        public void Dispose()
        {
            lists.Clear();
        }

        /// <summary>The lists of a set; a list added again under the same row type replaces the earlier one.</summary>
        public class ListCollection : IEnumerable
        {
            private readonly List<IEnumerable> items = new List<IEnumerable>();

            /// <summary>The list of the row type (its list type's name without "List", or its table name), or null.</summary>
            public dynamic this[string typeName]
            {
                get { return items.Find(l => TypeName(l) == typeName); }
            }

            public int Count
            {
                get { return items.Count; }
            }

            public void Add(IEnumerable list)
            {
                if (list == null)
                {
                    return;
                }
                items.RemoveAll(l => TypeName(l) == TypeName(list));
                items.Add(list);
            }

            public void Clear()
            {
                items.Clear();
            }

            public IEnumerator GetEnumerator()
            {
                foreach (IEnumerable item in items.ToArray())
                {
                    DataTable rows = item is DataObjectList && (!(item is IEnumerable<object>) || item is IEnumerable<IDataObject>) ? null : Torderel.Irw.SystemComponents.Data.StatementDataAccess.Container(item);
                    yield return rows == null ? item : new RowList(rows);
                }
            }

            private static string TypeName(IEnumerable list)
            {
                var dataObjectList = list as Torderel.Framework.Data.Daly.DataObjects.DataObjectList;
                if (dataObjectList != null)
                {
                    return dataObjectList.TypeName;
                }
                string name = list.GetType().Name;
                return name.EndsWith("List", StringComparison.Ordinal) ? name.Substring(0, name.Length - 4) : name;
            }
        }

        /// <summary>The rows of a list of booking data objects as a list of data objects (each of the table's type, its row's
        /// values by name); a clone is an empty list of the same columns, the objects added to it become new rows.</summary>
        public class RowList : DataObjectList, IExtendedMappedDataObjectList
        {
            public RowList(DataTable table) : base(table)
            {
            }

            protected override DataObject NewObject()
            {
                return new DataObject { TypeName = TypeName };
            }

            IDataObject IExtendedMappedDataObjectList.this[int index] { get { return Items[index]; } }
            IBaseObject IBaseList.this[int index] { get { return Items[index] as IBaseObject; } }
            object IList.this[int index] { get { return Items[index]; } set { throw new NotSupportedException("RowList: set an object's values instead"); } }
            DataTable IExtendedMappedDataObjectList.DataContainer { get { return DataContainer; } set { throw new NotSupportedException("RowList: the rows are fixed"); } }
            public Type MappedType { get { return typeof(DataObject); } }
            public IBaseObject NewRow() { return CreateObject() as IBaseObject; }
            int IExtendedMappedDataObjectList.Add(IDataObject value) { Add(value); return Count - 1; }
            void IExtendedMappedDataObjectList.Remove(IDataObject value) { Remove(value); }
            public void FillMappedFromDataTable(DataTable table) { foreach (DataRow row in table.Rows) DataContainer.ImportRow(row); }
            int IList.Add(object value) { Add((DataObject)value); return Count - 1; }
            bool IList.Contains(object value) { return Items.Contains(value as DataObject); }
            int IList.IndexOf(object value) { return Items.IndexOf(value as DataObject); }
            void IList.Insert(int index, object value) { Add((DataObject)value); }
            void IList.Remove(object value) { Remove(value as DataObject); }
            void IList.RemoveAt(int index) { Remove(Items[index]); }
            bool IList.IsReadOnly { get { return false; } }
            bool IList.IsFixedSize { get { return false; } }
            void ICollection.CopyTo(Array array, int index) { ((ICollection)Items.ToArray()).CopyTo(array, index); }
            object ICollection.SyncRoot { get { return this; } }
            bool ICollection.IsSynchronized { get { return false; } }
            object IBindingList.AddNew() { DataObject item = CreateObject(); Add(item); return item; }
            bool IBindingList.AllowEdit { get { return true; } }
            bool IBindingList.AllowNew { get { return true; } }
            bool IBindingList.AllowRemove { get { return true; } }
            bool IBindingList.SupportsChangeNotification { get { return false; } }
            bool IBindingList.SupportsSearching { get { return false; } }
            bool IBindingList.SupportsSorting { get { return false; } }
            bool IBindingList.IsSorted { get { return false; } }
            PropertyDescriptor IBindingList.SortProperty { get { return null; } }
            ListSortDirection IBindingList.SortDirection { get { return ListSortDirection.Ascending; } }
            event ListChangedEventHandler IBindingList.ListChanged { add { } remove { } }
            void IBindingList.AddIndex(PropertyDescriptor property) { }
            void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction) { throw new NotSupportedException("RowList: not sorted"); }
            int IBindingList.Find(PropertyDescriptor property, object key) { throw new NotSupportedException("RowList: not searched"); }
            void IBindingList.RemoveIndex(PropertyDescriptor property) { }
            void IBindingList.RemoveSort() { }
            public void Dispose() { }
        }
    }
}
