// Stand-in for Torderel.DBMpro.Interface.ArbitraryData (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.Interface
{
    public class ArbitraryData
    {
        public int Version { get; set; }
        public string StringContent { get; set; }
        public byte[] BinaryContent { get; set; }
    }
}
