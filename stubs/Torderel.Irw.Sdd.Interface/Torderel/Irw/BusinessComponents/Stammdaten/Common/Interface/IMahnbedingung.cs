// Stand-in for the product's OPOS data-object contract IMahnbedingung.

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IMahnbedingung : Torderel.Framework.Data.Daly.DataObjects.IDataObject
    {
    }
}
