// Stand-in for Torderel.Irw.Kernel.ITimestampVerwaltList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface ITimestampVerwaltList : System.Collections.Generic.IList<ITimestampVerwalt>
    {
    }
}
