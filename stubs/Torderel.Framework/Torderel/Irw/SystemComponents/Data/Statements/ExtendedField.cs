// Part of the host stand-in's statement builder: a column of a table alias.
using Torderel.Framework.Data.StatementManager;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class ExtendedField : IField
    {
        public ExtendedField(string alias, string name)
        {
            Alias = alias;
            Name = name;
        }

        public string Alias { get; private set; }

        public string Name { get; private set; }

        public dynamic Compare(dynamic value)
        {
            return new CompareCondition(this, (object)value, CompareType.Equal);
        }

        public dynamic Compare(dynamic value, dynamic compareType)
        {
            return new CompareCondition(this, (object)value, (CompareType)compareType);
        }

        public string ToSql()
        {
            return Name;
        }

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic IField.AsSortField(params object[] args) { throw new System.NotSupportedException("AsSortField"); }
        string IField.OutputName { get { throw new System.NotSupportedException("OutputName"); } }
        dynamic Torderel.Framework.Data.StatementManager.IField.Compare(params object[] args) { throw new System.NotSupportedException("Compare"); }
    }
}
