// Stand-in for Torderel.Irw.Kernel.ITimestampVerwalt (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface ITimestampVerwalt
    {
        int MdtId { get; set; }
        int WJ { get; set; }
        string ClientName { get; set; }
        string TimestampValue { get; set; }
    }
}
