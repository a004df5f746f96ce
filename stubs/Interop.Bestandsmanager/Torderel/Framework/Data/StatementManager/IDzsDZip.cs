// Stand-in for Torderel.Framework.Data.StatementManager.IDzsDZip (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Data.StatementManager
{
    public interface IDzsDZip
    {
        dynamic Unzip(params object[] args);
        dynamic Zip(params object[] args);
    }
}
