// Stand-in for Torderel.Irw.Kernel.ShuttleFileMetaData (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class ShuttleFileMetaData
    {
        public string shuttleFileName { get; set; }
        public Torderel.DBMpro.Interface.TransmissionDescription trD { get; set; }
        public SecStatus secS { get; set; }
        public string comment { get; set; }
        public System.Exception excep { get; set; }
    }
}
