// Part of the host stand-in's statement builder: "field IN (values)" or "field IN (sub-select)".
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class InCondition : SqlCondition, IInCondition
    {
        public InCondition(ExtendedField field, object values)
        {
            Field = field;
            Select = values as ExtendedSelectStatement;
            Values = Select != null ? new List<object>() : ((IEnumerable)values).Cast<object>().ToList();
        }

        public ExtendedField Field { get; private set; }

        public IList<object> Values { get; private set; }

        public ExtendedSelectStatement Select { get; private set; }

        public override string ToSql(IList<object> parameters)
        {
            if (Select != null)
            {
                return Field.ToSql(parameters) + " IN (" + Select.ToSql(parameters) + ")";
            }
            if (Values.Count == 0)
            {
                return "1 = 0";
            }
            string field = Field.ToSql(parameters);
            return field + " IN (" + string.Join(", ", Values.Select(v => Operand(parameters, v))) + ")";
        }
    }
}
