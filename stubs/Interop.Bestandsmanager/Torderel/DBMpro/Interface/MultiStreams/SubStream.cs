// Stand-in for Torderel.DBMpro.Interface.MultiStreams.SubStream (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.Interface.MultiStreams
{
    public class SubStream : System.IO.MemoryStream
    {
        public bool ContainsAMultiStream { get; set; }
        public dynamic CreateNestedMultiStream(params object[] args) { return null; }
        public dynamic OpenNestedMultiStream(params object[] args) { return null; }
    }
}
