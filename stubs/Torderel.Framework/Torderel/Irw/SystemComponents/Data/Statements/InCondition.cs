// Part of the host stand-in's statement builder: "field IN (values)".
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class InCondition : SqlCondition, IInCondition
    {
        public InCondition(ExtendedField field, IEnumerable values)
        {
            Field = field;
            Values = values.Cast<object>().ToList();
        }

        public ExtendedField Field { get; private set; }

        public IList<object> Values { get; private set; }

        public override string ToSql(IList<object> parameters)
        {
            if (Values.Count == 0)
            {
                return "1 = 0";
            }
            var names = new List<string>();
            foreach (object value in Values)
            {
                parameters.Add(value);
                names.Add("@p" + (parameters.Count - 1).ToString(CultureInfo.InvariantCulture));
            }
            return Field.ToSql() + " IN (" + string.Join(", ", names) + ")";
        }
    }
}
