/*
 * Drives a dialog for a bank connection's extra accounting details. State-injected properties hold
 * the edited bank, the client's list of banks and the general client data. Account lookups work by
 * raising a topic event that carries a state key, briefly listening to WorkItem.State for that
 * key, and returning whatever number was written before the event call returned. Other members
 * forward OK, cancel, validation and bank-posting requests as events, cache account labels, and
 * compute which reporting codes other banks have not taken. Changes to
 * IsRwBankAndNotCompactDerivat and IsSkr14 are reported through PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Torderel.Framework.Data;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.StateModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Konten;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.BusinessComponents.Common.StandardUI.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// Exposes PropertyChanged for only two derived properties: IsRwBankAndNotCompactDerivat after
    /// the IsRwBank setter changes the bank number, and IsSkr14 after the client data's Skr
    /// changes.
    /// </summary>
    public class BankenZusatzangabenRwController : ControllerBase, INotifyPropertyChanged
    {
        /// <summary>
        /// The string payload of OpenGeldKonten and OpenSachkonten is the state key under which the
        /// chosen account number must be written back.
        /// </summary>
        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.OpenGeldKonten")]
        public event EventHandler<DataEventArgs<string>> OpenGeldKonten;
        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.OpenSachkonten")]
        public event EventHandler<DataEventArgs<string>> OpenSachkonten;
        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.OpenElektonischesBankbuchen")]
        public event EventHandler<DataEventArgs<IExtendedBankVerbindungRechnungsw>>
            OpenElektronischesBankbuchen;
        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.OkClick")]
        public event EventHandler OkClick;
        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.CancelClick")]
        public event EventHandler CancelClick;
        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.GetBankValuesFromState")]
        public event EventHandler OnGetBankValuesFromState;
        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.Validate")]
        public event EventHandler Validate;
        /// <summary>
        /// Unlike the events above, Validating carries no topic publication, so only handlers
        /// attached directly to this controller receive it.
        /// </summary>
        public event EventHandler Validating;

        private IKontoInformationList kontoInformationList;
        private IKontoInformationService kontoInformationService;
        private IExtendedTypeCatalogService typeCatalogService;
        private IAllgemeineMdtDaten allgemeineMdtDaten;

        /// <summary>
        /// Attaches the standard list extensions only when the injected ExtendedBank implements
        /// ICustomProperties; otherwise nothing happens.
        /// </summary>
        [InjectionMethod]
        public void Initialize()
        {
            var source = ExtendedBank as ICustomProperties;
            if (source != null)
            {
                StandardListManager.AttachStandardListExtensions(source, WorkItemBase.Context);
            }
        }

        #region Services

        /// <summary>
        /// The service is fetched from the WorkItem once and cached; the two getters differ in the
        /// argument passed to Services.Get.
        /// </summary>
        public IKontoInformationService KontoInformationService =>
            kontoInformationService ??
                (kontoInformationService = WorkItem.Services.Get<IKontoInformationService>(true));

        public IExtendedTypeCatalogService TypeCatalogService =>
            typeCatalogService ?? (typeCatalogService = WorkItem.Services.Get<IExtendedTypeCatalogService>());

        #endregion Services

        #region State

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBank")]
        public IExtendedBankVerbindungRechnungsw ExtendedBank { get; set; }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBankList")]
        public IExtendedBankVerbindungRechnungswList ExtendedBankList { get; set; }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten")]
        public IAllgemeineMdtDaten AllgemeineMdtDaten
        {
            get
            {
                return allgemeineMdtDaten;
            }
            set
            {
                // Detaching from the previous instance first keeps a replaced object from still
                // raising IsSkr14 notifications through this controller.
                if (allgemeineMdtDaten != null)
                {
                    allgemeineMdtDaten.PropertyChanged -= OnAllgemeineMdtDatenPropertyChanged;
                }

                allgemeineMdtDaten = value;

                if (allgemeineMdtDaten != null)
                {
                    allgemeineMdtDaten.PropertyChanged += OnAllgemeineMdtDatenPropertyChanged;
                }
            }
        }

        /// <summary>
        /// The cast unboxes, so the state entry must hold a boxed short; an int stored under this
        /// key would throw InvalidCastException.
        /// </summary>
        public short NextBankNr =>
            (short)WorkItem.State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.NextBankNr"];

        public bool IsRwBank
        {
            get
            {                
                // The lifted comparison yields false when ExtendedBank is null or BankNrRW has no
                // value, so only a positive bank number counts.
                return ExtendedBank?.BankNrRW > 0;
            }
            set
            {
                var changed = false;

                // The setter dereferences ExtendedBank without a check, so it must be set.
                // Example: with NextBankNr 3 and BankNrRW null, setting true stores 3; setting
                // true again leaves 3 and raises nothing; setting false clears it to null.
                if (value)
                {
                    if (ExtendedBank.BankNrRW != NextBankNr)
                    {
                        ExtendedBank.BankNrRW = NextBankNr;
                        changed = true;
                    }
                }
                else
                {
                    if (ExtendedBank.BankNrRW.HasValue)
                    {
                        ExtendedBank.BankNrRW = null;
                        changed = true;
                    }
                }

                // Only IsRwBankAndNotCompactDerivat is announced, not IsRwBank itself, and only
                // when the stored number actually changed.
                if (changed)
                {
                    // Invoke PropertyChanged event
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(
                        nameof(IsRwBankAndNotCompactDerivat)));
                }
            }
        }

        // Special check for creation of bank accounts.
        public bool IsRwBankAndNotCompactDerivat
        {
            get
            {
                var context = WorkItemBase.Context;
                // Even for an accounting bank this is false in the CompactRW and Reco derivatives.
                return IsRwBank && context.Derivat != (int)DerivatTypes.CompactRW && context.Derivat != (int)DerivatTypes.Reco;
            }
        }

        internal bool IsRechnungswesenOrRechnungswesenEinzelplatz
        {
            get
            {
                var context = WorkItemBase.Context;
                return context.Derivat == (int)DerivatTypes.Rechnungswesen || context.Derivat == (int)DerivatTypes.RWEinzelplatz;
            }
        }

        internal bool IsReco
        {
            get
            {
                var context = WorkItemBase.Context;
                return context.Derivat == (int)DerivatTypes.Reco;
            }
        }

        public bool IsSkr14
        {
            get
            {
                // Skr is compared as the string "14"; missing client data gives false.
                return AllgemeineMdtDaten != null && AllgemeineMdtDaten.Skr == "14";
            }
        }

        #endregion State

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Assigning null through the property setter also detaches the PropertyChanged
                // handler; clearing the cache makes a later GetAccountDisplayName reload the list.
                AllgemeineMdtDaten = null;
                kontoInformationList = null;
            }

            base.Dispose(disposing);
        }

        internal string GetAccountDisplayName(int accountId)
        {
            // The list is loaded once and reused for every lookup; it is reset only in Dispose.
            if (kontoInformationList == null)
            {
                var kontenParams = new KontenParams();

                var beschriftetFilter = KontoInformationService.CreateFilter<IBeschriftetFilter>(TypeCatalogService);
                // Both the filter and the requested label field ask for current labels of all
                // account categories, valid at WjBegin of the context, so the labels match the
                // start of that year.
                beschriftetFilter.BeschriftetStatus = BeschriftetStatus.BeschriftetStatusAktuell;
                beschriftetFilter.LanguageId = "DE";
                beschriftetFilter.ValidDate = WorkItemBase.Context.WjBegin;
                beschriftetFilter.KontenCategory = KontenCategory.KontenCategoryAlle;
                kontenParams.Filter.And(beschriftetFilter);

                var beschriftungField = new BeschriftungField
                {
                    ValidDate = WorkItemBase.Context.WjBegin,
                    BeschriftetStatus = BeschriftetStatus.BeschriftetStatusAktuell,
                    KontenCategory = KontenCategory.KontenCategoryAlle
                };

                kontenParams.Fields.Beschriftung = beschriftungField;

                kontoInformationList = KontoInformationService.GetKontoInformationList(WorkItemBase.Context,
                       kontenParams).Value;
            }

            // An account number not in the list, including one that was never chosen, gives an
            // empty string rather than null.
            var match = kontoInformationList.Where(information => accountId == information.Kontonummer).
                FirstOrDefault();
            return match == null ? string.Empty : match.Beschriftung;
        }

        #region Bankkonten Popup-Methoden

        public int GetTransitKontoKunde()
        {
            // This method returns 0 when no value was written, while its sibling lookups return
            // -1; callers must test for the matching sentinel.
            var konto = 0;
            var handler = new EventHandler<StateChangedEventArgs>((sender, e) =>
            {
                // The handler reacts only to its own key and ignores null, so a cancelled lookup
                // leaves the default in place.
                if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.TransitKontoKunde") &&
                    e.NewValue != null)
                {
                    konto = (int)e.NewValue;
                }
            });

            // The handler must be attached before the event is raised and removed afterwards. A
            // value is captured only if a subscriber writes the state entry while the event call
            // is still running.
            WorkItem.State.StateChanged += handler;

            NotifyOpenGeldKonten("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.TransitKontoKunde");

            WorkItem.State.StateChanged -= handler;

            return konto;
        }

        public int GetTransitKontoLieferant()
        {
            var konto = -1;
            var handler = new EventHandler<StateChangedEventArgs>((sender, e) =>
            {
                if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.TransitKontoLieferant") &&
                    e.NewValue != null)
                {
                    konto = (int)e.NewValue;
                }
            });

            WorkItem.State.StateChanged += handler;

            NotifyOpenGeldKonten("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.TransitKontoLieferant");

            WorkItem.State.StateChanged -= handler;

            return konto;
        }

        public int GetZinsaufwandkonto()
        {
            var konto = -1;
            var handler = new EventHandler<StateChangedEventArgs>((sender, e) =>
            {
                if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.Zinsaufwandkonto") &&
                    e.NewValue != null)
                {
                    konto = (int)e.NewValue;
                }
            });

            WorkItem.State.StateChanged += handler;

            // Unlike the other lookups, this one raises OpenSachkonten instead of OpenGeldKonten.
            NotifyOpenSachkonten("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.Zinsaufwandkonto");

            WorkItem.State.StateChanged -= handler;

            return konto;
        }

        public int GetFibuKonto()
        {
            var konto = -1;
            var handler = new EventHandler<StateChangedEventArgs>((sender, e) =>
            {
                if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.FibuKonto") &&
                    e.NewValue != null)
                {
                    konto = (int)e.NewValue;
                }
            });

            WorkItem.State.StateChanged += handler;

            NotifyOpenGeldKonten("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.FibuKonto");

            WorkItem.State.StateChanged -= handler;

            return konto;
        }

        #endregion

        public void StartOpenElektronischesBankBuchen()
        {
            // Validating is raised first so its direct subscribers can run before the published
            // event hands ExtendedBank onward.
            NotifyValidating();

            NotifyOpenElektronischesBankbuchen();
        }

        private void NotifyOpenGeldKonten(string returnValueStateConstant)
        {
            OpenGeldKonten?.Invoke(this, new DataEventArgs<string>(returnValueStateConstant));
        }

        private void NotifyOpenSachkonten(string returnValueStateConstant)
        {
            OpenSachkonten?.Invoke(this, new DataEventArgs<string>(returnValueStateConstant));
        }

        public void NotifyOkClick()
        {
            OkClick?.Invoke(this, EventArgs.Empty);
        }

        public void NotifyCancelClick()
        {
            CancelClick?.Invoke(this, EventArgs.Empty);
        }

        public void NotifyOpenElektronischesBankbuchen()
        {
            // The event carries the current ExtendedBank reference itself as its payload.
            OpenElektronischesBankbuchen?.Invoke(this, new DataEventArgs<IExtendedBankVerbindungRechnungsw>(ExtendedBank));
        }

        private void NotifyValidating()
        {
            Validating?.Invoke(this, EventArgs.Empty);
        }

        private void NotifyValidate()
        {
            Validate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Lets other classes raise the published Validate topic, whose raising method is private.
        /// </summary>
        internal void OnValidate()
        {
            NotifyValidate();
        }

        /// <summary>
        /// Raises OnGetBankValuesFromState so subscribers can copy values held in state into the
        /// bank.
        /// </summary>
        internal void GetBankValuesFromState()
        {
            OnGetBankValuesFromState?.Invoke(this, EventArgs.Empty);
        }

        internal System.Collections.Generic.IEnumerable<string> GetFreeBMELVCodes()
        {
            // Enumerable.Range takes a start and a count, so this checks 3996 values, from 3920
            // through 7915, and returns those not taken, as strings in ascending order.
            return (from i in Enumerable.Range(3920, 3996) where !ExistsBMELVCode(i) select i.ToString());
        }

        private bool ExistsBMELVCode(int bmelvCode)
        {
            // Requires ExtendedBankList to be set. A code counts as taken when some bank in the
            // list holds it and it differs from the edited bank's own code. Example: the edited
            // bank has 3925 and another has 3930, so 3930 is excluded while 3925 stays offered.
            return ExtendedBankList.Select(bank => bank.BMELVCode)
                .Any(val => val.HasValue && val.Value == bmelvCode && val != ExtendedBank.BMELVCode);
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnAllgemeineMdtDatenPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of Skr is forwarded, renamed as IsSkr14; all other property names are
            // ignored.
            switch (e.PropertyName)
            {
                case nameof(IAllgemeineMdtDaten.Skr):
                    this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(
                        nameof(IsSkr14)));
                    break;
            }
        }
    }
}
