// Stands in for the product's service that tells about the reference (assignment) tables of the
// master data; the Sdd year-end page only fetches it, no member is called here.
namespace Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface
{
    public interface IReferenztabellenStammdatenInfoService
    {
    }
}
