// Stand-in for Torderel.Irw.Kernel.VerwaltSKIView (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class VerwaltSKIView
    {
        public dynamic BerNr { get; set; }
        public dynamic EBilanzReferenzZotName { get; set; }
        public dynamic MandNr { get; set; }
        public dynamic Nr { get; set; }
        public dynamic ReferenzZotName { get; set; }
        public dynamic Typ { get; set; }
        public dynamic WJ { get; set; }
    }
}
