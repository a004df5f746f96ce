// Stand-in for Torderel.Irw.Kernel.IDatabaseID (the product's framework/kernel): a row of TORDEREL.u_irw_DatabaseId.
namespace Torderel.Irw.Kernel
{
    public interface IDatabaseID
    {
        dynamic DbLocalNr { get; set; }
        dynamic DbId { get; set; }
        dynamic Active { get; set; }
    }
}
