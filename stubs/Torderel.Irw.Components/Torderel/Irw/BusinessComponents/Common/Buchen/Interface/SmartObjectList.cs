// Stand-in helper for the generated lists of booking data objects (BelegList, ...): a data-object list (DataObjectList,
// as the data-object sets of the booking container take them) that keeps its booking data objects in order (IList<T>)
// and gives them as the rows of its table, by the name of their data object (BelegSmart: "Beleg"). A row follows its
// object: an object added is a new row, an object changed a changed row, an object removed a deleted row; the rows the
// list was filled with from the database are current (written: updated or deleted by the values they were read with,
// not inserted again). Rows added to the table as data objects stay rows of the table.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public abstract class SmartObjectList<T> : DataObjectList, IList<T> where T : class
    {
        private readonly Type smartType;
        private readonly List<T> items = new List<T>();
        private readonly List<Followed> rows = new List<Followed>();

        protected SmartObjectList(Type smartType)
            : base(Table(smartType))
        {
            this.smartType = smartType;
        }

        private static DataTable Table(Type smartType)
        {
            return SmartObjectBase.RowsOf(new object[0], smartType);
        }

        /// <summary>The rows of the objects (brought up to date with them) and the rows added as data objects.</summary>
        public override DataTable DataContainer
        {
            get
            {
                Follow();
                return base.DataContainer;
            }
        }

        protected override IList<DataObject> Items
        {
            get
            {
                Follow();
                return base.Items;
            }
        }

        protected override DataObject NewObject()
        {
            return new DataObject { TypeName = TypeName };
        }

        /// <summary>An empty list of the same type.</summary>
        public override object Clone()
        {
            return Activator.CreateInstance(GetType());
        }

        /// <summary>The objects of the rows read (FillMappedFromDataTable of the data layer): current rows of the table.</summary>
        public void FillMappedFromDataTable(DataTable table)
        {
            Clear();
            Follow();
            DataTable own = base.DataContainer;
            foreach (DataRow read in table.Rows)
            {
                var item = (T)Activator.CreateInstance(smartType);
                var smart = item as SmartObjectBase;
                DataRow row = own.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    if (own.Columns.Contains(column.ColumnName))
                    {
                        row[column.ColumnName] = read[column];
                        if (smart != null)
                        {
                            smart[own.Columns[column.ColumnName].ColumnName] = read[column];
                        }
                    }
                }
                own.Rows.Add(row);
                row.AcceptChanges();
                items.Add(item);
                rows.Add(new Followed { Item = item, Row = row, ItemValues = ValuesOf(item), RowValues = row.ItemArray });
            }
        }

        private object[] ValuesOf(T item)
        {
            return SmartObjectBase.RowsOf(new[] { item }, smartType).Rows[0].ItemArray;
        }

        /// <summary>Brings the rows and the objects up to date with each other: new rows for new objects, a value changed on
        /// the object since the last time onto its row, one changed on the row (as a data object) onto its object, deleted
        /// rows for objects removed; an object whose row was deleted as a data object leaves the list.</summary>
        private void Follow()
        {
            DataTable table = base.DataContainer;
            foreach (Followed followed in rows.ToList())
            {
                if (followed.Row.RowState == DataRowState.Detached || followed.Row.RowState == DataRowState.Deleted)
                {
                    items.Remove(followed.Item);
                    rows.Remove(followed);
                }
                else if (!items.Contains(followed.Item))
                {
                    followed.Row.Delete();
                    rows.Remove(followed);
                }
            }
            PropertyInfo[] properties = SmartObjectBase.PropertiesOf(smartType);
            foreach (T item in items)
            {
                Followed followed = rows.FirstOrDefault(f => ReferenceEquals(f.Item, item));
                if (followed == null)
                {
                    followed = new Followed { Item = item, Row = table.NewRow() };
                    followed.ItemValues = new object[properties.Length];
                    followed.RowValues = followed.Row.ItemArray;
                    table.Rows.Add(followed.Row);
                    rows.Add(followed);
                }
                object[] values = ValuesOf(item);
                for (int i = 0; i < properties.Length; i++)
                {
                    object row = followed.Row[i];
                    if (!Equals(values[i], followed.ItemValues[i]))
                    {
                        followed.Row[i] = values[i];
                    }
                    else if (!Equals(row, followed.RowValues[i]))
                    {
                        SetValue(item, properties[i], row);
                    }
                }
                followed.ItemValues = ValuesOf(item);
                followed.RowValues = followed.Row.ItemArray;
            }
        }

        private static void SetValue(T item, PropertyInfo property, object value)
        {
            var smart = item as SmartObjectBase;
            if (smart != null)
            {
                smart[property.Name] = value is string && ((string)value).Length == 1 && property.PropertyType == typeof(char) ? ((string)value)[0] : value;
            }
        }

        /// <summary>An object, its row and the values each had the last time they were brought up to date.</summary>
        private sealed class Followed
        {
            public T Item;
            public DataRow Row;
            public object[] ItemValues;
            public object[] RowValues;
        }

        public new int Count
        {
            get { return items.Count; }
        }

        public T this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public void Add(T item)
        {
            items.Add(item);
        }

        public void AddRange(IEnumerable<T> collection)
        {
            items.AddRange(collection);
        }

        public new void Clear()
        {
            items.Clear();
        }

        public bool Contains(T item)
        {
            return items.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }

        public int IndexOf(T item)
        {
            return items.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            items.Insert(index, item);
        }

        public bool Remove(T item)
        {
            return items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
