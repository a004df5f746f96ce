// Stand-in for Torderel.DBMpro.Interface.MultiStreams.IDBMMultiStreaming (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.Interface.MultiStreams
{
    public interface IDBMMultiStreaming
    {
        dynamic CreateNewMultiStream(params object[] args);
        dynamic OpenMultiStream(params object[] args);
    }
}
