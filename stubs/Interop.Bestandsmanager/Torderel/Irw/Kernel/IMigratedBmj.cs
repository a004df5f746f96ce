// Stand-in for Torderel.Irw.Kernel.IMigratedBmj (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IMigratedBmj
    {
        dynamic AnlagMdt { get; set; }
        dynamic BMId { get; set; }
        dynamic BerNr { get; set; }
        dynamic FibuMdt { get; set; }
        dynamic KostMdt { get; set; }
        dynamic MandNr { get; set; }
        dynamic Name { get; set; }
        dynamic PathName { get; set; }
        dynamic WjBis { get; set; }
        dynamic WjVon { get; set; }
        dynamic WjVonBis { get; set; }
    }
}
