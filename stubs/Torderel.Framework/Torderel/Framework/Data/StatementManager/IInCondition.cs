// Stand-in for the statement manager's IInCondition: a "field IN (values)" condition of a select statement.
namespace Torderel.Framework.Data.StatementManager
{
    public interface IInCondition
    {
    }
}
