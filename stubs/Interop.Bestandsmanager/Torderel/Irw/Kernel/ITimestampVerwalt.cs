// Stand-in for Torderel.Irw.Kernel.ITimestampVerwalt (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface ITimestampVerwalt
    {
        dynamic TimestampValue { get; set; }
    }
}
