// Stand-in for the product's OPOS data-object contract IMahnbedingung.

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IMahnbedingung : Torderel.Framework.Data.Daly.DataObjects.IDataObject
    {
        /// <summary>The account the entry belongs to (0: the client's default).</summary>
        int Kontonummer { get; set; }
    }
}
