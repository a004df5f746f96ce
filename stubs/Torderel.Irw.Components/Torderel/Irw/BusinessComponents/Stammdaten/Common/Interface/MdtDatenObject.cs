// Stand-in for the base of the product's generated master-data objects: a mapped data object
// (MappedDataObjectBase) whose values live in one row of its list's table; made on its own
// (new X { ... }), it holds a row of a table of its own until a list adds it.
using System.Data;
using System.Linq;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public abstract class MdtDatenObject<TItem> : MappedDataObjectBase, IDataObject, Torderel.Framework.Extenders.IExtendable
    {
        protected MdtDatenObject()
        {
            Attach(MdtDatenSchema.CreateTable(typeof(TItem), typeof(TItem).Name.Substring(1)).NewRow(), null);
            TypeName = typeof(TItem).Name.Substring(1);
        }

        private readonly System.Collections.Generic.List<object> extenders = new System.Collections.Generic.List<object>();

        /// <summary>The extenders attached to the object (none unless added).</summary>
        public System.Collections.Generic.IEnumerable<T> GetActiveExtenders<T>()
        {
            return extenders.OfType<T>().ToList();
        }

        public void AddExtender(object extender)
        {
            extenders.Add(extender);
        }

        private DataRow Row
        {
            get { return ((DataObject)this).DataContainer; }
        }

        /// <summary>The mapped row is the row the object's values live in.</summary>
        public override DataRow CreateContainer()
        {
            return Row;
        }

        /// <summary>New while its row is not stored yet.</summary>
        bool IDataObject.IsNew
        {
            get { return Row.RowState == DataRowState.Added || Row.RowState == DataRowState.Detached; }
        }

        public override string NameFromIndex(int propertyIndex)
        {
            return propertyIndex >= 0 && propertyIndex < Row.Table.Columns.Count ? Row.Table.Columns[propertyIndex].ColumnName : null;
        }

        public override int IndexFromName(string propertyName)
        {
            return Row.Table.Columns.IndexOf(propertyName);
        }

        public override object[] ToArray()
        {
            return Row.ItemArray.Select(v => v is System.DBNull ? null : v).ToArray();
        }

        public override IDataObject Clone()
        {
            return CopyObject();
        }

        public override IDataObject Copy()
        {
            return CopyObject();
        }
    }
}
