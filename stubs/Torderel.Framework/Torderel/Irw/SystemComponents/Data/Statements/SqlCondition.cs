// Part of the host stand-in's statement builder: one condition of a WHERE clause, written as SQL with parameters.
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public abstract class SqlCondition
    {
        /// <summary>Appends the condition's SQL; its values become parameters @p0, @p1, ... in order.</summary>
        public abstract string ToSql(IList<object> parameters);
    }
}
