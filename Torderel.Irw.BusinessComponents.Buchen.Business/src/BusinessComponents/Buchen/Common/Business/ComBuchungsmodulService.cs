/*
 * Wraps a COM bookkeeping object for server calls. Every public operation opens a session for the
 * caller's context and makes sure the COM object was initialised for the same data path,
 * consultant, client and fiscal-year start. It then selects the batch, calls one COM function and
 * closes the session again. Sessions are counted, so a prior Activate keeps the COM object alive
 * across calls until Deactivate; without it, each call creates and releases the object. A non-zero
 * COM return code becomes a BuchenException carrying the raw code and a mapped application code,
 * and any failure aborts the session and is traced.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;
using Torderel.Interop.KrFibuCom;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

using SrvErrorContainer = Torderel.Irw.Kernel.ServiceResultErrorContainerBase;


namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Serverseitiges Interop-COM-Komponenten-Modell zum Fibu-Buchen eines Buchungsstapels. 
    /// Kapselung des COM-Aufrufes der Fibu-Bumo-Funktionen
    /// </summary>
    [Service(typeof(IComBuchungsmodulService), AddOnDemand = true)]
    public class ComBuchungsmodulService : ServiceBase, IComBuchungsmodulService
    {
        #region Inner Types

        /// <summary>
        /// Parameters the current COM object was initialised with, compared in BeginSession to
        /// decide whether the object can be reused.
        /// </summary>
        private struct BumoContext
        {
            /// <summary>
            /// False until BeginSession has filled the other fields; StartComBumo creates nothing
            /// while this is false.
            /// </summary>
            public bool init;
            public string datenpfad;
            public int berater;
            public int mandant;
            public int wjbeginn;

            public void Reset()
            {
                init = false;
                datenpfad = null;
                berater = 0;
                mandant = 0;
                wjbeginn = 0;
            }
        }

        #endregion

        #region Private Felder

        /// <summary>
        /// Value type, so Reset changes this field in place.
        /// </summary>
        private BumoContext bumoCtxt;

        /// <summary>
        /// Null whenever no COM object is live; StopComBumo and StartComBumo keep this rule.
        /// </summary>
        private IKrfibu fibumodul;
        /// <summary>
        /// Nesting depth of open sessions; the COM object is released when it drops to zero.
        /// </summary>
        private int refCount;
        /// <summary>
        /// Set only between BeginSession and EndSession/AbortSession; CorrectBestand needs it to
        /// reach the database.
        /// </summary>
        private Context aktContext;
        /// <summary>
        /// Last batch passed to SetStapelinfo, cached so the COM call is skipped when the same
        /// batch is requested again.
        /// </summary>
        private BuchStapel bumoStapel;

        private IDataAccessService dataAccessService;
        /// <summary>
        /// Injected by property, not by the constructor; used only by CorrectBestand.
        /// </summary>
        private ISqlDataAccessService sqlDataAccessService;
        private IExtendedSqlStatementService statementService;
        private IValidationManager validationManager;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Injection-Konstruktor, der die geforderten Services übergibt.
        /// </summary>
        [InjectionConstructor]
        public ComBuchungsmodulService([ServiceDependency]IDataAccessService dataAccessService, [ServiceDependency]IExtendedSqlStatementService statementService)
        {
            
            // Only the constructor-injected services are checked here; the property-injected ones
            // are set later by the container.
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }

        #endregion

        #region Public Members

        [ServiceDependency(Type = typeof(ISqlDataAccessService))]
        public ISqlDataAccessService SqlDataAccessService
        {
            get { return sqlDataAccessService; }
            set { sqlDataAccessService = value; }
        }

        [ServiceDependency]
        public IValidationManager ValidationManager
        {
            get { return validationManager; }
            set { validationManager = value; }
        }

        /// <summary>
        /// Erstellt ein Bumo-Objekt (falls noch nicht vorhanden)
        /// alle weiteren Calls sind Bumo-Funktionen 
        /// (alle Exception signalisieren Fehler und Ende)
        /// alle Aufrufe sorgen für Error-Tracing
        /// </summary>
        /// <param name="context">gültiger aktueller Kontext</param>
        public void Activate(Context context)
        {
            // BeginSession is not paired with EndSession here, so refCount stays at least 1
            // afterwards and the posting methods only nest into the already initialised object.
            // Errors are traced and the session aborted, but not passed to the caller.
            try
            {
                Guard.ArgumentNotNull(context, "context");
                
                BeginSession(context);
            
            }
            catch (Exception ex)
            {
                AbortSession();
                ServerTrace(TraceCategories.Default, ex);
            }
        }

        public void Deactivate()
        {
            try
            {
                // Gives back the count taken by Activate; with no nested call open the count goes
                // from 1 to 0 and the COM object is released.
                EndSession();
            }
            catch (Exception ex)
            {
                AbortSession();
                ServerTrace(TraceCategories.Default, ex);
            }
        }

        /// <summary>
        /// Bumo-Objekt neu erstellen, hängt nicht von aktuellem Stapel usw. ab (Wiederverfügbarkeit)
        /// alle Aufrufe sorgen für Error-Tracing
        /// </summary>
        public void Refresh()
        {
            try
            {
                // Stopping first forces a new COM object. StartComBumo recreates it only while
                // bumoCtxt.init is set, so without an open session this merely releases the
                // object.
                StopComBumo();
                ResetStapel();
                StartComBumo();
            }
            catch (Exception ex)
            {
                AbortSession();
                ServerTrace(TraceCategories.Default, ex);
            }
        }

        /// <summary>
        /// Bumo: Versteuerungsberechnung für den übergebenen Fibusatz
        /// alle Aufrufe sorgen für Error-Tracing
        /// </summary>
        /// <param name="context">aktueller Kontext</param>
        /// <param name="stapelinfo">gültiger Stapel</param>
        public void GeneriereUstSchl(Context context, StapelInfo stapelinfo, ComFibuBuchungssatz fibusatz)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(fibusatz, "fibusatz");
                
                // The session must be open before ActivateStapel, because selecting the batch
                // already calls into fibumodul.
                this.BeginSession(context);

                this.ActivateStapel(stapelinfo);

                object obj = fibusatz;
                int rtn = 0;
                
                // The record is passed boxed and by reference, so the COM function can change its
                // fields; rtn 0 means success.
                fibumodul.ErgaenzeFibusatz(ref obj, out rtn);
                
                // On failure EndSession is skipped and the catch aborts instead, which drops
                // refCount to 0 even if Activate had raised it.
                this.ThrowExceptionIf(rtn != 0, "GeneriereUstSchl: " + rtn.ToString(CultureInfo.InvariantCulture), rtn);

                this.EndSession();
            
            }
            catch (Exception ex)
            {
                this.AbortSession();
                this.ServerTrace(TraceCategories.Default, ex);
                
                // Rethrown after cleanup so the caller sees the BuchenException with its Data
                // entries.
                throw;
            }
        }

        /// <summary>
        /// Bumo: Einzelbuchung im  aktuellem Fibu-Buchungsstapel
        /// alle Aufrufe sorgen für Error-Tracing
        /// </summary>
        /// <param name="context">aktueller Kontext</param>
        /// <param name="stapelinfo">gültiger Stapel</param>
        /// <param name="fibusatz">(modifizierbarer) Fibu-Erfassungssatz</param>
        public void BucheFibusatz(Context context, StapelInfo stapelinfo, ComFibuBuchungssatz fibusatz)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(fibusatz, "fibusatz");

                this.BeginSession(context);

                this.ActivateStapel(stapelinfo);

                object obj = fibusatz;
                int rtn = 0;
                
                // Posts the single record into the batch selected just before; the record may come
                // back changed.
                fibumodul.BucheFibusatz(ref obj, out rtn);
                
                this.ThrowExceptionIf(rtn != 0, "BucheFibusatz: " + rtn.ToString(CultureInfo.InvariantCulture), rtn);
                
                // Ends only this call's nesting level; an object kept alive by Activate stays
                // initialised.
                this.EndSession();

            }
            catch (Exception ex)
            {
                this.AbortSession();
                this.ServerTrace(TraceCategories.Default, ex);
                
                throw;
            }
        }

        /// <summary>
        /// Bumo: Einzelbuchung im aktuellem Buchungsstapel
        ///       leere Werte werden ersetzt (siehe auch BucheFibusatz)
        /// alle Aufrufe sorgen für Error-Tracing
        /// </summary>
        /// <param name="context">aktueller Kontext</param>
        /// <param name="stapelinfo">gültiger Stapel</param>
        /// <param name="opossatz">(modifizierbarer) OPOs-Erfassungssatz</param>
        public void BucheOpossatz(Context context, StapelInfo stapelinfo, ComOposBuchungssatz opossatz)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(opossatz, "opossatz");

                this.BeginSession(context);

                this.ActivateStapel(stapelinfo);

                object obj = opossatz;
                int rtn = 0;

                // Same pattern as BucheFibusatz, with an open-item record.
                fibumodul.BucheOpossatz(ref obj, out rtn);
                
                this.ThrowExceptionIf(rtn != 0, "BucheOpossatz: " + rtn.ToString(CultureInfo.InvariantCulture), rtn);
                
                this.EndSession();

            }
            catch (Exception ex)
            {
                this.AbortSession();
                this.ServerTrace(TraceCategories.Default, ex);
                
                throw;
            }
        }

        /// <summary>
        /// Bumo: Buchung im LuF-Fibu-Stapel
        /// alle Aufrufe sorgen für Error-Tracing
        /// </summary>
        /// <param name="context">aktueller Kontext</param>
        /// <param name="stapelinfo">gültiger Stapel</param>
        /// <param name="lufsatz">LufModul-Erfassungssatz</param>
        public void BucheLufsatz(Context context, StapelInfo stapelinfo, ComLufBuchungssatz lufsatz)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(stapelinfo, "stapelinfo");
                Guard.ArgumentNotNull(lufsatz, "lufsatz");

                this.BeginSession(context);

                this.ActivateStapel(stapelinfo);

                object obj = lufsatz;
                int rtn = 0;
                
                // Same pattern, with an agricultural record; here stapelinfo is also guarded
                // before use.
                fibumodul.BucheLufsatz(ref obj, out rtn);
                
                this.ThrowExceptionIf(rtn != 0, "BucheLufsatz: " + rtn.ToString(CultureInfo.InvariantCulture), rtn);
                
                this.EndSession();
            
            }
            catch (Exception ex)
            {
                this.AbortSession();
                this.ServerTrace(TraceCategories.Default, ex);
                
                throw;
            }
        }
        
        public SrvErrorContainer PruefeNabuBewArt(Context context, StapelInfo stapelinfo, short nabubewegart, short ts1gruppe, short ts2gruppe)
        {
            // Created before the try so the COM message numbers can be collected; an empty
            // container means no findings.
            var result = new SrvErrorContainer(this.validationManager);
            
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(stapelinfo, "stapelinfo");

                this.BeginSession(context);

                this.ActivateStapel(stapelinfo);

                int rtn = 0;
                int abweichNr = 0;
                int userLegNabuBewArtNr = 0;

                // Besides the return code, the COM call yields two message numbers, where 0 means
                // no message.
                fibumodul.PruefeNabuBewArt(nabubewegart, ts1gruppe, ts2gruppe,
                    out abweichNr, out userLegNabuBewArtNr, out rtn);

                this.ThrowExceptionIf(rtn != 0, "PruefeNabuBewArt: " + rtn.ToString(CultureInfo.InvariantCulture), rtn);

                // Only reached when rtn is 0, because ThrowExceptionIf throws first; the first
                // number is reported as Error and the second as Information.
                TryAddFachMessage(abweichNr, BuchenSeverity.Error, result.ErrorContainer);
                TryAddFachMessage(userLegNabuBewArtNr, BuchenSeverity.Information, result.ErrorContainer);
                
                this.EndSession();
            }
            catch (Exception ex)
            {
                this.AbortSession();
                this.ServerTrace(TraceCategories.Default, ex);

                throw;
            }

            return result;
        }

        #endregion

        #region Private Members

        /// <summary>
        /// fehlende/nicht initialisierte Interop-Objekte erstellen (optional)
        /// </summary>
        private void BeginSession(Context context)
        {
            // Context is set first so that CorrectBestand can use it if StartComBumo fails inside
            // this method.
            ThrowExceptionIf(context == null, "BeginSession: Context fehlt!");
            this.aktContext = context;

            // Bumo-Objekt neu anlegen, falls Datenpfad usw nicht den Kontext widerspiegelt
            if (!bumoCtxt.init                 ||
                bumoCtxt.datenpfad != context.Datapath ||
                bumoCtxt.berater != context.Consult   ||
                bumoCtxt.mandant != context.Client    ||
                bumoCtxt.wjbeginn != context.WjBegin)
            {
                // An object initialised for other parameters must be released before a new one is
                // made, since StartComBumo only creates one when fibumodul is null.
                StopComBumo();
                
                // The cache is filled before StartComBumo, which reads these fields and needs init
                // to be true.
                bumoCtxt.init = true;
                bumoCtxt.datenpfad = context.Datapath;
                bumoCtxt.berater = context.Consult;
                bumoCtxt.mandant = context.Client;
                bumoCtxt.wjbeginn = context.WjBegin;
                
                // A new COM object knows no batch yet, so the cache goes back to default values
                // and ActivateStapel compares against those.
                ResetStapel();
                StartComBumo();
            }

            // Session (mit Erfassung in Nested-Buchungen) zählen
            refCount++;
        }

        /// <summary>
        /// Interop-Objekte freigeben, falls nicht mehr gebraucht (optional)
        /// </summary>
        private void EndSession()
        {
            // Prevents the count from going negative when EndSession runs without a matching
            // BeginSession.
            if (this.refCount > 0)
            {
                this.refCount--;
            }
            // Example: Activate gives 1, a posting call raises it to 2 and its EndSession lowers
            // it to 1, so nothing is released; Deactivate then reaches 0 and releases.
            if (this.refCount == 0)
            {
                this.StopComBumo();
                
                this.bumoCtxt.Reset();
                this.ResetStapel();
            }

            // Cleared on every exit so CorrectBestand does nothing outside a call.
            this.aktContext = null;
        }

        /// <summary>
        /// im Fehlerfall:
        /// alle Interop-Objekte freigeben (Erzeugung aber ohne Errorbehandlung)
        /// </summary>
        private void AbortSession()
        {
            // Ignores the nesting depth: everything is released, and the next BeginSession sees
            // init false and initialises from scratch.
            this.StopComBumo();
            
            this.refCount = 0;
            this.bumoCtxt.Reset();
            this.ResetStapel();
            
            this.aktContext = null;
        }

        /// <summary>
        /// Erstellt ein Objekt fuer das COM-FibuModul
        /// </summary>
        private void StartComBumo()
        {
            // Does nothing if an object already exists or no session parameters are set, so
            // repeated calls are harmless.
            if (this.bumoCtxt.init && this.fibumodul == null)
            {
                this.fibumodul = new KrfibuClass();
                ThrowExceptionIf(this.fibumodul == null, "StartComBumo: Erstellen ComFibuModul");

                int rtn = 0;
                // The session parameters are passed cast to uint; a non-zero rtn leaves fibumodul
                // set, and the callers' AbortSession then releases it.
                fibumodul.InitBumo(this.bumoCtxt.datenpfad, 0, (uint)this.bumoCtxt.berater, (uint)this.bumoCtxt.mandant, (uint)this.bumoCtxt.wjbeginn, out rtn);
                
                this.ThrowExceptionIf(rtn != 0, "StartComBumo: " + rtn.ToString(CultureInfo.InvariantCulture), rtn);
            }
        }

        /// <summary>
        /// Objekt des COM-FibuModuls freigeben.
        /// </summary>
        private void StopComBumo()
        {
            if (this.fibumodul != null)
            {
                // DoneBumo is called before the reference is dropped, so the COM side can shut
                // down while the object is still reachable.
                fibumodul.DoneBumo();
                
                this.fibumodul = null;
            }
        }

        /// <summary>
        /// COM-Stapel festlegen
        /// </summary>
        private void ActivateStapel(StapelInfo stapelinfo)
        {
            // A value of 0 stands for a blank date in the batch data sent to the module.
            int periodebis = 0;
            int wjmonatsende = 0;

            // Periode-Bis (YYYYMMDD) und WJ-Monatsende (YYYYMMDD)
            if (stapelinfo.PeriodeBis != DateTimeHelper.BlankDate)
            {
                // Converted to an integer in YYYYMMDD form, as the comment above states.
                periodebis = DateTimeHelper.ConvertDateTimeToJJJJMMTT(stapelinfo.PeriodeBis);
            }
            if (stapelinfo.WjMonatsende != DateTimeHelper.BlankDate)
            {
                wjmonatsende = DateTimeHelper.ConvertDateTimeToJJJJMMTT(stapelinfo.WjMonatsende);
            }
            
            // COM-Stapel für Bumo anlegen/wechseln
            if (this.bumoStapel.periodebis != periodebis ||
                this.bumoStapel.wjmonat != stapelinfo.WjMonat ||
                this.bumoStapel.wjmonatsende != wjmonatsende ||
                this.bumoStapel.bereichsnr != stapelinfo.Bereichsnummer ||
                this.bumoStapel.buchungstyp != stapelinfo.Buchungstyp)
            {
                // The cache is updated before the call; if SetStapelinfo fails, the thrown
                // exception leads callers to AbortSession, which resets the cache again.
                this.bumoStapel.periodebis = periodebis;
                this.bumoStapel.wjmonat = stapelinfo.WjMonat;
                this.bumoStapel.wjmonatsende = wjmonatsende;
                this.bumoStapel.bereichsnr = stapelinfo.Bereichsnummer;
                this.bumoStapel.buchungstyp = stapelinfo.Buchungstyp;

                // tatsächlich Stapel (neu) aktivieren
                int rtn = 0;
                // The struct is passed by reference to the COM object.
                fibumodul.SetStapelinfo(ref bumoStapel, out rtn);

                this.ThrowExceptionIf(rtn != 0, "ActivateStapel: " + rtn.ToString(CultureInfo.InvariantCulture), rtn);
            }
        }

        /// <summary>
        /// beim Deactivate/Error die in BeginSession manipulierten COM-Objekt-Member (aktueller Stapel) rücksetzen
        /// </summary>
        private void ResetStapel()
        {
            // Values the cache holds after a reset; ActivateStapel only calls SetStapelinfo when a
            // requested batch differs from them.
            this.bumoStapel.periodebis = 0;
            this.bumoStapel.wjmonat = 0;
            this.bumoStapel.wjmonatsende = 0;
            this.bumoStapel.bereichsnr = 0;
            this.bumoStapel.buchungstyp = 1;
        }

        /// <summary>
        /// interne Fehlerauswertung 
        /// Wurf einer Exception, falls tatsaechlich Fehler vorliegen
        /// </summary>
        private static void ThrowExceptionIf(bool condition, string fehlertext)
        {
            if (condition)
            {
                // This overload adds no Data entries and runs no database cleanup.
                throw new BuchenException("ComBuchungsmodulService-" + fehlertext);
            }
        }

        /// <summary>
        /// interne Fehlerauswertung 
        /// Wurf einer Exception, falls tatsaechlich Fehler vorliegen
        /// </summary>
        private void ThrowExceptionIf(bool condition, string fehlertext, int errornr)
        {
            if (condition)
            {
                // Runs before the throw, while aktContext is still set, because the catch blocks
                // later clear it through AbortSession.
                this.CorrectBestand(errornr);

                BuchenException newex = new BuchenException("ComBuchungsmodulService-" + fehlertext);
                // Raw COM code, so callers can evaluate it without parsing the message.
                newex.Data.Add("ErrorNrCom", errornr);
                
                // GetIRWErrorConstants falls back to a default for unknown codes, so the non-empty
                // check always passes and ErrorNrIRW is always added.
                string IRWErrorConstants = GetIRWErrorConstants(errornr);
                if (!string.IsNullOrEmpty(IRWErrorConstants))
                {
                    newex.Data.Add("ErrorNrIRW", IRWErrorConstants);    
                }
                
                throw newex;
            }
        }

        /// <summary>
        /// Buchungsstapel "reparieren", falls im Mischer-Bestand Destatisstapel
        /// falsch konvergiert
        /// </summary>
        private void CorrectBestand(int errornr)
        {
            // Null outside a session, for example when Refresh fails after EndSession, so no
            // cleanup can run then.
            if (this.aktContext == null)
            {
                return;
            }

            string statement = null;
            switch (errornr)
            {
                // Only this COM code leads to a cleanup; every other code leaves statement null,
                // and nothing is executed.
                case -316930091:
                    statement = "delete from Torderel.u_irw_TmpMischerLog where mdtid=@mdtid and wj=@wj;";
                    break;
                default:
                    break;
            }

            if (!string.IsNullOrEmpty(statement))
            {
                // The delete is limited to the client id and fiscal-year start of the current
                // context and runs through the property-injected SQL service.
                using (var cmd = new SqlCommand(statement))
                {
                    cmd.Parameters.AddWithValue("@mdtid", this.aktContext.MdtId);
                    cmd.Parameters.AddWithValue("@wj", this.aktContext.WjBegin);
                    sqlDataAccessService.ExecuteNonQuery(this.aktContext.DatabaseInfo, cmd);
                }
            }
        }

        /// <summary>
        /// Error-Resultcode in entsprechende IRW-Errorcode mappen
        /// </summary>
        private static string GetIRWErrorConstants(int errornr)
        {
            string result = string.Empty;
            
            // Several COM codes can share one application code, e.g. the three codes above it map
            // to "00217"; every other code maps to "90683".
            switch (errornr)
            {
                case -316930091:
                    result = "04003";
                    break;
                case -316930094:
                    result = "00218";
                    break;
                case -316930095:
                case -316332469:
                case -316332371:
                    result = "00217";
                    break;
                case -316275729:
                    result = "90684";
                    break;
                case -327622532:
                    result = "90685";
                    break;
                default:
                    result = "90683";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Fachfehler aus Bumo in die ErrorContainer der Klasse uebernehmen
        /// </summary>
        /// <param name="messagenr">Fachfehlermeldung (numerisch)</param>
        /// <param name="severity">Schwere der Fachfehlermeldung</param>
        private static void TryAddFachMessage(int messagenr, BuchenSeverity severity, IValidationResultCollection errContainer)
        {
            // 0 means the COM call reported no message, and nothing is added.
            if (messagenr != 0)
            {
                // Positive numbers are padded to five digits, e.g. 42 becomes "00042".
                string errorCode = messagenr.ToString(CultureInfo.InvariantCulture).PadLeft(5, '0');
                
                // zur Sicherheit (Wert aus COM-Interface verwalten muss dies erfuellen)
                if (messagenr < 0 || errorCode.Length != 5)
                {
                    errorCode = "10032";
                }
                
                IValidationResult newRes = errContainer.CreateNewValidationResult(errorCode);
                // The severity is stored under this key, so readers of the container can tell
                // errors from information.
                newRes.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity", severity);
                errContainer.Add(newRes);
            }
        }

        #endregion
    }
}
