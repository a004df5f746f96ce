/*
 * Checks a VAT identification number through the COM booking module and turns its answer into
 * validation results. Both public checks wrap DoTheCheck, which fills a UstidDaten structure from
 * the parameters, optionally with the date. It then calls PruefeUstid on a new Krfibu COM object
 * for the context's data path, consultant, client and fiscal year start. A technical error code
 * from that call becomes an exception, which the public method's catch turns into a "88889" entry.
 * Subject-matter errors and hints in the structure become warning and info entries, whose ids
 * GetMessageId derives from their numbers.
 */
using System;
using System.Globalization;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Validation;
using Torderel.Interop.KrFibuCom;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// An instance holds only the injected services. Each check creates its own result container
    /// and COM object, so nothing is kept between checks.
    /// </summary>
    internal class UstidBusinessObject
    {
        /// <summary>
        /// Datenzugriff-Dienst.
        /// </summary>
        private readonly IDataAccessService dataAccessService;

        /// <summary>
        /// Statement-Dienst.
        /// </summary>
        private readonly IExtendedSqlStatementService statementService;
        
        /// <summary>
        /// ComBumo-Dienst.
        /// </summary>
        private readonly IComBuchungsmodulService comBumoService;

        /// <summary>
        /// Valimanager
        /// </summary>
        private readonly IValidationManager validationManager;


        /// <summary>
        /// Initialisiert eine neue Instanz der Klasse UstidBusinessObject.
        /// </summary>
        /// <param name="dataAccessService">Datenzugriff-Dienst.</param>
        /// <param name="statementService">Statement-Dienst.</param>
        /// <param name="comBumoService">ComBumo-Dienst.</param>
        public UstidBusinessObject(
            IDataAccessService dataAccessService,
            IExtendedSqlStatementService statementService,
            IComBuchungsmodulService comBumoService,
            IValidationManager validationManager)
        {
            // The validation manager is not guarded here; it is only handed on to the result
            // containers.
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");
            Guard.ArgumentNotNull(comBumoService, "comBumoService");
            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
            this.comBumoService = comBumoService;
            this.validationManager = validationManager;
        }

        /// <summary>
        /// Überprüfung der Ustid ohne Datum.
        /// </summary>
        /// <param name="context">aktueller Arbeitsplatzkontext.</param>
        /// <param name="param">Übergabeparameter.</param>
        /// <returns>Validationergebnisse(Errorcontainer).</returns>
        public ServiceResultErrorContainerBase CheckUstid(Torderel.Irw.Kernel.Context context, UstidParams param)
        {
            // The container is created before the try so that the catch can add its entry to the
            // same container that DoTheCheck may already have filled.
            var result = new ServiceResultErrorContainerBase(validationManager);
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");
                DoTheCheck(context, param, false, result.ErrorContainer);
            }
            catch (Exception ex)
            {
                // Only the message goes to the trace; the stack trace is kept in the container
                // entry instead.
                Tracer.Information(TraceCategories.Default, ex.Message);
                var valRes = result.ErrorContainer.CreateNewValidationResult("88889");
                valRes.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Error);
                valRes.AdditionalValues.Add("ErrorTokenConstants.Exception", ex.Message);
                valRes.AdditionalValues.Add("ErrorTokenConstants.StackTrace", ex.StackTrace);
                result.ErrorContainer.Add(valRes);
            }

            return result;
        }

        /// <summary>
        /// Überprüfung der Ustid mit Datum
        /// </summary>
        /// <param name="context">aktueller Arbeitsplatzkontext.</param>
        /// <returns>Validationergebnisse(ErrorContainer)</returns>
        public ServiceResultErrorContainerBase CheckUstidAndDate(Torderel.Irw.Kernel.Context context, UstidParams param)
        {
            var result = new ServiceResultErrorContainerBase(validationManager);
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");
                // Passing true makes DoTheCheck encode param.Datum; otherwise the date field is
                // sent as zero.
                DoTheCheck(context, param, true, result.ErrorContainer);
            }
            catch (Exception ex)
            {
                Tracer.Information(TraceCategories.Default, ex.Message);
                var valRes = result.ErrorContainer.CreateNewValidationResult("88889");
                valRes.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Error);
                valRes.AdditionalValues.Add("ErrorTokenConstants.Exception", ex.Message);
                valRes.AdditionalValues.Add("ErrorTokenConstants.StackTrace", ex.StackTrace);
                result.ErrorContainer.Add(valRes);
            }

            return result;
        }
        /// <summary>
        /// Aufruf interop 
        /// </summary>
        /// <param name="context">Kontext.</param>
        /// <param name="param">Übergabeparameter.</param>
        /// <param name="kzMitDatum">Kennzeichen, ob mit Datum geprüft wird.</param>
        /// <param name="errContainer">Container für die Meldungen.</param>
        private void DoTheCheck(Torderel.Irw.Kernel.Context context, UstidParams param, bool kzMitDatum, IValidationResultCollection errContainer)
        {
            // The default value is a zeroed struct. Both result fields are also reset before the
            // call, so any value left nonzero afterwards comes from the COM module.
            UstidDaten ustidDaten = default(UstidDaten);
            ustidDaten.ustidland = param.EuLand;
            ustidDaten.ustidziffern = param.UstidZiffern;
            // The date is packed as year*10000 + month*100 + day, so month 3 and day 7 add 307 to
            // the year times 10000. The eight digits then read year, month, day, and zero stands
            // for no date.
            ustidDaten.datum = kzMitDatum ? param.Datum.Year * 100 * 100 + param.Datum.Month * 100 + param.Datum.Day : 0;
            ustidDaten.fachfehler = 0;
            ustidDaten.fachhinweis = 0;
            // A new COM instance is created for each check. The structure and the error code are
            // passed by reference and written by the call.
            IKrfibu interopStub = new Krfibu();
            int error = 0;
            // The second argument is always 0; consultant, client and fiscal year start are passed
            // as uint.
            interopStub.PruefeUstid(
                context.Datapath,
                0,
                (uint)context.Consult,
                (uint)context.Client,
                (uint)context.WjBegin,
                ref ustidDaten,
                ref error);

            // A nonzero error means the call itself failed. In that case no subject-matter results
            // are read, and the exception raised through CheckNotNull ends the check.
            if (error != 0)
            {
                // Passing null makes CheckNotNull throw every time. For error code 7 the message
                // reads ">> COM-Fehler (CheckUstid): 7 <<", which becomes the exception text of
                // the "88889" entry.
                this.CheckNotNull(null, "COM-Fehler (CheckUstid): " + error.ToString(CultureInfo.InvariantCulture));
            }
            else
            {
                IValidationResult message = null;
                // Error and hint are checked independently, so one check can add a warning, an
                // info, both or nothing. An empty container means the module reported neither.
                if (ustidDaten.fachfehler != 0)
                {
                    message = errContainer.CreateNewValidationResult(
                        this.GetMessageId(ustidDaten.fachfehler));
                    message.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Warning);
                    errContainer.Add(message);
                }

                if (ustidDaten.fachhinweis != 0)
                {
                    message = errContainer.CreateNewValidationResult(
                        this.GetMessageId(ustidDaten.fachhinweis));
                    message.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", BuchenSeverity.Info);
                    errContainer.Add(message);               
                }
            }
        }

        /// <summary>
        /// Liefert die ID zur globalen Message anhand der Message.Nummer
        /// Alle 5-stelligen Message-Nummern entsprechen einer
        /// globalen-Message-ID mit dem Zusatz "0" am Anfang.
        /// </summary>
        /// <param name="messagenr">Meldungsnummer des COM-Buchungsmoduls</param>
        /// <returns>ID der Meldung</returns>
        private string GetMessageId(int messagenr)
        {
            // The number is padded to five digits: 42 becomes "00042" and 12345 stays "12345".
            // 123456 is six characters long, and -5 pads to "000-5" but is negative, so both fall
            // back to "10032".
            string strmessID = messagenr.ToString(CultureInfo.InvariantCulture).PadLeft(5, '0');
            if (messagenr < 0 || strmessID.Length != 5)
            {
                strmessID = "10032"; // message not found
            }

            return strmessID;
        }

        /// <summary>
        /// Überprüft ob ein Objekt null ist und schmeißt dann eine Exception
        /// </summary>
        /// <param name="pruefobject">Objekt welches zu überprüfen ist.</param>
        /// <param name="fehlertext">Fehlertext der in der Exception geliefert wird.</param>
        private void CheckNotNull(object pruefobject, string fehlertext)
        {
            // The text is wrapped in ">> " and " <<" before being thrown, so it stands out in
            // traces and in result entries.
            if (pruefobject == null)
            {
                throw new Exception(">> " + fehlertext + " <<");
            }
        }
    }
}
