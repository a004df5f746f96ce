// Stand-in for Torderel.Irw.Kernel.VerwaltSKIView (the product's framework/kernel): only what the Bestandsmanager (part 005) uses;
// the entries of the context service's administration lists (ReadVerwaltSKIList) are of this class.
namespace Torderel.Irw.Kernel
{
    public class VerwaltSKIView : IVerwaltSKIView
    {
        public dynamic BerNr { get; set; }
        public dynamic Bezeichnung { get; set; }
        public dynamic EBilanzReferenzZotName { get; set; }
        public dynamic LetzteAenderung { get; set; }
        public dynamic MandNr { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic Name { get; set; }
        public dynamic Nr { get; set; }
        public dynamic ReferenzZotName { get; set; }
        public dynamic Typ { get; set; }
        public dynamic WJ { get; set; }
    }
}
