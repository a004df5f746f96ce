// Stands in for the voucher selection of the product's account-figure and account-sheet parameters (BelegInfo,
// outside the repository): the voucher categories read.
namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BelegInfo
    {
        public BelegKategorien BelegKategorien { get; } = new BelegKategorien();
    }
}
