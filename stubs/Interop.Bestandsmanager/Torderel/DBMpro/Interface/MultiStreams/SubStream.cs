// Stand-in for Torderel.DBMpro.Interface.MultiStreams.SubStream (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.Interface.MultiStreams
{
    /// <summary>One stream of a multi-stream or of a shuttle file's topic, kept in memory.</summary>
    public class SubStream : System.IO.MemoryStream
    {
        public SubStream()
        {
        }

        /// <summary>A stream to read the content of.</summary>
        public SubStream(byte[] content) : base(content, false)
        {
        }

        /// <summary>Whether the stream holds a multi-stream (written by CreateNestedMultiStream).</summary>
        public bool ContainsAMultiStream
        {
            get { return MultiStream.IsMultiStream(ToArray()); }
        }

        /// <summary>A multi-stream written into this stream when it is closed.</summary>
        public Torderel.Framework.Diagnostics.IMsWriter CreateNestedMultiStream(int noOfSubStreams)
        {
            return new MultiStream.Writer(this, null);
        }

        public Torderel.Framework.Diagnostics.IMsReader OpenNestedMultiStream()
        {
            return new MultiStream.Reader(ToArray(), null);
        }
    }
}
