// Stands in for the municipal add-on's booking record (IrwBelegSatz of its data interface): the record of the
// booking component's common interface as the add-on hands it around.
namespace TORDEREL.Kommunal.BuchungsService.Interface.Data
{
    public class IrwBelegSatz : Torderel.Irw.BusinessComponents.Common.Common.Interface.IrwBelegSatz
    {
    }
}
