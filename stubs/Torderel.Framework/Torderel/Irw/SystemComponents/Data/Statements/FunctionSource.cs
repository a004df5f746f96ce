// Part of the host stand-in's statement builder: a table-valued function of the database, called with the
// parameters added to FunctionParameters (in that order; null as NULL).
using System.Collections.Generic;
using System.Linq;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Data.Statements
{
    public class FunctionSource : ColumnSource, IExtendedFunctionSource
    {
        public FunctionSource(string schema, string function, string alias)
            : base(alias)
        {
            Schema = schema;
            Function = function;
            FunctionParameters = new FunctionParameterCollection();
        }

        public string Schema { get; private set; }

        public string Function { get; private set; }

        public dynamic FunctionParameters { get; set; }

        public override string ToSql(IList<object> parameters)
        {
            string name = string.IsNullOrEmpty(Schema) ? Function : Schema + "." + Function;
            var values = ((FunctionParameterCollection)FunctionParameters).Select(p => SqlCondition.Operand(parameters, p.Value));
            return name + "(" + string.Join(", ", values) + ")" + AsAlias();
        }
    }
}
