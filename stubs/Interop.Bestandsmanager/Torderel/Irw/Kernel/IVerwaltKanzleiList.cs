// Stand-in for Torderel.Irw.Kernel.IVerwaltKanzleiList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IVerwaltKanzleiList
    {
        dynamic Count { get; set; }
        dynamic this[object key] { get; set; }
    }
}
