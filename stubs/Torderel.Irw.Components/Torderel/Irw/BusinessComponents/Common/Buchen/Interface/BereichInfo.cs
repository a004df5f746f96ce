// Stands in for the area selection of the product's account-figure and account-sheet parameters (BereichInfo,
// outside the repository): the areas (Bereichsnummer) read; none: every area.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BereichInfo
    {
        public Bereiche Bereiche { get; } = new Bereiche();
    }
}
