// Stand-in for the base of the product's generated master-data lists: a DataObjectList over one
// table that is also an IList of the item interface.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public abstract class MdtDatenList<TItem, TObject> : DataObjectList, IList<TItem>, IList, Torderel.Framework.Extenders.IExtendable, Torderel.Framework.Data.ICustomProperties
        where TObject : DataObject, TItem, new()
    {
        protected MdtDatenList(string tableName) : base(MdtDatenSchema.CreateTable(typeof(TItem), tableName))
        {
        }

        protected MdtDatenList(DataTable table) : base(table)
        {
        }

        private readonly List<object> extenders = new List<object>();
        private readonly Dictionary<string, object> customProperties = new Dictionary<string, object>();

        /// <summary>The extenders attached to the list (e.g. the year-end assignment extender).</summary>
        public IList<object> Extenders
        {
            get { return extenders; }
        }

        public IEnumerable<T> GetActiveExtenders<T>()
        {
            return extenders.OfType<T>().ToList();
        }

        public void AddExtender(object extender)
        {
            extenders.Add(extender);
        }

        public IDictionary<string, object> CustomProperties
        {
            get { return customProperties; }
        }

        protected override DataObject NewObject()
        {
            return new TObject();
        }

        public TItem New()
        {
            return (TItem)(object)CreateObject();
        }

        public TItem this[int index]
        {
            get { return (TItem)(object)Items[index]; }
            // In this stub setting an item always throws NotSupportedException, unlike a writable
            // IList<T>, which replaces the item at the given index.
            set { throw new NotSupportedException(); }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public void Add(TItem item)
        {
            Add((DataObject)(object)item);
        }

        public bool Remove(TItem item)
        {
            return Remove((DataObject)(object)item);
        }

        public void Clear()
        {
            foreach (DataObject item in Items)
            {
                item.Delete();
            }
        }

        public bool Contains(TItem item)
        {
            return Items.Contains((DataObject)(object)item);
        }

        public int IndexOf(TItem item)
        {
            return Items.IndexOf((DataObject)(object)item);
        }

        /// <summary>
        /// This stub ignores the index and adds the item as Add does, unlike IList&lt;T&gt;.Insert,
        /// which places the item at the given index.
        /// </summary>
        public void Insert(int index, TItem item)
        {
            Add(item);
        }

        public void RemoveAt(int index)
        {
            Items[index].Delete();
        }

        public void CopyTo(TItem[] array, int arrayIndex)
        {
            foreach (TItem item in this)
            {
                array[arrayIndex++] = item;
            }
        }

        public IEnumerator<TItem> GetEnumerator()
        {
            return Items.Cast<TItem>().GetEnumerator();
        }

        // The non-generic list, so that Windows Forms binds to the list (combo boxes, grids).
        object IList.this[int index]
        {
            get { return this[index]; }
            set { throw new NotSupportedException(); }
        }

        bool IList.IsFixedSize
        {
            get { return false; }
        }

        int IList.Add(object value)
        {
            Add((TItem)value);
            return IndexOf((TItem)value);
        }

        bool IList.Contains(object value)
        {
            return value is TItem && Contains((TItem)value);
        }

        int IList.IndexOf(object value)
        {
            return value is TItem ? IndexOf((TItem)value) : -1;
        }

        void IList.Insert(int index, object value)
        {
            // The non-generic Insert likewise ignores the index here and only adds the item,
            // unlike IList.Insert, which places it at that index.
            Add((TItem)value);
        }

        void IList.Remove(object value)
        {
            if (value is TItem)
            {
                Remove((TItem)value);
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            foreach (TItem item in this)
            {
                array.SetValue(item, index++);
            }
        }

        object ICollection.SyncRoot
        {
            get { return this; }
        }

        bool ICollection.IsSynchronized
        {
            get { return false; }
        }
    }
}
