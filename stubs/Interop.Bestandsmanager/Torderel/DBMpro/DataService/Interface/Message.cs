// Stand-in for Torderel.DBMpro.DataService.Interface.Message (an external COM server, DBMpro or native library): only what the Bestandsmanager (part 005) uses.
namespace Torderel.DBMpro.DataService.Interface
{
    public class Message
    {

    }
}
