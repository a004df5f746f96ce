// Stands in for the interface IExtendedSqlStatementService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface IExtendedSqlStatementService : Torderel.Framework.Data.StatementManager.ISqlStatementService
    {
        dynamic CreateAndCondition();
        dynamic CreateCompareElement(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
        IExtendedSelectStatement CreateCompleteExtendedSelectStatement(dynamic a1 = null);
        dynamic CreateConvertAggregat(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null);
        dynamic CreateCustomFunction(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
        dynamic CreateCustomFunction(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null);
        dynamic CreateCustomFunctionSingleField(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateDataSourceFromMetaData(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateExtendedDataSource(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateExtendedField(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateExtendedInCondition(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateExtendedJoin(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
        IExtendedSelectStatement CreateExtendedSelectStatement();
        IFilter CreateFilter();
        dynamic CreateInCondition(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateIsNullCondition(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateOrCondition();
        dynamic CreateSelectStatement();
        dynamic CreateSortField(dynamic a1 = null);
        dynamic CreateSortField(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateSortFieldCollection();
        dynamic CreateAndCondition(params object[] args);
        dynamic CreateCaseWhenThenAggregat(params object[] args);
        dynamic CreateCompleteExtendedSelectStatement(params object[] args);
        dynamic CreateDeleteStatement(params object[] args);
        dynamic CreateExtendedDataSource(params object[] args);
        dynamic CreateExtendedField(params object[] args);
        dynamic CreateExtendedFunctionSource(params object[] args);
        dynamic CreateExtendedSelectStatement(params object[] args);
        dynamic CreateExtendedUnion(params object[] args);
        dynamic CreateFilter(params object[] args);
        dynamic CreateInCondition(params object[] args);
        dynamic CreateOrCondition(params object[] args);
        dynamic CreateSelectStatement(params object[] args);
        dynamic CreateTable(params object[] args);
        dynamic CreateValueField(params object[] args);
    }
}
