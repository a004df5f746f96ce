// Stand-in for Torderel.Irw.Kernel.ShuttleFileMetaData (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class ShuttleFileMetaData
    {
        public dynamic comment { get; set; }
        public dynamic excep { get; set; }
        public dynamic secS { get; set; }
        public dynamic shuttleFileName { get; set; }
        public dynamic trD { get; set; }
    }
}
