// Stand-in for Torderel.Framework.Data.StatementManager.ISqlStatementBuilder (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Data.StatementManager
{
    public interface ISqlStatementBuilder
    {
        dynamic BuildSqlStatement(params object[] args);
    }
}
