// Stand-in for Torderel.DBMpro.Interface.IDBMService (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.Interface
{
    public interface IDBMService
    {
        dynamic CloseTransmission(params object[] args);
        dynamic ExecuteTransmission(params object[] args);
        dynamic OpenReadingTransmission(params object[] args);
        dynamic OpenTransmission(params object[] args);
        dynamic ReadMetaDataFromShuttleFilesFast(params object[] args);
    }
}
