// Stands in for the label status of the product's account information service (outside the repository).
namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public enum BeschriftetStatus
    {
        BeschriftetStatusAktuell
    }
}
