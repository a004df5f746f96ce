/*
 * Checks the two cost fields, Kost1 and Kost2, of every Beleg in a transfer batch and returns what
 * it finds in an error container. Check reads the buchenParameter to decide whether either check
 * is on. If a state is undecided, it asks a cost manager work item, which is found once through
 * the work item tree and cached in a field. For each Beleg it builds a KostCheckParam from the
 * first Splittsatz and its first filled Belegsatz. CheckKostfelder then runs the work item's
 * validation, renumbers each result through the kostMeldungen table and tags it with the batch and
 * Beleg identifiers. The other two interface methods return empty containers.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Business
{
    using System.Collections.Generic;
    using System.Globalization;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.Validation;
    using Torderel.Framework.WorkItemModel;
    using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
    using Torderel.Irw.BusinessComponents.Buchen.Kost.Interface;
    using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
    using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.AppFrame.Interface;

    /// <summary>
    /// Implements service interface for checking Kostfield.
    /// </summary>
    [Service(typeof(IKostCheckService), AddOnDemand=true)]
    public class KostCheckService : ServiceBase, IKostCheckService, IExtenderCheckService
    {
        #region Instance fields

        private IExtendedTypeCatalogService extendedTypeCatalogService;
        private IWorkItemManager workItemManager;
        private IKontoInformationService kontoInformationService;
        private WorkItem workItem;
        /// <summary>
        /// Filled on first use by Check through GetKostService and kept for later calls.
        /// CheckKostfelder uses it without a null test, so it may only be called after Check has
        /// found it non-null.
        /// </summary>
        private IBuchenKostManagerWorkItem buchenKostManagerWorkItem;
        private IValidationManager validationManager;

        #endregion Instance fields

        #region Instance properties

        /// <summary>
        /// Gets or sets the ExtendedTypeCatalogService
        /// </summary>
        /// <value>The ExtendedTypeCatalogService.</value>
        [ServiceDependency(Type = typeof(IExtendedTypeCatalogService))]
        public IExtendedTypeCatalogService ExtendedTypeCatalogService
        {
            get { return extendedTypeCatalogService; }
            set { extendedTypeCatalogService = value; }
        }

        /// <summary>
        /// Gets or sets the WorkItemManager
        /// </summary>
        /// <value>The WorkItemManager.</value>
        [ServiceDependency(Type = typeof(IWorkItemManager))]
        public IWorkItemManager WorkItemManager
        {
            get { return workItemManager; }
            set { workItemManager = value; }
        }

        /// <summary>
        /// Gets or sets the KontoInformationService
        /// </summary>
        /// <value>The KontoInformationService.</value>
        [ServiceDependency(Type = typeof(IKontoInformationService))]
        public IKontoInformationService KontoInformationService
        {
            get { return kontoInformationService; }
            set { kontoInformationService = value; }
        }

        /// <summary>
        /// Gets or sets the WorkItem.
        /// </summary>
        /// <value>The WorkItem.</value>
        [ServiceDependency]
        public WorkItem WorkItem
        {
            // GetKostService starts its search for the cost manager work item from this injected
            // work item.
            get { return workItem; }
            set { workItem = value; }
        }

        /// <summary>
        /// Gets or sets the ValidationManager.
        /// </summary>
        /// <value>The ValidationManager.</value>
        [ServiceDependency]
        public IValidationManager ValidationManager
        {
            // Handed to every result container this class creates.
            get { return validationManager; }
            set { validationManager = value; }
        }

        #endregion Instance properties

        #region Constructors

        /// <summary>
        /// Maps message ids returned by the cost validation to the application's message numbers.
        /// Several keys share one number: "11" and "12" both become "90181", and "34" and "35" both
        /// become "90191". Ids that are not keys are handled separately in CheckKostfelder.
        /// </summary>
        private Dictionary<string, string> kostMeldungen = new Dictionary<string, string>();

        /// <summary>
        /// Initializes a new instance of the KostCheckService class. 
        /// </summary>
        public KostCheckService()
        {
            // Dictionary.Add throws on a duplicate key, so each id may appear only once in this
            // list. Several ids may still map to the same target.
            this.kostMeldungen.Add("2", "02327");
            this.kostMeldungen.Add("3", "02329");
            this.kostMeldungen.Add("4", "02331");
            this.kostMeldungen.Add("5", "02333");
            this.kostMeldungen.Add("6", "02335");
            this.kostMeldungen.Add("11", "90181");
            this.kostMeldungen.Add("12", "90181");
            this.kostMeldungen.Add("14", "90182");
            this.kostMeldungen.Add("15", "90182");
            this.kostMeldungen.Add("21", "90183");
            this.kostMeldungen.Add("22", "90183");
            this.kostMeldungen.Add("24", "90184");
            this.kostMeldungen.Add("25", "90184");
            this.kostMeldungen.Add("31", "90185");
            this.kostMeldungen.Add("32", "90185");
            this.kostMeldungen.Add("33", "90186");
            this.kostMeldungen.Add("34", "90191");
            this.kostMeldungen.Add("35", "90191");
            this.kostMeldungen.Add("36", "90192");
            this.kostMeldungen.Add("41", "90187");
            this.kostMeldungen.Add("42", "90187");
            this.kostMeldungen.Add("43", "90188");
            this.kostMeldungen.Add("44", "90189");
            this.kostMeldungen.Add("45", "90189");
            this.kostMeldungen.Add("46", "90190");
            this.kostMeldungen.Add("51", "90351");
            this.kostMeldungen.Add("52", "90352");
            this.kostMeldungen.Add("53", "90353");
            this.kostMeldungen.Add("112", "90294");
            this.kostMeldungen.Add("113", "90295");
        }

        #endregion Constructors

        #region Instance methods

        /// <summary>
        /// Finds the cost manager work item. The default anchor is this.workItem. If one of its
        /// children is a WorkItemBase that is not an entry point and whose GetTopLevelWorkItem
        /// yields a WorkItemBase, that child becomes the anchor instead. The first such child wins.
        /// The manager is then asked for the work item by its full type name.
        /// </summary>
        private IBuchenKostManagerWorkItem GetKostService()
        {
            // Need to get the top level workitem
            WorkItem topLevelWorkItem = this.workItem;
            if (topLevelWorkItem != null)
            {
                foreach (KeyValuePair<string, WorkItem> wItem in this.workItem.WorkItems)
                {
                    WorkItemBase childWorkItem = wItem.Value as WorkItemBase;
                    if (childWorkItem != null)
                    {
                        // Entry point children are skipped, so they are never used as the anchor.
                        if (!childWorkItem.IsEntryPointWorkItem)
                        {
                            WorkItemBase workItemBase = WorkItemBase.GetTopLevelWorkItem(childWorkItem) as WorkItemBase;
                            if (workItemBase != null)
                            {
                                topLevelWorkItem = childWorkItem;
                                break;
                            }
                        }
                    }
                }
            }
            // The 'as' cast turns a missing or differently typed work item into null. Check treats
            // null as "no cost checks possible" and returns empty results.
            return this.workItemManager.GetWorkItem(topLevelWorkItem, "Torderel.Irw.BusinessComponents.Buchen.Kost.Workflow.BuchenKostManagerWorkItem") as IBuchenKostManagerWorkItem;
        }

        /// <summary>
        /// Checks the kostFields.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="buchenParameter">The buchenParameter.</param>
        /// <param name="beleg">The beleg.</param>
        /// <param name="kostCheckParams">The kost check params.</param>
        /// <param name="srecb">The ValidationResults.</param>
        /// <param name="isStapelverarbeitung">if set to <c>true</c> [is stapelverarbeitung].</param>
        private void CheckKostfelder(Context context,
                BuchenParameter buchenParameter,
                IBeleg beleg,
                KostCheckParam kostCheckParams,
                ServiceResultErrorContainerBase srecb,
                bool isStapelverarbeitung)
        {
            // The cost manager does the actual validation. Its results are copied below into
            // srecb, the container that Check returns to its caller.
            ServiceResultErrorContainerBase validationResults = buchenKostManagerWorkItem.Validate(context, buchenParameter, beleg, kostCheckParams, srecb, isStapelverarbeitung);
            foreach (IValidationResult validationResult in validationResults.ErrorContainer)
            {
                // When the result scope is UmfangOhneUebernahmeMeldung, every validation result is
                // dropped and nothing is added to srecb.
                if (buchenParameter.Vv2PrfErgUmfang != Pruefergebnisumfang.UmfangOhneUebernahmeMeldung)
                {
                    if (this.kostMeldungen.ContainsKey( validationResult.MessageId))
                    {
                        // Known ids are renumbered. For example, a result with MessageId "24"
                        // leaves with "90184".
                        validationResult.MessageId = this.kostMeldungen[validationResult.MessageId];
                    }
                    else if (!validationResult.AdditionalValues.Values.Contains(BuchenSeverity.Fehler))
                    {
                        // Reached only for ids that are not in the table and when no additional
                        // value is BuchenSeverity.Fehler. The original id is kept under the extra
                        // key and the id is replaced by "90175". An unknown id that is marked
                        // Fehler keeps its id unchanged.
                        validationResult.AdditionalValues.Add("ErrorTokenConstants.KostReturn", validationResult.MessageId);
                        validationResult.MessageId = "90175";
                    }

                    // Every kept result carries the batch and Beleg identifiers, so the caller can
                    // tell which Beleg a message belongs to.
                    validationResult.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Stapelidentifikator", beleg.Stapelidentifikator);
                    validationResult.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.Belegidentifikator", beleg.Belegidentifikator);

                    srecb.ErrorContainer.Add(validationResult);
                }
            }
        }

        #region IKostCheckService Members

        /// <summary>
        /// Checks the value.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="buchenParameter">The buchenParameter.</param>
        /// <param name="field">The field.</param>
        /// <param name="buchenContainer">The buchenContainer.</param>
        /// <returns></returns>
        public ServiceResultErrorContainerBase CheckValue(Context context, BuchenParameter buchenParameter, string field, IBuchenContainer buchenContainer)
        {
            // Checks no field. It always returns a new, empty container.
            ServiceResultErrorContainerBase result = new ServiceResultErrorContainerBase(this.ValidationManager);

            return result;
        }

        /// <summary>
        /// Checks the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="buchenParameter">The buchenParameter.</param>
        /// <param name="buchenContainerInp">The buchenContainerInp.</param>
        /// <param name="buchenContainerOut">The buchenContainerOut.</param>
        /// <returns></returns>
        public ServiceResultErrorContainerBase Check(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainerInp, IBuchenContainer buchenContainerOut)
        {
            // Does no check on a booking container. It always returns a new, empty container.
            ServiceResultErrorContainerBase result = new ServiceResultErrorContainerBase(this.ValidationManager);

            return result;
        }

        /// <summary>
        /// Checks the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="buchenParameter">The buchenParameter.</param>
        /// <param name="transferStapelInp">The transferStapelInp.</param>
        /// <param name="transferStapelOut">The transferStapelOut.</param>
        /// <returns></returns>
        public ServiceResultErrorContainerBase Check(Context context, BuchenParameter buchenParameter, TransferStapel transferStapelInp, TransferStapel transferStapelOut)
        {
            // Both arguments are read before any other work, so null fails at once through Guard.
            Guard.ArgumentNotNull(buchenParameter, "buchenParameter");
            Guard.ArgumentNotNull(context, "context");

            ExtendedServiceResultErrorContainerBase validationResults = new ExtendedServiceResultErrorContainerBase(this.ValidationManager);

            // Skip, if no checks are needed (performance)
            if (buchenParameter.Kost1Check == KostCheckState.Abgeschaltet && buchenParameter.Kost2Check == KostCheckState.Abgeschaltet)
            {
                // Returns early when both checks are switched off. In this case GetKostService is
                // not called at all.
                return validationResults;
            }

            if (this.buchenKostManagerWorkItem == null)
            {
                // Looked up lazily. If the lookup returns null, the field stays null and the
                // lookup is tried again on the next call.
                this.buchenKostManagerWorkItem = this.GetKostService();
            }

            // With no cost manager available, no check can run, and the empty container is
            // returned.
            if (this.buchenKostManagerWorkItem == null)
            {
                return validationResults;
            }

            if (buchenParameter.Kost1Check == KostCheckState.Unkorrekt)
            {
                // Resolves an undecided state for cost field 1 and writes the answer back into the
                // caller's buchenParameter. Later calls with the same object then skip the lookup.
                buchenParameter.Kost1Check = this.buchenKostManagerWorkItem.IsKostActive<KostCheckState>(context, 1);
            }

            if (buchenParameter.Kost2Check == KostCheckState.Unkorrekt)
            {
                // Does the same as for field 1, here for cost field 2.
                buchenParameter.Kost2Check = this.buchenKostManagerWorkItem.IsKostActive<KostCheckState>(context, 2);
            }

            // Skip, if no checks are needed
            if (buchenParameter.Kost1Check != KostCheckState.Aktiv && buchenParameter.Kost2Check != KostCheckState.Aktiv)
            {
                // Only the Aktiv state leads to a check. Any other resolved state for both fields
                // ends here.
                return validationResults;
            }

            // Nothing to do if no belege exists
            if (null == transferStapelOut)
            {
                // A missing output batch, or a batch with no belege, gives an empty result.
                return validationResults;
            }

            if (null == transferStapelOut.belege)
            {
                return validationResults;
            }

            // check the kostfields for each beleg
            foreach (TransferBeleg transferBeleg in transferStapelOut.belege)
            {
                // Entries whose beleg is null are skipped without any message.
                IBeleg beleg = transferBeleg.beleg;
                IStandardErweiterung erfassungStandarderweiterung = null;

                if (null != beleg)
                {
                    KostCheckParam kostCheckParam = null;

                    if (null != transferBeleg.zusatzFelder && null != transferBeleg.zusatzFelder.standardErweiterung)
                    {
                        // The Beleg's own standard extension is preferred. The Splittsatz
                        // extension below is used only when the Beleg has none.
                        erfassungStandarderweiterung = transferBeleg.zusatzFelder.standardErweiterung;
                    }

                    foreach (TransferSplittsatz transferSplittsatz in transferBeleg.splittsaetze)
                    {
                        // Only the first Splittsatz is looked at, because of the break after its
                        // inner loop.
                        if (erfassungStandarderweiterung == null && transferSplittsatz.zusatzFelder != null)
                        {
                            erfassungStandarderweiterung = transferSplittsatz.zusatzFelder.standardErweiterung;
                        }

                        // only one Belegsatz
                        foreach (TransferBelegsatz transferBelegsatz in transferSplittsatz.belegsaetze)
                        {
                            // fill transferBelegsatz
                            if (null != transferBelegsatz.belegsatz)
                            {
                                // The shared result container remembers the Belegsatz and the
                                // parameters being checked. The next Beleg overwrites both.
                                validationResults.TransferBelegsatz = transferBelegsatz;
                                // context.LaengeSachKtoNr is passed on as skl and controls how
                                // account numbers are converted in FillParams.
                                validationResults.KostCheckParam = kostCheckParam = FillParams(transferBelegsatz, erfassungStandarderweiterung, buchenParameter, context.LaengeSachKtoNr);
                                // Stops at the first Belegsatz whose belegsatz is set. Later
                                // Belegsätze of the same Splittsatz are not used.
                                break;
                            }
                        }

                        break;
                    }

                    // Each Beleg is checked with its own parameters, and a Beleg without a filled
                    // Belegsatz is not checked; the results of all Belege collect in validationResults.
                    if (null != kostCheckParam)
                    {
                        CheckKostfelder(context, buchenParameter, beleg, kostCheckParam, validationResults, IsStapelverarbeitung(buchenParameter.BuchMaschineTyp));
                    }
                }
            }

            return validationResults;
        }

        private static bool IsStapelverarbeitung(BuchungsmaschineTyp buchungsmaschineTyp)
        {
            // Batch processing is assumed only for these two machine types. Every other type gives
            // false.
            return buchungsmaschineTyp == BuchungsmaschineTyp.BuchungsmaschineKannValuta || buchungsmaschineTyp == BuchungsmaschineTyp.BuchungsmaschineKannMahnung;
        }

        /// <summary>
        /// Builds the check parameters for one Belegsatz. Account-side values come from the
        /// standard extension with index 1 and counter-account values from index 2; ReturnNull
        /// means a missing extension just leaves those fields unset. Cost centres come from the
        /// capture extension.
        /// </summary>
        private static KostCheckParam FillParams(TransferBelegsatz transferBelegsatz, IStandardErweiterung standardErweiterungErfassung, BuchenParameter buchenParameter, short skl)
        {
            KostCheckParam result = new KostCheckParam();

            // Vorbereiten der Kost usw
            IStandardErweiterung standardErweiterungBelegsatzSoll = KostBuchungsmaschineBusinessObject.GetStandardErweiterung(transferBelegsatz, 1, KostBuchungsmaschineBusinessObject.NotExistsBehaviour.ReturnNull);
            IStandardErweiterung standardErweiterungBelegsatzHaben = KostBuchungsmaschineBusinessObject.GetStandardErweiterung(transferBelegsatz, 2, KostBuchungsmaschineBusinessObject.NotExistsBehaviour.ReturnNull);

            if (null != standardErweiterungBelegsatzSoll)
            {
                // Nullable numbers become strings in the current culture, and a missing value
                // becomes string.Empty rather than null.
                result.Kost1.DispoArtKonto = standardErweiterungBelegsatzSoll.Kost1Dispoart != null ? standardErweiterungBelegsatzSoll.Kost1Dispoart.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
                result.Kost1.DispoNummerKonto = standardErweiterungBelegsatzSoll.Kost1Disponummer != null ? standardErweiterungBelegsatzSoll.Kost1Disponummer.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
                result.Kost2.DispoArtKonto = standardErweiterungBelegsatzSoll.Kost2Dispoart != null ? standardErweiterungBelegsatzSoll.Kost2Dispoart.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
                result.Kost2.DispoNummerKonto = standardErweiterungBelegsatzSoll.Kost2Disponummer != null ? standardErweiterungBelegsatzSoll.Kost2Disponummer.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
            }

            if (null != standardErweiterungBelegsatzHaben)
            {
                result.Kost1.DispoArtGegenkonto = standardErweiterungBelegsatzHaben.Kost1Dispoart != null ? standardErweiterungBelegsatzHaben.Kost1Dispoart.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
                result.Kost1.DispoNummerGegenkonto = standardErweiterungBelegsatzHaben.Kost1Disponummer != null ? standardErweiterungBelegsatzHaben.Kost1Disponummer.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
                result.Kost2.DispoArtGegenkonto = standardErweiterungBelegsatzHaben.Kost2Dispoart != null ? standardErweiterungBelegsatzHaben.Kost2Dispoart.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
                result.Kost2.DispoNummerGegenkonto = standardErweiterungBelegsatzHaben.Kost2Disponummer != null ? standardErweiterungBelegsatzHaben.Kost2Disponummer.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
            }

            if (null != standardErweiterungErfassung)
            {
                // Missing cost centres are stored as string.Empty, the same convention used for
                // the dispo fields.
                result.Kost1.Kostenstelle = standardErweiterungErfassung.Kost1Kostenstelle ?? string.Empty;
                result.Kost2.Kostenstelle = standardErweiterungErfassung.Kost2Kostenstelle ?? string.Empty;
            }

            if (null != transferBelegsatz && null != transferBelegsatz.belegsatz)
            {
                if (null != buchenParameter)
                {
                    // The period end is formatted with the invariant culture, so the digits do not
                    // depend on the user's culture settings.
                    result.PeriodeBis = DateTimeHelper.ConvertDateTimeToJJJJMMTT(buchenParameter.StapelInfo.PeriodeBis).ToString(CultureInfo.InvariantCulture);
                }

                // Both account numbers go through KontonummerConverter with the same skl length
                // used for the Teilumsätze below.
                result.Gegenkontonummer = KontonummerConverter.ConvertKontonummer(transferBelegsatz.belegsatz.Gegenkontonummer, skl);
                result.Kontonummer = KontonummerConverter.ConvertKontonummer(transferBelegsatz.belegsatz.Kontonummer, skl);
                result.Generalumkehr_JN = transferBelegsatz.belegsatz.KennzGeneralumkehr.ToString(CultureInfo.CurrentCulture);
                // The flag is stored as its ToString text, with no culture given.
                result.KontoSHKennzeichen = transferBelegsatz.belegsatz.SollHabenKennz.ToString();

                if (null != transferBelegsatz.kontobewegungen)
                {
                    foreach (TransferKontobewegung tKontobewegung in transferBelegsatz.kontobewegungen)
                    {
                        if (tKontobewegung.kontobewegung != null)
                        {
                            // One Teilumsatz is added per account movement. Entries with no
                            // kontobewegung are skipped.
                            result.TeilumsatzCollection.Add(CreateNewTeilumsatz(skl, tKontobewegung));
                        }
                    }
                }
            }

            // Clears the change marks left by the assignments above, so the filled parameters
            // start out as unchanged.
            result.Kost1.ResetHasChanged();
            result.Kost2.ResetHasChanged();

            return result;
        }

        private static Teilumsatz CreateNewTeilumsatz(short skl, TransferKontobewegung item)
        {
            // Pairs the converted account number with the movement's Teilumsatz value.
            return new Teilumsatz(KontonummerConverter.ConvertKontonummer(item.kontobewegung.Kontonummer, skl), item.kontobewegung.Teilumsatz);
        }

        #endregion
        #endregion Instance methods
    }
}
