// Stand-in for Torderel.Irw.Kernel.IVerwaltBM (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IVerwaltBM
    {
        dynamic ZmsdNr { get; set; }
    }
}
