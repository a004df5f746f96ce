// Stands in for the category list of the product's voucher selections (BelegInfo.BelegKategorien, IBebuchtFibuFilter,
// outside the repository): the categories asked for; a category service's collection adds all of its categories.
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BelegKategorien : BelegKategorieCollection
    {
        public void Add(BelegKategorieCollection kategorien)
        {
            if (kategorien != null)
            {
                AddRange(kategorien);
            }
        }
    }
}
