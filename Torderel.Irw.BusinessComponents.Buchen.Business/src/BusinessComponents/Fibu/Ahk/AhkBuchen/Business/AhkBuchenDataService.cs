/*
 * Supplies booking data for fixed-asset cost entries and hands out the next journal counter and
 * the next document number within a batch. Reading data and the journal counter are delegated to a
 * fresh business object built from the two property-injected services. The document number comes
 * from the identifier service passed to the constructor. Every public query catches its own
 * exceptions, writes them to the server trace and returns a neutral value, null or 0, instead of
 * throwing, so callers must check the result.
 */
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business;
using TraceCategories = Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business.TraceCategories;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Business
{
  /// <summary>
  /// Service zur Verwaltung und Bearbeitung von AHK-Daten.
  /// </summary>
  [Service(typeof(IAhkBuchenDataService), AddOnDemand=true)]
  public class AhkBuchenDataService : ServiceBase, IAhkBuchenDataService, IBuchenDataService
  {
    /// <summary>
    /// Set by property injection rather than the constructor; CreateBusinessObject passes the
    /// current value on each call, so it must be set before GetBuchenData or
    /// GetNextPrimanotazaehler run.
    /// </summary>
    private IDataAccessService dataAccessService;
    /// <summary>
    /// Der DataAccessService für den Zugriff auf die Datenbank.
    /// </summary>
    [ServiceDependency(Type = typeof(IDataAccessService))]
    public IDataAccessService DataAccessService
    {
      get { return this.dataAccessService; }
      set { this.dataAccessService = value; }
    }

    private IExtendedSqlStatementService statementService;
    /// <summary>
    /// Der StatementService
    /// </summary>
    [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
    public IExtendedSqlStatementService StatementService
    {
      get { return statementService; }
      set { statementService = value; }
    }

    /// <summary>
    /// Supplied only through the injection constructor and used only to work out the next document
    /// number.
    /// </summary>
    private IBuchenIdentifierService buchenIdentifierService;

		
		/// <seealso cref="Torderel.Irw.BusinessComponents.Buchen.Common.Interface.IBuchenDataService.CreateBuchenData()"/>
    public IBuchenData CreateBuchenData()
    {
      AhkBuchenData ahkBuchenData = new AhkBuchenData();
      // Registers an empty AhkWertebeleg list so the data carries exactly the single list under
      // that name that CloneBuchendata in the booking engine looks up and requires to be the only
      // one.
      ahkBuchenData.DOS.AddList(new AhkWertebelegList());
      return ahkBuchenData;
    }

		[InjectionConstructor]
    public AhkBuchenDataService([ServiceDependency] IBuchenIdentifierService buchenIdentifierService)
    {
			this.buchenIdentifierService = buchenIdentifierService;
    }

    #region IAhkBuchenDataService Members
    /// <seealso cref="Torderel.Irw.BusinessComponents.Buchen.Common.Interface.IBuchenDataService.GetBuchenData(Torderel.Irw.Kernel.Context, Torderel.Irw.BusinessComponents.Buchen.Common.Interface.BuchenDataParams)"/>
    public IBuchenData GetBuchenData (Context context, BuchenDataParams param)
    {
      try
      {
        Guard.ArgumentNotNull(context, "context");
        Guard.ArgumentNotNull(param, "param");

        // A new business object is built per call, so no state is carried from one call to the
        // next.
        AhkBuchenDataBusinessObject ahkBuchenDataBO = CreateBusinessObject();
        return ahkBuchenDataBO.GetBuchenData(context, param);
      }
      catch (System.Exception exp)
      {
        ServerTrace(TraceCategories.Default, exp);
      }
      // Reached only after an exception was traced, so a null here means a failure rather than
      // absent data.
      return null;
    }

    /// <seealso cref="Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface.IAhkBuchenDataService.GetNextPrimanotazaehler(Torderel.Irw.Kernel.Context, Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface.StapelidentifikatorParams)"/>
    public int GetNextPrimanotazaehler(Context context, StapelidentifikatorParams param)
    {
      try
      {
        Guard.ArgumentNotNull(context, "context");
        Guard.ArgumentNotNull(param, "param");

        AhkBuchenDataBusinessObject ahkBuchenDataBO = CreateBusinessObject();
        return ahkBuchenDataBO.GetNextPrimanotazaehler(context, param);
      }
      catch (System.Exception exp)
      {
        ServerTrace(TraceCategories.Default, exp);
      }
      // Returned after a traced exception; the caller cannot tell it apart from a 0 that the
      // business object itself returned.
      return 0;
    }

    /// <summary>
    /// Gibt das nächste Belegidentifikator zurück.
    /// </summary>
    /// <param name="context"> Pflichtparameter.</param>
    /// <param name="param"> Pflichtparameter.</param>
    /// <returns> Der Belegidentifikator</returns>
    public int GetNextAhkBelegidentifikator(Context context, StapelidentifikatorParams param)
    {
      // Stays 0 when any step throws, so 0 means that no document number could be determined.
      int result = 0;
      try
      {
        Guard.ArgumentNotNull(context, "context");
        Guard.ArgumentNotNull(param, "param");

        // Only the batch identifier is passed on, so the maximum is taken over the whole batch.
        BuchenIdentifierParams identifierParam = new BuchenIdentifierParams();
        identifierParam.Stapelidentifikator = param.Stapelidentifikator;

        // The next number is the batch's highest stored document identifier plus one; for example,
        // a maximum of 7 gives 8.
        result = buchenIdentifierService.GetMaxAhkBelegidentifikator(context, identifierParam).Value + 1;
      }
      catch (System.Exception exp)
      {
        ServerTrace(TraceCategories.Default, exp);
      }
      return result;
    }
    #endregion

    private AhkBuchenDataBusinessObject CreateBusinessObject()
    {
      return new AhkBuchenDataBusinessObject(dataAccessService, statementService);
    }
	}
}
