// Stand-in for Torderel.Irw.Kernel.Nb_Status_BM (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class Nb_Status_BM
    {
        public static dynamic NACHARBEITEN_ANLAGE_WIEDERHERSTELLEN { get; set; }
    }
}
