// Part of the host stand-in: the statement service. It builds selects over one table alias with compare and IN
// conditions (Statements/*); StatementDataAccess runs them. Statement kinds beyond those are not stood in.
using System;
using System.Collections;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.Data.Statements;

namespace Torderel.Irw.SystemComponents.Data
{
    [Service(typeof(IExtendedSqlStatementService), AddOnDemand = true)]
    public class ExtendedSqlStatementService : IExtendedSqlStatementService
    {
        public dynamic CreateCompleteExtendedSelectStatement(dynamic alias)
        {
            return new ExtendedSelectStatement((string)alias);
        }

        public dynamic CreateExtendedSelectStatement()
        {
            return new ExtendedSelectStatement(null);
        }

        public dynamic CreateExtendedField(dynamic alias, dynamic name)
        {
            return new ExtendedField((string)alias, (string)name);
        }

        public dynamic CreateInCondition(dynamic field, dynamic values)
        {
            return new InCondition((ExtendedField)field, (IEnumerable)values);
        }

        public dynamic CreateAndCondition() { throw NotStoodIn("CreateAndCondition"); }
        public dynamic CreateCompareElement(dynamic a1, dynamic a2, dynamic a3) { throw NotStoodIn("CreateCompareElement"); }
        public dynamic CreateConvertAggregat(dynamic a1, dynamic a2, dynamic a3, dynamic a4) { throw NotStoodIn("CreateConvertAggregat"); }
        public dynamic CreateCustomFunction(dynamic a1, dynamic a2, dynamic a3) { throw NotStoodIn("CreateCustomFunction"); }
        public dynamic CreateCustomFunction(dynamic a1, dynamic a2, dynamic a3, dynamic a4) { throw NotStoodIn("CreateCustomFunction"); }
        public dynamic CreateCustomFunctionSingleField(dynamic a1, dynamic a2) { throw NotStoodIn("CreateCustomFunctionSingleField"); }
        public dynamic CreateDataSourceFromMetaData(dynamic a1, dynamic a2) { throw NotStoodIn("CreateDataSourceFromMetaData"); }
        public dynamic CreateExtendedDataSource(dynamic a1, dynamic a2) { throw NotStoodIn("CreateExtendedDataSource"); }
        public dynamic CreateExtendedInCondition(dynamic a1, dynamic a2) { throw NotStoodIn("CreateExtendedInCondition"); }
        public dynamic CreateExtendedJoin(dynamic a1, dynamic a2, dynamic a3) { throw NotStoodIn("CreateExtendedJoin"); }
        public dynamic CreateFilter() { throw NotStoodIn("CreateFilter"); }
        public dynamic CreateIsNullCondition(dynamic a1, dynamic a2) { throw NotStoodIn("CreateIsNullCondition"); }
        public dynamic CreateOrCondition() { throw NotStoodIn("CreateOrCondition"); }
        public dynamic CreateSelectStatement() { throw NotStoodIn("CreateSelectStatement"); }
        public dynamic CreateSortField(dynamic a1) { throw NotStoodIn("CreateSortField"); }
        public dynamic CreateSortField(dynamic a1, dynamic a2) { throw NotStoodIn("CreateSortField"); }
        public dynamic CreateSortFieldCollection() { throw NotStoodIn("CreateSortFieldCollection"); }

        private static Exception NotStoodIn(string member)
        {
            return new NotSupportedException("IExtendedSqlStatementService." + member + " is not part of the statement stand-in.");
        }
    }
}
