// Stand-in for Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IMdtDatenNumZus (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IMdtDatenNumZus
    {
        dynamic DelVersion { get; set; }
        dynamic InsVersion { get; set; }
        dynamic MdtId { get; set; }
        dynamic ObId { get; set; }
    }
}
