// Part of the host stand-in's statement builder: a union of selects used as a table under an alias; its columns
// are the output names of the first select.
using System.Collections.Generic;
using System.Linq;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class UnionTable : ColumnSource, IExtendedUnionAsTable
    {
        public UnionTable(UnionStatement union, string alias)
            : base(alias)
        {
            Union = union;
        }

        public UnionStatement Union { get; private set; }

        public override IList<string> Columns
        {
            get
            {
                ExtendedSelectStatement first = ((List<ExtendedSelectStatement>)Union.Statements).FirstOrDefault();
                FieldCollection fields = first == null ? null : first.SelectFields;
                return fields == null || fields.Count == 0 || fields.Any(f => f.IsAllColumns) ? null : fields.Select(f => f.OutputName).ToList();
            }
        }

        public dynamic CreateFieldCollection(params object[] args)
        {
            return CreateCompleteFieldCollection();
        }

        public override string ToSql(IList<object> parameters)
        {
            return "(" + Union.ToSql(parameters) + ")" + AsAlias();
        }
    }
}
