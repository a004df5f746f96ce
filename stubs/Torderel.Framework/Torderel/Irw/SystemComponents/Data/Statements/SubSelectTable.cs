// Part of the host stand-in's statement builder: a select used as a table (AsTable) under an alias; its
// columns are the output names of its select list.
using System.Collections.Generic;
using System.Linq;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class SubSelectTable : ColumnSource
    {
        public SubSelectTable(ExtendedSelectStatement select, string alias)
            : base(alias)
        {
            Select = select;
        }

        public ExtendedSelectStatement Select { get; private set; }

        public override IList<string> Columns
        {
            get
            {
                FieldCollection fields = Select.SelectFields;
                return fields.Count == 0 || fields.Any(f => f.IsAllColumns) ? null : fields.Select(f => f.OutputName).ToList();
            }
        }

        public override string ToSql(IList<object> parameters)
        {
            return "(" + Select.ToSql(parameters) + ")" + AsAlias();
        }
    }
}
