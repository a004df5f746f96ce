// Stand-in for Torderel.Irw.Kernel.MigratedBmj (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class MigratedBmj : Torderel.Irw.Kernel.IMigratedBmj
    {
        public dynamic AnlagMdt { get; set; }
        public dynamic BMId { get; set; }
        public dynamic BerNr { get; set; }
        public dynamic FibuMdt { get; set; }
        public dynamic KostMdt { get; set; }
        public dynamic MandNr { get; set; }
        public dynamic Name { get; set; }
        public dynamic PathName { get; set; }
        public dynamic WjBis { get; set; }
        public dynamic WjVon { get; set; }
        public dynamic WjVonBis { get; set; }
    }
}
