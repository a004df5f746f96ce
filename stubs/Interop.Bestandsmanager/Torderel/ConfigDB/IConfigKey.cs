// Stand-in for Torderel.ConfigDB.IConfigKey (the configuration database client): only what the Bestandsmanager (part 005) uses.
namespace Torderel.ConfigDB
{
    public interface IConfigKey
    {
        dynamic GetKey(params object[] args);
    }
}
