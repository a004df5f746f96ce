// Stand-in for Torderel.Irw.Kernel.IVerwaltSKIView (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IVerwaltSKIView
    {
        dynamic BerNr { get; set; }
        dynamic MandNr { get; set; }
        dynamic Name { get; set; }
        dynamic Nr { get; set; }
        dynamic Typ { get; set; }
        dynamic WJ { get; set; }
    }
}
