// Stand-in for Torderel.Irw.Kernel.IVerwaltKanzlei (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IVerwaltKanzlei
    {
        dynamic BasisSKR { get; set; }
        dynamic LaengePersKtoNr { get; set; }
        dynamic LaengeSachKtoNr { get; set; }
        dynamic NationalesRecht { get; set; }
    }
}
