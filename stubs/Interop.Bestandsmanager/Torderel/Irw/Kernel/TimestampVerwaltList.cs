// Stand-in for Torderel.Irw.Kernel.TimestampVerwaltList (the product's framework/kernel): the client stamps read.
namespace Torderel.Irw.Kernel
{
    public class TimestampVerwaltList : System.Collections.Generic.List<ITimestampVerwalt>, ITimestampVerwaltList
    {
    }
}
