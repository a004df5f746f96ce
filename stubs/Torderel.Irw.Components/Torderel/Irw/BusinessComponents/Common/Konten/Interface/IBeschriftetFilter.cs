// Stands in for the account-label filter of the product's account information service (outside the repository).
namespace Torderel.Irw.BusinessComponents.Common.Konten.Interface
{
    public interface IBeschriftetFilter
    {
        BeschriftetStatus BeschriftetStatus { get; set; }

        string LanguageId { get; set; }

        int ValidDate { get; set; }

        KontenCategory KontenCategory { get; set; }
    }
}
