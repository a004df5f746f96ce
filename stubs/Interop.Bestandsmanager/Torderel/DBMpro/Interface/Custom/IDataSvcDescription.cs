// Stand-in for Torderel.DBMpro.Interface.Custom.IDataSvcDescription (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.Interface.Custom
{
    public interface IDataSvcDescription
    {

    }
}
