// Stand-in for Torderel.DBMpro.Interface.Utils.IDBMUtils (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
using Torderel.Framework.Diagnostics;

namespace Torderel.DBMpro.Interface.Utils
{
    public interface IDBMUtils
    {
        long CopyStreamWithProgress(System.IO.Stream source, System.IO.Stream destination, int bufferSize, System.Action oneStep);
        IProgressEventMapper CreateNewProgressMapper(IProgressEventHandler progressEventHandler, int noOfSteps);
    }
}
