/*
 * Routes bookkeeping postings through an external add-on, which is loaded lazily and used only
 * when the context's Derivat allows it and the configuration database lists the component. Every
 * public entry point first calls IsPlugInInstalled, which caches the configuration lookup per
 * application and loads one shared wrapper on first success. CheckAndProcess sends each checked
 * voucher to the wrapper and copies the returned order-number text into a D_MB attribute on both
 * voucher copies. It then parses that text into MBIdentifikator. Confirm, Rollback and the delete
 * methods later pass those numbers back to the wrapper. Most entry points trace exceptions and
 * return null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.Validation;
using Torderel.Interop.EbCOMReweServer;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Buchen.Common.Business.TorderelKommunal;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using System.Globalization;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.PlugInModel;
using System.Collections.ObjectModel;
using IConfigComponent = Torderel.ConfigDB.IConfigComponent;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Registered as the ITorderelKommunalManager service; the configuration cache and the loaded
    /// wrapper live in instance fields, so they last as long as this instance does.
    /// </summary>
    [Service(typeof(ITorderelKommunalManager))]
    public class TorderelKommunalManager : ServiceBase, ITorderelKommunalManager
    {
        #region Properties

        [ServiceDependency]
        public IConfigDBManager ConfigDBManager { get; set; }

        [ServiceDependency]
        public IValidationManager ValidationManager { get; set; }

        /// <summary>
        /// Its RootWorkItem is what LoadPlugIn hands to the wrapper when loading the plug-in.
        /// </summary>
        [ServiceDependency]
        public Torderel.Framework.WorkItemModel.WorkItem WorkItem { get; set; }
        #endregion

        /// <summary>
        /// Name of the additional attribute that carries the add-on's order-number text on a
        /// voucher; every D_MB lookup, removal and creation uses it.
        /// </summary>
        private const string D_MB_Name = "D_MB";
        /// <summary>
        /// Per-application cache of the configuration lookup; an application without an entry
        /// counts as NotChecked, so the lookup runs once per application and instance.
        /// </summary>
        private Dictionary<TorderelKommunalApp, PlugInState> plugInStateDict = new Dictionary<TorderelKommunalApp, PlugInState>();

        private enum PlugInState
        {
            NotChecked = 0, Exists = 1, NotInstalled = 2
        }

        /// <summary>
        /// One wrapper is shared by all applications; it stays null until a call to
        /// IsPlugInInstalled succeeds in loading it.
        /// </summary>
        private TorderelKommunalWrapper TorderelKommunalWrapper { get; set; }

        public ServiceResultValueBase<bool> IsTorderelKommunalRelevant(Context context, TorderelKommunalApp application)
        {
            try
            {
                // Besides answering the question, this call loads the wrapper as a side effect
                // when the plug-in is available.
                return new ServiceResultValueBase<bool>(IsPlugInInstalled(context, application));
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
            }
            return null;
        }

        /// <summary>
        /// The returned value is the input batch, which gets its matching vouchers updated; the
        /// vouchers iterated are those of transferStapelOut. When the plug-in is unavailable, both
        /// batches are returned untouched with an empty error container.
        /// </summary>
        public ServiceResultValueErrorContainerBase<TransferStapel> CheckAndProcess(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel, TransferStapel transferStapelOut)
        {
            try
            {
                Guard.ArgumentNotNull(transferStapel, "transferStapel");
                Guard.ArgumentNotNull(transferStapelOut, "transferStapelOut");
                var result = new ServiceResultValueErrorContainerBase<TransferStapel>(this.ValidationManager, transferStapel);

                if (!IsPlugInInstalled(context, TorderelKommunalApp.Default))
                {
                    return result;
                }
                // The stack holds a copy of the input vouchers; each lookup removes its match, so
                // each input voucher is paired with at most one output voucher.
                TransferBelegStack stack = new TransferBelegStack(transferStapel.belege);
                TransferBeleg transferBelegMod;
                foreach (TransferBeleg transferBeleg in transferStapelOut.belege)
                {
                    transferBelegMod = null;
                    using (TraceScope scope = new TraceScope(TracingOpcodes.Buchungsmaschine_TorderelKommunalPlugIn, ObjectId.New(), "ModifiyZusatzinfo"))
                    {
                        // Null when the input batch has no voucher with the same Stapel and Beleg
                        // identifiers; the calls below return early on null.
                        transferBelegMod = stack[transferBeleg];
                        scope.Done();
                    }
                    // Only vouchers with check status 1 or 2 are sent to the add-on; IsValid uses
                    // the same condition when confirming.
                    if (transferBeleg.beleg.Belegpruefstatus == 1 || transferBeleg.beleg.Belegpruefstatus == 2)
                    {
                        IValidationResultCollection vResultCollection = TorderelKommunalWrapper.ProcessBuchung(context, buchenParameter, transferStapelOut, transferBeleg);
                        result.ErrorContainer.AddRange(vResultCollection);
                        // Both copies must receive the D_MB attribute before
                        // RemoveZiFromErrorContainer runs, because the attribute is built from
                        // those very results.
                        ModifiyZusatzinfo(transferBeleg, vResultCollection);
                        ModifiyZusatzinfo(transferBelegMod, vResultCollection);
                    }
                    // Runs for every voucher, including unprocessed ones: MBIdentifikator is
                    // overwritten with the number parsed from any existing D_MB attribute, or with
                    // null if there is none.
                    AddAnordnungsnummerToStandardErweiterung(transferBeleg);
                    AddAnordnungsnummerToStandardErweiterung(transferBelegMod);
                    // Done inside the loop, so the results that only carry an order number are
                    // dropped after each voucher has used them.
                    RemoveZiFromErrorContainer(result.ErrorContainer);
                }

                return result;
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
            }
            return null;
        }

        /// <summary>
        /// Drops results whose additional values are exactly the three order-number keys; a result
        /// with any extra key stays. The results are collected first because removing them inside
        /// the foreach would modify the collection being enumerated.
        /// </summary>
        private static void RemoveZiFromErrorContainer(IValidationResultCollection iValidationResultCollection)
        {
            List<IValidationResult> validationResultToRemove = new List<IValidationResult>();
            foreach (IValidationResult validationResult in iValidationResultCollection)
            {
                if (validationResult.AdditionalValues.Count == 3 &&
                    validationResult.AdditionalValues.ContainsKey(ValidationResultConstants.TorderelKommunal) &&
                    validationResult.AdditionalValues.ContainsKey(ValidationResultConstants.Stapelidentifikator) &&
                    validationResult.AdditionalValues.ContainsKey(ValidationResultConstants.Belegidentifikator))
                {
                    validationResultToRemove.Add(validationResult);
                }
            }
            foreach (IValidationResult validationResult in validationResultToRemove)
            {
                iValidationResultCollection.Remove(validationResult);
            }
        }

        /// <summary>
        /// Confirms each given order number with the wrapper (rollback flag false), merging every
        /// error into one container; unlike Rollback, no results are filtered out.
        /// </summary>
        public ServiceResultErrorContainerBase Confirm(Context context, IEnumerable<int> anordnungsnummern)
        {
            try
            {
                Guard.ArgumentNotNull(anordnungsnummern, "anordnungsnummern");
                var result = new ServiceResultErrorContainerBase(this.ValidationManager);

                if (!IsPlugInInstalled(context, TorderelKommunalApp.Default))
                {
                    return result;
                }

                foreach (int anordnungsnummer in anordnungsnummern)
                {
                    result.ErrorContainer.AddRange(TorderelKommunalWrapper.ProcessBuchungFinally(context, anordnungsnummer, false));
                }

                return result;
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
            }
            return null;
        }

        /// <summary>
        /// Confirms only vouchers that pass IsValid, using their MBIdentifikator as the order
        /// number.
        /// </summary>
        public ServiceResultErrorContainerBase Confirm(Context context, TransferStapel transferStapel)
        {
            try
            {
                Guard.ArgumentNotNull(transferStapel, "transferStapel");
                var result = new ServiceResultErrorContainerBase(this.ValidationManager);

                if (!IsPlugInInstalled(context, TorderelKommunalApp.Default))
                {
                    return result;
                }

                foreach (TransferBeleg transferBeleg in transferStapel.belege)
                {
                    if (IsValid(transferBeleg))
                    {
                        result.ErrorContainer.AddRange(TorderelKommunalWrapper.ProcessBuchungFinally(context, (int)transferBeleg.zusatzFelder.standardErweiterung.MBIdentifikator, false));
                    }
                }

                return result;
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
            }
            return null;
        }


        /// <summary>
        /// Does nothing if the plug-in was never loaded; the field keeps its reference afterwards.
        /// </summary>
        public void Release()
        {
            try
            {
                if (TorderelKommunalWrapper != null)
                {
                    TorderelKommunalWrapper.Release();
                }
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
            }
        }

        /// <summary>
        /// A null sequence gives an empty result instead of an argument exception. Deletion stops
        /// at the first error, since the check below looks at the running total of errors.
        /// </summary>
        public ServiceResultErrorContainerBase DeleteBuchung(Context context, IEnumerable<int> anordnungsnummern, bool stapelloeschen)
        {
            try
            {
                var result = new ServiceResultErrorContainerBase(this.ValidationManager);
                if (!IsPlugInInstalled(context, TorderelKommunalApp.Default) || anordnungsnummern == null)
                {
                    return result;
                }

                Collection<int> allreadyDeleted = new Collection<int>();
                foreach (int anordnungsnummer in anordnungsnummern)
                {
                    result.ErrorContainer.AddRange(TorderelKommunalWrapper.DeleteBuchung(context, anordnungsnummer, stapelloeschen));
                    // The failing number is added before the check, so the rollback below covers
                    // it too. For example, with 5, 6 and 7, where 6 fails, it rolls back 5 and 6
                    // and never touches 7.
                    allreadyDeleted.Add(anordnungsnummer);
                    if (result.ErrorContainer.Count > 0)
                    {
                        // The rollback's own errors are not merged into the returned result.
                        Rollback(context, allreadyDeleted);
                        break;
                    }
                }

                return result;
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
            }
            return null;
        }


        public ServiceResultValueErrorContainerBase<TransferStapel> DeleteBuchungSystem(Context context, TransferStapel transferStapel)
        {
            try
            {
                Guard.ArgumentNotNull(transferStapel, "transferStapel");
                var result = new ServiceResultValueErrorContainerBase<TransferStapel>(this.ValidationManager, transferStapel);

                if (!IsPlugInInstalled(context, TorderelKommunalApp.Default))
                {
                    return result;
                }

                foreach (TransferBeleg transferBeleg in transferStapel.belege)
                {
                    //Bei den Historie-Sasä kann es sein, dass bei einem Beleg der MB-Identifikator noch gesetzt ist und bei einem anderen Beleg
                    //aus dem gleichen Stapel nicht mehr.
                    if (transferBeleg.zusatzFelder.standardErweiterung.MBIdentifikator != null)
                    {
                        result.ErrorContainer.AddRange(TorderelKommunalWrapper.DeleteBuchungSystem(context, (int) transferBeleg.zusatzFelder.standardErweiterung.MBIdentifikator));
                        // Clearing both the identifier and the D_MB attributes removes every link
                        // between the voucher and the deleted posting.
                        transferBeleg.zusatzFelder.standardErweiterung.MBIdentifikator = null;
                    }
                    if (transferBeleg.zusatzFelder.zusatzattributeOhneTyp != null)
                    {
                        transferBeleg.zusatzFelder.zusatzattributeOhneTyp.RemoveAll(D_MB_Predicate());
                    }
                }

                RemoveZiFromErrorContainer(result.ErrorContainer);

                return result;
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
            }
            return null;
        }

        /// <summary>
        /// Calls the same wrapper method as Confirm, but with the rollback flag set to true.
        /// Afterwards, results that only carry an order number are removed.
        /// </summary>
        public ServiceResultErrorContainerBase Rollback(Context context, IEnumerable<int> anordnungsnummern)
        {
            try
            {
                Guard.ArgumentNotNull(anordnungsnummern, "anordnungsnummern");
                var result = new ServiceResultErrorContainerBase(this.ValidationManager);

                if (!IsPlugInInstalled(context, TorderelKommunalApp.Default))
                {
                    return result;
                }

                foreach (int anordnungsnummer in anordnungsnummern)
                {
                    result.ErrorContainer.AddRange(TorderelKommunalWrapper.ProcessBuchungFinally(context, anordnungsnummer, true));
                }

                RemoveZiFromErrorContainer(result.ErrorContainer);

                return result;
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
            }
            return null;
        }

        /// <summary>
        /// Returns false both when the plug-in is unavailable and when an exception occurs, so
        /// callers cannot tell these cases apart.
        /// </summary>
        public bool StartAbgleichData(Context context, BuchenParameter buchenParameter, List<int> list)
        {
            try
            {
                if (!IsPlugInInstalled(context, TorderelKommunalApp.Default))
                {
                    return false;
                }
                return TorderelKommunalWrapper.StartAbgleichData(context, buchenParameter, list);
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
            }
            return false;
        }

        public void EndeAbgleichData(Context context, BuchenParameter buchenParameter)
        {
            try
            {
                if (!IsPlugInInstalled(context, TorderelKommunalApp.Default))
                {
                    return;
                }
                TorderelKommunalWrapper.EndeAbgleichData(context, buchenParameter);
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
            }
        }

        /// <summary>
        /// Checks for the Lva application, not Default. On an exception this returns the empty
        /// container created above, not null, unlike the other entry points.
        /// </summary>
        public ServiceResultValueErrorContainerBase<bool> NotifyAdressatHasChanged(Context context, TorderelKommunalAdressSyncParams param)
        {
            var result = new ServiceResultValueErrorContainerBase<bool>(this.ValidationManager);
            try
            {
                if (!IsPlugInInstalled(context, TorderelKommunalApp.Lva))
                    return result;

                result = TorderelKommunalWrapper.NotifyAdressatHasChanged(context, param);
            }
            catch (Exception exc)
            {
                TraceEvent.TraceError(exc);
                this.ServerTrace(TraceCategories.Default, exc);
            }

            return result;
        }

        /// <summary>
        /// Checks the application passed in; when that plug-in is unavailable, the result is empty
        /// and carries no errors.
        /// </summary>
        public ServiceResultErrorContainerBase CheckConfiguration(Context context, TorderelKommunalApp application)
        {
            try
            {
                var result = new ServiceResultErrorContainerBase(this.ValidationManager);
                if (IsPlugInInstalled(context, application))
                {
                    result.ErrorContainer.AddRange(TorderelKommunalWrapper.CheckAppContext(context));
                }

                return result;
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
            }
            return null;
        }

        /// <summary>
        /// The first call per application asks the configuration database for the component. Exists
        /// requires the component to be present with a non-empty ConfigPathLocal. Any exception is
        /// cached as NotInstalled, so this instance never retries the lookup.
        /// </summary>
        private bool PlugInExists(TorderelKommunalApp application)
        {
            using (TraceScope scope = new TraceScope(TracingOpcodes.Buchungsmaschine_TorderelKommunalPlugIn, ObjectId.New(), "PlugInExists", new int[0]))
            {
                if (GetPlugInState(application) == PlugInState.NotChecked)
                {
                    IConfigComponent component;
                    try
                    {
                        component = ConfigDBManager.ConfigDB.GetComponent(DetermineComponentId(application));
                        SetPlugInState(application, component != null && !string.IsNullOrEmpty(component.ConfigPathLocal) ? PlugInState.Exists : PlugInState.NotInstalled);
                    }
                    catch
                    {
                        SetPlugInState(application, PlugInState.NotInstalled);
                    }
                    // Only the first, uncached lookup completes the trace scope.
                    scope.Done();
                }
                return GetPlugInState(application) == PlugInState.Exists;
            }
        }

        private void SetPlugInState(TorderelKommunalApp application, PlugInState plugInState)
        {
            if (this.plugInStateDict.ContainsKey(application))
                this.plugInStateDict[application] = plugInState;
            else
                this.plugInStateDict.Add(application, plugInState);
        }

        private PlugInState GetPlugInState(TorderelKommunalApp application)
        {
            if (!plugInStateDict.ContainsKey(application))
                return PlugInState.NotChecked;
            else
                return plugInStateDict[application];
        }

        /// <summary>
        /// Lva maps to one component id, and every other application value maps to the other.
        /// </summary>
        private static string DetermineComponentId(TorderelKommunalApp application)
        {
            return application == TorderelKommunalApp.Lva ? "AK001000" : "AK001003";
        }

        /// <summary>
        /// Returns null when the wrapper fails to load, which makes IsPlugInInstalled report false.
        /// </summary>
        private TorderelKommunalWrapper LoadPlugIn()
        {
            TorderelKommunalWrapper result = new TorderelKommunalWrapper();
            if (result.LoadPlugIn(this.WorkItem.RootWorkItem))
            {
                return result;
            }
            return null;
        }

        /// <summary>
        /// Whenever the TorderelKommunal key is present, both identifier keys must also be present
        /// as ints, or the casts throw. The result is null if the text is empty, so a voucher never
        /// gets an empty D_MB attribute.
        /// </summary>
        private static IZusatzattributOhneTyp ExtractZI(IValidationResult validationResult)
        {
            if (validationResult != null && validationResult.AdditionalValues.Keys.Contains(ValidationResultConstants.TorderelKommunal))
            {
                ZusatzattributOhneTypSmart zi = new ZusatzattributOhneTypSmart();
                zi.Zusatzattributname = D_MB_Name;
                zi.Zusatzattributinhalt = (string)validationResult.AdditionalValues[ValidationResultConstants.TorderelKommunal];
                zi.Erfassungsebene = 1;
                zi.Belegidentifikator = (int)validationResult.AdditionalValues[ValidationResultConstants.Belegidentifikator];
                zi.Stapelidentifikator = (int)validationResult.AdditionalValues[ValidationResultConstants.Stapelidentifikator];

                if (!string.IsNullOrEmpty(zi.Zusatzattributinhalt))
                {
                    return zi;
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces any D_MB attributes on the voucher with the first result matching its Stapel
        /// and Beleg identifiers. If none matches, the voucher ends up with no D_MB attribute.
        /// </summary>
        private static void ModifiyZusatzinfo(TransferBeleg transferbeleg, IValidationResultCollection vResultCollection)
        {
            if (transferbeleg == null)
                return;

            if (transferbeleg.zusatzFelder == null)
                transferbeleg.zusatzFelder = new TransferZusatzFelder();

            if (transferbeleg.zusatzFelder.zusatzattributeOhneTyp == null)
                transferbeleg.zusatzFelder.zusatzattributeOhneTyp = new List<IZusatzattributOhneTyp>();
            else
                transferbeleg.zusatzFelder.zusatzattributeOhneTyp.RemoveAll(D_MB_Predicate());

            foreach (IValidationResult validationResult in vResultCollection)
            {
                IZusatzattributOhneTyp zi = ExtractZI(validationResult);
                if (zi != null && zi.Stapelidentifikator == transferbeleg.beleg.Stapelidentifikator && zi.Belegidentifikator == transferbeleg.beleg.Belegidentifikator)
                {
                    // Because the old D_MB entries were removed first, the counter is the highest
                    // remaining counter plus one. For example, with counters 1 and 3 the new one
                    // is 4, and with no attributes it is 1. Convert.ToInt16 throws
                    // OverflowException above 32767.
                    zi.Zusatzattributzaehler = Convert.ToInt16(GetZiCount(transferbeleg) + 1, CultureInfo.CurrentCulture);
                    transferbeleg.zusatzFelder.zusatzattributeOhneTyp.Add(zi);
                    return;
                }
            }
        }

        private static int GetZiCount(TransferBeleg transferbeleg)
        {
            int result = 0;
            if (transferbeleg.zusatzFelder != null && transferbeleg.zusatzFelder.zusatzattributeOhneTyp != null && transferbeleg.zusatzFelder.zusatzattributeOhneTyp.Count > 0)
            {
                // The highest counter is used rather than the count, so gaps in the numbering
                // cannot produce a duplicate.
                result = transferbeleg.zusatzFelder.zusatzattributeOhneTyp.Max(item => (item.Zusatzattributzaehler));
            }

            return result;
        }

        /// <summary>
        /// Matches attributes whose name equals D_MB under a current-culture comparison.
        /// </summary>
        private static Predicate<IZusatzattributOhneTyp> D_MB_Predicate()
        {
            return delegate(IZusatzattributOhneTyp item)
            {
                return item.Zusatzattributname.Equals(D_MB_Name, StringComparison.CurrentCulture);
            };
        }

        private static void AddAnordnungsnummerToStandardErweiterung(TransferBeleg transferBeleg)
        {
            if (transferBeleg == null)
            {
                return;
            }
            if (transferBeleg.zusatzFelder == null)
                transferBeleg.zusatzFelder = new TransferZusatzFelder();
            int? anordnungsnummer = null;
            if (transferBeleg.zusatzFelder.zusatzattributeOhneTyp != null)
            {
                IZusatzattributOhneTyp zi = transferBeleg.zusatzFelder.zusatzattributeOhneTyp.Find(D_MB_Predicate());

                // The prefix is 14 characters long, so the number starts at index 14 and ends at
                // the next semicolon. For example, "Anordnungsnr.:4711;x" gives a semicolon at 18
                // and Substring(14, 4) yields 4711.
                if (zi != null && !string.IsNullOrEmpty(zi.Zusatzattributinhalt) && zi.Zusatzattributinhalt.StartsWith("Anordnungsnr.:"))
                {
                    int strPos = (zi.Zusatzattributinhalt.IndexOf(';', 14));
                    // With no semicolon (-1), or one directly after the prefix (14), the number
                    // stays null. Non-numeric digits make Convert.ToInt32 throw, and the caller's
                    // catch handles it.
                    if (strPos > 14)
                    {
                        anordnungsnummer = Convert.ToInt32(zi.Zusatzattributinhalt.Substring(14, strPos - 14), CultureInfo.CurrentCulture);
                    }
                }
            }
            // A missing standard extension is created with the voucher's identifiers, so
            // MBIdentifikator can always be written.
            if (transferBeleg.zusatzFelder.standardErweiterung == null)
            {
                transferBeleg.zusatzFelder.standardErweiterung = new StandardErweiterungSmart()
                {
                    Stapelidentifikator = transferBeleg.beleg.Stapelidentifikator,
                    Belegidentifikator = transferBeleg.beleg.Belegidentifikator,
                    Erfassungsebene = 1
                };
            }
            transferBeleg.zusatzFelder.standardErweiterung.MBIdentifikator = anordnungsnummer;
        }

        /// <summary>
        /// A voucher qualifies for confirmation only if it has an order number and check status 1
        /// or 2.
        /// </summary>
        private static bool IsValid(TransferBeleg transferBeleg)
        {
            return transferBeleg.zusatzFelder.standardErweiterung != null && 
                transferBeleg.zusatzFelder.standardErweiterung.MBIdentifikator != null && 
                (transferBeleg.beleg.Belegpruefstatus == 1 || transferBeleg.beleg.Belegpruefstatus == 2);
        }

        private bool IsPlugInInstalled(Context context, TorderelKommunalApp application)
        {
            try
            {
                // The Derivat check comes first, so excluded contexts never query the
                // configuration database.
                if (DerivatNotArchiveDVD(context) && this.PlugInExists(application))
                {
                    // A failed load leaves the field null, so a later call tries to load again; a
                    // successful load is reused for every application.
                    if (this.TorderelKommunalWrapper == null)
                        this.TorderelKommunalWrapper = this.LoadPlugIn();

                    return !(this.TorderelKommunalWrapper == null);
                }
            }
            catch (Exception exc)
            {
                this.ServerTrace(TraceCategories.Default, exc);
            }
            return false;
        }

        /// <summary>
        /// True for every Derivat value except 40 and 41.
        /// </summary>
        private bool DerivatNotArchiveDVD(Context context)
        {
            return (context.Derivat != 40 && context.Derivat != 41);
        }
    }

}
