/*
 * Adds accounting data to one bank connection record in the client master data, shown as an extra
 * page of the bank account editor. GetExtension uses the bank account Guid from DataSource to find
 * the matching record in the shared SddData list, or creates one. For an existing record it keeps
 * a copy for rollback. It then calls Run, which puts the list, the record, the next bank number
 * and the general client data into State and adds the smart part. Event handlers copy bank fields
 * from DataSource, check the ledger account (FIBUKonto), open account pickers and roll back on
 * cancel. The ledger account check requires that no other bank holds the same account and, once
 * entries exist, that the account-turnover settings work item accepts the change.
 * lastValidBankAccountId and lastCheckedFibuAccount carry the last accepted account from one check
 * to the next.
 */
namespace Torderel.Irw.BusinessComponents.Sdd.Common.Workflow
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Threading;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.Data;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Framework.EventModel;
    using Torderel.Framework.Messages;
    using Torderel.Framework.PresentationModel;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Sdd.UI.PlugInInterfaces;
    using Torderel.Irw.GlobalShares.DatenelementConstants;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.Interface;
    using Torderel.Irw.BusinessComponents.Common.Kontenauswahl.Interface;
    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
    using Torderel.Irw.BusinessComponents.Sdd.Common.Interface.SddObject;
    using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
    using Torderel.Irw.SystemComponents.AppFrame.Interface;
    using Torderel.Irw.SystemComponents.Common.Interface;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Torderel.Irw.SystemComponents.Data.MetaData.Interface;
    using Torderel.Framework.WorkItemModel;

    [WorkItem("Torderel.Irw.BusinessComponents.Sdd.Common.BankenZusatzangabenRwWorkItem")]
    public class BankenZusatzangabenRwWorkItem : WorkItemBase, IPresentationPageExtender, IDisposable
    {
        #region Privates Feld

        /// <summary>
        /// Keys of the dictionary returned by DataSource.GetData(); GetSddBankData copies the
        /// values under these four keys into the record as plain strings.
        /// </summary>
        private const string BankAccountNumber = "BankAccountNumber";
        private const string BankNumber = "BankNumber";
        private const string BankName = "BankName";
        private const string BankNation = "BankNation";

        /// <summary>
        /// The value under this key is an XML string of dated credit-line entries;
        /// GetBankAccountCreditLine reduces it to one decimal.
        /// </summary>
        private const string BankAccountCreditLine = "BankAccountCreditLine";

        /// <summary>
        /// These three keys also hold XML histories, one each for the three interest rates; each is
        /// reduced to the entry that applies at Context.WjEnd.
        /// </summary>
        private const string BankAccountBorrowingRate = "BankAccountBorrowingRate";
        private const string BankAccountCreditInterest = "BankAccountCreditInterest";
        private const string BankAccountOverdraftInterest = "BankAccountOverdraftInterest";

        /// <summary>
        /// Backing delegate for ErrorInFibuAccountId; NotifyErrorInFibuAccountId invokes it when a
        /// ledger account is rejected.
        /// </summary>
        private EventHandler errorInFibuAccountIdEventHandler;
        /// <summary>
        /// Last FIBUKonto value that was accepted. It is set in RunBankenZusatzangabenRw and after
        /// each successful check, and written back into the record when a check fails, so a
        /// rejected account does not stay in the record.
        /// </summary>
        private int? lastValidBankAccountId;
        /// <summary>
        /// Created lazily by the KontonummerConverter property.
        /// </summary>
        private KontonummerConverter kontonummerConverter;
        /// <summary>
        /// True when GetExtension had to create the record. In that case OnTerminating and
        /// OnEditCanceled remove the record instead of restoring it from localCopyOfValue.
        /// </summary>
        private bool newItemAdded = false;
        /// <summary>
        /// Copy of an existing record, taken in GetExtension before any edit. OnEditCanceled copies
        /// its non-key fields back; it stays null for newly created records.
        /// </summary>
        private IExtendedBankVerbindungRechnungsw localCopyOfValue;
        /// <summary>
        /// Filled by GetPrimaryKeyInfo from table metadata. CopyContent copies only the non-key
        /// list, so the key columns of the target record are never overwritten.
        /// </summary>
        private readonly StringCollection nonPrimKeyFields = new StringCollection();
        private readonly StringCollection primKeyFields = new StringCollection();

        #endregion

        #region Event

        /// <summary>
        /// Published to the event broker under this topic, so subscribers learn when a ledger
        /// account was rejected and reset.
        /// </summary>
        [EventPublication("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.ErrorInFibuAccountId")]
        public event EventHandler ErrorInFibuAccountId
        {
            // The accessors store the handlers in the private delegate, so
            // NotifyErrorInFibuAccountId can test it for null and invoke it directly.
            add { errorInFibuAccountIdEventHandler += value; }
            remove { errorInFibuAccountIdEventHandler -= value; }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holt aus dem Services-Container den <see cref="IWorkItemManager"/>.
        /// </summary>
        private IWorkItemManager workItemManager;

        /// <summary>
        /// Holt aus dem Services-Container den <see cref="IWorkItemManager"/>.
        /// </summary>
        private IWorkItemManager WorkItemManager
        {
            get
            {
                // Resolved from Services on first access and cached in the field; later accesses
                // reuse the same instance.
                return this.workItemManager ?? (this.workItemManager = Services.Get<IWorkItemManager>(true));
            }
        }

        /// <summary>
        /// Getter für den MetaDataService
        /// </summary>
        private IMetaDataService metaDataService;

        /// <summary>
        /// Getter für den MetaDataService
        /// </summary>
        private IMetaDataService MetaDataService
        {
            get
            {
                // Used only by GetPrimaryKeyInfo to read the field metadata of the
                // ExtendedBankVerbindungRechnungsw table.
                return metaDataService ?? (metaDataService = Services.Get<IMetaDataService>(true));
            }
        }

        /// <summary>
        /// Gets the ISddDataManager from the services container.
        /// </summary>
        private ISddDataManager sddDataManager;

        /// <summary>
        /// Gets the ISddDataManager from the services container.
        /// </summary>
        private ISddDataManager SddDataManager
        {
            get
            {
                // Central source of SddData, Context and the plausibility checker; almost every
                // method of this work item goes through it.
                return this.sddDataManager ?? (this.sddDataManager = Services.Get<ISddDataManager>(true));
            }
        }

        private IEnvironmentService environmentService;

        private IEnvironmentService EnvironmentService
        {
            get
            {
                // Supplies the component id that IsNukoLocked checks the user's role against.
                return this.environmentService ?? (this.environmentService = Services.Get<IEnvironmentService>(true));
            }
        }

        /// <summary>
        /// Write-only. Run stores the first general client data record in State under this key.
        /// </summary>
        private IAllgemeineMdtDaten AllgemeineMdtDaten
        {
            set
            {
                this.State["Torderel.Irw.BusinessComponents.Sdd.Common.AllgemeineMdtDaten"] = value;
            }
        }

        /// <summary>
        /// The list is kept in State rather than in a field. When the list also implements
        /// ICustomProperties, the setter first attaches the standard list extensions for the
        /// current Context. The getter returns null when State holds nothing of this type.
        /// </summary>
        private IExtendedBankVerbindungRechnungswList ExtendedBankList
        {
            get
            {
                return State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBankList"] as IExtendedBankVerbindungRechnungswList;
            }
            set
            {
                IExtendedBankVerbindungRechnungswList extendedBankList = value;
                ICustomProperties customProperties = extendedBankList as ICustomProperties;
                if (customProperties != null)
                {
                    StandardListManager.AttachStandardListExtensions(customProperties, Context);
                }

                State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBankList"] = extendedBankList;
            }
        }

        /// <summary>
        /// The record being edited. Run puts it into State, OnEditCanceled and OnTerminating clear
        /// it to null, and most handlers test it for null first.
        /// </summary>
        private IExtendedBankVerbindungRechnungsw ExtendedBank
        {
            get
            {
                return State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBank"] as IExtendedBankVerbindungRechnungsw;
            }
            set
            {
                State["Torderel.Irw.BusinessComponents.Sdd.Common.ExtendedBank"] = value;
            }
        }

        /// <summary>
        /// Write-only. Run stores in State either the record's own BankNrRW or the smallest free
        /// number from FindNextBankNr.
        /// </summary>
        private short NextBankNr
        {
            set
            {
                State["Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.NextBankNr"] = value;
            }
        }

        /// <summary>
        /// Formats ledger account numbers for the message texts, together with
        /// Context.LaengeSachKtoNr.
        /// </summary>
        public KontonummerConverter KontonummerConverter
        {
            get
            {
                return this.kontonummerConverter ?? (this.kontonummerConverter = new KontonummerConverter());
            }
        }

        #endregion

        /// <summary>
        /// Gets returns the Bankensmartpart, existing if everything is o.k. otherwise null.
        /// </summary>
        public ISmartPart BankenZusatzangabenRwSmartPart { get; private set; }

        /// <summary>
        /// True, which blocks the page, when the current thread principal is not a NukoPrincipal.
        /// Otherwise true when the principal lacks the role for the component id and a
        /// ConsultantClientDescriptor built from Context, or from SddDataManager.Context while
        /// Context is still null. GetExtension returns no page when this is true.
        /// </summary>
        private bool IsNukoLocked
        {
            get
            {
                NukoPrincipal nukoPrincipal = Thread.CurrentPrincipal as NukoPrincipal;
                if (nukoPrincipal == null)
                {
                    return true;
                }
                var context = Context ?? SddDataManager.Context;
                return !nukoPrincipal.IsInRole(EnvironmentService.GetComponentIdDerivat(),
                                                             new ConsultantClientDescriptor("06F2", context.Consult, context.Client));
            }
        }

        #region Methoden

        /// <summary>
        /// newId is always the current FIBUKonto. oldId stays null for objects that are not
        /// IDataObject and for new records. For a changed record it is the Original row version,
        /// and for an unchanged record it equals the current value. Example: an existing record
        /// changed from 1200 to 1800 gives 1200/1800; an unchanged record at 1200 gives 1200/1200;
        /// a new record at 1800 gives null/1800.
        /// </summary>
        internal static void GetFibuAccountIds(IExtendedBankVerbindungRechnungsw extendedBank, out int? oldId, out int? newId)
        {
            IDataObject dataObject = extendedBank as IDataObject;
            oldId = null;
            newId = extendedBank.FIBUKonto;
            if (dataObject == null)
            {
                return;
            }
            if (dataObject.IsNew)
            {
                return;
            }
            if (dataObject.HasChanged)
            {
                // The DBNull test is needed because casting DBNull.Value to int? throws an
                // InvalidCastException.
                object fibuAccountOld = dataObject.DataContainer["FIBUKonto", DataRowVersion.Original];
                if (fibuAccountOld != null && fibuAccountOld != DBNull.Value)
                {
                    oldId = (int?)dataObject.DataContainer["FIBUKonto", DataRowVersion.Original];
                }
            }
            else
            {
                oldId = extendedBank.FIBUKonto;
            }
        }

        /// <summary>
        /// Reverses a ledger account change in the account-turnover settings. If there was no old
        /// account (null or 0) and a new one is set, the new assignment is deleted through
        /// DeleteKamBank. If an old account exists, the settings run in FibuKontoAendern mode with
        /// the roles swapped compared with CheckExtendedBank: FibuKontoBank is the new value,
        /// FibuKontoNeu the old one. Example: a change from 1200 to 1800 runs the settings with
        /// FibuKontoBank 1800 and FibuKontoNeu 1200.
        /// </summary>
        internal static void UndoKamBank(IWorkItemManager workItemManager, WorkItem parentWorkItem, Context context, IExtendedBankVerbindungRechnungsw extendedBank)
        {
            if (workItemManager == null)
            {
                throw new ArgumentNullException("workItemManager");
            }
            if (parentWorkItem == null)
            {
                throw new ArgumentNullException("parentWorkItem");
            }
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            if (extendedBank == null)
            {
                throw new ArgumentNullException("extendedBank");
            }
            int? fibuAccountIdOld, fibuAccountIdNew;
            GetFibuAccountIds(extendedBank, out fibuAccountIdOld, out fibuAccountIdNew);
            if (fibuAccountIdOld == null || fibuAccountIdOld == 0)
            {
                // Fibu-Konto bestand vorher nicht: neu zugeordnetes Kam-Bank löschen
                if (fibuAccountIdNew != null && fibuAccountIdNew > 0)
                {
                    DeleteKamBank(workItemManager, parentWorkItem, context, extendedBank);
                }
            }
            // Uses <= 0 instead of == 0, so negative old values also end here. When the old value
            // is null or 0, the block above has already handled the new assignment.
            if (fibuAccountIdOld == null || fibuAccountIdOld <= 0)
            {
                // kein altes Fibu-Konto
                return;
            }
            // If the manager returns something that is not a WorkItemBase, the as yields null and
            // nothing is undone. The using disposes the settings work item after Run.
            using (WorkItemBase einstellungenWorkItem = workItemManager.GetWorkItem(parentWorkItem, "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzEinstellungenWorkItem") as WorkItemBase)
            {
                if (einstellungenWorkItem == null)
                {
                    return;
                }

                einstellungenWorkItem.Context = context;
                var einstellungenParam = new EinstellungenParams { FibuKontoNeu = fibuAccountIdOld.Value, FibuKontoBank = fibuAccountIdNew ?? 0, Mode = KontoumsatzEinstellungenMode.FibuKontoAendern };
                einstellungenWorkItem.State["Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.EinstellungenParams"] = einstellungenParam;
                einstellungenWorkItem.Run();
            }
        }

        /// <summary>
        /// Does nothing when the record has no positive FIBUKonto. Otherwise it runs the settings
        /// work item in FibuKontoDelete mode and passes the account together with the bank name,
        /// account number and BLZ, so the settings can identify the assignment.
        /// </summary>
        internal static void DeleteKamBank(IWorkItemManager workItemManager, WorkItem parentWorkItem, Context context, IExtendedBankVerbindungRechnungsw extendedBank)
        {
            if (workItemManager == null)
            {
                throw new ArgumentNullException("workItemManager");
            }
            if (parentWorkItem == null)
            {
                throw new ArgumentNullException("parentWorkItem");
            }
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            if (extendedBank == null)
            {
                throw new ArgumentNullException("extendedBank");
            }
            // Null and non-positive accounts end here, so the settings work item only ever
            // receives a real account number.
            if (extendedBank.FIBUKonto == null || extendedBank.FIBUKonto <= 0)
            {
                return;
            }
            using (WorkItemBase einstellungenWorkItem = workItemManager.GetWorkItem(parentWorkItem, "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzEinstellungenWorkItem") as WorkItemBase)
            {
                if (einstellungenWorkItem == null)
                {
                    return;
                }
                einstellungenWorkItem.Context = context;

                var einstellungenParam = new EinstellungenParams { FibuKontoBank = extendedBank.FIBUKonto.Value, BankBezeichnung = extendedBank.BankBezeichnung, BankKontonummer = extendedBank.Bankkontonr, Bankleitzahl = extendedBank.BLZ, Mode = KontoumsatzEinstellungenMode.FibuKontoDelete };
                einstellungenWorkItem.State["Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.EinstellungenParams"] = einstellungenParam;
                einstellungenWorkItem.Run();
            }
        }

        /// <summary>
        /// Returns Success without any check when SddData is missing or
        /// SddPlausiChecker.HasEnteredIrw is false. Otherwise the result starts as HasEntered and
        /// stays so if the settings work item is not available. A null new account gives Success.
        /// If another saved bank with a different BankNrRW holds the new account, the result is
        /// NotUnique. Only a still open HasEntered result with both ids present is passed to the
        /// settings work item, whose Result is returned. Example: a record saved with 1200 is
        /// changed to 1800 and no other bank uses 1800; the settings run with FibuKontoBank 1200
        /// and FibuKontoNeu 1800.
        /// </summary>
        private KontoumsatzEinstellungenResult CheckExtendedBank(IExtendedBankVerbindungRechnungsw extendedBank)
        {
            KontoumsatzEinstellungenResult result = KontoumsatzEinstellungenResult.Success;
            if (SddDataManager != null && SddDataManager.SddData != null
                &&  SddDataManager.SddPlausiChecker.HasEnteredIrw)
            {
                result = KontoumsatzEinstellungenResult.HasEntered;
                WorkItemBase einstellungenWorkItem = WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzEinstellungenWorkItem") as WorkItemBase;
                if (einstellungenWorkItem != null)
                {
                    int? fibuAccountIdOld, fibuAccountIdNew;
                    // After a successful check the next comparison starts from the last accepted
                    // account, not from the saved original. After 1200→1800 was accepted, a later
                    // entry of 1900 is sent as 1800→1900.
                    if (lastCheckedFibuAccount != null)
                    {
                        fibuAccountIdOld = lastCheckedFibuAccount;
                        fibuAccountIdNew = extendedBank.FIBUKonto;
                    }
                    else
                    {
                        GetFibuAccountIds(extendedBank, out fibuAccountIdOld, out fibuAccountIdNew);
                    }
                    // A new record has no old value, so old and new are the same and the settings
                    // are told about the same account twice.
                    if (fibuAccountIdOld == null)
                    {
                        fibuAccountIdOld = fibuAccountIdNew;
                    }
                    if (fibuAccountIdNew == null)
                    {
                        result = KontoumsatzEinstellungenResult.Success;
                    }
                    else
                    {
                        int bankNrForFibuAccountId = FindBankNrForFibuAccount(fibuAccountIdNew);
                        // -1 means no other saved bank holds this account. An equal bank number
                        // means the match is this record's own bank.
                        if (bankNrForFibuAccountId > -1  && bankNrForFibuAccountId != extendedBank.BankNrRW)
                        {
                            result = KontoumsatzEinstellungenResult.NotUnique;
                        }
                    }

                    // NotUnique and Success skip the settings work item. A rejected account
                    // therefore never reaches the account-turnover settings.
                    if (result == KontoumsatzEinstellungenResult.HasEntered && fibuAccountIdOld != null && fibuAccountIdNew != null)
                    {
                        var einstellungenParam = new EinstellungenParams { Mode = KontoumsatzEinstellungenMode.FibuKontoAendern, FibuKontoBank = fibuAccountIdOld.Value, FibuKontoNeu = fibuAccountIdNew.Value };
                        einstellungenWorkItem.Context = Context;
                        einstellungenWorkItem.State["Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.EinstellungenParams"] = einstellungenParam;
                        einstellungenWorkItem.Run();
                        // The settings work item reports its outcome through the same parameter
                        // object it received in State.
                        result = einstellungenParam.Result;
                        if (result == KontoumsatzEinstellungenResult.Success)
                        {
                            lastCheckedFibuAccount = fibuAccountIdNew;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Last account accepted by the settings work item in this session. It is null until the
        /// first successful check, and GetFibuAccountIds is used until then.
        /// </summary>
        private int? lastCheckedFibuAccount = null;

        /// <summary>
        /// Turns the check result into messages; an empty collection means the account was
        /// accepted, and callers test Count. On both failure results it raises ErrorInFibuAccountId
        /// and resets FIBUKonto to lastValidBankAccountId. On Success it marks the work item
        /// SucceededWithChanges, loads the service's bank list and looks for the record with the
        /// same BankverbID. Any exception sets FatalError and is rethrown.
        /// </summary>
        private IMessageCollection CheckExtendedBank(bool withWrite)
        {
            IMessageCollection messageCollection = MessageManager.CreateMessageCollection();
            KontoumsatzEinstellungenResult result = CheckExtendedBank(ExtendedBank);
            switch (result)
            {
                case KontoumsatzEinstellungenResult.HasEntered:
                    IMessageObject messageObject = MessageManager.GetMessageObject("20201");
                    // The text is built before FIBUKonto is reset, so the message names the
                    // rejected account. The event is raised before the reset, so subscribers still
                    // see the rejected value in the record.
                    messageObject.SetTextParams(KontonummerConverter.ConvertKontonummer(ExtendedBank.FIBUKonto.GetValueOrDefault(), Context.LaengeSachKtoNr));
                    messageCollection.Add(messageObject);
                    NotifyErrorInFibuAccountId();
                    ExtendedBank.FIBUKonto = lastValidBankAccountId;
                    break;
                case KontoumsatzEinstellungenResult.NotUnique:
                    // The result enum carries no bank number, so the number is looked up again. If
                    // none is found, message 20201 is used with only the account.
                    int bankNrForFibuAccountId = FindBankNrForFibuAccount(ExtendedBank.FIBUKonto);
                    if (bankNrForFibuAccountId > -1)
                    {
                        IMessageObject message = MessageManager.GetMessageObject("20200");
                        message.SetTextParams(KontonummerConverter.ConvertKontonummer(ExtendedBank.FIBUKonto.GetValueOrDefault(), Context.LaengeSachKtoNr), bankNrForFibuAccountId);
                        messageCollection.Add(message);
                    }
                    else
                    {
                        IMessageObject message = MessageManager.GetMessageObject("20201");
                        message.SetTextParams(KontonummerConverter.ConvertKontonummer(ExtendedBank.FIBUKonto.GetValueOrDefault(), Context.LaengeSachKtoNr));
                        messageCollection.Add(message);
                    }
                    NotifyErrorInFibuAccountId();
                    ExtendedBank.FIBUKonto = lastValidBankAccountId;
                    break;
                case KontoumsatzEinstellungenResult.Success:
                    WorkItemResult = WorkItemResult.SucceededWithChanges;
                    try
                    {
                        IMdtDatenServiceParams serviceParams = SddDataManager.MdtDatenServiceAgent.MdtDatenService.GetServiceParams();
                        IExtendedBankVerbindungRechnungswList daten = SddDataManager.MdtDatenServiceAgent.MdtDatenService.GetData<IExtendedBankVerbindungRechnungswList>(Context, serviceParams).Value;
                        if (ExtendedBank.BankverbID != null)
                        {
                            foreach (
                                IExtendedBankVerbindungRechnungsw bank in
                                    daten.Where(
                                        bank => bank.BankverbID == ExtendedBank.BankverbID)
                                )
                            {
                                if (ExtendedBank.BankNrRW == null && withWrite)
                                {
                                    ((DataObject)bank).Delete();
                                }
                                // Only the first record with the same BankverbID is looked at.
                                break;
                            }
                        }
                        // Becomes the value that later failed checks restore.
                        lastValidBankAccountId = ExtendedBank.FIBUKonto;
                    }
                    catch
                    {
                        WorkItemResult = WorkItemResult.FatalError;
                        throw;
                    }
                    break;
            }
            return messageCollection;
        }

        /// <summary>
        /// Electronic banking needs at least one general client data record. Its Skr must not be
        /// the literal "-1" and must not be changed, and HasChanged also reports true for added
        /// rows, so a new general record blocks as well. With an empty list the result is false.
        /// </summary>
        private bool CheckCanOpenElectronicBanking()
        {
            IDataObjectCollection allgemeinCollection = SddDataManager.SddData.DataObjectLists["AllgemeineMdtDaten"];
            if (allgemeinCollection.Count > 0)
            {
                IDataObject allgemein = allgemeinCollection[0];
                return allgemeinCollection[0]["Skr"] as string != "-1" && !HasChanged(allgemein, "Skr");
            }
            return false;              
        }

        /// <summary>
        /// Checks the ledger account first; the check may reset FIBUKonto. Only when no messages
        /// come back is the settings work item opened in Elgin mode. The current account goes in as
        /// both FibuKontoBank and FibuKontoNeu, together with the bank's name, account number, BLZ
        /// and country. Otherwise the messages are shown in a modal list.
        /// </summary>
        private void ShowElektronischesBankbuchenDialog(IExtendedBankVerbindungRechnungsw extendedBank)
        {
            IMessageCollection messages = CheckExtendedBank(false);
            if (messages.Count == 0)
            {
                int? fibuAccountIdOld, fibuAccountIdNew;
                GetFibuAccountIds(extendedBank, out fibuAccountIdOld, out fibuAccountIdNew);
                using (WorkItemBase einstellungenWorkItem = WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.KontoumsatzEinstellungenWorkItem") as WorkItemBase)
                {
                    if (einstellungenWorkItem == null)
                    {
                        return;
                    }
                    einstellungenWorkItem.Context = Context;
                    var einstellungenParam = new EinstellungenParams { FibuKontoBank = fibuAccountIdNew ?? 0, FibuKontoNeu = fibuAccountIdNew ?? 0, BankBezeichnung = extendedBank.BankBezeichnung, BankKontonummer = extendedBank.Bankkontonr, Bankleitzahl = extendedBank.BLZ, Laenderkennzeichen = extendedBank.LaenderKZ, Mode = KontoumsatzEinstellungenMode.Elgin };
                    einstellungenWorkItem.State["Torderel.Irw.BusinessComponents.Buchen.Kontoumsatz.EinstellungenParams"] = einstellungenParam;
                    einstellungenWorkItem.Run();
                }
            }
            else
            {
                MessageManager.Show(this, messages, "ModalListMessageListener");
            }
        }

        /// <summary>
        /// Sucht für alle Banken die kleinste freie BankNr mit einem Wert größer 0.
        /// </summary>
        /// <returns>Kleinste freie BankNr größer als 0.</returns>
        private static short FindNextBankNr(IExtendedBankVerbindungRechnungswList extendedBank)
        {
            // Example: sorted numbers 1,2,3,5 stop at 5 and give 4; 1,2,3 give 4; 2,3 give 1
            // because 1 is free; no numbered banks give 1. Duplicates such as 1,1,2 do not end the
            // walk, so the result is 3.
            short bankNr = 1;
            // DataTable.Select skips rows without a bank number and sorts the rest ascending, so
            // the loop below can find the first gap in one pass.
            var banken = ((DataObjectList)extendedBank).DataContainer.Select("NOT (BankNrRW is null)", "BankNrRW ASC");
            int anzahl = banken.Length;
            if (anzahl > 0)
            {
                var aktuellerWert = (short)banken[0]["BankNrRW"];
                if (aktuellerWert <= bankNr) // 1 bereits vergeben?
                {
                    for (int i = 1; i < anzahl; i++)
                    {
                        // der Wert muss um genau 1 größer sein als der vorherige, ansonsten ist eine Freistelle gefunden
                        if ((short)banken[i]["BankNrRW"] > aktuellerWert + 1)
                        {
                            break;
                        }
                        aktuellerWert = (short)banken[i]["BankNrRW"];
                    }
                    bankNr = (short)(aktuellerWert + 1); 
                }
            }

            return bankNr;
        }

        /// <summary>
        /// Finds the bank number of another bank that holds the given account. It skips deleted
        /// rows and the row of the current record (matched by bvBankverbId). It compares the
        /// Original FIBUKonto, so only saved assignments count, and rows without an Original
        /// version, such as unsaved new rows, never match. The current BankNrRW must be positive,
        /// and the first match's original BankNrRW is returned. It returns -1 when nothing matches
        /// or the fibuAccount is null. Example: bank 2 saved with 1800 while bank 3 enters 1800
        /// gives 2.
        /// </summary>
        private short FindBankNrForFibuAccount(int? fibuAccount)
        {
            short result = -1;
            IEnumerable<DataRow> rows = ExtendedBankList.DataContainer.Rows.Cast<DataRow>();
            foreach (DataRow bank in rows
                    .Where(bank => !bank.RowState.Equals(DataRowState.Deleted))
                    .Where(bank => !bank["bvBankverbId"].Equals(ExtendedBank.bvBankverbId))
                    .Where(bank => bank.HasVersion(DataRowVersion.Original) && bank["FIBUKonto", DataRowVersion.Original] != DBNull.Value && bank.HasVersion(DataRowVersion.Original) && ((int)bank["FIBUKonto", DataRowVersion.Original]) == fibuAccount && bank["BankNrRW"] != DBNull.Value && ((short)bank["BankNrRW"]) > 0))
            {
                if (bank.HasVersion(DataRowVersion.Original))
                    result = bank["BankNrRW", DataRowVersion.Original] != DBNull.Value ? (short)bank["BankNrRW", DataRowVersion.Original] : (short)-1;
                else
                    result = bank["BankNrRW"] != DBNull.Value ? (short)bank["BankNrRW"] : (short)-1;
                break;
            }
            return result;
        }

        /// <summary>
        /// The handlers are invoked synchronously with this work item as sender; nothing happens
        /// without subscribers.
        /// </summary>
        private void NotifyErrorInFibuAccountId()
        {
            if (this.errorInFibuAccountIdEventHandler != null)
            {
                this.errorInFibuAccountIdEventHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Indicates if the given dataObject has a new value for the given fieldname.
        /// </summary>
        /// <param name="dataObject">
        /// The dataObject to check.
        /// </param>
        /// <param name="fieldName">
        /// Name of the field to check.
        /// </param>
        /// <returns>
        /// True, if the given dataObject has a new value for the given fieldname.
        /// </returns>
        public static bool HasChanged(IDataObject dataObject, string fieldName)
        {
            Guard.ArgumentNotNull(dataObject, "dataObject");
            Guard.ArgumentNotNull(fieldName, "fieldName");

            // Added rows count as changed for every field. Rows without an Original version, for
            // example detached ones, count as unchanged. Equals on the boxed values treats two
            // DBNull values as equal.
            return dataObject != null && (dataObject.DataContainer.RowState == DataRowState.Added ||
                                          (dataObject.DataContainer.HasVersion(DataRowVersion.Original) &&
                                           !dataObject.DataContainer[fieldName].Equals(
                                               dataObject.DataContainer[fieldName, DataRowVersion.Original])));
        }

        #endregion

        #region IPresentationPageExtender Members

        /// <summary>
        /// Supplies the dictionary read by GetExtension, GetSddBankData and
        /// OnGetBankValuesFromState, with BankAccountGuid and the bank fields.
        /// </summary>
        public IPresentationPageExtenderDataSource DataSource
        {
            get;
            set;
        }

        /// <summary>
        /// Returns null, so no page is shown, when there is no Context, the user is locked out or
        /// Context.Derivat is 50. Otherwise it sets ShouldSave, takes over the SddDataManager
        /// context and finds the record whose SDDBankverbID equals the Guid from DataSource. If
        /// none is found it creates a record valid from Context.WjBegin, with ids from Context, and
        /// adds it to the list. Then it runs the work item and returns its smart part.
        /// </summary>
        public object GetExtension()
        {
            if (SddDataManager.Context != null && !this.IsNukoLocked && SddDataManager.Context.Derivat != DeConst10150Irwderivat.Anlag_Pro)
            {
                SddDataManager.ShouldSave = true;
                Context = SddDataManager.Context;
                var extendedBankList = SddDataManager.SddData.DataObjectLists["ExtendedBankVerbindungRechnungsw"] as IExtendedBankVerbindungRechnungswList;
                IExtendedBankVerbindungRechnungsw extendedBank = null;
                Guid bankAccountGuid = new Guid();
                // bankAccountGuid keeps its default value when DataSource supplies no Guid, and
                // then neither matches a record nor is written into a new one.
                if (DataSource.GetData().ContainsKey("BankAccountGuid"))
                {
                    bankAccountGuid = (Guid)DataSource.GetData()["BankAccountGuid"];
                }
                if (extendedBankList != null)
                {
                    if (extendedBankList.Count > 0)
                    {
                        // Only the first matching record is used, even if several carry the same
                        // SDDBankverbID.
                        foreach (var item in extendedBankList.Where(item => item.SDDBankverbID != null && item.SDDBankverbID.Value == bankAccountGuid))
                        {
                            extendedBank = item;
                            break;
                        }
                    }

                    if (extendedBank == null)
                    {
                        newItemAdded = true;
                        extendedBank = extendedBankList.NewExtendedBankVerbindungRechnungsw();
                        extendedBank.DatumVon = Context.WjBegin;
                        extendedBank.DatumBis = 99991231;
                        extendedBank.AdressatId = Context.ObId;
                        extendedBank.MdtId = Context.MdtId;
                        extendedBank.bvAdressatId = Context.ObId;
                        extendedBank.bvMdtId = Context.MdtId;
                        // The three Guid-based ids are set only when DataSource actually supplied
                        // a Guid.
                        if (bankAccountGuid != new Guid())
                        {
                            extendedBank.BankverbID = bankAccountGuid;
                            extendedBank.bvBankverbId = bankAccountGuid;
                            extendedBank.SDDBankverbID = bankAccountGuid;
                            ExtendedBank = extendedBank;
                            GetSddBankData();
                        }
                        extendedBankList.Add(extendedBank);
                    }
                    else
                    {
                        // Taken before the page is shown, so OnEditCanceled can restore the values
                        // the record had on opening.
                        localCopyOfValue = extendedBank.Copy();
                    }
                }

                // Run puts the list and the record into State; only after that do the handlers
                // that read ExtendedBank work.
                this.Run(extendedBankList, extendedBank);
                return this.BankenZusatzangabenRwSmartPart;
            }
            return null;
        }

        /// <summary>
        /// Does nothing without a record or DataSource. LaenderKZ is cleared when the country key
        /// is missing, while the other fields keep their value when their key is missing. The four
        /// numeric fields come from XML histories, and each ends up null when no entry applies.
        /// </summary>
        private void GetSddBankData()
        {
            if (ExtendedBank == null || DataSource == null)
            {
                return;
            }
            IDictionary<string, object> sddDict = DataSource.GetData();
            if (sddDict.ContainsKey(BankNation))
            {
                ExtendedBank.LaenderKZ = (string)sddDict[BankNation];
            }
            else
            {
                ExtendedBank.LaenderKZ = null;
            }
            if (sddDict.ContainsKey(BankNumber))
            {
                ExtendedBank.BLZ = (string)sddDict[BankNumber];
            }
            if (sddDict.ContainsKey(BankAccountNumber))
            {
                ExtendedBank.Bankkontonr = (string)sddDict[BankAccountNumber];
            }
            if (sddDict.ContainsKey(BankName))
            {
                ExtendedBank.BankBezeichnung = (string)sddDict[BankName];
            }
            if (sddDict.ContainsKey(BankAccountCreditLine))
            {
                // The as cast gives null when the value is not a string.
                ExtendedBank.Kreditlinie = GetBankAccountCreditLine(sddDict[BankAccountCreditLine] as string);
            }
            if (sddDict.ContainsKey(BankAccountBorrowingRate))
            {
                ExtendedBank.SollZins = GetBankAccountBorrowingRate(sddDict[BankAccountBorrowingRate] as string);
            }
            if (sddDict.ContainsKey(BankAccountCreditInterest))
            {
                ExtendedBank.HabenZins = GetBankAccountCreditInterest(sddDict[BankAccountCreditInterest] as string);
            }
            if (sddDict.ContainsKey(BankAccountOverdraftInterest))
            {
                ExtendedBank.UeberziehungsZins = GetBankAccountOverdraftInterest(sddDict[BankAccountOverdraftInterest] as string);
            }
        }

        /// <summary>
        /// Parses the XML into a dated history, converts Context.WjEnd from its JJJJMMTT form into
        /// a DateTime and takes the entry returned for that date. When no entry applies it returns
        /// null, which clears Kreditlinie.
        /// </summary>
        private decimal? GetBankAccountCreditLine(string xml)
        {
            TempHistorieBankkontoZusatzdatenKreditlinieCollection creditLineCol =
                        TempHistorieBankkontoZusatzdatenKreditlinieCollection.GetFromXml(xml);

            HistorieBankkontoZusatzdatenKreditlinie creditLine =
                creditLineCol.GetHistoryObjectForCurrentDate(DateTimeHelper.ConvertJJJJMMTTToDateTime(Context.WjEnd));
            if (creditLine == null)
            {
                return null;
            }

            return creditLine.Wert;
        }

        /// <summary>
        /// Same pattern as the credit line, but for the SollZins history; no entry gives null.
        /// </summary>
        private decimal? GetBankAccountBorrowingRate(string xml)
        {
            TempHistorieBankkontoZinssaetzeSollzinsCollection borrowingRateCol =
                        TempHistorieBankkontoZinssaetzeSollzinsCollection.GetFromXml(xml);

            HistorieBankkontoZinssaetzeSollzins boorrowingRate =
                borrowingRateCol.GetHistoryObjectForCurrentDate(DateTimeHelper.ConvertJJJJMMTTToDateTime(Context.WjEnd));
            if (boorrowingRate == null)
            {
                return null;
            }

            return boorrowingRate.Wert;
        }

        /// <summary>
        /// Same pattern for the HabenZins history at Context.WjEnd.
        /// </summary>
        private decimal? GetBankAccountCreditInterest(string xml)
        {
            TempHistorieBankkontoZinssaetzeHabenzinsCollection creditInterestCol =
                TempHistorieBankkontoZinssaetzeHabenzinsCollection.GetFromXml(xml);

            HistorieBankkontoZinssaetzeHabenzins creditInterest =
                creditInterestCol.GetHistoryObjectForCurrentDate(DateTimeHelper.ConvertJJJJMMTTToDateTime(Context.WjEnd));
            if (creditInterest == null)
            {
                return null;
            }

            return creditInterest.Wert;
        }

        /// <summary>
        /// Same pattern for the UeberziehungsZins history at Context.WjEnd.
        /// </summary>
        private decimal? GetBankAccountOverdraftInterest(string xml)
        {
            TempHistorieBankkontoZinssaetzeUeberziehungszinsCollection overdraftInterestCol =
                TempHistorieBankkontoZinssaetzeUeberziehungszinsCollection.GetFromXml(xml);

            HistorieBankkontoZinssaetzeUeberziehungszins overdraftInterest =
                overdraftInterestCol.GetHistoryObjectForCurrentDate(DateTimeHelper.ConvertJJJJMMTTToDateTime(Context.WjEnd));
            if (overdraftInterest == null)
            {
                return null;
            }

            return overdraftInterest.Wert;
        }

        #endregion IPresentationPageExtender members

        #region WorkItemBase Member

        protected override IMessageManager CreateMessageManager()
        {
            // Uses the shared message manager from Services instead of creating a private one.
            return Services.Get<IMessageManager>(true);
        }

        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            // base.Run reaches here only from Run, after ExtendedBank has been put into State;
            // RunBankenZusatzangabenRw reads it right away.
            this.RunBankenZusatzangabenRw();
        }

        /// <summary>
        /// Skips when the record is missing, deleted or detached. A record created by GetExtension
        /// that never got a BankNrRW is removed, either from its list or by accepting and deleting
        /// it when it has no list. That way no unnumbered bank is left behind; existing and
        /// numbered records stay.
        /// </summary>
        protected override void OnTerminating(CancelEventArgs args)
        {
            var daten = ExtendedBank as IDataObject;
            if (daten == null || daten.IsDeleted || (daten.DataContainer.RowState == DataRowState.Detached && daten.DataContainer != null))
            {
                return;
            }
            if(ExtendedBank != null)
            {
                int? bankNrRW = ExtendedBank.BankNrRW;
                if (bankNrRW == null && newItemAdded)
                {
                    if (daten.DataObjectList != null)
                    {
                        daten.DataObjectList.Remove(daten);
                    }
                    else
                    {
                        daten.AcceptChanges();
                        daten.Delete();
                    }
                    ExtendedBank = null;
                }
            }
            base.OnTerminating(args);
        }

        private void RunBankenZusatzangabenRw()
        {
            Tracer.Information(TraceCategories.Default, "BankenZusatzangabenRwWorkItem: RunBankenZusatzangabenRw");

            // Sets the starting value that failed ledger account checks fall back to.
            lastValidBankAccountId = ExtendedBank.FIBUKonto;
            this.BankenZusatzangabenRwSmartPart = this.SmartPartManager.AddNewSmartPart("Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BankenZusatzangabenRwSmartPart", "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.BankenZusatzangabenRwSmartPart", this);
        }

        /// <summary>
        /// Stores the list and the record in State. NextBankNr gets the record's own BankNrRW if it
        /// is positive, otherwise the smallest free number: banks 1,2,4 give 3 for a new record.
        /// The first general client data record is stored, and base.Run then starts OnRunStarted.
        /// Guard throws when the list is null.
        /// </summary>
        public void Run(IExtendedBankVerbindungRechnungswList extendedBankList, IExtendedBankVerbindungRechnungsw extendedBank)
        {
            Guard.ArgumentNotNull(extendedBankList, "extendedBankList");
            this.ExtendedBankList = extendedBankList;
            this.ExtendedBank = extendedBank;
            // A null or zero BankNrRW counts as not numbered and leads to a search for a free
            // number.
            if (extendedBank != null && (((short?)extendedBank.BankNrRW) ?? 0) > 0)
            {
                NextBankNr = extendedBank.BankNrRW ?? 0;
            }
            else
            {
                NextBankNr = FindNextBankNr(extendedBankList);

            }
            var daten = this.SddDataManager.SddData.DataObjectLists["AllgemeineMdtDaten"] as IAllgemeineMdtDatenList;
            if (daten != null && daten.Count > 0)
            {
                this.AllgemeineMdtDaten = daten[0];
            }
            base.Run();
        }

        protected override void OnUpdateUseCaseOnActivated()
        {
            //Leere Methode überschreiben, um manuellen Aufruf zu verhindern, da keine GUI.
        }

        #endregion

        #region EventSubcriptions

        /// <summary>
        /// Subscription to Topic "Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.OpenElektonischesBankbuchen"
        /// </summary>
        /// <param name="source">The source that raised the event.</param>
        /// <param name="e"> Data containing the extended bank.</param>
        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.OpenElektonischesBankbuchen")]
        public void OnOpenElectronicBanking(object source, DataEventArgs<IExtendedBankVerbindungRechnungsw> e)
        {
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }

            // Must come first: GetSddBankData clears LaenderKZ when DataSource has no country, and
            // the country test below then fails.
            GetSddBankData();

            if (ExtendedBank.LaenderKZ != "DE" && ExtendedBank.LaenderKZ != "AT")
            {
                MessageManager.Show("90269");
                return;
            }

            if (CheckCanOpenElectronicBanking())
            {
                if (ExtendedBank.FIBUKonto != null && ExtendedBank.FIBUKonto > 0)
                {
                    ShowElektronischesBankbuchenDialog(e.Data);
                }
                else
                {
                    MessageManager.Show("10455");
                }
            } 
            else
            {
                MessageManager.Show("90319");
            }  
        }

        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.OpenGeldKonten")]
        public void OnOpenMoneyAccounts(object source, DataEventArgs<string> e)
        {
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }
            IKontenauswahlWorkItem kontenauswahl = WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Common.Kontenauswahl.KontenauswahlWorkItem") as IKontenauswahlWorkItem;
            if (kontenauswahl == null)
            {
                return;
            }

            WorkItemBase workItem = kontenauswahl as WorkItemBase;
            if (workItem == null)
            {
                return;
            }

            workItem.Context = Context;

            // Cleared so that an earlier result under this key does not remain while the picker is
            // open.
            State[e.Data] = null;
            KontenauswahlParam kontenauswahlParameter = new KontenauswahlParam
                                                            {
                                                                KontenauswahlMode = KontenauswahlMode.Geldkonten,
                                                                LoadSettings = false
                                                            };
            KontenauswahlResult result = kontenauswahl.Run(kontenauswahlParameter);
            if (result.WorkItemResult != WorkItemResult.SucceededWithChanges)
            {
                State[e.Data] = -1;
            }
            else
            {
                State[e.Data] = (int)result.Value;
            }
        }

        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.OpenSachkonten")]
        public void OnOpenSachkonten(object source, DataEventArgs<string> e)
        {
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }
            IKontenauswahlWorkItem kontenauswahl = WorkItemManager.GetWorkItem(this, "Torderel.Irw.BusinessComponents.Common.Kontenauswahl.KontenauswahlWorkItem") as IKontenauswahlWorkItem;
            if (kontenauswahl == null)
            {
                return;
            }

            WorkItemBase workItem = kontenauswahl as WorkItemBase;
            if (workItem == null)
            {
                return;
            }
            workItem.Context = Context;

            KontenauswahlParam kontenauswahlParameter = new KontenauswahlParam
            {
                KontenauswahlMode = KontenauswahlMode.Sachkonten_ALLE,
                LoadSettings = false
            };
            KontenauswahlResult result = kontenauswahl.Run(kontenauswahlParameter);
            if (result.WorkItemResult != WorkItemResult.SucceededWithChanges)
            {
                State[e.Data] = -1;
            }
            else
            {
                State[e.Data] = (int)result.Value;

            }
        }

        [EventSubscription("eventtopic://Torderel.Sdd.Ui.EditSite/BankAccountEditCancelled")] 
        public void OnEditCanceled(object source, DataEventArgs<Guid> e)
        {
            if (e == null)
            {
                throw new ArgumentNullException("e");
            }

            IDataObject daten = ExtendedBank as IDataObject;
            // Deleted and detached records are left alone, as in OnTerminating.
            if (daten != null && !daten.IsDeleted && !(daten.DataContainer.RowState == DataRowState.Detached && daten.DataContainer != null))
            {
                if (ExtendedBank.SDDBankverbID != e.Data)
                {
                    return;
                }
                if (newItemAdded)
                {
                    if (ExtendedBank.FIBUKonto != null && ExtendedBank.FIBUKonto > 0)
                    {
                        DeleteKamBank(WorkItemManager, this, Context, ExtendedBank);
                    }
                    if (daten.DataObjectList != null)
                    {
                        daten.DataObjectList.Remove(daten);
                    }
                    else
                    {
                        daten.AcceptChanges();
                        daten.Delete();
                    }
                    ExtendedBank = null;
                    this.Terminate();
                }
                else
                {
                    if (localCopyOfValue != null)
                    {
                        if (HasChanged(daten, "FIBUKonto"))
                        {
                            // Must run before CopyContent: UndoKamBank reads the original and the
                            // current FIBUKonto through GetFibuAccountIds, and after copying back
                            // both would be equal.
                            UndoKamBank(WorkItemManager, this, Context, ExtendedBank);
                        }
                        CopyContent((ExtendedBankVerbindungRechnungsw)localCopyOfValue, daten);
                        // Makes the restored values the Original version, so later HasChanged and
                        // GetFibuAccountIds calls see an unchanged record.
                        daten.AcceptChanges();
                        lastCheckedFibuAccount = null;
                        lastValidBankAccountId = ExtendedBank.FIBUKonto;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the field lists from the metadata, then copies only the non-key fields, so the
        /// target keeps its own key values. It returns after loading the lists when either object
        /// is null.
        /// </summary>
        private void CopyContent(IDataObject source, IDataObject refTarget)
        {
            GetPrimaryKeyInfo();

            if (source == null || refTarget == null)
            {
                return;
            }

            foreach (string field in nonPrimKeyFields)
            {
                refTarget[field] = source[field];
            }
        }

        /// <summary>
        /// Holt alle wichtigen Informationen aus dem MetaDataService, wie die 
        /// Primärschlüssel und Nicht-Primärschlüssel.
        /// </summary>
        private void GetPrimaryKeyInfo()
        {
            ITableData tableData = MetaDataService.Table("ExtendedBankVerbindungRechnungsw");
            if (tableData == null)
            {
                return;
            }
            {
                IEnumerable<IFieldData> query = from field in tableData.Fields
                                                where
                                                    !DataAccessConstants.IsTechnicalDatabaseField(field.PropertyName)
                                                select field;
                foreach (IFieldData field in query)
                {
                    if (field.IsKeyField)
                    {
                        this.primKeyFields.Add(field.PropertyName);
                    }
                    else
                    {
                        this.nonPrimKeyFields.Add(field.PropertyName);
                    }
                }
            }
        }

        /// <summary>
        /// Validierung der Bankkonten.
        /// </summary>
        /// <param name="source">The source that raised the event.</param>
        /// <param name="e">Value is null.</param>
        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.Validate")]
        public void OnValidate(object source, EventArgs e)
        {
            if (ExtendedBank == null)
            {
                return;
            }
            OnGetBankValuesFromState(this, EventArgs.Empty);
            IMessageCollection messages = CheckExtendedBank(false);
            if (messages.Count > 0)
            {
                MessageManager.Show(this, messages, "ModalListMessageListener");
            }
        }

        /// <summary>
        /// Lädt die externen Daten zum Bankkonto
        /// </summary>
        /// <param name="source">The source that raised the event.</param>
        /// <param name="e">Value is null.</param>
        [EventSubscription("topic://Torderel.Irw.BusinessComponents.Sdd.Common.InternalShares.EventConstants.GetBankValuesFromState")]
        public void OnGetBankValuesFromState(object source, EventArgs e)
        {
            if (Status == WorkItemStatus.Terminated)
            {
                return;
            }

            if (ExtendedBank == null)
            {
                return;
            }

            // The cast assumes the record is an IDataObject, as the other handlers do via as.
            if (((IDataObject)ExtendedBank).DataContainer.RowState == DataRowState.Deleted)
            {
                return;
            }

            Guid bankAccountGuid = new Guid();

            if (DataSource == null)
            {
                return;
            }

            if (DataSource.GetData().ContainsKey("BankAccountGuid"))
            {
                bankAccountGuid = (Guid)DataSource.GetData()["BankAccountGuid"];
            }

            if (bankAccountGuid == new Guid())
            {
                return;
            }

            if (ExtendedBank.BankverbID != null)
            {
                if (!ExtendedBank.BankverbID.Equals(bankAccountGuid))
                {
                    return;
                }
            }

            // All three ids are set together, so FindBankNrForFibuAccount (bvBankverbId) and
            // OnEditCanceled (SDDBankverbID) recognise the same record.
            ExtendedBank.BankverbID = bankAccountGuid;
            ExtendedBank.bvBankverbId = bankAccountGuid;
            ExtendedBank.SDDBankverbID = bankAccountGuid;
            GetSddBankData();
        }

        #endregion
    }
}
