// Part of the host stand-in's statement builder: "field IS NULL", or "field IS NOT NULL" when the condition is
// negated (CreateIsNullCondition(field, true): the Buchen callers look for a set currency with it).
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class IsNullCondition : SqlCondition, IIsNullCondition
    {
        public IsNullCondition(ExtendedField field, bool negated)
        {
            Field = field;
            Negated = negated;
        }

        public ExtendedField Field { get; private set; }

        public bool Negated { get; private set; }

        public override string ToSql(IList<object> parameters)
        {
            return Field.ToSql(parameters) + (Negated ? " IS NOT NULL" : " IS NULL");
        }
    }
}
