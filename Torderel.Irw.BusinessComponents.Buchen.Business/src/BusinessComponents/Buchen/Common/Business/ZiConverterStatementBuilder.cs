/*
 * Builds the select statement that joins extra-attribute rows onto a set of base records. It
 * accepts either a filter with a type name or a ready base statement. The filter overload first
 * turns the filter into a full statement for that type and then follows the same path as the other
 * overload. The join is produced by a JoinConditionBuilder that JoinConditionBuilderFactory
 * chooses from the list type T.
 */
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common.Business.ZiConverter;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
  internal class ZiConverterStatementBuilder
  {
    private readonly IExtendedSqlStatementService statementService;

    public ZiConverterStatementBuilder(IExtendedSqlStatementService statementService)
    {
      Guard.ArgumentNotNull(statementService, "statementService");
      this.statementService = statementService;
    }

    public IExtendedSelectStatement GetJoinedDataStatement<T>(ZiConverterFilterInfo filterInfo,
                                                              ZiConverterJoinKeyFields keyFields,
                                                              TableNameCreator tableNameCreator)
      where T : IBaseList
    {
      Guard.ArgumentNotNull(filterInfo, "filterInfo");

      // The base statement is created from the type name in the filter info, and the filter is
      // then ANDed into its WHERE clause, so only matching base records take part in the join.
      IExtendedSelectStatement baseStatement = statementService.CreateCompleteExtendedSelectStatement(filterInfo.TypeName);
      baseStatement.Where.And.Add(filterInfo.Filter);

      return GetJoinedDataStatement<T>(baseStatement, keyFields, tableNameCreator);
    }

    public IExtendedSelectStatement GetJoinedDataStatement<T>(IExtendedSelectStatement baseStatement,
                                                              ZiConverterJoinKeyFields keyFields,
                                                              TableNameCreator tableNameCreator)
      where T : IBaseList
    {
      Guard.ArgumentNotNull(baseStatement, "baseStatement");
      Guard.ArgumentNotNull(keyFields, "keyFields");
      // The entry level must be positive; zero or a negative value throws here, before any builder
      // is created, and in the service path that ends in a null result.
      Guard.ArgumentMatchesCondition(keyFields.ErfassungsEbene > 0, "keyFields.ErfassungsEbene");


      // The factory picks the builder by the list type T, so each attribute list type gets its own
      // join over the same base statement and key fields.
      JoinConditionBuilder joinConditionCreator = JoinConditionBuilderFactory.Get<T>(statementService, baseStatement,
                                                                                     keyFields, tableNameCreator);
      IExtendedSelectStatement isss = joinConditionCreator.CreateStatement();

      return isss;
    }
  }
}
