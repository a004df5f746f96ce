// Stand-in for the framework's Torderel.Framework.Data.Daly.DataObjects.DataObjectSet: named data
// object lists over the tables of one DataSet (DataContainer).
using System;
using System.Data;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    /// <summary>
    /// Wraps one DataSet, passing change tracking and disposal straight to it and sharing it with
    /// the list collection, which moves added tables into it.
    /// </summary>
    public class DataObjectSet : IDisposable
    {
        private readonly DataSet dataSet;
        private readonly DataObjectListCollection lists;

        public DataObjectSet() : this(new DataSet())
        {
        }

        public DataObjectSet(DataSet dataSet)
        {
            this.dataSet = dataSet;
            lists = new DataObjectListCollection(dataSet);
        }

        public DataSet DataContainer
        {
            get { return dataSet; }
        }

        public DataObjectListCollection DataObjectLists
        {
            get { return lists; }
        }

        public bool HasChanges()
        {
            return dataSet.HasChanges();
        }

        public void AcceptChanges()
        {
            dataSet.AcceptChanges();
        }

        public void RejectChanges()
        {
            dataSet.RejectChanges();
        }

        public void Dispose()
        {
            dataSet.Dispose();
        }
    }
}
