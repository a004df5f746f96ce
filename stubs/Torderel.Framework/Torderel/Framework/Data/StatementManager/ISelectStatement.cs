// Stand-in for the framework's select statement (Torderel.Framework.Data.StatementManager.ISelectStatement):
// the parts of a SELECT that the statement builder assembles.
namespace Torderel.Framework.Data.StatementManager
{
    public interface ISelectStatement
    {
        dynamic From { get; set; }
        dynamic SelectFields { get; }
        dynamic GroupFields { get; }
        dynamic SortFields { get; }
        dynamic Where { get; }
        dynamic Top { get; set; }
        ISelectStatement Clone();
        ITable AsTable(string alias);
    }
}
