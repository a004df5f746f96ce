// Stand-in for Torderel.Irw.Kernel.IVerwaltMdtKost (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IVerwaltMdtKost
    {
        dynamic FMDir { get; set; }
        dynamic FNDir { get; set; }
        dynamic KostSystemNr { get; set; }
    }
}
