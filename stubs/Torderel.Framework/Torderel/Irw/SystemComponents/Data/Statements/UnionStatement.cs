// Part of the host stand-in's statement builder: selects joined by UNION ALL, used as a table (AsExtendedTable).
using System.Collections.Generic;
using System.Linq;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class UnionStatement : IExtendedUnion
    {
        public UnionStatement()
        {
            Statements = new List<ExtendedSelectStatement>();
        }

        public dynamic Statements { get; set; }

        /// <summary>The union as a table under the alias (the first argument, a schema, is not used by a union).</summary>
        public dynamic AsExtendedTable(params object[] args)
        {
            return new UnionTable(this, (string)args[args.Length - 1]);
        }

        public string ToSql(IList<object> parameters)
        {
            return string.Join(" UNION ALL ", ((List<ExtendedSelectStatement>)Statements).Select(s => s.ToSql(parameters)));
        }
    }
}
