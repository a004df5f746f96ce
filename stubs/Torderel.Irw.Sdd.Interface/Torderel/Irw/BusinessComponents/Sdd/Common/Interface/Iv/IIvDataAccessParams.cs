// Stand-in for the parameters of a read from the bank directory (Institutsverzeichnis) service.
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface IIvDataAccessParams
    {
        InstitutionsArt InstitutionsArt { get; set; }
    }
}
