/*
 * Checks fixed-asset cost entries and prepares them for booking. Pruefen and Buchen both start by
 * building a fresh booking data set from the input container's "Ahk" entry through
 * CloneBuchendata. In correction mode, CloneBuchendata merges the single input record into the
 * stored one. Each method puts that set into the output container under the same key. Pruefen then
 * reports, for each record, a missing account, an account that is not an asset account, or all
 * five amounts being zero, and sets unset amounts to zero along the way. Buchen only fills in
 * zeros. Either method turns any exception into one aborting validation result instead of throwing
 * it.
 */
using System;

using Torderel.Framework;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Validation;

using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business;
using TraceCategories = Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business.TraceCategories;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Framework.Data.Daly.DataObjects;

namespace Torderel.Irw.BusinessComponents.Fibu.Ahk.AhkBuchen.Business
{
  /// <summary>
  /// Buchungsmaschine für AHK.
  /// </summary>
  public class AhkBuchungsmaschine
  {
    /// <summary>
    /// The account function type that IsAnlagenkonto compares with the first account function row
    /// returned for an account number.
    /// </summary>
    private const long AnspruchstypAnlagenkonto = 40000L;

    IDataAccessService dataAccessService;
    IExtendedSqlStatementService statementService;
    IKontoFunktionenService kontofktService;

    /// <summary>
    /// Konstruktor der Buchungsmaschine AHK
    /// </summary>
    /// <param name="dataAccessService">Der DataAccessService für den Zugriff auf die Datenbank.</param>
    /// <param name="statementService">Der StatementService</param>
    /// <param name="kontofktService">Der Service für die Kontofunktionen</param>
    public AhkBuchungsmaschine(IDataAccessService dataAccessService, IExtendedSqlStatementService statementService, IKontoFunktionenService kontofktService)
    {
      Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
      Guard.ArgumentNotNull(statementService, "statementService");
			Guard.ArgumentNotNull(kontofktService, "kontofktService");

      Tracer.Information(TraceCategories.Default, "AhkBuchungsmaschine.AhkBuchungsmaschine: Called with valid parameters.");

      // Only kontofktService is used by IsAnlagenkonto; the other two services serve the
      // correction-mode read in CloneBuchendata.
      this.dataAccessService = dataAccessService;
      this.statementService = statementService;
			this.kontofktService = kontofktService;
    }

