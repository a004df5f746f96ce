// Stand-in for Torderel.Framework.Data.IConnectionManager (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Data
{
    public interface IConnectionManager
    {

    }
}
