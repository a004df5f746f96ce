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
        public IExtendedSelectStatement CreateCompleteExtendedSelectStatement(dynamic alias)
        {
            return new ExtendedSelectStatement((string)alias);
        }

        public IExtendedSelectStatement CreateExtendedSelectStatement()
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
        public IFilter CreateFilter() { throw NotStoodIn("CreateFilter"); }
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

        // The argument forms the Bestandsmanager (part 005) uses; not stood in here.
        dynamic IExtendedSqlStatementService.CreateAndCondition(params object[] args) { throw new System.NotSupportedException("CreateAndCondition"); }
        dynamic IExtendedSqlStatementService.CreateCaseWhenThenAggregat(params object[] args) { throw new System.NotSupportedException("CreateCaseWhenThenAggregat"); }
        dynamic IExtendedSqlStatementService.CreateCompleteExtendedSelectStatement(params object[] args) { throw new System.NotSupportedException("CreateCompleteExtendedSelectStatement"); }
        dynamic IExtendedSqlStatementService.CreateDeleteStatement(params object[] args) { throw new System.NotSupportedException("CreateDeleteStatement"); }
        dynamic IExtendedSqlStatementService.CreateExtendedDataSource(params object[] args) { throw new System.NotSupportedException("CreateExtendedDataSource"); }
        dynamic IExtendedSqlStatementService.CreateExtendedField(params object[] args) { throw new System.NotSupportedException("CreateExtendedField"); }
        dynamic IExtendedSqlStatementService.CreateExtendedFunctionSource(params object[] args) { throw new System.NotSupportedException("CreateExtendedFunctionSource"); }
        dynamic IExtendedSqlStatementService.CreateExtendedSelectStatement(params object[] args) { throw new System.NotSupportedException("CreateExtendedSelectStatement"); }
        dynamic IExtendedSqlStatementService.CreateExtendedUnion(params object[] args) { throw new System.NotSupportedException("CreateExtendedUnion"); }
        dynamic IExtendedSqlStatementService.CreateFilter(params object[] args) { throw new System.NotSupportedException("CreateFilter"); }
        dynamic IExtendedSqlStatementService.CreateInCondition(params object[] args) { throw new System.NotSupportedException("CreateInCondition"); }
        dynamic IExtendedSqlStatementService.CreateOrCondition(params object[] args) { throw new System.NotSupportedException("CreateOrCondition"); }
        dynamic IExtendedSqlStatementService.CreateSelectStatement(params object[] args) { throw new System.NotSupportedException("CreateSelectStatement"); }
        dynamic IExtendedSqlStatementService.CreateTable(params object[] args) { throw new System.NotSupportedException("CreateTable"); }
        dynamic IExtendedSqlStatementService.CreateValueField(params object[] args) { throw new System.NotSupportedException("CreateValueField"); }

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic Torderel.Framework.Data.StatementManager.ISqlStatementService.CreateOrCondition(params object[] args) { throw new System.NotSupportedException("CreateOrCondition"); }
    }
}
