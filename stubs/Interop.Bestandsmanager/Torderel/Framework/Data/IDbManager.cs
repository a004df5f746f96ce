// Stand-in for Torderel.Framework.Data.IDbManager (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Data
{
    public interface IDbManager
    {
        dynamic ClearConnectionPools(params object[] args);
        dynamic DeleteAllDBInPath(params object[] args);
        dynamic GetTorderelConnection(params object[] args);
    }
}
