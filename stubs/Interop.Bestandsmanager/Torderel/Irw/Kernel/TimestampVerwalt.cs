// Stand-in for Torderel.Irw.Kernel.TimestampVerwalt (the product's framework/kernel): one client stamp.
namespace Torderel.Irw.Kernel
{
    public class TimestampVerwalt : ITimestampVerwalt
    {
        public int MdtId { get; set; }
        public int WJ { get; set; }
        public string ClientName { get; set; }
        public string TimestampValue { get; set; }
    }
}
