// Stand-in for the framework's statement builder service (Torderel.Framework.Data.StatementManager.ISqlStatementService).
namespace Torderel.Framework.Data.StatementManager
{
    public interface ISqlStatementService
    {
        dynamic CreateOrCondition(params object[] args);
    }
}
