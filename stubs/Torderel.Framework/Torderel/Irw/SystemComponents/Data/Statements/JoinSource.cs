// Part of the host stand-in's statement builder: two sources joined on the conditions of On.
using System.Collections.Generic;
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class JoinSource : DataSource, IExtendedJoin
    {
        public JoinSource(JoinType joinType, DataSource left, DataSource right)
            : base(null)
        {
            JoinType = joinType;
            Left = left;
            Right = right;
            On = new WhereClause();
        }

        public JoinType JoinType { get; private set; }

        public DataSource Left { get; private set; }

        public DataSource Right { get; private set; }

        public dynamic On { get; set; }

        protected override IList<DataSource> GetInnerSources()
        {
            return new List<DataSource> { Left, Right };
        }

        public override string ToSql(IList<object> parameters)
        {
            string left = Left.ToSql(parameters);
            string right = Right.ToSql(parameters);
            string on = ((WhereClause)On).ToSql(parameters);
            return left + " INNER JOIN " + right + " ON " + (on.Length > 0 ? on : "1 = 1");
        }
    }
}
