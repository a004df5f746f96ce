/*
 * Holds everything needed to read joined extra-attribute rows, namely the data access and
 * statement services, the table name creator, the context and the join parameters. It hands out
 * ZiEnumerator instances over these rows. Each enumerator calls back into GetSmartEnumerable,
 * which builds the joined statement for the requested list type and reads the result as smart data
 * objects. A base statement in the join parameters takes precedence over the filter info.
 */
using System.Collections.Generic;

using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common.Business.ZiConverter;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business.ZiConverter
{
  /// <summary>
  /// Reads Zi datalist joins
  /// </summary>
  class ZiReader
  {
    private readonly IDataAccessService dataAccessService;
    private readonly IExtendedSqlStatementService statementService;
    private readonly TableNameCreator tableNameCreator;
    private readonly Context context;
    private readonly ZiConverterJoinParams param;

    public ZiReader(IDataAccessService dataAccessService, IExtendedSqlStatementService statementService,
                    TableNameCreator tableNameCreator, Context ctext,
                    ZiConverterJoinParams param)
    {
      // All five values are required, and the first missing one throws before any field is stored.
      Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
      Guard.ArgumentNotNull(statementService, "IExtendedSqlStatementService");
      Guard.ArgumentNotNull(tableNameCreator, "TableNameCreator");
      Guard.ArgumentNotNull(ctext, "Context");
      Guard.ArgumentNotNull(param, "ZiConverterJoinParams");

      this.dataAccessService = dataAccessService;
      this.statementService = statementService;
      this.tableNameCreator = tableNameCreator;
      context = ctext;
      this.param = param;
    }

    /// <summary>
    /// Every call creates a new enumerator, and with it a separate read through GetSmartEnumerable
    /// for the given list type.
    /// </summary>
    public IZiEnumerator<TItem> Create<TList, TItem, TSmart>(string stapelIdKey, string belegIdKey)
      where TList : IBaseList
      where TItem : class, IBaseObject
      where TSmart : SmartDataObject, new()
    {
      return new ZiEnumerator<TList, TItem, TSmart>(this, stapelIdKey, belegIdKey);
    }

    internal IEnumerable<T> GetSmartEnumerable<TIList, T>()
      where TIList : IBaseList
      where T : SmartDataObject, new()
    {
      // Called by ZiEnumerator; the statement is rebuilt from the stored parameters on every call.
      return dataAccessService.GetSmartEnumerable<T>(context, GetJoinedStatement<TIList>());
    }

    private IExtendedSelectStatement GetJoinedStatement<T>()
      where T : IBaseList
    {
      ZiConverterStatementBuilder ziConvStatementBuilder = new ZiConverterStatementBuilder(statementService);

      IExtendedSelectStatement isss = null;
      // The BaseStatement is used whenever it is set, and the filter info only otherwise. For
      // example, with BaseStatement null and a filter present, the filter overload builds the
      // statement from FilterInfo.TypeName. The service rejects parameters in which both are set.
      if (param.BaseStatement != null)
      {
        isss = ziConvStatementBuilder.GetJoinedDataStatement<T>(param.BaseStatement, param.KeyFields, tableNameCreator);
      }
      else
      {
        isss = ziConvStatementBuilder.GetJoinedDataStatement<T>(param.FilterInfo, param.KeyFields, tableNameCreator);
      }

      return isss;
    }
  }
}
