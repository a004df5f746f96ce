/*
 * Exposes the booking analysis checks to the presentation layer as an on-demand
 * IBuchungsanalyseService. Its dependencies arrive by property injection; every public method
 * creates a result container from ValidationManager, checks its arguments, builds a new
 * BuchungsanalyseBusinessObject from the four data services and stores the object's answer in
 * Value, while the object writes any messages into the container's ErrorContainer. Every exception
 * is caught inside the method, written to the server trace and swallowed, including
 * BuchenException for unsupported input and failed argument guards. The caller therefore always
 * receives the container, never an exception or null.
 */
using System;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Kapselt Methoden, die von der Darstellungsschicht direkt aufgerufen werden koennen.
    /// Methoden greifen direkt auf BOs zu und koennen im Ablauf beeinflusst werden (DES3.)
    /// </summary>
    [Service(typeof(IBuchungsanalyseService), 
        AddOnDemand = true)]
    public class BuchungsanalyseService : ServiceBase, IBuchungsanalyseService
    {
        // Dependency Properties

        [ServiceDependency(Type = typeof(IValidationManager))]
        public IValidationManager ValidationManager { get; set; }

        /// <summary>
        /// Filled through property injection, not through a constructor, so these properties are
        /// only set once injection has run; a missing one is caught by the business object's
        /// constructor guard.
        /// </summary>
        [ServiceDependency(Type = typeof(IMdtDatenService))]
        public IMdtDatenService MdtDatenService { get; set; }

        /// <summary>
        /// Passed on only for the currency-difference lookup of counter accounts in the
        /// foreign-currency check.
        /// </summary>
        [ServiceDependency(Type = typeof(IReferenztabellenInformationService))]
        public IReferenztabellenInformationService RefTabInfoService { get; set; }

        /// <summary>
        /// Master-data service used by every check of the business object.
        /// </summary>
        [ServiceDependency(Type = typeof(IBuchungsstammdatenService))]
        public IBuchungsstammdatenService BuchungsstammdatenService { get; set; }

        /// <summary>
        /// Posting-data service used by the function, foreign-currency and F2-related checks.
        /// </summary>
        [ServiceDependency(Type = typeof(IBuchungsbewegungsdatenService))]
        public IBuchungsbewegungsdatenService BuchungsbewegungsdatenService { get; set; }

        // Methods
        #region IsFibuFunktionsanlageMoeglich
        //---------------------------------------------------------------------------------
        //---------------------------------------------------------------------------------
        /// <summary>
        /// Prüft, ob eine FIBU-Funktion angelegt werden kann. 
        /// Dabei werden hauptfktTyp (Allgemeine Funktionen), HFktNr, Kontonr von Kontonr nach Kontonr bis geprüft
        /// <b>Testfälle (pro Funktion):</b>
        /// <list type="bullet">
        /// <description>- MANDANT BMJ</description>
        /// <description>- MANDANT NICHT BMJ</description>
        /// <description>- Suchkriterium für relevante Datensätze vorhanden</description>
        /// <description>- 1 relevanter Datensatz vorhanden</description>
        /// <description>- n relevante Datensätze vorhanden</description>
        /// <description>- Suchkriterium für relevante Datensätze NICHT vorhanden</description>
        /// <description>- Parameter vollständig</description>
        /// <description>- Parameter nicht vollständig</description>
        /// <description>- 1 nicht relevanter Datensatz vorhanden</description>
        /// <description>- n nicht relevante Datensätze vorhanden</description>
        /// <description>- RelevanteDatensätze = nicht relevante und relevante Datensätze vorhanden (1 relevanter und 1 nicht relevanter Datensatz)</description>
        /// </list>
        /// </summary>
        /// <param name="context">Der aktuelle Service-Kontext.</param>
        /// <param name="param">Parameter mit Funktion, Konto-Id</param>
        /// <returns>ist eine Funktionsanlage möglich?</returns>          
        public ServiceResultValueErrorContainerBase<bool> IsFibuFunktionsanlageMoeglich(Context context, BaFibuFunktionParam param)
        {
            // Created before the try, so it exists even when everything after it fails; the
            // business object writes into its ErrorContainer directly.
            ServiceResultValueErrorContainerBase<bool> returnValue = new ServiceResultValueErrorContainerBase<bool>(this.ValidationManager);
            try
            {
                // A null argument throws inside the try, so it is traced and the caller gets the
                // container with Value not set by this call.
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // Fachlogik in BusinessObject verlagern
                returnValue.Value = CreateBusinessObject()
                    .IsFibuFunktionsanlageMoeglich(context, param, returnValue.ErrorContainer);
            }
            catch (Exception exception)
            {
                // Also catches the BuchenException for a function type other than 4, a
                // multi-account range or a context without IsMandantBmj; Value then keeps whatever
                // the container held when it was created.
                this.ServerTrace(TraceCategories.Default, exception);
            }

            // Returned in every case, never null, unlike the booking-text service.
            return returnValue;
        }

        //---------------------------------------------------------------------------------
        //---------------------------------------------------------------------------------
        /// <summary>
        /// Prüft, ob eine FIBU-Funktion gelöscht werden kann. 
        /// Dabei werden hauptfktTyp (Allgemeine Funktionen), HFktNr, Kontonr von Kontonr nach Kontonr bis geprüft
        /// <b>Testfälle (pro Funktion)</b>
        /// <list type="bullet">
        /// <description>- DKR-Mandant</description>
        /// <description>- Suchkriterium für relevante Datensätze vorhanden</description>
        /// <description>- 1 relevanter Datensatz vorhanden</description>
        /// <description>- n relevante Datensätze vorhanden</description>
        /// <description>- Suchkriterium für relevante Datensätze NICHT vorhanden</description>
        /// <description>- Parameter vollständig</description>
        /// <description>- Parameter nicht vollständig</description>
        /// <description>- 1 nicht relevanter Datensatz vorhanden</description>
        /// <description>- n nicht relevante Datensätze vorhanden</description>
        /// <description>- RelevanteDatensätze = nicht relevante und relevante Datensätze vorhanden (1 relevanter und 1 nicht relevanter Datensatz)</description>
        /// <description>- NichtRelevanteDatensätze und FibuSachverhaltMitKontobewegungen</description>
        /// </list>
        /// </summary>
        /// <param name="context">Der aktuelle Service-Kontext.</param>
        /// <param name="param">Parameter mit Funktion, Konto-Id</param>
        /// <returns>ist eine Funktionslöschung möglich?</returns>          
        public ServiceResultValueErrorContainerBase<bool> IsFibuFunktionsloeschungMoeglich(Context context, BaFibuFunktionParam param)
        {
            // Same pattern as the creation check: the container exists before any step that can
            // fail.
            ServiceResultValueErrorContainerBase<bool> returnValue = new ServiceResultValueErrorContainerBase<bool>(this.ValidationManager);
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // Fachlogik in BusinessObject verlagern
                returnValue.Value = CreateBusinessObject()
                    .IsFibuFunktionsloeschungMoeglich(context, param, returnValue.ErrorContainer);
            }
            catch (Exception exception)
            {
                // The type-4, single-account and IsMandantBmj guards of the deletion check end
                // here as traced exceptions.
                this.ServerTrace(TraceCategories.Default, exception);
            }

            // Value is true only when the business object found an exact matching individual
            // function and no postings.
            return returnValue;
        }
        #endregion

        #region IsFaktor2AnlageMoeglich
        //---------------------------------------------------------------------------------
        //---------------------------------------------------------------------------------
        /// <summary>
        /// Prüft, ob eine F2-Info angelegt werden kann.
        /// <b>Testfälle</b>
        /// <list type="bullet">
        /// <description>- f2-Typ bisher auf Individuell oder nicht gesettz</description>
        /// <description>- Kontonr1 auf Fremdwaehrunskonto</description>
        /// <description>- Kontonr2 auf Fremdwaehrunskonto</description>
        /// <description>- alle Werte aus f2-Tab auf 0 oder noEntryValue</description>
        /// <description>- f2-Typ bisher ungleich Individuell, aber f2-Tab nicht 0 oder noEntryValue</description>
        /// <description>- HauptfunktionsNr = 0 oder noEntryValue</description>
        /// </list>
        /// </summary>
        /// <param name="context">Der aktuelle Service-Kontext.</param>
        /// <param name="param">Prüfparameter: Funktion, Faktor 2-Prozentsatz und die beiden Konten für die Faktor 2-Information</param>
        /// <returns>true, wenn Anlage möglich</returns>
        public ServiceResultValueErrorContainerBase<bool> IsFaktor2AnlageMoeglich(Context context, BaFaktor2InfoParam param)
        {
            // A fresh container per call keeps messages of earlier checks out of this result.
            ServiceResultValueErrorContainerBase<bool> returnValue = new ServiceResultValueErrorContainerBase<bool>(this.ValidationManager);
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // The business object answers from the function master data and, for an individual
                // F2 type, from the foreign-currency flags of both accounts.
                returnValue.Value = CreateBusinessObject()
                    .IsFaktor2AnlageMoeglich(context, param, returnValue.ErrorContainer);
            }
            catch (Exception exception)
            {
                // Failures of the master-data or foreign-currency lookups end here.
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return returnValue;
        }
        #endregion

        #region IsFremdwaehrungskontoanlageMoeglich
        //---------------------------------------------------------------------------------
        //---------------------------------------------------------------------------------
        /// <summary>
        /// Prüft, ob ein fremdwährungs-Konto angelegt werden kann.
        /// <b>Testfälle</b>
        /// <list type="bullet">
        /// <description>- Konto ist Fremdwaehrungskonto</description>
        /// <description>- Konto ist keines</description>
        /// </list>
        /// </summary>
        /// <param name="param">Prüfparameter: Kontonummer, Fremdwaehrung</param>
        /// <returns>true, wenn Konto angelegt werden kann</returns>
        public ServiceResultValueErrorContainerBase<bool> IsFremdwaehrungskontoanlageMoeglich(Context context, BaFremdwKontoParam param)
        {
            // A fresh container per call keeps messages of earlier checks out of this result.
            ServiceResultValueErrorContainerBase<bool> returnValue = new ServiceResultValueErrorContainerBase<bool>(this.ValidationManager);
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // The business object needs the account's foreign-currency main function, clean
                // posting infos and no F2 use of the account before it answers true.
                returnValue.Value = CreateBusinessObject()
                    .IsFremdwaehrungskontoanlageMoeglich(context, param, returnValue.ErrorContainer);
            }
            catch (Exception exception)
            {
                // Failures of the lookups or of the reference-data query end here.
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return returnValue;
        }
        #endregion

        #region IsBelegdatumImStapelErlaubt
        //---------------------------------------------------------------------------------
        //---------------------------------------------------------------------------------
        /// <summary>
        /// Prüft, ob im aktuellen Kontext der Gültigkeitsbereich des Belegdatums stimmt
        /// </summary>
        /// <param name="context">der aktuellen Kontext.</param>
        /// <param name="param">Prüfparameter: der Belegsatz und die letztes Buchung.</param>
        /// <returns>true, wenn Gültigkeitsbereich für angegebenes Datum OK</returns>
        public ServiceResultValueErrorContainerBase<bool> IsBelegdatumImStapelErlaubt(Context context, BaBelegdatumParam param)
        {
            // Must be a new, empty container: the business object's answer is whether this
            // container is empty after its check.
            ServiceResultValueErrorContainerBase<bool> returnValue = new ServiceResultValueErrorContainerBase<bool>(this.ValidationManager);
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                // The business object adds at most one validation result, so Value is true only if
                // none was added.
                returnValue.Value = CreateBusinessObject()
                    .IsBelegdatumImStapelErlaubt(context, param, returnValue.ErrorContainer);
            }
            catch (Exception exception)
            {
                // Also receives the BuchenException for a missing Beleg or Belegsatz or for
                // missing client data.
                this.ServerTrace(TraceCategories.Default, exception);
            }

            return returnValue;
        }
        #endregion

        //--- CreateBusinessObject -----------------------------------------------------
        private BuchungsanalyseBusinessObject CreateBusinessObject()
        {
            // Each call gets a new business object built from the current property values; a
            // property still null makes its constructor guard throw, which the calling method then
            // traces.
            return new BuchungsanalyseBusinessObject(
                this.MdtDatenService, this.RefTabInfoService, this.BuchungsstammdatenService, this.BuchungsbewegungsdatenService);
        }
    }
}
