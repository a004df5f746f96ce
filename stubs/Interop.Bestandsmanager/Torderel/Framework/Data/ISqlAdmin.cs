// Stand-in for Torderel.Framework.Data.ISqlAdmin (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Data
{
    public interface ISqlAdmin
    {
        dynamic ExistDatabase(params object[] args);
    }
}
