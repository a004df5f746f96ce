/*
 * Holds the state of one accounting area's annual-statement master data and the logic the tab
 * pages call on it. Shared state arrives through State-bound properties and OnStateChanged, which
 * funnel into setters that ignore unchanged references. MdtDatenImBereich is kept in DataObject,
 * and OnDataObjectChanged attaches or reuses ZotExtender and SSFPExtender on that object and
 * restores the ShowAllVersions flag. Services are resolved lazily from the WorkItem set in the
 * constructor. Edits to AllgemeineMdtDaten are watched through PropertyChanged and can clear
 * OposNutzen or refresh SSFPExtender; Dispose detaches that subscription.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Torderel.Arbeitsplatz.IEO.InstalledEnvironmentManager.Services;
using Torderel.Framework;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.Extenders;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.StateModel;
using Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface;
using Torderel.Irw.BusinessComponents.Common.StandardUI.Interface;
using Torderel.Irw.BusinessComponents.KontenZuordnungen.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares;
using Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.Extender;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.Kernel;
using Torderel.Sdd.UI.PlugInInterfaces;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation.JahresabschlussStammdaten
{
    public class JahresAbschlussStammdatenController : SddBasedataControllerBase
    {
        /// <summary>
        /// Key handed to the project inventory when RechnungslegungszweckDataelement is first read.
        /// </summary>
        private const int RechnungslegungszweckDataelementId = 10010;

        #region Fields

        private ISingleValueEnumerationDataelement rechnungslegungszweckDataelement;
        private IBereich bereich;
        private IMdtDatenImBereichList history;
        private IAllgemeineMdtDaten allgemeineMdtDaten;
        /// <summary>
        /// Cache for IsBearbeitungsformGetrenntInPrevYear: null means not yet computed. Once set,
        /// nothing in this class resets it, so later changes to the previous year are not seen.
        /// </summary>
        private bool? isBearbeitungsformGetrenntInPrevYear;

        private IContextService contextService;
        private IDataelementManager dataelementManager;
        private IReferenztabellenStammdatenInfoService referenztabellenStammdatenInfoService;
        private AllgemeineMdtDatenHotSpot allgemeineMdtDatenHotSpot;
        private IBuchungsstapelService buchungsstapelService;
        private IDataAccessService dataAccessService;
        private IShellManagerDigest shellManagerDigest;
        private IInstalledEnvironmentManager installedEnvironmentManager;
        /// <summary>
        /// Cache for PrevYearVerwaltI; a null result is not cached, so the lookup repeats for as
        /// long as no earlier year exists.
        /// </summary>
        private IVerwaltI prevYearVerwaltI;

        #endregion

        #region Constructors

        [InjectionConstructor]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public JahresAbschlussStammdatenController([ServiceDependency] UIWorkItem workItem)
        {
            // Every lazy service property and the extender setup resolve through this WorkItem, so
            // it must be set before any of them is used.
            this.WorkItem = workItem;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each lookup below caches its first non-null result. All of them pass true except
        /// InstalledEnvironmentManager and ShellManagerDigest, and only the former's result is
        /// null-checked, in IsInstalledVersionCompanyEdition.
        /// </summary>
        internal IContextService ContextService
        {
            get { return contextService ?? (contextService = WorkItem.Services.Get<IContextService>(true)); }
        }

        internal IDataelementManager DataelementManager
        {
            get { return dataelementManager ?? (dataelementManager = WorkItem.Services.Get<IDataelementManager>(true)); }
        }

        internal IInstalledEnvironmentManager InstalledEnvironmentManager
        {
            get { return installedEnvironmentManager ?? (installedEnvironmentManager = WorkItem.Services.Get<IInstalledEnvironmentManager>()); }
        }

        internal AllgemeineMdtDatenHotSpot AllgemeineMdtDatenHotSpot
        {
            get { return allgemeineMdtDatenHotSpot ?? (allgemeineMdtDatenHotSpot = WorkItem.Services.Get<AllgemeineMdtDatenHotSpot>(true)); }
        }

        internal IBuchungsstapelService BuchungsstapelService
        {
            get { return buchungsstapelService ?? (buchungsstapelService = WorkItem.Services.Get<IBuchungsstapelService>(true)); }
        }

        internal IDataAccessService DataAccessService
        {
            get { return dataAccessService ?? (dataAccessService = WorkItem.Services.Get<IDataAccessService>(true)); }
        }


        internal Torderel.Sdd.UI.PlugInInterfaces.IShellManagerDigest ShellManagerDigest
        {
            get { return shellManagerDigest ?? (shellManagerDigest = WorkItem.Services.Get<Torderel.Sdd.UI.PlugInInterfaces.IShellManagerDigest>()); }
        }

        internal IReferenztabellenStammdatenInfoService ReferenztabellenStammdatenInfoService
        {
            get { return referenztabellenStammdatenInfoService ?? (referenztabellenStammdatenInfoService = WorkItem.Services.Get<IReferenztabellenStammdatenInfoService>(true)); }
        }

        /// <summary>
        /// Filled from shared state under this key; it must be set before
        /// KonsoliderungBilanzEmpfaenger changes to 1, because OnAllgemeineMdtDatenPropertyChanged
        /// then writes into it.
        /// </summary>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten")]
        public IOposMandantendaten OposMandantendaten { get; set; }

        public IMdtDatenImBereichList MdtDatenImBereichList { get; set; }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereich")]
        public IMdtDatenImBereich MdtDatenImBereich {
            // Stored in DataObject rather than in a field, so code reading DataObject sees the
            // same object.
            get { return DataObject as IMdtDatenImBereich; }
            set {
                if (DataObject == value) return;
                // When the new value is a data object, the list is taken from the list that owns
                // it; a null or non-IDataObject value keeps the previous MdtDatenImBereichList.
                var dataObject = value as IDataObject;
                if (dataObject != null)
                {
                    MdtDatenImBereichList = dataObject.DataObjectList as IMdtDatenImBereichList;
                }
                DataObject = value;
                NotifyPropertyChanged("MdtDatenImBereich");
            }
        }


        [State("Torderel.Irw.BusinessComponents.Sdd.Common.AddressatIRWMdt")]
        public IAdressatIRWMdt AdressatIrwMdt { get; set; }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.Bereich")]
        public IBereich Bereich {
            get { return bereich; }
            set {
                if (bereich != value) {
                    bereich = value;
                    NotifyPropertyChanged("Bereich");
                }
            }
        }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereichHistory")]
        public IMdtDatenImBereichList History {
            get { return history; }
            set {
                if (history != value) {
                    history = value;
                    NotifyPropertyChanged("History");
                }
            }
        }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten")]
        public IAllgemeineMdtDaten AllgemeineMdtDaten {
            get { return allgemeineMdtDaten; }
            set {
                // Assigning the same reference returns early, so the handler is never attached
                // twice to one object.
                if (allgemeineMdtDaten == value) return;
                if (allgemeineMdtDaten != null)
                {
                    // Detaching from the old object first stops its later edits from reaching this
                    // controller.
                    var npc = allgemeineMdtDaten as INotifyPropertyChanged;
                    if (npc != null)
                        npc.PropertyChanged -= OnAllgemeineMdtDatenPropertyChanged;
                }
                allgemeineMdtDaten = value;
                if (allgemeineMdtDaten != null)
                {
                    var npc = allgemeineMdtDaten as INotifyPropertyChanged;
                    if (npc != null)
                        npc.PropertyChanged += OnAllgemeineMdtDatenPropertyChanged;
                }
            }
        }

        internal bool PageActivated
        {
            // Kept in the shared State rather than a field, so anyone sharing that state sees the
            // flag; an unset key casts to null and reads as false.
            get { return (bool?)State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.JaPageActivated"] ?? false; }
            set { State["Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.JaPageActivated"] = value; }
        }

        /// <summary>
        /// Set only in OnDataObjectChanged and cleared in Dispose; ShowAllVersions uses it
        /// directly, so that property expects OnDataObjectChanged to have run with an IExtendable
        /// data object.
        /// </summary>
        internal JahresabschlussZOTExtender ZotExtender { get; private set; }

        private JahresabschlussSSFPExtender SSFPExtender { get; set; }

        #endregion

        #region Dataelements

        private ISingleValueEnumerationDataelement RechnungslegungszweckDataelement
        {
            // Fetched once from the named project inventory and cached.
            get { return rechnungslegungszweckDataelement ?? (rechnungslegungszweckDataelement = DataelementManager.GetProjectInventory("Torderel.Irw.ProjectInventory").GetDataelement<ISingleValueEnumerationDataelement>(RechnungslegungszweckDataelementId)); }
        }

        #endregion

        /// <summary>
        /// Mirrors the extender flag into the persisted field ZuordnungstabelleVersAnz (true stores
        /// 1, false stores 0), and OnDataObjectChanged turns that field back into the flag whenever
        /// the data object changes.
        /// </summary>
        public bool ShowAllVersions
        {
            get { return ZotExtender.ShowAllVersions; }
            set
            {
                ZotExtender.ShowAllVersions = value;
                // Requires MdtDatenImBereich to be set; the 1 or 0 is cast to short to fit the
                // field.
                MdtDatenImBereich.ZuordnungstabelleVersAnz = (short)(value ? 1 : 0);
                NotifyPropertyChanged("ShowAllVersions");
            }
        }

        internal bool IsBearbeitungsformGetrenntInPrevYear
        {
            get
            {
                // Computed once. With no earlier year, or with no AllgemeineMdtDaten found for it,
                // the answer is false.
                if (!isBearbeitungsformGetrenntInPrevYear.HasValue)
                {
                    var prevYearVerwaltI = this.PrevYearVerwaltI;
                    if (prevYearVerwaltI != null)
                    {
                        // The context is cloned so that moving its fiscal-year bounds to the
                        // previous year leaves the controller's Context unchanged; a missing WjEnd
                        // becomes the type's default value.
                        var context = (Context)Context.Clone();
                        context.WjBegin = prevYearVerwaltI.WjBeg;
                        context.WjEnd = prevYearVerwaltI.WjEnd.GetValueOrDefault();
                        var list = SddDataManager.MdtDatenServiceAgent.MdtDatenService.GetData<IAllgemeineMdtDatenList>(context, SddDataManager.MdtDatenServiceAgent.MdtDatenService.GetServiceParams()).Value;
                        if (list.Count > 0)
                        {
                            // Only the first entry is checked; the result is true exactly when its
                            // JABearbForm equals Ordnungsmäßigkeitsfassung.
                            isBearbeitungsformGetrenntInPrevYear = list[0].JABearbForm == (short)JABearbFormType.Ordnungsmäßigkeitsfassung;
                        }
                        else
                        {
                            isBearbeitungsformGetrenntInPrevYear = false;
                        }
                    }
                    else
                    {
                        isBearbeitungsformGetrenntInPrevYear = false;
                    }
                }

                return isBearbeitungsformGetrenntInPrevYear.Value;
            }
        }

        internal IVerwaltI PrevYearVerwaltI
        {
            get
            {
                // From the ReadBmjList entries of the current MdtId, picks the one with the latest
                // WjBeg strictly before Context.WjBegin. With entries starting one and two years
                // before the current year, it returns the one a year earlier; an entry starting in
                // the current year is never chosen.
                return prevYearVerwaltI ?? (prevYearVerwaltI = ContextService.ReadBmjList(Context)
                    .Where(verwaltI => verwaltI.MdtId == Context.MdtId && verwaltI.WjBeg < Context.WjBegin)
                    .OrderByDescending(verwaltI => verwaltI.WjBeg)
                    .FirstOrDefault());
            }
        }

        internal bool ExistsGetrennteStapel
        {
            get
            {
                return SddPlausiChecker.ExistsGetrennteStapel;
            }
        }

        /// <summary>
        /// Gibt zurueck, ob die installierte Umgebung eine Unternehmensversion ist.
        /// Ist der InstalledEnvironmentManager nicht vorhanden, wird immer 'true' zurueckgegeben.
        /// </summary>
        public bool IsInstalledVersionCompanyEdition
        {
            get
            {
                if (this.InstalledEnvironmentManager == null)
                    return true;
                var installedEnv = this.InstalledEnvironmentManager.GetInstalledEnvironment();
                return installedEnv.IsCompanyBusiness;
            }
        }

        public string GetCaptionForRechnungslegungszweck()
        {
            string text = string.Empty;
            // Returns an empty string when there is no Bereich or when its Rechnungslegungszweck
            // is null.
            if (Bereich != null && Bereich.Rechnungslegungszweck.HasValue)
            {
                // For values up to 12, a non-empty BezBereichFrei wins and the dataelement text is
                // only the fallback; above 12, the free name is ignored. Example: value 3 with an
                // empty BezBereichFrei and value 15 with a free name both give the dataelement
                // text for their own number.
                if (Bereich.Rechnungslegungszweck.Value <= 12)
                {
                    text = Bereich.BezBereichFrei;
                    if (string.IsNullOrEmpty(text))
                    {
                        // The number is formatted with the invariant culture, so the lookup key
                        // does not depend on the user's locale.
                        text = RechnungslegungszweckDataelement.GetSingleValue(Bereich.Rechnungslegungszweck.Value.ToString(CultureInfo.InvariantCulture)).DisplayString;
                    }
                }
                else
                {
                    text = RechnungslegungszweckDataelement.GetSingleValue(Bereich.Rechnungslegungszweck.Value.ToString(CultureInfo.InvariantCulture)).DisplayString;
                }
            }

            return text;
        }

        internal string GetZotDescription()
        {
            // Returns empty text until OnDataObjectChanged has created or found a ZotExtender.
            if (ZotExtender == null)
                return String.Empty;

            return ZotExtender.GetDescription(this.MdtDatenImBereich.ZuordnungstabJahresabschl);
        }

        internal bool IsZotValid()
        {
            // False without an extender; otherwise the extender judges the assignment table
            // together with the general, addressee and area data.
            return ZotExtender != null
                && ZotExtender.IsZotValid(this.MdtDatenImBereich.ZuordnungstabJahresabschl, this.AllgemeineMdtDaten, this.AdressatIrwMdt, this.MdtDatenImBereich);
        }

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Going through the setter detaches OnAllgemeineMdtDatenPropertyChanged, so the
                // data object no longer references this controller.
                AllgemeineMdtDaten = null;
                ZotExtender = null;
            }
            base.Dispose(disposing);
        }

        protected override void OnDataObjectChanged()
        {
            // When the data object is not IExtendable, nothing is done to the extenders, and
            // ZotExtender and SSFPExtender keep whatever they held before.
            var extendable = MdtDatenImBereich as IExtendable;
            if (extendable != null)
            {
                // Reuses the first active ZOT extender already on the data object, so returning to
                // an object does not stack a second one. Only when none exists is a new one
                // created, registered in WorkItem.Items and attached.
                var extenders = extendable.GetActiveExtenders<JahresabschlussZOTExtender>().GetEnumerator();
                if (extenders.MoveNext())
                {
                    this.ZotExtender = extenders.Current;
                }
                else
                {
                    this.ZotExtender = new JahresabschlussZOTExtender(WorkItemBase.Context);
                    WorkItem.Items.Add(this.ZotExtender);
                    extendable.AddExtender(this.ZotExtender);
                }

                // The SSFP extender follows the same reuse-or-create rule, but a new one comes
                // from WorkItem.Items.AddNew, and only a reused one is refreshed.
                var extender = extendable.GetActiveExtenders<JahresabschlussSSFPExtender>().GetEnumerator();
                if (!extender.MoveNext())
                {
                    SSFPExtender = WorkItem.Items.AddNew<JahresabschlussSSFPExtender>();
                    extendable.AddExtender(SSFPExtender);
                }
                else
                {
                    SSFPExtender = extender.Current;
                    SSFPExtender.Refresh();
                }

                // Restores the flag from the persisted field: only a stored 1 gives true, and null
                // or any other value gives false.
                this.ZotExtender.ShowAllVersions = MdtDatenImBereich.ZuordnungstabelleVersAnz.HasValue && MdtDatenImBereich.ZuordnungstabelleVersAnz.Value == 1;
            }

            // The base method runs after the extenders are in place, so whatever it triggers can
            // already use them.
            base.OnDataObjectChanged();
        }

        #endregion

        #region State & Event Handlers

        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereichList", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.AddressatIRWMdt", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereichHistory", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.Bereich", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereich", ThreadOption.UserInterface)]
        public void OnStateChanged(object source, StateChangedEventArgs e)
        {
            // Each handled key goes through its property setter, which ignores unchanged
            // references. AddressatIRWMdt and MdtDatenImBereichHistory are subscribed but have no
            // branch here, so they cause no action.
            if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereich"))
            {
                // A value that is not an IMdtDatenImBereich becomes null through the as-cast.
                MdtDatenImBereich = e.NewValue as IMdtDatenImBereich;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.MdtDatenImBereichList"))
            {
                MdtDatenImBereichList = e.NewValue as IMdtDatenImBereichList;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.Workflow.Bereich"))
            {
                Bereich = e.NewValue as IBereich;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"))
            {
                AllgemeineMdtDaten = e.NewValue as IAllgemeineMdtDaten;
            }
        }

        /// <summary>
        /// Wird verwendet, um das OposNutzen Feld des OPOS-Mandantendaten Objektes zu überschreiben, falls das KonsolidierungsBilanzempfaenger-Feld auf 1 gesetzt ist,
        /// und um den SSFP-Extender bei einer Aenderung des Skr zu aktualisieren.
        /// </summary>
        private void OnAllgemeineMdtDatenPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Property names are matched as strings, so each case must match the property's
            // spelling exactly as it stands, KonsoliderungBilanzEmpfaenger included.
            switch (e.PropertyName)
            {
                case "KonsoliderungBilanzEmpfaenger":
                    // Only the value 1 clears OposNutzen; changing it back or to any other value
                    // leaves OposNutzen as it is.
                    if (AllgemeineMdtDaten.KonsoliderungBilanzEmpfaenger.HasValue && AllgemeineMdtDaten.KonsoliderungBilanzEmpfaenger.Value == 1)
                    {
                        OposMandantendaten.OposNutzen = 0;
                    }
                    break;
                case "Skr":
                    // SSFPExtender stays null until OnDataObjectChanged has run with an extendable
                    // object, hence the check.
                    if (SSFPExtender != null)
                    {
                        SSFPExtender.Refresh();
                    }
                    break;
            }
        }
        #endregion
    }
}
