// Stand-in for Torderel.Framework.Data.StatementManager.IConditionCollection (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Data.StatementManager
{
    public interface IConditionCollection
    {
        dynamic And { get; set; }
    }
}
