// Stand-in for the product's OPOS data-object contract IZahlungstraeger.

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public interface IZahlungstraeger : Torderel.Framework.Data.Daly.DataObjects.IDataObject
    {
        /// <summary>The account the entry belongs to (0: the client's default).</summary>
        int Kontonummer { get; set; }
    }
}
