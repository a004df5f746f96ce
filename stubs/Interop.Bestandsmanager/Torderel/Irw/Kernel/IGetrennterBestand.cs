// Stand-in for Torderel.Irw.Kernel.IGetrennterBestand (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IGetrennterBestand
    {
        dynamic Info { get; set; }
        dynamic JABearbForm { get; set; }
    }
}
