// Stand-in for Torderel.DBMpro.DataService.Interface.IDataServiceInitialization (DBMpro, the backup product outside the repository): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.DataService.Interface
{
    public interface IDataServiceInitialization
    {
        Torderel.DBMpro.Interface.MultiStreams.IDBMMultiStreaming TheDBMMultiStreaming { get; set; }
        Torderel.DBMpro.Interface.Utils.IDBMUtils TheDBMUtils { get; set; }
    }
}
