// SQL Server error numbers for PostgreSQL's SQLSTATE codes, so that SqlException.Number says what
// SQL Server would say; anything else is 50000.
using System.Collections.Generic;

namespace SqlServerStandIn
{
    public static class ErrorNumbers
    {
        private static readonly Dictionary<string, int> Numbers = new Dictionary<string, int>
        {
            { "42P01", 208 },   // invalid object name
            { "42703", 207 },   // invalid column name
            { "42601", 102 },   // incorrect syntax
            { "42883", 4121 },  // unknown function
            { "42P07", 2714 }, { "42723", 2714 }, { "42710", 2714 }, // object already exists
            { "3D000", 4060 },  // cannot open database
            { "42P04", 1801 },  // database already exists
            { "23505", 2627 },  // unique key violation
            { "23502", 515 },   // NULL into a NOT NULL column
            { "23503", 547 },   // foreign key conflict
            { "23514", 547 },   // check constraint conflict
            { "22P02", 245 },   // conversion failed
            { "22003", 8115 },  // arithmetic overflow
            { "22012", 8134 },  // divide by zero
            { "42501", 229 },   // permission denied
            { "42704", 15151 }, // unknown principal (role)
        };

        public static int Of(string sqlState)
        {
            return sqlState != null && Numbers.TryGetValue(sqlState, out int n) ? n : 50000;
        }
    }
}
