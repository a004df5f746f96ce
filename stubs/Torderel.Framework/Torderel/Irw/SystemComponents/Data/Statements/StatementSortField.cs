// Part of the host stand-in's statement builder: a field of ORDER BY with its direction.
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class StatementSortField : ISortField
    {
        public StatementSortField(ExtendedField field, SortOrder sortOrder)
        {
            Field = field;
            SortOrder = sortOrder;
        }

        public ExtendedField Field { get; private set; }

        public SortOrder SortOrder { get; private set; }

        public bool Descending
        {
            get { return SortOrder == SortOrder.DESC || SortOrder == SortOrder.Desc || SortOrder == SortOrder.Descending; }
        }

        public dynamic Clone()
        {
            return new StatementSortField(Field, SortOrder);
        }

        public string ToSql(IList<object> parameters)
        {
            return Field.ToSql(parameters) + (Descending ? " DESC" : " ASC");
        }
    }
}
