// Stand-in helper for the booking-batch views (BuchungsstapelView, AhkStapelView, NabuStapelView of the product's
// batch selection): like the product's views they are data objects, here each on a row of its own with the view's
// columns; the properties read and write those columns.
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public abstract class ViewDataObjectBase : DataObject
    {
        protected ViewDataObjectBase(string typeName, params string[] columns)
        {
            DataTable table = new DataTable(typeName);
            foreach (string column in columns)
            {
                table.Columns.Add(column, typeof(object));
            }
            Attach(table.NewRow(), null);
            TypeName = typeName;
        }
    }
}
