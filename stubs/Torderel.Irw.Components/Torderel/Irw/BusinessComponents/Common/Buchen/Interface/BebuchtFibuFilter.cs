// Stands in for the product's account filter IBebuchtFibuFilter (outside the repository): accounts booked in the
// financial accounting, in the voucher categories and areas given.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BebuchtFibuFilter : IBebuchtFibuFilter
    {
        public dynamic BelegKategorien { get; set; } = new BelegKategorien();
        public dynamic BereichInfo { get; set; }
    }
}
