// Stand-in for Torderel.Framework.Data.StatementManager.IDataSource (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Data.StatementManager
{
    public interface IDataSource
    {
        dynamic InnerSources { get; set; }
    }
}
