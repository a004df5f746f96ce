/*
 * Hooks a check into booking: CreateBuchungen acts only for the ExtenderSoforterfassung machine
 * type, when the booking property for Est assignment is set and IsEstInstalled is true. It loads
 * the context into the shared Est object, activates it and walks every voucher, split and booking
 * line of the output batch. Each line is first filled for a relevance check. When CallCheckBs
 * returns an account above zero, the object is refilled, CallBsImportDlg is called and the
 * returned ZusatzInfo is attached to that account's movement. All helpers share one Est instance,
 * so fill, call and write must keep this order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.Validation;

using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Workflow;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;


namespace Torderel.Irw.BusinessComponents.Buchen.Soforterfassung.Business
{
    [Service(typeof(IEstBuchungsmaschineService), AddOnDemand = true)]
    public class EstBuchungsmaschineService : ServiceBase, IEstBuchungsmaschineService, IExtenderBuchungsmaschineService, IDisposable
    {
        /// <summary>
        /// Created lazily through EstConnect. Deactivate sets it back to null, so the next read of
        /// EstConnect builds a fresh instance.
        /// </summary>
        private Est estConnect = null;
        /// <summary>
        /// Holds the state Activate last switched to. Activate compares against it to skip repeated
        /// requests.
        /// </summary>
        private bool isActive;

        [ServiceDependency]
        public IEnvironmentService EnviroService { get; set; }

        internal Est EstConnect
        {
            get
            {
                // The instance is created on first read, so the fill helpers can use EstConnect
                // without a null check. The setter lets a caller replace the instance.
                if (estConnect == null)
                {
                    estConnect = new Est();
                }
                return estConnect;
            }
            set { estConnect = value; }
        }

        private IValidationManager validationManager;

        [ServiceDependency]
        public IValidationManager ValidationManager
        {
            get
            {
                return validationManager;
            }
            set
            {
                validationManager = value;
            }
        }

        [ServiceDependency]
        public INumZusService NumZusService { get; set; }

        [ServiceDependency]
        public IBuchenPropertiesService BuchenPropertiesService { get; set; }

        [ServiceDependency]
        public IBuchungsstapelService BuchungsstapelService { get; set; }

        public bool IsEstInstalled()
        {
            bool result = false;
            // Returns false when no environment service was injected. Otherwise the service is
            // asked about the component with the given id.
            if (this.EnviroService != null)
            {
                result = this.EnviroService.IsComponentInstalled
                    ("S0000150");
            }

            return result;
        }

        /// <summary>
        /// Fills EstImportParameter based on a params from context
        /// </summary>
        private void FillEstImportFromContext(Context context)
        {
            // Init runs on every fill. Context values are copied only when isInitialized is true
            // afterwards; otherwise the object keeps whatever values it had. WjBegin is converted
            // to a DateTime by the helper, and Skr is narrowed to short.
            EstConnect.Init();
            if (EstConnect.isInitialized)
            {
                EstConnect.BeraterNr = context.Consult;
                EstConnect.MandNr = context.Client;
                EstConnect.WjBeg = DateTimeHelper.ConvertJJJJMMTTToDateTime(context.WjBegin);
                EstConnect.LaengeSachkonto = context.LaengeSachKtoNr;
                EstConnect.Skr = (short)context.Skr;
                EstConnect.WKZ = context.Basiswaehrung;
            }
        }

        /// <summary>
        /// Fills EstImportParameter based on transData for checking purposes
        /// </summary>
        private void FillEstImportForRelevanzCheck(
            Context context,
            string stapelnummer,
            IBeleg beleg,
            IBelegsatz belegsatz,
            IStandardErweiterung standardErweiterung)
        {
            // Movement data is cleared first so that values from the previous booking line don't
            // carry over into this check. After that, the context values, the batch number and the
            // line's accounts, SH flag, KzEBBuchung and BU key are set.
            EstConnect.ClearBewegungsdaten();

            FillEstImportFromContext(context);

            EstConnect.VorlaufNr = stapelnummer;
            EstConnect.KontoNr = belegsatz.Kontonummer;
            EstConnect.GegenKontoNr = belegsatz.Gegenkontonummer;
            EstConnect.SH = (short)belegsatz.SollHabenKennz;
            EstConnect.KzEBBuchung = beleg.EBKennzeichen;
            EstConnect.BU = belegsatz.BuSchluessel;

            // Text and cost centres fall back to empty strings when missing, so a null from the
            // line never reaches Est. Cost centres are also trimmed: " 100 " becomes "100".
            EstConnect.BuchTxt = "";
            if (belegsatz.Text != null)
            {
                EstConnect.BuchTxt = belegsatz.Text;
            }

            // Kostenstelle ohne evtl. nachgestellte 0; 
            EstConnect.Kost1 = "";
            EstConnect.Kost2 = "";
            if (standardErweiterung != null)
            {
                if (standardErweiterung.Kost1Kostenstelle != null)
                    EstConnect.Kost1 = standardErweiterung.Kost1Kostenstelle.Trim();
                if (standardErweiterung.Kost2Kostenstelle != null)
                    EstConnect.Kost2 = standardErweiterung.Kost2Kostenstelle.Trim();
            }
        }

        /// <summary>
        /// Fills EstImportParameter based on transData for data transfer to dialog
        /// </summary>
        private void FillEstImportForDataTransfer(
            Context context,
            string stapelnummer,
            IBeleg beleg,
            IBelegsatz belegsatz,
            IStandardErweiterung standardErweiterung,
            List<TransferKontobewegung> kontobewegungList,
            string belegLink,
            long kontoEstRelevant)
        {

             // Depends on FillEstImportForRelevanzCheck having run just before for the same line.
             // VorlaufNr, KontoNr, GegenKontoNr, KzEBBuchung and BU are set there and are not set
             // again here.
             FillEstImportFromContext(context);

            EstConnect.Umsatz = 0.0d;
            EstConnect.BsArt = 0;
            // Der BS-Importdialog übernimmt intern das Splitcomplete

            EstConnect.Umsatz = (double)belegsatz.Umsatz;
            EstConnect.SH = (short)belegsatz.SollHabenKennz;
            EstConnect.Datum = beleg.Belegdatum;

            // Keine Umrechnung nötig, stattdessen beide Werte übergeben
            EstConnect.EingegUmsatz = (double)belegsatz.Umsatz;

            // EingegUmsatz and EingegWKZ keep the entered amount and currency only when the line's
            // currency differs from the base currency. With base EUR and line EUR, both are reset
            // to 0.0 and an empty code. With line USD and amount 50, they stay 50.0 and "USD".
            EstConnect.EingegWKZ = "";
            if (belegsatz.Waehrung != null)
            {
                EstConnect.EingegWKZ = belegsatz.Waehrung;
                if (context.Basiswaehrung == belegsatz.Waehrung)
                {
                    EstConnect.EingegWKZ = "";
                    EstConnect.EingegUmsatz = 0.0d;
                }
            }

            EstConnect.BuchTxt = "";
            if (belegsatz.Text != null)
            {
                EstConnect.BuchTxt = belegsatz.Text;
            }

            // Kostenstelle ohne evtl. nachgestellte 0; 
            EstConnect.Kost1 = "";
            EstConnect.Kost2 = "";
            if (standardErweiterung != null)
            {
                if (standardErweiterung.Kost1Kostenstelle != null)
                    EstConnect.Kost1 = standardErweiterung.Kost1Kostenstelle.Trim();
                if (standardErweiterung.Kost2Kostenstelle != null)
                    EstConnect.Kost2 = standardErweiterung.Kost2Kostenstelle.Trim();
            }

            EstConnect.Beleg1 = "";
            if (belegsatz.Belegnummer != null)
            {
                EstConnect.Beleg1 = belegsatz.Belegnummer.Trim();
            }

            EstConnect.Beleg2 = "";
            if (belegsatz.Belegnummer2 != null)
            {
                EstConnect.Beleg2 = belegsatz.Belegnummer2.Trim();
            }

            // The batch id is formatted with the invariant culture, so the text does not depend on
            // the user's regional settings.
            EstConnect.TVorlaufNr = belegsatz.Stapelidentifikator.ToString(CultureInfo.InvariantCulture);
            EstConnect.SatzNr = beleg.Primanotazaehler;

            EstConnect.BelegId = "";
            if (belegLink != null)
            {
                EstConnect.BelegId = belegLink;
            }

            // ZusatzInfo is reset before the dialog, so WriteEstZusatzinfo only writes text set
            // during this line's CallBsImportDlg. Steuersatz stays empty unless GetSteuersatz
            // finds exactly one rate.
            EstConnect.ZusatzInfo = "";
            EstConnect.Steuersatz = "";
            string steuersatz = GetSteuersatz(belegsatz);
            if (!string.IsNullOrEmpty(steuersatz))
            {
                EstConnect.Steuersatz = steuersatz;
            }
        }

        /// <summary>
        /// Returns the text of the first reference whose Verweisart is 1, built by BelegLink from
        /// its source system and link. Later matches are ignored. A null list or a list with no
        /// match gives null.
        /// </summary>
        private static string GetBeleglink(List<TransferBelegverweis> belegVerweisList)
        {
            string result = null;

            if (belegVerweisList != null)
            {
                foreach (TransferBelegverweis belegVerweis in belegVerweisList)
                {
                    if (belegVerweis.belegVerweis.Verweisart == 1)
                    {
                        BelegLink belegLink = new BelegLink(
                            belegVerweis.belegVerweis.Quellsystem,
                            belegVerweis.belegVerweis.Beleglink
                            );
                        result = belegLink.ToString();
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A rate is chosen only when exactly one side carries one. For example, KontoSteuersatz 0
        /// and GegenkontoSteuersatz 19 give "19" in current-culture format. If both are 0, or both
        /// are non-zero, the result is null and Steuersatz stays empty.
        /// </summary>
        private static string GetSteuersatz(IBelegsatz bs)
        {
            string steuersatz = null;
            decimal gegenkontoSteuersatz = bs.GegenkontoSteuersatz;
            decimal kontoSteuersatz = bs.KontoSteuersatz;
            if (gegenkontoSteuersatz != 0 && kontoSteuersatz == 0)
            {
                steuersatz = gegenkontoSteuersatz.ToString(CultureInfo.CurrentCulture);
            }
            else if (kontoSteuersatz != 0 && gegenkontoSteuersatz == 0)
            {
                steuersatz = kontoSteuersatz.ToString(CultureInfo.CurrentCulture);
            }
            return steuersatz;
        }

        /// <summary>
        /// Reads the view of one batch by its id. Returns null when no batch service is injected or
        /// the list is empty; otherwise the first entry is returned.
        /// </summary>
        private Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IBuchungsstapelView GetStapelView(Context context, int stapelidentifikator)
        {
            Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IBuchungsstapelView result = null;

            if (this.BuchungsstapelService != null)
            {
                Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface.BuchungsstapelReadParams readParams = new Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface.BuchungsstapelReadParams();
                readParams.Stapelidentifikator.Add(stapelidentifikator);
                Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IBuchungsstapelViewList stapelList = this.BuchungsstapelService.GetBuchungsstapelAuswahlList(context, readParams).Value;
                if (stapelList.Count > 0)
                {
                    result = stapelList[0];
                }
            }

            return result;
        }


        private void WriteEstZusatzinfo(TransferStapel transferStapel, TransferBelegsatz tbs,
            long kontoEstRelevant)
        {
            const string ATTRIBUTENAME = "D_EST";
            string zusatzInfo = EstConnect.ZusatzInfo;
            // Nothing is written when the dialog left ZusatzInfo null or empty.
            if (zusatzInfo != null && zusatzInfo.Length > 0)
            {
                foreach (TransferKontobewegung tkb in tbs.kontobewegungen)
                {
                    // Only the first movement whose account equals the relevant account from
                    // CallCheckBs gets the D_EST attribute. The attribute copies that movement's
                    // keys and Kontorolle; other movements of the line are left unchanged.
                    if (tkb != null && tkb.kontobewegung.Kontonummer == kontoEstRelevant)
                    {
                        IZusatzattributOhneTyp zusatzKontobewegung;
                        zusatzKontobewegung = new ZusatzattributOhneTypSmart();
                        zusatzKontobewegung.Stapelidentifikator = tkb.kontobewegung.Stapelidentifikator;
                        zusatzKontobewegung.Belegidentifikator = tkb.kontobewegung.Belegidentifikator;
                        zusatzKontobewegung.Splittsatzzaehler = tkb.kontobewegung.Splittsatzzaehler;
                        zusatzKontobewegung.Folgebuchungszaehler = tkb.kontobewegung.Folgebuchungszaehler;
                        zusatzKontobewegung.Erweiterungszaehler = 0;
                        zusatzKontobewegung.Kontobewegungstyp = 1;
                        zusatzKontobewegung.Kontorolle = tkb.kontobewegung.Kontorolle;
                        zusatzKontobewegung.Erfassungsebene = 3;
                        zusatzKontobewegung.Zusatzattributinhalt = zusatzInfo;
                        zusatzKontobewegung.Zusatzattributname = ATTRIBUTENAME;
                        // The extra-field container is created on demand, so the attribute can be
                        // attached to a movement that had no extras before.
                        if (tkb.zusatzFelder == null)
                        {
                            tkb.zusatzFelder = new TransferZusatzFelder();
                        }
                        tkb.zusatzFelder.Add(zusatzKontobewegung);
                        break; // es genügt, man einen EST-relevanten Satz in einem Beleg zu haben
                    }
                }
            }
        }

        /// <summary>
        /// Dis-/Aktiviert die Est-Anbindung
        /// </summary>
        private bool Activate(bool turnOn)
        {
            // A request for the state already held returns true without touching Est.
            if (isActive == turnOn)
            {
                // Schon richtig geschaltet
                return true;
            }

            bool result = false;

            estConnect.Init();

            if (turnOn)
            {
                if (EstConnect.isInitialized)
                {
                    // Switching on succeeds only when CallCanDo returns 0. Any other value stops
                    // the connection through CallStopAnlag and leaves it inactive, with the result
                    // false.
                    int canDo = EstConnect.CallCanDo();
                    if (canDo == 0)
                    {
                        result = true;
                        isActive = true;
                    }
                    else
                    {
                        EstConnect.CallStopAnlag();
                        isActive = false;
                    }
                }
            }
            else
            {
                     // Switching off returns true only when the object is initialized. Otherwise
                     // the result stays false and isActive is left unchanged.
                     if (EstConnect.isInitialized)
                    {
                        EstConnect.CallStopAnlag();
                        result = true;
                        isActive = false;
                    }
            }

            return result;
        }

        private static void CheckNotNull(object pruefobject, string fehlertext)
        {
            // Throws ArgumentOutOfRangeException with the given text wrapped in ">> " and " <<"
            // when the object is null.
            if (pruefobject == null)
                throw new ArgumentOutOfRangeException(">> " + fehlertext + " <<");
        }

        public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(
            Context context,
            BuchenParameter buchenParameter,
            TransferStapel transferStapelInp,
            TransferStapel transferStapelOut)
        {

             ServiceResultErrorContainerRefreshInfoBase result =
                     new ServiceResultErrorContainerRefreshInfoBase(this.ValidationManager);//!!Need to provide the validationManager, else it will fail when adding a new error!!


            // These checks run outside the try block, so a null parameter or output batch throws
            // to the caller instead of becoming an info entry.
            Guard.ArgumentNotNull(buchenParameter, "buchenParameter");
            Guard.ArgumentNotNull(transferStapelOut, "transferStapelOut");

            try
            {
                // The conditions are checked left to right. The properties service is therefore
                // read only for the ExtenderSoforterfassung type, and installation is checked
                // last. If any condition fails, an empty result is returned.
                if ((buchenParameter.BuchMaschineTyp == Torderel.Irw.BusinessComponents.Buchen.Common.Interface.BuchungsmaschineTyp.ExtenderSoforterfassung)
                    &&  BuchenPropertiesService.Get(context).Value.BeraterMandantProperties.BUCHSATZ_ESt_ZuordnungZuEStSachverhalten
                        && IsEstInstalled())                
                {
                     // The context is copied into Est before Activate, so those values are already
                     // set when Activate calls CallCanDo.
                     FillEstImportFromContext(context);
                    if (Activate(true))
                    {
                        // The batch number stays an empty string when GetStapelView finds no
                        // batch; this value is sent with every relevance check.
                        string stapelnummer = "";

                        Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IBuchungsstapelView stapelView = this.GetStapelView(context, buchenParameter.StapelInfo.Stapelidentifikator);

                        if (stapelView != null)
                        {
                            stapelnummer = stapelView.Stapelnummer;
                        }

                        try
                        {
                        foreach (TransferBeleg tb in transferStapelOut.belege)
                        {
                            // The voucher-level standard extension serves as the fallback for
                            // splits without their own extra fields.
                            IStandardErweiterung standardErweiterung2 = null;

                            if (tb.zusatzFelder != null && tb.zusatzFelder.standardErweiterung != null)
                            {
                                standardErweiterung2 = tb.zusatzFelder.standardErweiterung;
                            }

                            if (tb.splittsaetze != null)
                            {
                                foreach (TransferSplittsatz tss in tb.splittsaetze)
                                {
                                    if (tss.belegsaetze != null)
                                    {
                                        foreach (TransferBelegsatz tbs in tss.belegsaetze)
                                        {
                                            IStandardErweiterung standardErweiterung = null;

                                            //Bevorzugt die Erweiterung aus dem Splittsatz, sonst der Beleg!
                                            EstConnect.SilentMode = true;

                                            // A split's extra fields take precedence whenever they
                                            // exist, even if their standardErweiterung is null.
                                            // The voucher's extension is used only when the split
                                            // has no extra fields at all.
                                            if (tss.zusatzFelder != null)
                                            {
                                                standardErweiterung = tss.zusatzFelder.standardErweiterung;
                                            }
                                            else
                                            {
                                                standardErweiterung = standardErweiterung2;
                                            }

                                            FillEstImportForRelevanzCheck(context, stapelnummer, tb.beleg, tbs.belegsatz, standardErweiterung);
                                            // A value above zero is treated as the account number
                                            // the line is relevant for. Zero or a negative value
                                            // skips the line.
                                            long kontoEstRelevant = EstConnect.CallCheckBs();

                                            if (kontoEstRelevant > 0)
                                            {
                                                string belegLink = GetBeleglink(tss.belegVerweise);

                                                // The dialog call follows the data-transfer fill.
                                                // WriteEstZusatzinfo reads ZusatzInfo right after
                                                // the dialog, before the next line clears the
                                                // movement data.
                                                FillEstImportForDataTransfer(context, stapelnummer, tb.beleg, tbs.belegsatz, standardErweiterung, tbs.kontobewegungen, belegLink, kontoEstRelevant);
                                                EstConnect.CallBsImportDlg();
                                                WriteEstZusatzinfo(transferStapelOut, tbs, kontoEstRelevant);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        }
                        finally
                        {
                            // Reached also when the loop throws. Deactivate
                            // switches Est off, disposes it and clears the field.
                            Deactivate();
                        }
                    }

                }
            }
            catch (Exception e)
            {
                // Exceptions inside the try block are not rethrown. The message is traced, and an
                // info-severity validation result with code 88889, the message and the stack trace
                // is added, so the caller receives a result instead of an exception.
                Tracer.Information(TraceCategories.Default,
                        e.Message);
             
                IValidationResult valRes = result.ErrorContainer.CreateNewValidationResult(
                    "88889");
                valRes.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Severity",
                    BuchenSeverity.OnlyInfo);
                valRes.AdditionalValues.Add("ErrorTokenConstants.Exception", e.Message);
                valRes.AdditionalValues.Add("ErrorTokenConstants.StackTrace", e.StackTrace);
                result.ErrorContainer.Add(valRes);

            }

            return result;
        }

        public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
        {
            ServiceResultErrorContainerRefreshInfoBase result =
                     new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);//!!Need to provide the validationManager, else it will fail when adding a new error!!
    
            return result;

        }

        public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
        {
            ServiceResultErrorContainerRefreshInfoBase result =
                    new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);//!!Need to provide the validationManager, else it will fail when adding a new error!!

            return result;
        }


        public ServiceResultErrorContainerRefreshInfoBase Delete(
            Context context,
         DeleteDataParams deleteparams)
        {

            ServiceResultErrorContainerRefreshInfoBase result =
                   new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);//!!Need to provide the validationManager, else it will fail when adding a new error!!

            return result;
        }

        // The IBuchenContainer overloads of IExtenderBuchungsmaschineService: as in the other booking
        // machines, batches must arrive as TransferStapel.
        public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainerInp, IBuchenContainer buchenContainerOut)
        {
            throw new NotSupportedException("old method used");
        }

        public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
        {
            throw new NotSupportedException("old method used");
        }

        public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
        {
            throw new NotSupportedException("old method used");
        }

        #region dispose

        /// <summary>
        /// Does nothing when no instance exists. Otherwise Est is switched off through
        /// Activate(false), disposed, and the field is nulled so that a later EstConnect read
        /// creates a new instance.
        /// </summary>
        public void Deactivate()
        {
            if (estConnect != null)
            {
                Activate(false);
                estConnect.Dispose();
                estConnect = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // SuppressFinalize tells the runtime that no finalizer needs to run for this object
            // once Dispose has been called.
            GC.SuppressFinalize(this);
        }

        void Dispose(bool disposing)
        {
            if (EstConnect != null)
            {
                EstConnect.Dispose();
            }
        }
        #endregion
    }
}
