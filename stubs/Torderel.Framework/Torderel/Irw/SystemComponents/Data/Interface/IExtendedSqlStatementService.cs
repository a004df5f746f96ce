// Stands in for the interface IExtendedSqlStatementService of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface IExtendedSqlStatementService
    {
        dynamic CreateAndCondition();
        dynamic CreateCompareElement(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
        dynamic CreateCompleteExtendedSelectStatement(dynamic a1 = null);
        dynamic CreateConvertAggregat(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null);
        dynamic CreateCustomFunction(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
        dynamic CreateCustomFunction(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null);
        dynamic CreateCustomFunctionSingleField(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateDataSourceFromMetaData(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateExtendedDataSource(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateExtendedField(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateExtendedInCondition(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateExtendedJoin(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null);
        dynamic CreateExtendedSelectStatement();
        dynamic CreateFilter();
        dynamic CreateInCondition(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateIsNullCondition(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateOrCondition();
        dynamic CreateSelectStatement();
        dynamic CreateSortField(dynamic a1 = null);
        dynamic CreateSortField(dynamic a1 = null, dynamic a2 = null);
        dynamic CreateSortFieldCollection();
    }
}
