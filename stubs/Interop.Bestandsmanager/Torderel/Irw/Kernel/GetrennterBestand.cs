// Stand-in for Torderel.Irw.Kernel.GetrennterBestand (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class GetrennterBestand : Torderel.Irw.Kernel.IGetrennterBestand
    {
        public dynamic Info { get; set; }
        public dynamic JABearbForm { get; set; }
    }
}