    /// <summary>
    /// Führt Prüfungen der AHK-Belege aus.
    /// </summary>
    /// <param name="context">Context.</param>
    /// <param name="buchenParameter">Buchenparameter.</param>
    /// <param name="buchenContainerInp">Buchungsdaten.</param>
    /// <param name="buchenContainerOut">Die erzeugten Buchungsdaten.</param>
    /// <param name="errContainer">Der Container zur Rückgabe der Fehlermeldungen.</param>
    public void Pruefen(Context context, BuchenParameter buchenParameter,
      IBuchenContainer buchenContainerInp,
      IBuchenContainer buchenContainerOut,
      IValidationResultCollection errContainer)
    {
      try
      {
        // AhkBuchenData mit den Eingabedaten holen
        IAhkBuchenData ahkBuchenData = CloneBuchendata(context, buchenParameter.BuchVerarbModus, buchenContainerInp);
        // The same object is added before the loop, so the zero-filled amounts set below are
        // already in the output container when Pruefen returns.
        buchenContainerOut.Container.Add("Ahk", ahkBuchenData);  // zurückgeben: kopierte Eingabedaten

        // Alle AHK-Wertebelege prüfen
        IAhkWertebelegList ahkWertebelegList = ahkBuchenData.DOS.DataObjectLists["AhkWertebeleg"] as IAhkWertebelegList;
        foreach (IAhkWertebeleg ahkWertebeleg in ahkWertebelegList)
        {
          // Nachprüfungen für spezielle Belegart
          if (ahkWertebeleg.Kontonummer == 0)
          {   // Konto muss gefüllt sein!
            // Account number 0 counts as missing, and the asset-account lookup is then skipped, so
            // a record gets at most one of 01501 and 01506; ReportAndContinue lets checking go on
            // with the amount test and the next records.
            string errCode = "01501";
						IValidationResult result = errContainer.CreateNewValidationResult(errCode);
            result.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.ReportAndContinue);
            result.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator", ahkWertebeleg.Stapelidentifikator);
            result.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator", ahkWertebeleg.Belegidentifikator);
            errContainer.Add(result);
          }
          else
          {
            // Each non-zero account number triggers its own service query, one per record.
            if (!IsAnlagenkonto(context, ahkWertebeleg.Kontonummer))
            {   // wenn nicht Anlagenkonto! 
              string errCode = "01506";
							IValidationResult result = errContainer.CreateNewValidationResult(errCode);
              result.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.ReportAndContinue);
              result.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator", ahkWertebeleg.Stapelidentifikator);
              result.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator", ahkWertebeleg.Belegidentifikator);
              errContainer.Add(result);
            }
          }
          // Dummies setzen und dann prüfen
          DataObject dataObject = (DataObject)(object)ahkWertebeleg;
          if (dataObject["AHKAnfangsbestand"] == null)
            ahkWertebeleg.AHKAnfangsbestand = 0.0M;
          if (dataObject["AHKAbgaenge"] == null)
            ahkWertebeleg.AHKAbgaenge = 0.0M;
          if (dataObject["AHKErhZugaenge"] == null)
            ahkWertebeleg.AHKErhZugaenge = 0.0M;
          if (dataObject["AHKUmbuAbgaenge"] == null)
            ahkWertebeleg.AHKUmbuAbgaenge = 0.0M;
          if (dataObject["AHKUmbuZugaenge"] == null)
            ahkWertebeleg.AHKUmbuZugaenge = 0.0M;
          // Runs after the zero-filling, so an unset amount counts as zero: Anfangsbestand unset
          // and the other four at 0.0 makes all five zero and yields 01503, while a single amount
          // of 12.50 is enough to pass.
          if (ahkWertebeleg.AHKAnfangsbestand == 0.0M && ahkWertebeleg.AHKErhZugaenge == 0.0M && ahkWertebeleg.AHKAbgaenge == 0.0M &&
            ahkWertebeleg.AHKUmbuZugaenge == 0.0M && ahkWertebeleg.AHKUmbuAbgaenge == 0.0M)
          { // Mindestens einen Wert belegen!
            string errCode = "01503";
						IValidationResult result = errContainer.CreateNewValidationResult(errCode);
            result.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.ReportAndContinue);
            result.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator", ahkWertebeleg.Stapelidentifikator);
            result.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator", ahkWertebeleg.Belegidentifikator);
            errContainer.Add(result);
          }
        }
      }
      catch (Exception exp)
      {
        // Any exception, including the ArgumentNullException that CloneBuchendata raises for bad
        // input, ends up here as a single 88889 result with ReportAndAbort, carrying message and
        // stack trace; results added for earlier records stay in the collection.
        Tracer.Information(TraceCategories.Default, exp.Message);
        string errCode = "88889";
				IValidationResult result = errContainer.CreateNewValidationResult(errCode);
        result.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.ReportAndAbort);
        result.AdditionalValues.Add("ErrorTokenConstants.Exception", exp.Message);
        result.AdditionalValues.Add("ErrorTokenConstants.StackTrace", exp.StackTrace);
        errContainer.Add(result);
      }
    }

    /// <summary>
    /// Führt AHK Belege auf Datenbankseite aus.
    /// </summary>
    /// <param name="context">Context.</param>
    /// <param name="buchenParameter">Buchungsparameter.</param>
    /// <param name="buchenContainerInp">Die Buchungsdaten.</param>
    /// <param name="buchenContainerOut">Die erzeugten Buchungsdaten.</param>
    /// <param name="errContainer">Der Container zur Rückgabe der Fehlermeldungen.</param>
    public void Buchen(Context context, BuchenParameter buchenParameter,
        IBuchenContainer buchenContainerInp,
        IBuchenContainer buchenContainerOut,
        IValidationResultCollection errContainer)
    {
      try
      {
        // AhkBuchenData mit den Eingabedaten holen
        IAhkBuchenData ahkBuchenData = CloneBuchendata(context, buchenParameter.BuchVerarbModus, buchenContainerInp);
        // Unlike Pruefen, no account or amount checks happen here; the records are only
        // zero-filled before the set goes into the output container.
        buchenContainerOut.Container.Add("Ahk", FillEmptyFieldsAhkWertebeleg(ahkBuchenData));  // zurückgeben: kopierte Eingabedaten

      }
      catch (Exception exp)
      {
        // Converts any exception into an aborting 88889 result, the same way Pruefen does.
        Tracer.Information(TraceCategories.Default, exp.Message);
        string errCode = "88889";
				IValidationResult result = errContainer.CreateNewValidationResult(errCode);
        result.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.ReportAndAbort);
        result.AdditionalValues.Add("ErrorTokenConstants.Exception", exp.Message);
        result.AdditionalValues.Add("ErrorTokenConstants.StackTrace", exp.StackTrace);
        errContainer.Add(result);
      }
    }

    /// <summary>
    /// Vorverdichtungen initialisieren.
    /// </summary>
    /// <param name="context">Context.</param>
    /// <param name="buchenParameter">Buchungsparameter.</param>
    /// <param name="buchenContainer">Der Buchungscontainer, der die zu verarbeitenden Datensätze enthält.</param>
    public void ClearVerdichtungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
    { }

    /// <summary>
    /// Verdichtungen in die Datenbank schreiben
    /// </summary>
    /// <param name="context">Context.</param>
    /// <param name="buchenParameter">Buchungsparameter.</param>
    /// <param name="buchenContainer">Der Buchungscontainer, der die zu verarbeitenden Datensätze enthält.</param>
    public void WriteVerdichtungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
    {
    }

    /// <summary>
    /// Throws ArgumentNullException when the object is null; CloneBuchendata calls it with null on
    /// purpose to abort on invalid input, and the text appears framed in "&gt;&gt; &lt;&lt;"
    /// markers.
    /// </summary>
    private static void CheckNotNull(object pruefobject, string fehlertext)
    {
      if (pruefobject == null)
      {
        throw new ArgumentNullException(">> " + fehlertext + " <<");
      }
    }

    /// <summary>
    /// Kopiert aus dem übergebenen AhkBuchenData die benötigten Belege in ein neues AhkBuchenData.
    /// Im korrekturmodus wird eine evtl. im Buchstapel bereits gespeicherter AhkWertebeleg-Datensatz geladen
    /// und der übergebene Beleg per CopyFrom  zugewiesen.
    /// </summary>
    /// <param name="context">Context</param>
    /// <param name="buchVerarbModus">Der Verarbeitungsmodus</param>
    /// <param name="buchenContainer">Eingelesene Daten</param>
    /// <returns>ein neues IAhkBuchenData</returns>
    private IAhkBuchenData CloneBuchendata(Context context,
        BuchVerarbModusTyp buchVerarbModus,
        IBuchenContainer buchenContainer)
    {
      // AhkBuchenData holen 
      if (!buchenContainer.Container.ContainsKey("Ahk"))
      {
        // A missing "Ahk" key always aborts the method.
        CheckNotNull(null, "AHK-Eingabedaten fehlen");
      }
      IAhkBuchenData ahkEingabeBuchenData = (buchenContainer.Container["Ahk"]) as IAhkBuchenData;
      // The input may hold only one list, so a second list of any name aborts.
      if (ahkEingabeBuchenData.DOS.DataObjectLists.Count > 1)
      {
        CheckNotNull(null, "unbekannte AHK-Eingabedaten: ");
      }
      IAhkWertebelegList ahkEingabeWertebelegList = ahkEingabeBuchenData.DOS.DataObjectLists["AhkWertebeleg"] as IAhkWertebelegList;
      // A missing or empty AhkWertebeleg list aborts, so at least one record always reaches the
      // rest of the method.
      if (ahkEingabeWertebelegList == null || ahkEingabeWertebelegList.Count < 1)
      {
        CheckNotNull(null, "Eingabe: AHK-Eingabedaten fehlen");
      }

      IAhkWertebelegList ahkAusgabeWertebelegList = null;
      // In correction mode, the stored record with the same batch and document identifiers is the
      // base, and the input fields are written over it through CopyFrom.
      if (buchVerarbModus == BuchVerarbModusTyp.korrektur)               // Stapel aus Datenbank holen
      {
        // Anything other than exactly one input record aborts, because the filter below is built
        // from record 0 only.
        if (ahkEingabeWertebelegList.Count != 1)
        {
          CheckNotNull(null, "Korrektur nur für genau einen AHK-Wertebeleg möglich!");
        }

        IFilter condDs = statementService.CreateFilter();
        condDs.And.Compare("AhkWertebeleg",
          "Stapelidentifikator", ahkEingabeWertebelegList[0].Stapelidentifikator, Torderel.Framework.Data.StatementManager.CompareType.Equal);
        condDs.And.Compare("AhkWertebeleg",
          "Belegidentifikator", ahkEingabeWertebelegList[0].Belegidentifikator, Torderel.Framework.Data.StatementManager.CompareType.Equal);

        // AhkWertebeleg einen neuen Satz mit übergebenen Feldern füllen oder aus Datenbank lesen
        ahkAusgabeWertebelegList = dataAccessService.Read<IAhkWertebelegList>(context, condDs);
        // Neither a null result nor an empty list aborts; a new record is created, so correcting a
        // document that is not yet stored still yields one record.
        if (ahkAusgabeWertebelegList == null)
        {
          ahkAusgabeWertebelegList = new AhkWertebelegList();
        }
        if (ahkAusgabeWertebelegList.Count == 0)
        {
          ahkAusgabeWertebelegList.Add(ahkAusgabeWertebelegList.NewAhkWertebeleg());
        }
        // vorhandene Daten mit übergebenen überschreiben
        (ahkAusgabeWertebelegList[0] as AhkWertebeleg).CopyFrom((DataObject)(object)ahkEingabeWertebelegList[0]);

        // übrige AhkWertebelege entfernen
        for (int i = ahkAusgabeWertebelegList.Count - 1; i > 0; i--)
        {
          // Removes rows from the end down to index 1 so the remaining indices do not shift; with
          // 3 rows read, i takes 2 and then 1, leaving only the overwritten row 0.
          ahkAusgabeWertebelegList.RemoveAt(i);
        }
      }
      else                                          // Daten aus Eingabe übernehmen
      {
        // Outside correction mode, every input record becomes a new record, filled through
        // CopyFrom, in input order.
        ahkAusgabeWertebelegList = new AhkWertebelegList();
        foreach (IAhkWertebeleg ahkEingabeWertebeleg in ahkEingabeWertebelegList)
        {
          IAhkWertebeleg ahkAusgabeWertebeleg = ahkAusgabeWertebelegList.NewAhkWertebeleg();
          ahkAusgabeWertebelegList.Add(ahkAusgabeWertebeleg);
          (ahkAusgabeWertebeleg as AhkWertebeleg).CopyFrom((DataObject)(object)ahkEingabeWertebeleg);
        }
      }
      {
        // The result always holds exactly one list, the AhkWertebeleg list, matching the
        // single-list rule applied to the input.
        IAhkBuchenData ahkBuchenData = new AhkBuchenData();
        ahkBuchenData.DOS.AddList(ahkAusgabeWertebelegList);
        return ahkBuchenData;
      }
    }

    /// <summary>
    /// Asks the account function service with a range holding only this account number; returns
    /// true only when at least one row comes back and the first row's AnspFkt equals
    /// AnspruchstypAnlagenkonto, so a null or empty result counts as not an asset account.
    /// </summary>
    private bool IsAnlagenkonto(Context context, int kontonummer)
    {
			KontoFunktionenParams p = new KontoFunktionenParams();
			p.AccountInfo.Ranges.Add(kontonummer);
			ServiceResultValueBase<IKrwTmpKtoFktList> kfTmpKtoFktResult = kontofktService.Get(context, p);
      IKrwTmpKtoFktList kfTmpKtoFktList = kfTmpKtoFktResult.Value;
      if (kfTmpKtoFktList != null && kfTmpKtoFktList.Count > 0 && kfTmpKtoFktList[0].AnspFkt == AnspruchstypAnlagenkonto)
			{
				return true;
			}
			return false;
		}

    /// <summary>
    /// Belegt die leeren Betragsfelder der AHK-Wertebelege mit 0.
    /// </summary>
    /// <param name="ahkBuchenData">AhkBuchenData</param>
    /// <returns>AhkBuchenData</returns>
    private static IAhkBuchenData FillEmptyFieldsAhkWertebeleg(IAhkBuchenData ahkBuchenData)
    {
      // Zero-fills every record in the list, as Pruefen does; amounts already set, including 0,
      // are left unchanged.
      foreach (IAhkWertebeleg ahkWertebeleg in ahkBuchenData.DOS.DataObjectLists["AhkWertebeleg"] as IAhkWertebelegList)
      {
        if (((DataObject)(object)ahkWertebeleg)["AHKAnfangsbestand"] == null)
          ahkWertebeleg.AHKAnfangsbestand = 0.0M;
        if (((DataObject)(object)ahkWertebeleg)["AHKErhZugaenge"] == null)
          ahkWertebeleg.AHKErhZugaenge = 0.0M;
        if (((DataObject)(object)ahkWertebeleg)["AHKAbgaenge"] == null)
          ahkWertebeleg.AHKAbgaenge = 0.0M;
        if (((DataObject)(object)ahkWertebeleg)["AHKUmbuAbgaenge"] == null)
          ahkWertebeleg.AHKUmbuAbgaenge = 0.0M;
        if (((DataObject)(object)ahkWertebeleg)["AHKUmbuZugaenge"] == null)
          ahkWertebeleg.AHKUmbuZugaenge = 0.0M;
      }

      return ahkBuchenData;
    }
  }
}
