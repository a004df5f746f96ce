// Stand-in for the base of the product's generated master-data objects: a DataObject that, made on
// its own (new X { ... }), holds a row of a table of its own until a list adds it.
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public abstract class MdtDatenObject<TItem> : DataObject
    {
        protected MdtDatenObject()
        {
            Attach(MdtDatenSchema.CreateTable(typeof(TItem), typeof(TItem).Name.Substring(1)).NewRow(), null);
        }
    }
}
