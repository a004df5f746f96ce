// Stand-in for the framework's list collection of a DataObjectSet: lists by table name; adding a
// list moves its table into the set's DataSet.
using System.Collections;
using System.Collections.Generic;
using System.Data;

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

        public IEnumerator<IDataObjectCollection> GetEnumerator()
        {
            return lists.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
