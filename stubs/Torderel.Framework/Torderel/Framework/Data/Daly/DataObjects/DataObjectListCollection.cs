// Stand-in for the framework's list collection of a DataObjectSet: lists by table name; adding a
// list moves its table into the set's DataSet (a list of plain objects enters as a table of their values).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    public class DataObjectListCollection : IEnumerable<IDataObjectCollection>
    {
        private readonly DataSet dataSet;
        private readonly List<DataObjectList> lists = new List<DataObjectList>();

        internal DataObjectListCollection(DataSet dataSet)
        {
            this.dataSet = dataSet;
        }

        public IDataObjectCollection this[string name]
        {
            get { return lists.Find(l => l.Name == name); }
        }

        public int Count
        {
            get { return lists.Count; }
        }

        public bool Contains(string name)
        {
            return this[name] != null;
        }

        public void Add(DataObjectList list)
        {
            if (list == null)
            {
                return;
            }
            DataTable table = list.DataContainer;
            if (table.DataSet != dataSet)
            {
                if (table.DataSet != null)
                {
                    table.DataSet.Tables.Remove(table);
                }
                dataSet.Tables.Add(table);
            }
            lists.Add(list);
        }

        /// <summary>
        /// A list of plain objects (a generated list of smart objects, not a data object list): it enters the set
        /// as a table named after the list type without its "List" suffix, with one column per public property
        /// (not those of DataObject, a smart object's base) and one row per object, holding the values the objects have now.
        /// </summary>
        public void Add(IEnumerable list)
        {
            if (list == null)
            {
                return;
            }
            string name = list.GetType().Name;
            DataTable table = new DataTable(name.EndsWith("List", StringComparison.Ordinal) ? name.Substring(0, name.Length - 4) : name);
            foreach (object item in list)
            {
                var values = new List<KeyValuePair<string, object>>();
                foreach (PropertyInfo property in item.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (property.CanRead && property.GetIndexParameters().Length == 0 && property.DeclaringType != typeof(DataObject))
                    {
                        if (!table.Columns.Contains(property.Name))
                        {
                            table.Columns.Add(property.Name, typeof(object));
                        }
                        values.Add(new KeyValuePair<string, object>(property.Name, property.GetValue(item, null) ?? DBNull.Value));
                    }
                }
                DataRow row = table.NewRow();
                foreach (var value in values)
                {
                    row[value.Key] = value.Value;
                }
                table.Rows.Add(row);
            }
            Add(new ObjectTableList(table));
        }

        public IEnumerator<IDataObjectCollection> GetEnumerator()
        {
            return lists.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>The data object list over the table made from a list of plain objects.</summary>
        private sealed class ObjectTableList : DataObjectList
        {
            public ObjectTableList(DataTable table) : base(table)
            {
            }

            protected override DataObject NewObject()
            {
                return new DataObject();
            }
        }
    }
}
