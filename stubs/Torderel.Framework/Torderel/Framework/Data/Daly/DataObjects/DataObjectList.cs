// Stand-in for the framework's Torderel.Framework.Data.Daly.DataObjects.DataObjectList: the data
// objects over the rows of one DataTable. The list is a view of the table, so RejectChanges and
// AcceptChanges on the table are reflected at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    public abstract class DataObjectList : IDataObjectCollection
    {
        private readonly DataTable table;
        private readonly Dictionary<DataRow, DataObject> objects = new Dictionary<DataRow, DataObject>();

        protected DataObjectList(DataTable table)
        {
            this.table = table;
        }

        public string Name
        {
            get { return table.TableName; }
        }

        public virtual DataTable DataContainer
        {
            get { return table; }
        }

        public bool HasChanged
        {
            get { return table.GetChanges() != null; }
        }

        public string TypeName
        {
            get { return table.TableName; }
        }

        IDataObject IDataObjectCollection.this[int index]
        {
            get { return Items[index]; }
        }

        public bool IsBrowsable { get; private set; }

        public void SetIsBrowsable(bool value)
        {
            IsBrowsable = value;
        }

        /// <summary>Whether a column is shown in lists (kept with the column).</summary>
        public void SetIsBrowsable(string propertyName, bool value)
        {
            if (table.Columns.Contains(propertyName))
            {
                table.Columns[propertyName].ExtendedProperties["IsBrowsable"] = value;
            }
        }

        /// <summary>The caption a column is shown with (the column's Caption).</summary>
        public void SetDisplayName(string propertyName, string displayName)
        {
            if (table.Columns.Contains(propertyName))
            {
                table.Columns[propertyName].Caption = displayName;
            }
        }

        /// <summary>The converter a column's values are shown and entered through (kept with the column).</summary>
        public void SetConverter(string propertyName, System.ComponentModel.TypeConverter converter)
        {
            if (table.Columns.Contains(propertyName))
            {
                table.Columns[propertyName].ExtendedProperties["Converter"] = converter;
            }
        }

        /// <summary>The type a column's values are shown as (kept with the column).</summary>
        public void SetPropertyType(string propertyName, Type propertyType)
        {
            if (table.Columns.Contains(propertyName))
            {
                table.Columns[propertyName].ExtendedProperties["PropertyType"] = propertyType;
            }
        }

        /// <summary>The objects of the rows that are not deleted, in table order.</summary>
        protected virtual IList<DataObject> Items
        {
            get
            {
                return table.Rows.Cast<DataRow>()
                    .Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached)
                    .Select(Wrap).ToList();
            }
        }

        public int Count
        {
            get { return Items.Count; }
        }

        /// <summary>Creates the object type of this list; the row is set afterwards.</summary>
        protected abstract DataObject NewObject();

        internal DataObject Wrap(DataRow row)
        {
            DataObject dataObject;
            if (!objects.TryGetValue(row, out dataObject))
            {
                dataObject = NewObject();
                dataObject.Attach(row, this);
                objects[row] = dataObject;
            }
            return dataObject;
        }

        /// <summary>A new object on a detached row of this table, with the column defaults.</summary>
        public DataObject CreateObject()
        {
            return Wrap(table.NewRow());
        }

        public void Add(DataObject item)
        {
            if (item.DataContainer.Table != table)
            {
                // An object made outside this list moves onto a new row of this table and keeps its identity.
                DataRow own = table.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    if (item.DataContainer.Table.Columns.Contains(column.ColumnName))
                    {
                        own[column.ColumnName] = item.DataContainer[column.ColumnName];
                    }
                }
                item.Attach(own, this);
                var mapped = item as Torderel.Irw.Kernel.MappedDataObjectBase;
                if (mapped != null)
                {
                    mapped.DataContainer = own;
                }
                objects[own] = item;
            }
            if (item.DataContainer.RowState == DataRowState.Detached)
            {
                table.Rows.Add(item.DataContainer);
            }
            item.DataObjectList = this;
        }

        public void Add(IDataObject item)
        {
            Add((DataObject)item);
        }

        /// <summary>A new, empty list of the same type over a table of the same columns (the list type's DataTable constructor).</summary>
        public virtual object Clone()
        {
            return Activator.CreateInstance(GetType(), table.Clone());
        }

        public bool Remove(IDataObject item)
        {
            return Remove(item as DataObject);
        }

        public bool Remove(DataObject item)
        {
            if (item == null || item.DataContainer.Table != table || item.DataContainer.RowState == DataRowState.Detached)
            {
                return false;
            }
            item.Delete();
            return true;
        }

        /// <summary>Deletes every object of the list (AcceptChanges then removes their rows).</summary>
        public void Clear()
        {
            foreach (DataObject item in Items)
            {
                item.Delete();
            }
        }

        public void AcceptChanges()
        {
            table.AcceptChanges();
        }

        public void RejectChanges()
        {
            table.RejectChanges();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }
}
