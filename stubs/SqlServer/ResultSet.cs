// A result set read whole from PostgreSQL, before it goes out as COLMETADATA and ROW tokens.
using System.Collections.Generic;

namespace SqlServerStandIn
{
    public class ResultSet
    {
        public List<ResultColumn> Columns { get; } = new List<ResultColumn>();

        public List<object[]> Rows { get; } = new List<object[]>();
    }
}
