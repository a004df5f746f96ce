// Stand-in for Torderel.DBMpro.Interface.MultiStreams.IDBMMultiStreaming (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
using Torderel.Framework.Diagnostics;

namespace Torderel.DBMpro.Interface.MultiStreams
{
    public interface IDBMMultiStreaming
    {
        IMsWriter CreateNewMultiStream(System.IO.Stream target, int noOfSubStreams, object options, System.Security.SecureString password);
        IMsReader OpenMultiStream(System.IO.Stream source, System.Security.SecureString password, object options);
    }
}
