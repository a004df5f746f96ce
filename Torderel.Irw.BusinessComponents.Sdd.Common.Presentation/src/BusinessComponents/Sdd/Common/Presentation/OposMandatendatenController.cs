/*
 * Holds a client's open-item settings and the lookup data around them as shared work-item state.
 * Each object arrives through one state-change handler and is exposed as a bindable property that
 * raises change notifications. Two data objects are watched: when the open-item usage flag
 * changes, all nine account-group flags take the same value and the flag and its inverse are
 * re-announced; when the national law field changes, the two law-dependent flags are re-announced.
 * Debtor and creditor payment-term lists are rebuilt on every read by putting fixed entries ahead
 * of the shared list. The internal methods only publish work-item events, leaving subscribers to
 * open dialogs or to add, edit or delete a bank scale.
 */
using System;
using System.ComponentModel;
using Torderel.Framework;
using Torderel.Framework.ActionModel;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.EventModel;
using Torderel.Framework.StateModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Presentation
{
    /// <summary>
    /// Relies on members it inherits, such as WorkItem, BusinessContext, InstalledDerivate and
    /// NotifyPropertyChanged, which are used throughout but not declared here.
    /// </summary>
    public class OposMandatendatenController : SddBasedataControllerBase
    {
        #region Members

        /// <summary>
        /// Filled lazily by the ActionManager and ActionSourceHost properties and cleared again in
        /// Dispose.
        /// </summary>
        private IActionManager actionManager;
        private IActionSourceHost actionSourceHost;
        /// <summary>
        /// Current bound data object; its setter keeps exactly one PropertyChanged subscription,
        /// always on whichever instance is current.
        /// </summary>
        private IOposMandantendaten oposMandantendaten = null;
        private IMahnbedingung oposMahnBedingung = null;
        private IZahlungstraeger zahlungstraeger = null;

        /// <summary>
        /// Two forms of the bank scale list are held; the edit and delete requests below take items
        /// of the extended form.
        /// </summary>
        private IOposBankstaffelList oposBankstaffelList = null;
        private IExtendedOposBankstaffelList extendedOposBankstaffelList = null;

        private IBankVerbindungList bankVerbindungList = null;

        private IMahnzins mahnzins = null;
        private IMahngebuehr mahngebuehr = null;
        private IMdtIndivFeldEinstellungList mdtIndivFeldEinstellungList = null;
        private IZahlungsbedingungList zahlungsbedingungList = null;
        private IAllgemeineMdtDaten allgemeineMdtDaten = null;

        /// <summary>
        /// Null until ShowKommunalExtensions is first read; afterwards it caches the computed
        /// answer, which only the setter changes.
        /// </summary>
        private bool? showKommunalExtensions;

        #endregion
        #region Events

        /// <summary>
        /// Each event is published on a work-item topic, so any subscriber in the same work item
        /// receives it; this class only raises them and never sees what subscribers do.
        /// </summary>
        [EventPublication("topic://Torderel.Irw.Sdd.Common.ShowKontogruppen", PublicationScope.WorkItem)]
        public event EventHandler ShowKontengruppen;

        [EventPublication("topic://Torderel.Irw.Sdd.Common.ShowZahlungsarten", PublicationScope.WorkItem)]
        public event EventHandler ShowZahlungsarten;

        [EventPublication("topic://Torderel.Irw.Sdd.Common.ShowZahlungskonditionen", PublicationScope.WorkItem)]
        public event EventHandler ShowZahlungskonditionen;

        [EventPublication("topic://Torderel.Irw.Sdd.Common.ShowMahnzinsstaffel", PublicationScope.WorkItem)]
        public event EventHandler ShowMahnzinsstaffel;

        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.AddNewZahlungsbedingung", PublicationScope.WorkItem)]
        public event EventHandler AddNewPaymentConditionClicked;

        [EventPublication("topic://Torderel.Irw.Sdd.Common.AddNewBankenstaffel", PublicationScope.WorkItem)]
        public event EventHandler AddNewBankenstaffelClicked;

        /// <summary>
        /// The selected extended bank scale travels as the event payload, so subscribers know which
        /// row the edit or delete request concerns.
        /// </summary>
        [EventPublication("topic://Torderel.Irw.Sdd.Common.EditBankstaffel", PublicationScope.WorkItem)]
        public event EventHandler<DataEventArgs<IExtendedOposBankstaffel>> EditBankstaffel;

        [EventPublication("topic://Torderel.Irw.Sdd.Common.DeleteBankstaffel", PublicationScope.WorkItem)]
        public event EventHandler<DataEventArgs<IExtendedOposBankstaffel>> DeleteBankstaffel;

        #endregion

        #region Properties

        public IActionManager ActionManager
        {
            get
            {
                // The ?? assignment resolves the service from the work item only on the first read
                // and stores it, so later reads return the same instance until Dispose clears the
                // field.
                return actionManager ?? (actionManager = ((Torderel.Framework.WorkItemModel.WorkItem)WorkItem).Services.Get<IActionManager>(true));
            }
        }

        public IActionSourceHost ActionSourceHost
        {
            get
            {
                // Same lazy resolve-and-cache pattern as ActionManager.
                return actionSourceHost ?? (actionSourceHost = ((Torderel.Framework.WorkItemModel.WorkItem)WorkItem).Services.Get<IActionSourceHost>(true));
            }
        }


        /// <summary>
        /// Gets or sets the OPOS client data.
        /// </summary>
        /// <value>The OPOS client data.</value>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten")]
        public IOposMandantendaten OposMandantendaten
        {
            get
            {
                return this.oposMandantendaten;
            }
            set
            {
                // Detaching from the old object first matters because the handler writes into
                // this.OposMandantendaten: a replaced object that stayed attached would overwrite
                // the account groups of the current one whenever its own flag changed.
                if (oposMandantendaten != null)
                    oposMandantendaten.PropertyChanged -= this.OnOposMandantendatenPropertyChanged;

                oposMandantendaten = value;

                if (oposMandantendaten != null)
                    oposMandantendaten.PropertyChanged += this.OnOposMandantendatenPropertyChanged;

                // Raised on every assignment, even of the same instance or null, so bindings
                // always refresh.
                NotifyPropertyChanged("OposMandantendaten");
            }
        }

        /// <summary>
        /// The State attribute ties this property to the named work-item state entry;
        /// OnStateChanged writes incoming values through this setter.
        /// </summary>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.OposMahnbedingung")]
        public IMahnbedingung OposMahnBedingung
        {
            get
            {
                return this.oposMahnBedingung;
            }
            set
            {
                this.oposMahnBedingung = value;
                NotifyPropertyChanged("OposMahnBedingung");
            }
        }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.Zahlungstraeger")]
        public IZahlungstraeger Zahlungstraeger
        {
            get
            {
                return this.zahlungstraeger;
            }
            set
            {
                this.zahlungstraeger = value;
                NotifyPropertyChanged("Zahlungstraeger");
            }
        }

        /// <summary>
        /// Gets or sets the OPOS_Mahnzins bzw. MDT_Mahnzins object.
        /// </summary>
        /// <value>The OPOS_Mahnzins bzw. MDT_Mahnzins object.</value>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.Mahnzins")]
        public IMahnzins Mahnzins
        {
            get
            {
                return this.mahnzins;
            }
            set
            {
                this.mahnzins = value;
                NotifyPropertyChanged("Mahnzins");
            }
        }

        /// <summary>
        /// Gets or sets the OPOS_Mahngebuehr bzw. MDT_Mahngebuehr object.
        /// </summary>
        /// <value>The OPOS_Mahngebuehr bzw. MDT_Mahngebuehr object.</value>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.Mahngebuehr")]
        public IMahngebuehr Mahngebuehr
        {
            get
            {
                return this.mahngebuehr;
            }
            set
            {
                this.mahngebuehr = value;
                NotifyPropertyChanged("Mahngebuehr");
            }
        }

        /// <summary>
        /// Gets or sets the bank verbindung list.
        /// </summary>
        /// <value>The bank verbindung list.</value>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.BankVerbindungList")]
        public IBankVerbindungList BankVerbindungList
        {
            get
            {
                return this.bankVerbindungList;
            }
            set
            {
                this.bankVerbindungList = value;
                NotifyPropertyChanged("BankVerbindungList");
            }
        }

        /// <summary>
        /// Gets or sets the list of individual field settings.
        /// </summary>
        /// <value>The list of individual field settings.</value>
        [State("Torderel.Irw.BusinessComponents.Sdd.Common.MdtIndivFeldEinstellungList")]
        public IMdtIndivFeldEinstellungList MdtIndivFeldEinstellungList
        {
            get
            {
                return this.mdtIndivFeldEinstellungList;
            }
            set
            {
                this.mdtIndivFeldEinstellungList = value;
                NotifyPropertyChanged("MdtIndivFeldEinstellungList");
            }
        }


        [State("Torderel.Irw.BusinessComponents.Sdd.Common.ZahlungsbedingungList")]
        public IZahlungsbedingungList ZahlungsbedingungList
        {
            get
            {
                return this.zahlungsbedingungList;
            }
            set
            {
                this.zahlungsbedingungList = value;
                NotifyPropertyChanged("ZahlungsbedingungList");
            }
        }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffelList")]
        public IOposBankstaffelList OposBankstaffelList
        {
            get
            {
                return oposBankstaffelList;
            }
            set
            {
                oposBankstaffelList = value;
                NotifyPropertyChanged("OposBankstaffelList");
            }
        }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedOposBankstaffelList")]
        public IExtendedOposBankstaffelList ExtendedOposBankstaffelList
        {
            get
            {
                return extendedOposBankstaffelList;
            }
            set
            {
                extendedOposBankstaffelList = value;
                NotifyPropertyChanged("ExtendedOposBankstaffelList");
            }
        }

        [State("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten")]
        public IAllgemeineMdtDaten AllgemeineMdtDaten
        {
            get
            {
                return this.allgemeineMdtDaten;
            }
            set
            {
                // Same detach-then-attach pattern as OposMandantendaten, so only the current
                // object can trigger the national-law notifications.
                if (this.allgemeineMdtDaten != null)
                    allgemeineMdtDaten.PropertyChanged -= this.OnAllgemeineMdtDatenPropertyChanged;

                allgemeineMdtDaten = value;

                if (this.allgemeineMdtDaten != null)
                    allgemeineMdtDaten.PropertyChanged += this.OnAllgemeineMdtDatenPropertyChanged;

                NotifyPropertyChanged("AllgemeineMdtDaten");
                // The two law flags are derived from this object, so they are re-announced
                // whenever the object itself is replaced, not only when its NationalesRecht field
                // changes.
                NotifyPropertyChanged("IsNatRechtAT");
                NotifyPropertyChanged("IsNotNatRechtAT");
            }
        }

        public IZahlungsbedingungList ZahlungsbedingungListDebitor
        {
            get
            {
                // A new list is built on every read, so edits made to the returned list never
                // reach ZahlungsbedingungList; each shared entry is added through its Copy method
                // rather than directly.
                var result = new ZahlungsbedingungList();
                // The entry numbered 0 goes first as the no-choice option for debtors; with three
                // shared conditions the result holds four entries, the 0 entry and then the three
                // in their original order.
                var zeroPaymentCondition = new Zahlungsbedingung
                                           {
                                               Bezeichnung = "<Keine Angabe>",
                                               ZahlBedNr = 0
                                           };

                result.Add(zeroPaymentCondition);

                // Requires ZahlungsbedingungList to be set, since it is enumerated without a null
                // check.
                foreach (var zahlungsbedingung in this.ZahlungsbedingungList)
                    result.Add(zahlungsbedingung.Copy());

                return result;
            }
        }

        public IZahlungsbedingungList ZahlungsbedingungListKreditor
        {
            get
            {
                // Creditors get five fixed entries numbered 1 to 5 instead of a 0 entry, all ahead
                // of the shared conditions; with two shared conditions the list holds seven
                // entries.
                var result = new ZahlungsbedingungList();
                var zeroPaymentCondition = new Zahlungsbedingung
                                           {
                                               Bezeichnung = "Ziel/Skonto 1",
                                               ZahlBedNr = 1
                                           };

                result.Add(zeroPaymentCondition);

                // The variable is reused for each fixed entry; every Add stores a different new
                // object, so reassigning it leaves entries already in the list unchanged.
                zeroPaymentCondition = new Zahlungsbedingung
                                       {
                                           Bezeichnung = "Ziel/Skonto 2",
                                           ZahlBedNr = 2
                                       };

                result.Add(zeroPaymentCondition);

                zeroPaymentCondition = new Zahlungsbedingung
                                       {
                                           Bezeichnung = "Ziel/Brutto",
                                           ZahlBedNr = 3
                                       };

                result.Add(zeroPaymentCondition);

                zeroPaymentCondition = new Zahlungsbedingung
                                       {
                                           Bezeichnung = "Ziel/Skonto 4",
                                           ZahlBedNr = 4
                                       };

                result.Add(zeroPaymentCondition);

                zeroPaymentCondition = new Zahlungsbedingung
                                       {
                                           Bezeichnung = "Ziel/Skonto 5",
                                           ZahlBedNr = 5
                                       };

                result.Add(zeroPaymentCondition);

                // Shared conditions follow the five fixed ones in their original order, again
                // added through Copy.
                foreach (var zahlungsbedingung in this.ZahlungsbedingungList)
                    result.Add(zahlungsbedingung.Copy());

                return result;
            }
        }

        /// <summary>
        /// Gets or sets the bool value, indicating whether OPOS is used.
        /// </summary>
        /// <value>True if OPOS use is activated, else false.</value>
        public bool? OposNutzen
        {
            get
            {
                // bei Leistungsbuchungen ist die OPOS-Nutzung immer aus.
                // bei MuZ-Leistungsbuchungen wird die OPOS-Nutzung nicht aus dem WJ-Mandantendatum
                // entnommen, sondern aus dem Leistungsbuch, in denen die OPOS-Nutzung aktiv ist.
                if (!this.BusinessContext.IsFibuWJ && this.BusinessContext.Client > 0 && this.OposMandantendaten != null)
                {
                    // Outside a financial-year context, with a client number above zero, reading
                    // this property writes 0 into the stored flag before evaluating it, so the
                    // getter returns false in that case whatever value was saved.
                    this.OposMandantendaten.OposNutzen = 0;
                }

                // Maps the stored short to three states: null when there is no data object or no
                // stored value, true only for 1, and false for any other value.
                if (this.OposMandantendaten == null || !this.OposMandantendaten.OposNutzen.HasValue)
                    return null;

                return this.OposMandantendaten.OposNutzen.Value == 1;
            }
            set
            {
                // A null value is ignored, so the stored flag cannot be cleared through this
                // property; true stores 1 and false stores 0.
                if (this.OposMandantendaten != null)
                    if (value.HasValue)
                        this.OposMandantendaten.OposNutzen = Convert.ToInt16(value.Value ? 1 : 0);
            }
        }

        /// <summary>
        /// Gets or sets the reverse bool value, indicating whether OPOS is not used.
        /// </summary>
        /// <value>True if OPOS use is not activated, else false.</value>
        public bool? OposNotNutzen
        {
            get
            {
                // As in OposNutzen, this forcing to 0 applies only outside a financial-year
                // context with a client number above zero.
                if (!this.BusinessContext.IsFibuWJ && this.BusinessContext.Client > 0 && this.OposMandantendaten != null)
                {
                    this.OposMandantendaten.OposNutzen = 0;
                }

                if (this.OposMandantendaten == null || !this.OposMandantendaten.OposNutzen.HasValue)
                    return null;

                // True only for a stored 0; any value other than 0 or 1 makes both this property
                // and OposNutzen return false.
                return this.OposMandantendaten.OposNutzen.Value == 0;
            }
            set
            {
                if (this.OposMandantendaten != null)
                    if (value.HasValue)
                        this.OposMandantendaten.OposNutzen = Convert.ToInt16(value.Value ? 0 : 1);
            }
        }

        /// <summary>
        /// Gets a bool value, indicating whether the national law is AT or not.
        /// </summary>
        /// <value>True if national law is AT, else false.</value>
        public bool IsNatRechtAT
        {
            get
            {
                // Exact, case-sensitive string comparison; AllgemeineMdtDaten must be set, since
                // it is dereferenced without a check.
                return this.AllgemeineMdtDaten.NationalesRecht == "AT";
            }
        }

        /// <summary>
        /// Gets a bool value, indicating whether the national law is AT or not.
        /// </summary>
        /// <value>True if national law is not AT, else false.</value>
        public bool IsNotNatRechtAT
        {
            get
            {
                return !this.IsNatRechtAT;
            }
        }

        /// <summary>
        /// Kommunale Erweiterungen sind: Forderungsart, Budget, FiPo
        /// </summary>
        public bool ShowKommunalExtensions
        {
            get
            {
                // Computed only on the first read; later changes to the derivative or to the two
                // data fields are not picked up, because only the setter replaces the cached
                // value.
                if (this.showKommunalExtensions.HasValue == false)
                {
                    // Any one of the three conditions turns the extensions on, for example
                    // ForderungsartUnterstuetzenDeb 1 with the other two false still gives true;
                    // OposMandantendaten must be set whenever the first comparison is false,
                    // because the || chain only reaches it then.
                    this.showKommunalExtensions = this.InstalledDerivate == DeConst10150Irwderivat.Rechnungswesen_Kommunal_Pro
                                                  || this.OposMandantendaten.AusgleichRnrFaelligkeit == 1
                                                  || this.OposMandantendaten.ForderungsartUnterstuetzenDeb == 1;
                }

                return this.showKommunalExtensions.Value;
            }
            set
            {
                // Skips storing and notifying when the cached value already equals the new one; if
                // nothing was cached yet, the new value is stored and announced without first
                // being computed.
                if (this.showKommunalExtensions != null
                    && this.showKommunalExtensions.Value == value)
                    return;

                this.showKommunalExtensions = value;

                this.NotifyPropertyChanged("ShowKommunalExtensions");
            }
        }
        #endregion Properties

        #region Methods

        #region Dispose

        /// <summary>
        /// Releases unmanaged and optionally -- depending on the value of the <paramref name="disposing" /> parameter --
        /// releases managed resources held by the instance of this class from memory.
        /// </summary>
        /// <remarks>This method is virtual.</remarks>
        /// <param name="disposing">Indicates before whether managed resources are released, too.</param>
        protected override void Dispose(bool disposing)
        {
            // Clearing the event fields drops every handler delegate this controller holds, so
            // nothing subscribed earlier is called after disposal.
            if (disposing)
            {
                this.ShowKontengruppen = null;
                this.ShowZahlungsarten = null;
                this.ShowZahlungskonditionen = null;
                this.ShowMahnzinsstaffel = null;
                this.AddNewPaymentConditionClicked = null;
                this.AddNewBankenstaffelClicked = null;
                this.EditBankstaffel = null;
                this.DeleteBankstaffel = null;

                // Unsubscribing before nulling the field keeps later changes on that object from
                // reaching OnOposMandantendatenPropertyChanged, which reads OposMandantendaten and
                // would then find null.
                if (this.oposMandantendaten != null)
                {
                    this.oposMandantendaten.PropertyChanged -= this.OnOposMandantendatenPropertyChanged;
                    this.oposMandantendaten = null;
                }

                this.oposMahnBedingung = null;
                this.zahlungstraeger = null;

                this.oposBankstaffelList = null;
                this.extendedOposBankstaffelList = null;

                this.bankVerbindungList = null;

                this.mahnzins = null;
                this.mahngebuehr = null;
                this.mdtIndivFeldEinstellungList = null;
                this.zahlungsbedingungList = null;
                if (this.allgemeineMdtDaten != null)
                {
                    this.allgemeineMdtDaten.PropertyChanged -= this.OnAllgemeineMdtDatenPropertyChanged;
                    this.allgemeineMdtDaten = null;
                }

                // Once these are null, a later read of ActionManager or ActionSourceHost would
                // resolve the service from WorkItem again.
                this.actionSourceHost = null;
                this.actionManager = null; 
            }

            // The base dispose runs in both cases, including when disposing is false and nothing
            // above was cleared.
            base.Dispose(disposing);
        }
        #endregion Dispose

        /// <summary>
        /// Shows the kontogruppen dialog.
        /// </summary>
        /// <remarks>This method is meant for external calls, e. g. from button event handler.</remarks>
        internal void ShowKontengruppenDialog()
        {
            // Copying the delegate to a local before the null check means a handler removed
            // between the check and the call cannot cause a null invocation; with no subscriber
            // nothing happens. Every raise method below follows the same pattern.
            var handler = this.ShowKontengruppen;

            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the zahlungsarten dialog.
        /// </summary>
        /// <remarks>This method is meant for external calls, e. g. from button event handler.</remarks>
        internal void ShowZahlungsartenDialog()
        {
            var handler = this.ShowZahlungsarten;

            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the zahlungskonditionen dialog.
        /// </summary>
        /// <remarks>This method is meant for external calls, e. g. from button event handler.</remarks>
        internal void ShowZahlungskonditionenDialog()
        {
            var handler = this.ShowZahlungskonditionen;

            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows the mahnzinsstaffel dialog.
        /// </summary>
        /// <remarks>This method is meant for external calls, e. g. from button event handler.</remarks>
        internal void ShowMahnzinsstaffelDialog()
        {
            var handler = this.ShowMahnzinsstaffel;

            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adds the new payment condition dialog.
        /// </summary>
        /// <remarks>This method is meant for external calls, e. g. from button event handler.</remarks>
        internal void AddNewPaymentCondition()
        {
            // Only publishes the request; creating the payment condition is left entirely to
            // subscribers.
            var handler = this.AddNewPaymentConditionClicked;

            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Adds the new bankstaffel. External call
        /// </summary>
        internal void AddNewBankenstaffel()
        {
            var handler = this.AddNewBankenstaffelClicked;

            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Edits the bankstaffel. External call
        /// </summary>
        internal void EditBankenstaffel(IExtendedOposBankstaffel oposBankStaffel)
        {
            // The bank scale passed in is forwarded unchanged as the payload, including when it is
            // null.
            var handler = this.EditBankstaffel;

            if (handler != null)
                handler(this, new DataEventArgs<IExtendedOposBankstaffel>(oposBankStaffel));
        }

        /// <summary>
        /// Deletes the bankenstaffel. External call
        /// </summary>
        internal void DeleteBankenstaffel(IExtendedOposBankstaffel oposBankStaffel)
        {
            // Deletion is only requested here; neither bank scale list property is touched, so
            // they change only when their state entry is updated and OnStateChanged runs.
            var handler = this.DeleteBankstaffel;

            if (handler != null)
                handler(this, new DataEventArgs<IExtendedOposBankstaffel>(oposBankStaffel));
        }

        #region EventHandling
        /// <summary>
        /// Called when [state changed].
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="e">The <see cref="Torderel.Framework.StateModel.StateChangedEventArgs"/> instance containing the event data.</param>
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.MdtIndivFeldEinstellungList", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.ZahlungsbedingungList", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.BankVerbindungList", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.Mahngebuehr", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.Zahlungstraeger", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.Mahnzins", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.OposMahnbedingung", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffelList", ThreadOption.UserInterface)]
        [StateChanged("Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedOposBankstaffelList", ThreadOption.UserInterface)]
        public void OnStateChanged(object source, StateChangedEventArgs e)
        {
            // Guards the argument before e.Key and e.NewValue are read.
            if (e == null)
                throw new ArgumentNullException("e");

            // Keys are matched by exact, case-sensitive string equality; a key with no matching
            // branch changes no property but still reaches the notification at the end.
            if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.ZahlungsbedingungList"))
            {
                // The as cast yields null for a value of another type, so a wrongly typed state
                // value clears the property instead of throwing.
                this.ZahlungsbedingungList = e.NewValue as IZahlungsbedingungList;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.OposMandantenDaten"))
            {
                // Assigning through the property rather than the field moves the PropertyChanged
                // subscription onto the new data object.
                this.OposMandantendaten = e.NewValue as IOposMandantendaten;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.OposMahnbedingung"))
            {
                this.OposMahnBedingung = e.NewValue as IMahnbedingung;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.Zahlungstraeger"))
            {
                this.Zahlungstraeger = e.NewValue as IZahlungstraeger;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.Mahnzins"))
            {
                this.Mahnzins = e.NewValue as IMahnzins;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.Mahngebuehr"))
            {
                this.Mahngebuehr = e.NewValue as IMahngebuehr;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.BankVerbindungList"))
            {
                this.BankVerbindungList = e.NewValue as IBankVerbindungList;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.MdtIndivFeldEinstellungList"))
            {
                this.MdtIndivFeldEinstellungList = e.NewValue as IMdtIndivFeldEinstellungList;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.ZahlungsbedingungList"))
            {
                this.ZahlungsbedingungList = e.NewValue as IZahlungsbedingungList;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedOposBankstaffelList"))
            {
                this.ExtendedOposBankstaffelList = e.NewValue as IExtendedOposBankstaffelList;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.OposBankstaffelList"))
            {
                this.OposBankstaffelList = e.NewValue as IOposBankstaffelList;
            }
            else if (e.Key.Equals("Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"))
            {
                // Going through the property also re-announces IsNatRechtAT and IsNotNatRechtAT.
                this.AllgemeineMdtDaten = e.NewValue as IAllgemeineMdtDaten;
            }
            // Raised after every state change, whatever key arrived, so anything listening for
            // this fully qualified name refreshes on any state update.
            this.NotifyPropertyChanged("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.Extender.SddControllerBase.DataObject");
        }

        private void OnAllgemeineMdtDatenPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of NationalesRecht affects the derived flags; every other property
            // name falls through the switch with no effect.
            switch (e.PropertyName)
            {
                case "NationalesRecht":
                    this.NotifyPropertyChanged("IsNatRechtAT");
                    this.NotifyPropertyChanged("IsNotNatRechtAT");
                    break;
            }
        }

        private void OnOposMandantendatenPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only OposNutzen changes lead to the account-group update; notifications for any
            // other property return at once.
            if (!e.PropertyName.Equals("OposNutzen"))
                return;

            // Each of the nine account groups takes the value of OposNutzen, with null mapped to
            // 0; for example, switching usage on (1) sets all nine to 1 and switching it off sets
            // all nine to 0, so the groups always follow the overall choice.
            this.OposMandantendaten.OpKontengruppe1 = this.OposMandantendaten.OposNutzen.HasValue ? this.OposMandantendaten.OposNutzen.Value : (short)0;
            this.OposMandantendaten.OpKontengruppe2 = this.OposMandantendaten.OposNutzen.HasValue ? this.OposMandantendaten.OposNutzen.Value : (short)0;
            this.OposMandantendaten.OpKontengruppe3 = this.OposMandantendaten.OposNutzen.HasValue ? this.OposMandantendaten.OposNutzen.Value : (short)0;
            this.OposMandantendaten.OpKontengruppe4 = this.OposMandantendaten.OposNutzen.HasValue ? this.OposMandantendaten.OposNutzen.Value : (short)0;
            this.OposMandantendaten.OpKontengruppe5 = this.OposMandantendaten.OposNutzen.HasValue ? this.OposMandantendaten.OposNutzen.Value : (short)0;
            this.OposMandantendaten.OpKontengruppe6 = this.OposMandantendaten.OposNutzen.HasValue ? this.OposMandantendaten.OposNutzen.Value : (short)0;
            this.OposMandantendaten.OpKontengruppe7 = this.OposMandantendaten.OposNutzen.HasValue ? this.OposMandantendaten.OposNutzen.Value : (short)0;
            this.OposMandantendaten.OpKontengruppe8 = this.OposMandantendaten.OposNutzen.HasValue ? this.OposMandantendaten.OposNutzen.Value : (short)0;
            this.OposMandantendaten.OpKontengruppe9 = this.OposMandantendaten.OposNutzen.HasValue ? this.OposMandantendaten.OposNutzen.Value : (short)0;

            // Both views of the flag are re-announced because they read the same stored field.
            this.NotifyPropertyChanged("OposNutzen");
            this.NotifyPropertyChanged("OposNotNutzen");
        }
        #endregion

        #endregion Methods
    }
}
