// Stand-in for Torderel.Irw.Kernel.Sendestatus (the product's framework/kernel): the send status of a client-year.
namespace Torderel.Irw.Kernel
{
    public class Sendestatus : ISendestatus
    {
        public int BerNr { get; set; }
        public int MandNr { get; set; }
        public int WJ { get; set; }
        public string Name { get; set; }
        public short Info { get; set; }
    }
}
