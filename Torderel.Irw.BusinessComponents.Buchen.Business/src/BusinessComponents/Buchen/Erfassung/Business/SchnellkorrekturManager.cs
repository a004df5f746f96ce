/*
 * Decides how a quick correction of a posted voucher is carried out, and then either forwards it
 * to the booking session that is already open or starts a booking action for it. The public entry
 * point first checks the caller's top-level work item and the context. It then reads the voucher's
 * batch and maps the batch category to an action key, checks permissions, voucher type and batch
 * status, and shows a message and stops at the first check that fails. A request that comes from
 * the natural evaluations goes down a parallel path with its own batch lookup. Both paths end the
 * same way. They forward to the first running booking work item, or they end that work item and
 * run the action with the voucher key, the update flag and the optional account injected as state.
 */
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Framework.WorkItemModel;
using System.Collections.Generic;
using System;
using Torderel.Framework.Messages;
using Torderel.Framework.Validation;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ActionModel;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface;
using Torderel.Framework.ServiceModel;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business
{
    /// <summary>
    /// Schnellkorrektur Manager 
    /// </summary>
    [Service(typeof(ISchnellkorrekturManager), AddOnDemand = true)]
    public class SchnellkorrekturManager : ISchnellkorrekturManager
    {
        #region Fields

        /// <summary>
        /// These fields back the service-dependency properties below, which the container fills in.
        /// The methods use the field and the property forms interchangeably, and both refer to the
        /// same instance.
        /// </summary>
        private IActionManager actionManager;
        private IUseCaseLockingManager useCaseLockingManager;
        private IShellManager shellManager;
        private IMainContextManager mainContextManager;
        private IMessageManager messageManager;
        private IBuchungsstapelService buchungsstapelService;
        private IValidationMessageMapper validationMessageMapperService;
        private IMainBusinessContextManager mainBusinessContextManager;
        private IBuchungssatzService buchungssatzService;
        private IBuchenPropertiesService buchenPropertiesService;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the ActionManager.
        /// </summary>
        /// <value>
        /// The ActionManager.
        /// </value>
        [ServiceDependency(Type = typeof(IActionManager))]
        public IActionManager ActionManager
        {
            get { return actionManager; }
            set { actionManager = value; }
        }

        /// <summary>
        /// Gets or sets the UseCaseLockingManager.
        /// </summary>
        /// <value>
        /// The UseCaseLockingManager.
        /// </value>
        [ServiceDependency(Type = typeof(IUseCaseLockingManager))]
        public IUseCaseLockingManager UseCaseLockingManager
        {
            get { return useCaseLockingManager; }
            set { useCaseLockingManager = value; }
        }

        /// <summary>
        /// Gets or sets the ShellManager.
        /// </summary>
        /// <value>
        /// The ShellManager.
        /// </value>
        [ServiceDependency(Type = typeof(IShellManager))]
        public IShellManager ShellManager
        {
            get { return shellManager; }
            set { shellManager = value; }
        }

        /// <summary>
        /// Gets or sets the MainContextManager.
        /// </summary>
        /// <value>
        /// The MainContextManager.
        /// </value>
        [ServiceDependency(Type = typeof(IMainContextManager))]
        public IMainContextManager MainContextManager
        {
            get { return mainContextManager; }
            set { mainContextManager = value; }
        }

        /// <summary>
        /// Gets or sets the MessageManager.
        /// </summary>
        /// <value>
        /// The MessageManager.
        /// </value>
        [ServiceDependency(Type = typeof(IMessageManager))]
        public IMessageManager MessageManager
        {
            get { return messageManager; }
            set { messageManager = value; }
        }

        /// <summary>
        /// Gets or sets the ValidationMessageMapper.
        /// </summary>
        /// <value>
        /// The ValidationMessageMapper.
        /// </value>
        [ServiceDependency(Type = typeof(IValidationMessageMapper))]
        public IValidationMessageMapper ValidationMessageMapper
        {
            // This property uses validationMessageMapperService as its backing field, so the
            // property name and the field name differ.
            get { return validationMessageMapperService; }
            set { validationMessageMapperService = value; }
        }

        /// <summary>
        /// Gets or sets the BuchungsstapelService
        /// Service for the dataaccess
        /// </summary>
        /// <value>
        /// The BuchungsstapelService
        /// </value>
        [ServiceDependency(Type = typeof(IBuchungsstapelService))]
        public IBuchungsstapelService BuchungsstapelService
        {
            get { return buchungsstapelService; }
            set { buchungsstapelService = value; }
        }

        /// <summary>
        /// Gets or sets the MainBusinessContextManager
        /// </summary>
        /// <value>
        /// The MainBusinessContextManager
        /// </value>
        [ServiceDependency(Type = typeof(IMainBusinessContextManager))]
        public IMainBusinessContextManager MainBusinessContextManager
        {
            get { return mainBusinessContextManager; }
            set { mainBusinessContextManager = value; }
        }

        /// <summary>
        /// Gets or sets the BuchungssatzService
        /// </summary>
        /// <value>
        /// The BuchungssatzService
        /// </value>
        [ServiceDependency(Type = typeof(IBuchungssatzService))]
        public IBuchungssatzService BuchungssatzService
        {
            get { return buchungssatzService; }
            set { buchungssatzService = value; }
        }

        /// <summary>
        /// Gets or sets the BuchenPropertiesService
        /// </summary>
        /// <value>
        /// The BuchenPropertiesService
        /// </value>
        [ServiceDependency(Type = typeof(IBuchenPropertiesService))]
        public IBuchenPropertiesService BuchenPropertiesService
        {
            get { return buchenPropertiesService; }
            set { buchenPropertiesService = value; }
        }

        #endregion

        #region Util

        /// <summary>
        /// Returns false when the IAM lock check on the dialog-booking use case reports a lock, and
        /// true otherwise. The caller uses it only when the action key is BelegeErfassen.
        /// </summary>
        private bool IsBelegeErfassenAllowed(Context context)
        {
            bool isBelegeErfassenAllowed = true;

            if (UseCaseLockingManager.VerifyIAMLock("Torderel.Irw.Buchen.Erfassen.BelegeErfassen.Dialogbuchen", context))
            {
                isBelegeErfassenAllowed = false;
            }

            return isBelegeErfassenAllowed;
        }

        /// <summary>
        /// Works like IsBelegeErfassenAllowed, but checks the closing-entries dialog-booking use
        /// case. The caller uses it only when the action key is Abschlussbuchungen.
        /// </summary>
        private bool IsAbschlussbuchungenAllowed(Context context)
        {
            bool isAbschlussbuchungenAllowed = true;

            if (UseCaseLockingManager.VerifyIAMLock("Torderel.Irw.Jahresabschluss.Abschlussbuchungen.Dialogbuchen", context))
            {
                isAbschlussbuchungenAllowed = false;
            }

            return isAbschlussbuchungenAllowed;
        }

        /// <summary>
        /// Loads the batch selection list filtered to this one batch identifier and returns the
        /// first entry, or null if nothing matches. The query always runs against the main context,
        /// not against the context passed to the caller.
        /// </summary>
        private IBuchungsstapelView GetStapelView(int stapelidentifikator)
        {
            IBuchungsstapelView buchungsstapelView = null;
            BuchungsstapelReadParams readParams = new BuchungsstapelReadParams();
            readParams.Stapelidentifikator.Add(stapelidentifikator);
            IBuchungsstapelViewList buchungsstapelViewList = buchungsstapelService.GetBuchungsstapelAuswahlList(mainContextManager.MainContext, readParams).Value;
            if (buchungsstapelViewList.Count > 0)
            {
                buchungsstapelView = buchungsstapelViewList[0];
            }

            return buchungsstapelView;
        }

        /// <summary>
        /// Returns true only when the first voucher found for the batch and voucher key has
        /// Belegkategorie 20. If the list is empty, the method keeps the initial value and returns
        /// false, and it looks at no further vouchers.
        /// </summary>
        private bool IsBuchungsvorschlag(Context context, BelegKey belegKey)
        {
            bool isBuchungsvorschlag = false;
            short belegkategorie = 10;
            IBuchungssatzParams selectParams = this.BuchungssatzService.CreateParams();
            selectParams.Stapelidentifikator = belegKey.Stapelidentifikator;
            selectParams.Belegidentifikator = belegKey.Belegidentifikator;
            IBelegList belegList = this.BuchungssatzService.GetBelegList(context, selectParams).Value;
            if (belegList.Count > 0)
            {
                belegkategorie = belegList[0].Belegkategorie;
                if (belegkategorie == 20)
                {
                    isBuchungsvorschlag = true;
                }
            }

            return isBuchungsvorschlag;
        }

        /// <summary>
        /// Runs while the status results are evaluated, and only for the single-error case where
        /// the running booking session takes over the correction. It can change both the shared
        /// schnellkorrekturParams object and the running work item's State.
        /// </summary>
        private void OnFestgeschrieben(object sender, Context context, BelegKey belegKey, SchnellkorrekturParams schnellkorrekturParams, WorkItemBase runningBuchen)
        {
            int kontonummer = 0;
            bool updateFlag = true;
            Ansicht ansicht;

            // Only a sender whose view is AnsichtBelegsaetzeEingeben reaches the account lookup
            // below. For any other view the method returns without changing anything.
            ansicht = SchnellkorrekturHelper.GetAnsichtFromSender(sender);
            if (ansicht == Ansicht.AnsichtBelegsaetzeEingeben)
            {
                updateFlag = false;
            }

            if (!updateFlag)
            {
                IBuchungssatzParams selectParams = this.BuchungssatzService.CreateParams();
                selectParams.Stapelidentifikator = belegKey.Stapelidentifikator;
                selectParams.Belegidentifikator = belegKey.Belegidentifikator;
                IBelegsatzList belegsatzList = this.BuchungssatzService.GetBelegsatzList(context, selectParams).Value;
                // Only the first line-item row of type Buchungszeile is used, because of the
                // break. The user property BEZUG_Konten decides which side is taken. For example,
                // with BuchenKontoBezugNach and a row with Kontonummer 4400 and Gegenkontonummer
                // 1200, the result is 4400; with any other setting it would be 1200.
                foreach (IBelegsatz belegsatz in belegsatzList)
                {
                    if (belegsatz.Folgebuchungstyp == (int)Torderel.Irw.BusinessComponents.Buchen.Common.Interface.BelegsatzFolgebuchungstyp.Buchungszeile)
                    {
                        if (BuchenPropertiesService.Get(context).Value.UserProperties.BEZUG_Konten == BuchenKontoBezug.BuchenKontoBezugNach)
                        {
                            kontonummer = belegsatz.Kontonummer;
                        }
                        else
                        {
                            kontonummer = belegsatz.Gegenkontonummer;
                        }

                        break;
                    }
                }

                // An account of 0 counts as "no row found", so the parameters and the state stay
                // unchanged.
                if (kontonummer != 0)
                {
                    schnellkorrekturParams.Kontonummer = kontonummer;
                    // Writes into the running session's shared State so that it switches to the
                    // change view. The new Kontonummer reaches that session only through the same
                    // schnellkorrekturParams object, which the caller passes on to it afterwards.
                    runningBuchen.State["Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Ansicht"] = Ansicht.AnsichtBelegsaetzeAendern;
                }
            }
        }

        /// <summary>
        /// Handles quick corrections that come from the natural-evaluation work items. It checks
        /// the main context, looks up a natural-events batch, checks the batch status, and then
        /// forwards to a running booking session in natural-events mode or starts the
        /// NaturalvorgaengeBuchen action. The context is only null-checked here, and every service
        /// call uses the main context.
        /// </summary>
        private void StartNabuSchnellkorrektur(object sender, Context context, BelegKey belegKey, SchnellkorrekturParams schnellkorrekturParams)
        {
            Guard.ArgumentNotNull(sender, "sender");
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(belegKey, "belegKey");

            // These values are copied before any later step can set schnellkorrekturParams.Update
            // to false, so the action parameters below carry the caller's original values.
            bool update = schnellkorrekturParams.Update;
            int? kontonummer = schnellkorrekturParams.Kontonummer;
            bool enterRechnungsauswahl = schnellkorrekturParams.EnterRechnungsauswahl;

            // A missing or read-only main context ends the call quietly, without a message.
            if ((MainContextManager == null) || (MainContextManager.MainContext == null))
            {
                return;
            }
            if (MainContextManager.MainContext.ReadOnly)
            {
                return;
            }

            string actionkey = null;
            // Finding a natural-events batch is the only way to get an action key here. If no
            // batch is found, message 02197 is shown. Because of that return, buchungsstapelView
            // cannot be null further down.
            INabuStapelView buchungsstapelView = GetNabuStapelView(belegKey.Stapelidentifikator);
            if (buchungsstapelView != null)
            {
                actionkey = "Torderel.Irw.Buchen.Erfassen.NaturalvorgaengeBuchen";
            }

            if (actionkey == null)
            {
                IMessageCollection messages = MessageManager.CreateMessageCollection();
                messages.Add(MessageManager.GetMessageObject("02197"));
                messageManager.Show(messages);
                return;
            }
            WorkItemBase runningBuchen = null;
            // Only the first running top-level booking work item is considered, even if several
            // are open.
            List<WorkItemBase> buchenWorkItems = shellManager.GetRunningTopLevelWorkItemsByWorkItemKey("Torderel.Irw.BusinessComponents.Buchen.Erfassung.BuchenWorkItem");
            if (buchenWorkItems != null && buchenWorkItems.Count > 0)
            {
                runningBuchen = buchenWorkItems[0];
            }

            // The batch check covers category, status and the Rwc flag, and skips the area number
            // and the type. Its result is looked at only when an update was requested.
            BuchungsstapelCheckParams parameter = new BuchungsstapelCheckParams();
            parameter.StapelIdentifikator = buchungsstapelView.Stapelidentifikator;
            parameter.KzCheckBereichsnr = false;
            parameter.KzCheckKategorie = true;
            parameter.KzCheckStatus = true;
            parameter.KzCheckTyp = false;
            parameter.KzCheckRwc = true;

            ServiceResultErrorContainerBase result = buchungsstapelService.CheckStatus(MainContextManager.MainContext, parameter);

            bool festgeschrieben = false;
            if (update)
            {
                // Every error is converted and collected. The process continues only if message
                // 00548 is the single error and a booking session is running. In that case
                // festgeschrieben and kannNachreichen are set. If 00548 comes together with other
                // errors, or no session is running, message 02197 is shown in its place and the
                // method returns after displaying the messages.
                if (result.ErrorContainer.Count != 0)
                {
                    bool kannNachreichen = false;
                    IMessageCollection messages = MessageManager.CreateMessageCollection();
                    foreach (IValidationResult result1 in result.ErrorContainer)
                    {
                        if (result1.MessageId == "00548")
                        {
                            if (result.ErrorContainer.Count == 1)
                            {
                                festgeschrieben = true;
                            }

                            if (runningBuchen != null && festgeschrieben != false)
                            {
                                kannNachreichen = true;
                                messages.Add(ValidationMessageMapper.ConvertToMessageObject(result1));
                            }
                            else
                            {
                                messages.Add(MessageManager.GetMessageObject("02197"));
                            }
                        }
                        else
                        {
                            messages.Add(ValidationMessageMapper.ConvertToMessageObject(result1));
                        }
                    }

                    messageManager.Show(messages);

                    if (!kannNachreichen)
                    {
                        return;
                    }
                }
            }

            if (runningBuchen != null)
            {
                // A running session that has no ErfassungsModus in its State ends the call without
                // a message and without opening anything.
                if (runningBuchen.State["Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ErfassungsModus"] == null)
                {
                    return;
                }
            }

            bool nuBearbeiten = true;

            if (runningBuchen != null)
            {
                ErfassungsModus mode = (ErfassungsModus)runningBuchen.State["Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ErfassungsModus"];
                // The running session takes the correction only when it is in natural-events mode.
                // Any other mode causes it to be terminated, so that the action below can open a
                // new one.
                if (mode == ErfassungsModus.ErfassungsmodusNaturalvorgaenge && actionkey == "Torderel.Irw.Buchen.Erfassen.NaturalvorgaengeBuchen")
                {
                    ISupportSchnellkorrektur buchenWorkItem = runningBuchen as ISupportSchnellkorrektur;
                    if (buchenWorkItem != null)
                    {
                        // When the batch only had the single-error status, the shared parameter
                        // object is switched to non-update before it is handed on. This also
                        // changes the caller's instance.
                        if (festgeschrieben)
                        {
                            schnellkorrekturParams.Update = false;
                        }

                        buchenWorkItem.StartSchnellkorrektur(sender, belegKey, schnellkorrekturParams);
                    }

                    // This is set even when the work item does not implement
                    // ISupportSchnellkorrektur, so in that case nothing is forwarded and no new
                    // action is started.
                    nuBearbeiten = false;
                }
                else
                {
                    runningBuchen.Terminate();
                    nuBearbeiten = true;
                }
            }

            if (nuBearbeiten)
            {
                try
                {
                    // A LockException thrown anywhere in this block is shown when it carries a
                    // message object, and rethrown otherwise.
                    useCaseLockingManager.VerifyLock(actionkey, mainContextManager.MainContext);

                    IAction action = actionManager.GetAction(actionkey);
                    if (action != null)
                    {
                        WorkItemBaseActionParam param = new WorkItemBaseActionParam(actionkey);
                        param.InjectedState.Add("Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.BelegKey", belegKey);
                        param.InjectedState.Add("Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.UpdateFlag", update);
                        // Comparing a nullable int with >= gives false for null. So a null account
                        // is left out and any value from 0 upward is injected, for example 0 is
                        // added. This differs from the main path, which adds any non-null value.
                        if (kontonummer >= 0)
                        {
                            param.InjectedState.Add("Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Account", kontonummer);
                        }

                        // On this path only the AnsichtBelegErfassenDialogbuchen view of the
                        // sender is passed to the new action.
                        Ansicht ansicht = SchnellkorrekturHelper.GetAnsichtFromSender(sender);
                        if (ansicht == Ansicht.AnsichtBelegErfassenDialogbuchen)
                        {
                            param.InjectedState.Add("Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Ansicht", Ansicht.AnsichtBelegErfassenDialogbuchen);
                        }

                        if (enterRechnungsauswahl)
                        {
                            param.InjectedState.Add("Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.EnterRechnungsauswahlFlag", true);
                        }

                        // The action parameter is registered just before Execute and removed in
                        // the finally block, so it does not remain registered if Execute throws.
                        ActionParameter actionParameter = actionManager.AddNewActionParameter(actionkey, this, action.Target, param);
                        try
                        {
                            action.Execute();
                        }
                        finally
                        {
                            actionManager.RemoveActionParameter(actionParameter);
                        }
                    }
                }
                catch (LockException lockException)
                {
                    if (lockException.MessageObject != null)
                    {
                        messageManager.Show(lockException.MessageObject);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Works like GetStapelView, but reads from the natural-events batch list. It returns the
        /// first match for the identifier, or null.
        /// </summary>
        private INabuStapelView GetNabuStapelView(int stapelidentifikator)
        {

            INabuStapelView nabuStapelView = null;
            BuchungsstapelReadParams readParams = new BuchungsstapelReadParams();
            readParams.Stapelidentifikator.Add(stapelidentifikator);
            INabuStapelViewList nabuStapelViewList = buchungsstapelService.GetNabuStapelList(mainContextManager.MainContext, readParams).Value;
            if (nabuStapelViewList.Count > 0)
            {
                nabuStapelView = nabuStapelViewList[0];
            }

            return nabuStapelView;
        }

        #endregion

        #region ISchnellkorrekturManager member

        /// <summary>
        /// Startet Schnellkorrekteur.
        /// </summary>
        /// <param name="sender">Objekt des Aufrufers.</param>
        /// <param name="context">Aktueller Kontext.</param>
        /// <param name="belegKey">Belegkey.</param>
        /// <param name="schnellkorrekturParams">Parameter.</param>
        public void StartSchnellkorrektur(object sender, Torderel.Irw.Kernel.Context context, BelegKey belegKey, SchnellkorrekturParams schnellkorrekturParams)
        {
            // The parameter values are copied into locals before any later step can change
            // schnellkorrekturParams. The action below therefore receives the original Update and
            // Kontonummer, even after OnFestgeschrieben has changed the object.
            Guard.ArgumentNotNull(sender, "sender");
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(belegKey, "belegKey");
            Guard.ArgumentNotNull(schnellkorrekturParams, "schnellkorrekturParams");
            bool update = schnellkorrekturParams.Update;
            int? kontonummer = schnellkorrekturParams.Kontonummer;
            bool enterRechnungsauswahl = schnellkorrekturParams.EnterRechnungsauswahl;

            // If the sender is not a work item, the natural-evaluation check is skipped and the
            // standard path below runs.
            WorkItemBase workItemBase = sender as WorkItemBase;
            WorkItemBase toplevelWorkItem = WorkItemBase.GetTopLevelWorkItem(workItemBase) as WorkItemBase;
            if (workItemBase != null)
            {
                // NuB-SK aus NPN und NKo
                if (toplevelWorkItem.ActionKey == "Torderel.Irw.Fibu.Auswertungen.FiBu.Naturalauswertungen.NPrimaNota" || toplevelWorkItem.ActionKey == "Torderel.Irw.Fibu.Auswertungen.FiBu.Naturalauswertungen.NKonto")
                {
                    // Requests whose top-level work item is NPrimaNota or NKonto leave here. They
                    // go to the natural-events path and skip every check that follows.
                    StartNabuSchnellkorrektur(sender, context, belegKey, schnellkorrekturParams);
                    return;
                }
            }

            // A missing or read-only main context ends the call quietly, without a message.
            if ((MainContextManager == null) || (MainContextManager.MainContext == null))
            {
                return;
            }
            if (MainContextManager.MainContext.ReadOnly)
            {
                return;
            }
            // A context that differs from the main context is refused. A different WjId shows
            // message 90564, and any other difference shows message 02197.
            if (!context.IsEqual(MainContextManager.MainContext))
            {
                // Schnellkorrektur für verschiedene Wj. bzw. Mandanten nicht zugelässig
                if (context.WjId != MainContextManager.MainContext.WjId)
                {
                    messageManager.Show("90564");
                    return;
                }
                
                IMessageCollection messages = MessageManager.CreateMessageCollection();
                messages.Add(MessageManager.GetMessageObject("02197"));
                messageManager.Show(messages);
                return;
            }
            string actionkey = null;
            // The batch category picks the action key. With separate processing, category 14 maps
            // to Abschlussbuchungen and 41 to AHKWerte. Otherwise, category 40 maps to AHKWerte,
            // and category 10 maps by booking type. Example: category 10, type Buchung, not called
            // as a year-end closing, gives BelegeErfassen. Any unmapped category, or no batch at
            // all, leaves the key null.
            IBuchungsstapelView buchungsstapelView = GetStapelView(belegKey.Stapelidentifikator);
            if (buchungsstapelView != null)
            {
                if (MainContextManager.MainContext.GetrennteBearbeitung)
                {
                    switch (buchungsstapelView.Stapelkategorie)
                    {
                        case 14:
                            actionkey = "Torderel.Irw.Jahresabschluss.Abschlussbuchungen";
                            break;
                        case 41:
                            actionkey = "Torderel.Irw.Buchen.Erfassen.AHKWerte";
                            break;
                    }
                }
                else
                {
                    switch (buchungsstapelView.Stapelkategorie)
                    {
                        case 10:
                            if (buchungsstapelView.Buchungstyp == (int)StapelBuchungstyp.Abschluss)
                            {
                                actionkey = "Torderel.Irw.Jahresabschluss.Abschlussbuchungen";
                            }
                            else if (buchungsstapelView.Buchungstyp == (int)StapelBuchungstyp.Buchung)
                            {
                                if (MainBusinessContextManager.MainBusinessContext.IsCalledAsJahresabschluss
                                    && MainBusinessContextManager.MainBusinessContext.IsLeistungJahresabschlussAngelegt)
                                {
                                    actionkey = "Torderel.Irw.Jahresabschluss.Abschlussbuchungen";
                                }
                                else
                                {
                                    actionkey = "Torderel.Irw.Buchen.Erfassen.BelegeErfassen";
                                }
                            }
                            break;
                        case 40:
                            actionkey = "Torderel.Irw.Buchen.Erfassen.AHKWerte";
                            break;
                    }
                }
            }

            // With no batch or no mapping, message 02197 is shown and nothing else happens.
            if (actionkey == null)
            {
                IMessageCollection messages = MessageManager.CreateMessageCollection();
                messages.Add(MessageManager.GetMessageObject("02197"));
                messageManager.Show(messages);
                return;
            }

            // && binds tighter than ||, so each action key is paired only with its own permission
            // check. AHKWerte is not checked here. If access is denied, message 10026 is shown.
            if (actionkey == "Torderel.Irw.Jahresabschluss.Abschlussbuchungen" && !IsAbschlussbuchungenAllowed(context) ||
                 actionkey == "Torderel.Irw.Buchen.Erfassen.BelegeErfassen" && !IsBelegeErfassenAllowed(context))
            {
                IMessageCollection messages = MessageManager.CreateMessageCollection();
                messages.Add(MessageManager.GetMessageObject("10026"));
                messageManager.Show(messages);
                return;
            }

            // The voucher type is read only when an update was requested. A voucher whose first
            // entry has category 20 cannot be changed this way and shows message 90276.
            if (update && IsBuchungsvorschlag(context, belegKey))
            {
                IMessageCollection messages = MessageManager.CreateMessageCollection();
                messages.Add(MessageManager.GetMessageObject("90276"));
                messageManager.Show(messages);
                return;
            }

            WorkItemBase runningBuchen = null;
            // Only the first running top-level booking work item is considered, even if several
            // are open.
            List<WorkItemBase> buchenWorkItems = shellManager.GetRunningTopLevelWorkItemsByWorkItemKey("Torderel.Irw.BusinessComponents.Buchen.Erfassung.BuchenWorkItem");
            if (buchenWorkItems != null && buchenWorkItems.Count > 0)
            {
                runningBuchen = buchenWorkItems[0];
            }

            // A running session that is currently capturing a batch blocks the correction with
            // message 90557.
            if (runningBuchen != null)
            {
                IBuchenWorkItem buchenWorkItem = runningBuchen as IBuchenWorkItem;
                if (buchenWorkItem != null)
                {
                    if (buchenWorkItem.IsStapelErfassen)
                    {
                        messageManager.Show("90557");
                        return;
                    }
                }
            }

            // The batch check covers category, status and the Rwc flag, and skips the area number
            // and the type. Its result is looked at only when an update was requested.
            BuchungsstapelCheckParams parameter = new BuchungsstapelCheckParams();
            parameter.StapelIdentifikator = buchungsstapelView.Stapelidentifikator;
            parameter.KzCheckBereichsnr = false;
            parameter.KzCheckKategorie = true;
            parameter.KzCheckStatus = true;
            parameter.KzCheckTyp = false;
            parameter.KzCheckRwc = true;

            ServiceResultErrorContainerBase result = buchungsstapelService.CheckStatus(MainContextManager.MainContext, parameter);

            bool festgeschrieben = false;
            if (update)
            {
                // Example: if ErrorContainer holds only 00548 and a session is running,
                // festgeschrieben and kannNachreichen become true, the message is shown and the
                // process continues. If it holds 00548 and one more error, 00548 is replaced by
                // 02197, both messages are shown, and the method returns.
                if (result.ErrorContainer.Count != 0)
                {
                    bool kannNachreichen = false;
                    IMessageCollection messages = MessageManager.CreateMessageCollection();
                    foreach (IValidationResult result1 in result.ErrorContainer)
                    {
                        if (result1.MessageId == "00548")
                        {
                            if (result.ErrorContainer.Count == 1)
                            {
                                festgeschrieben = true;
                            }

                            if (runningBuchen != null && festgeschrieben != false)
                            {
                                kannNachreichen = true;
                                messages.Add(ValidationMessageMapper.ConvertToMessageObject(result1));
                                // This call runs inside the loop, before the collected messages
                                // are shown. It can set the account on the shared parameters and
                                // change the running session's view.
                                OnFestgeschrieben(sender, context, belegKey, schnellkorrekturParams, runningBuchen);
                            }
                            else
                            {
                                messages.Add(MessageManager.GetMessageObject("02197"));
                            }
                        }
                        else
                        {
                            messages.Add(ValidationMessageMapper.ConvertToMessageObject(result1));
                        }
                    }

                    messageManager.Show(messages);

                    if (!kannNachreichen)
                    {
                        return;
                    }

                }
            }

            // An update needs a real voucher identifier. This check comes after the status check,
            // so status messages may already have been shown before message 00009 appears.
            if (update && belegKey != null)
            {
                if (belegKey.Belegidentifikator == 0)
                {
                    IMessageCollection messages = MessageManager.CreateMessageCollection();
                    messages.Add(MessageManager.GetMessageObject("00009"));
                    messageManager.Show(messages);
                    return;
                }
            }

            if (runningBuchen != null)
            {
                // A running session that has no ErfassungsModus in its State ends the call without
                // a message and without opening anything.
                if (runningBuchen.State["Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ErfassungsModus"] == null)
                {
                    return;
                }
            }

            bool nuBearbeiten = true;

            if (runningBuchen != null)
            {
                ErfassungsModus mode = (ErfassungsModus)runningBuchen.State["Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares.ErfassungsModus"];
                // The running session takes the correction in Belege mode for any action key, but
                // in Belegsaetze mode only for BelegeErfassen. For example, a session in
                // Belegsaetze mode with the key Abschlussbuchungen is terminated, and the dialog
                // is then opened anew below.
                if (mode == ErfassungsModus.ErfassungsmodusBelege || (mode == ErfassungsModus.ErfassungsmodusBelegsaetze && actionkey == "Torderel.Irw.Buchen.Erfassen.BelegeErfassen"))
                {
                    ISupportSchnellkorrektur buchenWorkItem = runningBuchen as ISupportSchnellkorrektur;
                    if (buchenWorkItem != null)
                    {
                        // When the batch only had the single-error status, the shared parameter
                        // object is switched to non-update before it is handed on. This also
                        // changes the caller's instance.
                        if (festgeschrieben)
                        {
                            schnellkorrekturParams.Update = false;
                        }

                        buchenWorkItem.StartSchnellkorrektur(sender, belegKey, schnellkorrekturParams);
                    }

                    // This is set even when the work item does not implement
                    // ISupportSchnellkorrektur, so in that case nothing is forwarded and no new
                    // action is started.
                    nuBearbeiten = false;
                }
                else
                {
                    runningBuchen.Terminate();
                    nuBearbeiten = true;
                }
            }
            
            if (nuBearbeiten)
            {
                try
                {
                    // A LockException thrown anywhere in this block is shown when it carries a
                    // message object, and rethrown otherwise. If GetAction returns null, nothing
                    // runs and no message is shown.
                    useCaseLockingManager.VerifyLock(actionkey, mainContextManager.MainContext);

                    IAction action = actionManager.GetAction(actionkey);
                    if (action != null)
                    {
                        WorkItemBaseActionParam param = new WorkItemBaseActionParam(actionkey);
                        param.InjectedState.Add("Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.BelegKey", belegKey);
                        param.InjectedState.Add("Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.UpdateFlag", update);
                        // Any non-null account, including 0, is injected. The value is the one
                        // read on entry, not a value that OnFestgeschrieben may have set later.
                        if (kontonummer != null)
                        {
                            param.InjectedState.Add("Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Account", kontonummer);
                        }

                        // On this path only the AnsichtBelegsaetzeAendern view of the sender is
                        // passed to the new action.
                        Ansicht ansicht = SchnellkorrekturHelper.GetAnsichtFromSender(sender);
                        if (ansicht == Ansicht.AnsichtBelegsaetzeAendern)
                        {
                            param.InjectedState.Add("Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.Ansicht", Ansicht.AnsichtBelegsaetzeAendern);
                        }

                        if (enterRechnungsauswahl)
                        {
                            param.InjectedState.Add("Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.EnterRechnungsauswahlFlag", true);
                        }

                        // The action parameter is registered just before Execute and removed in
                        // the finally block, so it does not remain registered if Execute throws.
                        ActionParameter actionParameter = actionManager.AddNewActionParameter(actionkey, this, action.Target, param);
                        try
                        {
                            action.Execute();
                        }
                        finally
                        {
                            actionManager.RemoveActionParameter(actionParameter);
                        }
                    }
                }
                catch (LockException lockException)
                {
                    if (lockException.MessageObject != null)
                    {
                        messageManager.Show(lockException.MessageObject);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
        }
        #endregion
    }
}
