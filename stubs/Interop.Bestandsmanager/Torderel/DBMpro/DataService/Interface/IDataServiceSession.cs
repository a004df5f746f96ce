// Stand-in for Torderel.DBMpro.DataService.Interface.IDataServiceSession (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.DataService.Interface
{
    public interface IDataServiceSession
    {

    }
}
