// Stand-in for DBMpro's multi-streams (the backup product outside the repository): several streams in one
// (MultiStream), protected by a password when one is given.
using System.IO;
using System.Security;
using Torderel.DBMpro.Interface.MultiStreams;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;

namespace Torderel.DBMpro.Service
{
    [Service(typeof(IDBMMultiStreaming), AddOnDemand = true)]
    public class DBMMultiStreaming : IDBMMultiStreaming
    {
        public IMsWriter CreateNewMultiStream(Stream target, int noOfSubStreams, object options, SecureString password)
        {
            return new MultiStream.Writer(target, password);
        }

        public IMsReader OpenMultiStream(Stream source, SecureString password, object options)
        {
            var content = new MemoryStream();
            source.CopyTo(content);
            return new MultiStream.Reader(content.ToArray(), password);
        }
    }
}
