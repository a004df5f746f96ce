// The PostgreSQL text of a T-SQL batch, with the spelling of the names written in it (lower case ->
// as written, aliases first), from which result columns get back the case that PostgreSQL folds.
using System.Collections.Generic;

namespace SqlServerStandIn
{
    public class TSqlTranslation
    {
        public TSqlTranslation(string sql, Dictionary<string, string> spellings, HashSet<string> functions)
        {
            Sql = sql;
            Spellings = spellings;
            Functions = functions;
        }

        public string Sql { get; }

        public Dictionary<string, string> Spellings { get; }

        /// <summary>Names written as function calls (lower case): an unnamed column PostgreSQL names after one of them has no name in SQL Server.</summary>
        public HashSet<string> Functions { get; }
    }
}
