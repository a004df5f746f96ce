// Base of the stand-in lists of RowDataObject items, filled by the data access service's reads of their table.
using System;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.Kernel
{
    public abstract class RowDataObjectList<T> : ExtendedMappedDataObjectList<T> where T : RowDataObject, new()
    {
        protected RowDataObjectList(string typeName)
            : base(typeName, true)
        {
        }

        protected override IDataObject CreateTypedDataObject()
        {
            return new T();
        }

        /// <summary>The item on the row (T's constructor that takes the row).</summary>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            var item = (T)Activator.CreateInstance(typeof(T), dataContainer);
            item.TypeName = typeName;
            return item;
        }

        public override object Clone()
        {
            return Copy();
        }

        public override IDataObjectCollection Copy()
        {
            var copy = (RowDataObjectList<T>)Activator.CreateInstance(GetType());
            copy.FillMappedFromDataTable(CloneContainer());
            return copy;
        }
    }
}
