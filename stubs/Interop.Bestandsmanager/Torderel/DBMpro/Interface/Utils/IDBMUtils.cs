// Stand-in for Torderel.DBMpro.Interface.Utils.IDBMUtils (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.Interface.Utils
{
    public interface IDBMUtils
    {
        dynamic CopyStreamWithProgress(params object[] args);
        dynamic CreateNewProgressMapper(params object[] args);
    }
}
