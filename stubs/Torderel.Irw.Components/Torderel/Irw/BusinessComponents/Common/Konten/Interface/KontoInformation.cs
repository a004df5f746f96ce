// Stands in for the account-information data object of the product (outside the repository): an account and its label.
namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public class KontoInformation : IKontoInformation
    {
        public string Beschriftung { get; set; }
        public int Kontonummer { get; set; }
    }
}
