/*
 * Loads the acquisition-cost voucher rows of one voucher into an AhkBuchenData container and works
 * out the next voucher counter for a batch. GetBuchenData filters AhkWertebeleg on both the batch
 * identifier and the voucher identifier and adds the resulting list to the container's data set.
 * GetNextPrimanotazaehler asks a stored procedure for the current highest counter within the
 * client, the fiscal year and the batch, and adds one to it.
 */
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using TraceCategories = Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business.TraceCategories;



namespace Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Business
{
  /// <summary>
  /// Business Komponente für Fibu AhkBuchen
  /// </summary>
  class AhkBuchenDataBusinessObject
  {
    private readonly IDataAccessService dataAccessService;
    private readonly IExtendedSqlStatementService extendedSqlStatementService;


    /// <summary>
    /// Konstruiert ein Objekt der Klasse AhkBuchenDataBusinessObject.
    /// </summary>
    /// <param name="dataAccessService">Service für den Zugriff auf die Daten.</param>
    /// <param name="statementService">SQL-Service für Statements.</param>
    public AhkBuchenDataBusinessObject(IDataAccessService dataAccessService, IExtendedSqlStatementService statementService)
    {
      Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
      Guard.ArgumentNotNull(statementService, "statementService");

      this.dataAccessService = dataAccessService;
      extendedSqlStatementService = statementService;
    }
  
    /// <summary>
    /// Daten für die Verarbeitung einer AHK-Buchung
    /// </summary>
    /// <param name="context">Der Kontext.</param>
    /// <param name="param">Stapel- und Belegidentifikator des Belegs.</param>
    /// <returns>Die Belegdaten.</returns>
    public IAhkBuchenData GetBuchenData(IContext context, BuchenDataParams param)
    {
      Guard.ArgumentNotNull(context, "context");

      Tracer.Information(TraceCategories.Default,
                         "AhkBuchenDataBusinessObject.GetBuchenData: Called with valid parameters.");

      AhkBuchenData ahkBuchenData = new AhkBuchenData();

      IFilter filter = extendedSqlStatementService.CreateFilter();
      // Both conditions are joined with AND, so only rows of exactly this batch and voucher are
      // read.
      filter.And.Compare("AhkWertebeleg", "Stapelidentifikator", param.Stapelidentifikator, CompareType.Equal);
      filter.And.Compare("AhkWertebeleg", "Belegidentifikator", param.Belegidentifikator, CompareType.Equal);

      IAhkWertebelegList ahkWertebelege = dataAccessService.Read<IAhkWertebelegList>(context, filter);
      
      // The list is added under the container's data set, where AhkBuchenData finds it by the name
      // "AhkWertebeleg" and treats its last entry as the current voucher row.
      ahkBuchenData.DOS.AddList(ahkWertebelege);

      return ahkBuchenData;
    }
  
    /// <summary>
    /// Erzeugt einen Primanotazaehler
    /// </summary>
    /// <param name="context">Der Kontext.</param>
    /// <param name="param">Stapelidentifikator.</param>
    /// <returns>Der nächste Primanotazaehler.</returns>
    public int GetNextPrimanotazaehler(Context context, StapelidentifikatorParams param)
    {
      Guard.ArgumentNotNull(context, "context");
      Guard.ArgumentNotNull(param, "param");

      Tracer.Information(TraceCategories.Default,"FibuBuchenDataBusinessObject.GetNextPrimanotazaehler: Called with valid parameters.");
      // The procedure is scoped by context.MdtId, context.WjBegin and the batch identifier, and
      // its return value is taken as the highest counter used so far.
      int maxprimanotazehler = dataAccessService.ExecuteStoredProcedure(context.DatabaseInfo, "TORDEREL.p_p_IRW_Fibu_GetMaxAhkPrimanotazaehler",
                                                                    "MdtId", context.MdtId,
                                                                    "WJ", context.WjBegin,
                                                                    "StapelIdent", param.Stapelidentifikator);

      // For example, a maximum of 41 yields 42; if the procedure returns 0 for a batch without
      // counters, the result is 1.
      int result = maxprimanotazehler + 1;
      return result;
    }
  }
}
