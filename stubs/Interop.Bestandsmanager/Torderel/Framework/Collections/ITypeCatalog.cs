// Stand-in for Torderel.Framework.Collections.ITypeCatalog (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Collections
{
    public interface ITypeCatalog
    {
        System.Type GetRegisteredType(string name);
    }
}
