// Stand-in for Torderel.Irw.Kernel.ISendestatus (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface ISendestatus
    {
        dynamic BerNr { get; set; }
        dynamic Info { get; set; }
        dynamic MandNr { get; set; }
        dynamic Name { get; set; }
        dynamic WJ { get; set; }
    }
}
