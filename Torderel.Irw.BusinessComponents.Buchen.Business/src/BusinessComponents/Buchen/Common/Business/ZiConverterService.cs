/*
 * Provides import and export of the extra attributes of posting batches and vouchers, plus a check
 * whether an attribute name can be converted. Each Import and Export call checks its arguments,
 * builds a fresh ZiConverterBusinessObject from the injected services and hands the work to it.
 * Any exception, including a failed argument check, is traced and turned into a null result
 * instead of being thrown. The value-range helper is built on first use from the MetaDataService
 * property and then reused by every later business object. The list of convertible names is
 * static, so all instances share it, and it is filled on the first IsConvertable call.
 */
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Business;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using System;
using Torderel.Framework.Validation;
using System.Collections.ObjectModel;
using Torderel.Framework.Dataelements;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
  /// <summary>
  /// Dieser Serivce übernimmt die Ausführung von Buchungen aus ehemaligen ZIs.
  /// </summary>
  [Service(typeof(IZiConverterService), AddOnDemand = true)]
  public class ZiConverterService : ServiceBase, IZiConverterService
  {
    /// <summary>
    /// Built lazily in CreateBusinessObject and then kept for the life of the service, so
    /// MetaDataService must be set before the first Import or Export because the helper reads its
    /// value list from it when it is created.
    /// </summary>
    private ZiConverterWertebereiche ziConvWertebereich;

    private readonly IDataAccessService dataAccessService;
    private readonly IExtendedSqlStatementService statementService;
    private readonly IFibuBuchenDataService fibuBuchenDataService;
    private readonly IBUSchluesselService buSchluesselService;
    private readonly IValidationManager validationManager;
    /// <summary>
    /// Filled by property injection rather than through the constructor; it is used only when the
    /// value-range helper is first built.
    /// </summary>
    private IMetaDataService metaDataService;
    /// <summary>
    /// Also property-injected; it is passed unchanged to every business object created by
    /// CreateBusinessObject.
    /// </summary>
    private IBuchenDataCachingService cachingService;
    /// <summary>
    /// Static, so every service instance shares this list; it also serves as the lock object in
    /// IsConvertable.
    /// </summary>
    private static readonly Collection<string> convertableZusatzinfos = new Collection<string>();

    /// <summary>
    /// Konstruiert einen Service IZiConverterService.
    /// </summary>
    /// <param name="dataAccessService">Service für den Zugriff auf die Daten.</param>
    /// <param name="statementService">SQL-Service für Statements.</param>
    /// <param name="fibuBuchenDataService">Service für die Verarbeitung von Buchungen.</param>
    /// <param name="buSchluesselService">Service zur Ermittlung von BU Daten</param>
    /// <param name="validationManager">Validation Manager.</param>
    [InjectionConstructor]
    public ZiConverterService([ServiceDependency] IDataAccessService dataAccessService,
                              [ServiceDependency] IExtendedSqlStatementService statementService,
                              [ServiceDependency] IFibuBuchenDataService fibuBuchenDataService,
                              [ServiceDependency] IBUSchluesselService buSchluesselService,
                              [ServiceDependency] IValidationManager validationManager)
    {
      // A failed check throws before any field is assigned, so a half-initialised service is never
      // produced.
      Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
      Guard.ArgumentNotNull(statementService, "statementService");
      Guard.ArgumentNotNull(fibuBuchenDataService, "fibuBuchenDataService");
      Guard.ArgumentNotNull(buSchluesselService, "buSchluesselService");

      this.dataAccessService = dataAccessService;
      this.statementService = statementService;
      this.fibuBuchenDataService = fibuBuchenDataService;
      this.buSchluesselService = buSchluesselService;
      this.validationManager = validationManager;
    }

    /// <summary>
    /// Ermöglicht den Zugriff auf den MetaData Service.
    /// </summary>
    [ServiceDependency(Type = typeof(IMetaDataService))]
    public IMetaDataService MetaDataService
    {
      get { return metaDataService; }
      set { metaDataService = value; }
    }

    /// <summary>
    /// Ermöglicht den Zugriff auf den Caching Service für Buchungsdaten.
    /// </summary>
    [ServiceDependency(Type = typeof(IBuchenDataCachingService))]
    public IBuchenDataCachingService CachingService
    {
      get { return cachingService; }
      set { cachingService = value; }
    }

    /// <summary>
    /// Importiert die Zusatzattribute eines Transferstapels.
    /// </summary>
    /// <param name="context">Der Kontext, in welchem die Transaktion läuft.</param>
    /// <param name="transferStapel">Der zu importierende Transferstapel.</param>
    /// <returns>Ergebnis des Imports oder null im Fehlerfall.</returns>
    public ServiceResultValueErrorContainerBase<TransferStapel> Import(Context context, TransferStapel transferStapel)
    {
      // The argument check sits inside the try, so a null context does not reach the caller as an
      // exception: it is traced, and the caller gets null.
      try
      {
        Guard.ArgumentNotNull(context, "context");

        // A new business object is built for every call; apart from the value-range helper, no
        // state survives from one call to the next.
        ZiConverterBusinessObject businessObject = CreateBusinessObject();

        return businessObject.Import(context, transferStapel);
      }
      catch (Exception exc)
      {
        ServerTrace(TraceCategories.Default, exc);
      }

      // Null is the only error signal that callers of Import receive; the details remain in the
      // trace.
      return null;
    }

    /// <summary>
    /// Exportiert die Zusatzattribute eines Belegs.
    /// </summary>
    /// <param name="context">Der Kontext, in welchem die Transaktion läuft.</param>
    /// <param name="stapelidentifikator">Stapelidentifikator des Belegs.</param>
    /// <param name="belegidentifikator">Belegidentifikator des Belegs.</param>
    /// <returns>Die Zusatzattribute oder null im Fehlerfall.</returns>
    public ServiceResultValueErrorContainerBase<IZusatzattributOhneTypList> Export(Context context,
                                                                                   int stapelidentifikator,
                                                                                   int belegidentifikator)
    {
      // Follows the same pattern as Import: argument errors and failures inside the business
      // object both end in a trace entry and a null result.
      try
      {
        Guard.ArgumentNotNull(context, "context");

        ZiConverterBusinessObject businessObject = CreateBusinessObject();

        return businessObject.Export(context, stapelidentifikator, belegidentifikator);

      }
      catch (Exception exc)
      {
        ServerTrace(TraceCategories.Default, exc);
      }
      return null;
    }

    /// <summary>
    /// Gets ZusatzattributOhneTypList from all Zis, joined according to params.
    /// </summary>
    /// <param name="context">Context</param>
    /// <param name="param">Join parameters.</param>
    /// <returns>The Zusatzattribute or null on error.</returns>
    public ServiceResultValueErrorContainerBase<IZusatzattributOhneTypList> Export(Context context, ZiConverterJoinParams param)
    {
      try
      {
        Guard.ArgumentNotNull(context, "context");
        Guard.ArgumentNotNull(param, "param");

        // The check passes when at least one of the two is null. With a filter and no base
        // statement, or a base statement and no filter, the call proceeds, and ZiReader later
        // prefers BaseStatement when it is set. With both set, the check throws, the exception is
        // caught below, and null is returned. FilterInfo itself must not be null, or reading its
        // Filter fails and also ends in null.
        Guard.ArgumentMatchesCondition(param.FilterInfo.Filter == null || param.BaseStatement == null, "You can use either BaseStatement or BaseFilter");

        ZiConverterBusinessObject businessObject = CreateBusinessObject();

        return businessObject.Export(context, param);
      }
      catch (Exception exc)
      {
        ServerTrace(TraceCategories.Default, exc);
      }
      return null;
    }

    /// <summary>
    /// Ermittelt, ob ein ZusatzattributName (D_Funktion) konvertiert werden kann, wenn
    /// es in einem ehemaligen ZI genutzt wird.
    /// </summary>
    /// <param name="zusatzattributName">Der ZusatzattributName.</param>
    /// <returns><c>true</c>, wenn der ZusatzattributName konvertierbar ist, sonst <c>false</c>.</returns>
    public ServiceResultValueBase<bool> IsConvertable(string zusatzattributName)
    {
      // Only the filling is serialised. The first thread to enter fills the whole list before it
      // releases the lock, so later callers find Count non-zero and skip the filling.
      lock (convertableZusatzinfos)
      {
        InitConvertableZusatzinfos();
      }

      // Collection<string>.Contains compares strings with case-sensitive equality. For example,
      // "D_Funktion" yields true and "d_funktion" yields false, which is why both spellings of the
      // sales-tax attribute are listed.
      return new ServiceResultValueBase<bool>(convertableZusatzinfos.Contains(zusatzattributName));
    }

    /// <summary>
    /// Each call also creates a new TableNameCreator bound to this service.
    /// </summary>
    private ZiConverterBusinessObject CreateBusinessObject()
    {
      if (ziConvWertebereich == null)
      {
        ziConvWertebereich = new ZiConverterWertebereiche(metaDataService);
      }

      return new ZiConverterBusinessObject(dataAccessService, statementService,
                                           fibuBuchenDataService, buSchluesselService,
                                           validationManager, cachingService, ziConvWertebereich, new TableNameCreator(this));
    }

    /// <summary>
    /// Initialisiert die Liste der konvertierbaren Zusatzinfos
    /// </summary>
    private static void InitConvertableZusatzinfos()
    {
      // The list is never cleared, so this guard means it is filled only once per application
      // domain; callers must hold the lock on the list.
      if (convertableZusatzinfos.Count != 0)
      {
        return;
      }

      // Both capitalisations are entered because the lookup is case-sensitive.
      convertableZusatzinfos.Add("D_abweichende_UStArt");
      convertableZusatzinfos.Add("D_Abweichende_UStArt");
      convertableZusatzinfos.Add("D_Funktion");
      convertableZusatzinfos.Add("D_L+L-Art");
      convertableZusatzinfos.Add("D_KOST1");
      convertableZusatzinfos.Add("D_KOST2");
      convertableZusatzinfos.Add("D_Opos");
      convertableZusatzinfos.Add("D_Beleglink");
      convertableZusatzinfos.Add("D_Kasse");
      convertableZusatzinfos.Add("D_KontoauszugDaten");
      convertableZusatzinfos.Add("D_KontoauszugDaten2");
      convertableZusatzinfos.Add("D_KontoauszugDaten3");
      convertableZusatzinfos.Add("D_KontoauszugText");
      convertableZusatzinfos.Add("D_KontoauszugText2");
      convertableZusatzinfos.Add("D_Rechnung");
      convertableZusatzinfos.Add("D_Rechnung2");
      convertableZusatzinfos.Add("D_RechPositionen");
      convertableZusatzinfos.Add("D_RechPositionen2");
      convertableZusatzinfos.Add("D_RechPositionen3");
      convertableZusatzinfos.Add("D_RechPositionen4");
      convertableZusatzinfos.Add("D_RechPositionen5");
      convertableZusatzinfos.Add("D_RechPositionen6");
      convertableZusatzinfos.Add("D_RechPositionen7");
      convertableZusatzinfos.Add("D_ZahlungssatzDaten");
      convertableZusatzinfos.Add("D_ZahlungssatzText");
      convertableZusatzinfos.Add("D_ZahlungssatzText2");
      convertableZusatzinfos.Add("D_Skontotyp");
    }
  }
}
