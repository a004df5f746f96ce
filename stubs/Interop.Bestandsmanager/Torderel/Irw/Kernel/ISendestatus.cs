// Stand-in for Torderel.Irw.Kernel.ISendestatus (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    /// <summary>The send status of a client-year (Info: 0 nothing to send, 10 changes to send, 30 not determined).</summary>
    public interface ISendestatus
    {
        int BerNr { get; set; }
        int MandNr { get; set; }
        int WJ { get; set; }
        string Name { get; set; }
        short Info { get; set; }
    }
}
