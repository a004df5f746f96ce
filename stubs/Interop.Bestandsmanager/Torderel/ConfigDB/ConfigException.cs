// Stand-in for Torderel.ConfigDB.ConfigException (the configuration database client): only what the Bestandsmanager (part 005) uses.
namespace Torderel.ConfigDB
{
    public class ConfigException
    {

    }
}
