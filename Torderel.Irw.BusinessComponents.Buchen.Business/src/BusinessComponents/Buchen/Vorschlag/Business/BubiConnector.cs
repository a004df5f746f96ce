/*
 * Collects booking proposals in memory and saves them as one batch for a COM client. The client
 * calls CreateStapel (which calls CreateNew if needed), then CreateBeleg for each voucher followed
 * by the Add methods and Current accessors. These attach their records to the newest voucher
 * through the running Belegidentifikator and Stapelidentifikator, and Write saves everything.
 * After SetZahlungsauftragMode or SetZahlungsauftragModeWithList, the same calls continue
 * numbering inside an existing batch. Write then copies the original bank-statement record onto
 * every new voucher, deletes the original voucher or vouchers and moves the new ones into their
 * place. Separate iterator objects let the client walk open items, debtors and creditors with
 * their bank accounts, and e-mail entries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.WorkItemModel;
using Torderel.Irw.BusinessComponents;
using Torderel.Irw.BusinessComponents.Buchen;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface;
using Torderel.Irw.BusinessComponents.Common;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl;
using Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface;
using Torderel.Irw.BusinessComponents.Common.Common;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Konten;
using Torderel.Irw.BusinessComponents.Common.Konten.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Common.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Opos;
using Torderel.Irw.BusinessComponents.Fibu.Opos.Common.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Opos.Common.Interface.Enums;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.Kernel.Kernel.MappedObjects;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Business
{
    [Torderel.Irw.Kernel.IrwTypeCatalogEntry(typeof(IBubiConnector))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IBubiConnector))]
    [ComVisible(true)]
    [Guid("F49C68ED-D318-4d15-83CA-5FB5228AF93B")]
    public partial class BubiConnector : IBubiConnector, IDisposable
    {
        #region Fields

        /// <summary>
        ///   The <see cref="WorkItem"/>.
        /// </summary>
        private WorkItem workItem;

        /// <summary>
        ///   The <see cref="dataAccessService"/>.
        /// </summary>
        private IDataAccessService dataAccessService;

        /// <summary>
        ///   The <see cref="oposService"/>.
        /// </summary>
        private IOposService oposService;

        /// <summary>
        ///   The <see cref="gpVerwaltungService"/>.
        /// </summary>
        private IGeschaeftspartnerVerwaltungService gpVerwaltungService;

        /// <summary>
        ///   The <see cref="buchungsstapelService"/>.
        /// </summary>
        IBuchungsstapelService buchungsstapelService;

        /// <summary>
        ///   The <see cref="fibuBuchenDataService"/>.
        /// </summary>
        IFibuBuchenDataService fibuBuchenDataService;

        /// <summary>
        ///   The <see cref="buchungssatzService"/>.
        /// </summary>
        IBuchungssatzService buchungssatzService;

        /// <summary>
        ///   The <see cref="vorschlagsbuchenService"/>.
        /// </summary>
        IVorschlagsbuchenService vorschlagsbuchenService;

        /// <summary>
        ///   The <see cref="bestandRefreshManager"/>.
        /// </summary>
        IBestandRefreshManager bestandRefreshManager;

        /// <summary>
        ///   The <see cref="buchungsmaschineService"/>.
        /// </summary>
        IBuchungsmaschineService buchungsmaschineService;

        /// <summary>
        ///   The <see cref="mdtDatenService"/>.
        /// </summary>
        IMdtDatenService mdtDatenService;

        /// <summary> 
        /// The <see cref="KontoInformationService"/>.
        /// </summary>
        IKontoInformationService kontoInformationService;

        /// <summary>
        ///   The <see cref="IWorkItemManager"/>.
        /// </summary>
        private IWorkItemManager workItemManager;

        /// <summary>
        /// The <see cref="IMainBusinessContextManager"/>.
        /// </summary>
        private IMainBusinessContextManager mainBusinessContextManager;

        /// <summary>
        /// The <see cref="context"/>.
        /// </summary>
        private Context context;

        /// <summary>
        ///   The <see cref="vorschlaege"/>.
        /// </summary>
        ExtendedDataObjectSet vorschlaege;

        /// <summary>
        ///   The <see cref="beleggruppenzaehler"/>.
        /// </summary>
        short beleggruppenzaehler = 1;

        /// <summary>
        ///   The <see cref="belegidentifikator"/>.
        /// </summary>
        int belegidentifikator;

        /// <summary>
        ///   The <see cref="stapelidentifikator"/>.
        /// </summary>
        int stapelidentifikator;

        /// <summary>
        ///   The <see cref="belegverweisidentifikator"/>.
        /// </summary>
        int belegverweisidentifikator;

        /// <summary>
        ///   The <see cref="primanotazaehler"/>.
        /// </summary>
        int primanotazaehler;

        /// <summary>
        ///   The <see cref="zusatzattributzaehler"/>.
        /// </summary>
        short zusatzattributzaehler;

        /// <summary>
        ///   The <see cref="currentBeleg"/>.
        /// </summary>
        IBeleg currentBeleg;

        /// <summary>
        ///   The <see cref="currentBelegsatz"/>.
        /// </summary>
        IBelegsatz currentBelegsatz;

        /// <summary>
        ///   The <see cref="currentKontoauszug"/>.
        /// </summary>
        IElektrKontoauszug currentKontoauszug;

        /// <summary>
        ///   The <see cref="currentKassenbeleg"/>.
        /// </summary>
        IElektrKassenbeleg currentKassenbeleg;

        /// <summary>
        ///   The <see cref="currentRechnungsbeleg"/>.
        /// </summary>
        IElektrRechnungsbeleg currentRechnungsbeleg;

        /// <summary>
        ///   The <see cref="currentRechnungsposition"/>.
        /// </summary>
        IElektrRechnungsposition currentRechnungsposition;

        /// <summary>
        ///   The <see cref="currentSteuerposition"/>.
        /// </summary>
        IElektrSteuerposition currentSteuerposition;

        /// <summary>
        ///   The <see cref="currentZahlsatz"/>.
        /// </summary>
        IElektrZahlsatz currentZahlsatz;

        /// <summary>
        ///   The <see cref="currentBelegVerweis"/>.
        /// </summary>
        IBelegVerweis currentBelegVerweis;

        /// <summary>
        ///   The <see cref="currentStandardErweiterung"/>.
        /// </summary>
        IStandardErweiterung currentStandardErweiterung;

        /// <summary>
        ///   The <see cref="buchungsstapelViewList"/>.
        /// </summary>
        IBuchungsstapelViewList buchungsstapelViewList;

        /// <summary>
        ///   The <see cref="oposIterator"/>.
        /// </summary>
        IOposIterator oposIterator;

        /// <summary>
        ///   The <see cref="debKredIterator"/>.
        /// </summary>
        IDebKredIterator debKredIterator;
        /// <summary>
        /// The E-Mail iterator
        /// </summary>
        IDebKredIterator emailIterator;
        /// <summary>
        ///   The <see cref="zahlungsauftragMode"/>.
        /// </summary>
        Boolean zahlungsauftragMode;

        /// <summary>
        ///   The <see cref="zaStapelidentifikator"/>.
        /// </summary>
        int zaStapelidentifikator;

        /// <summary>
        ///   The <see cref="zaBelegidentifikator"/>.
        /// </summary>
        int zaBelegidentifikator;

        /// <summary>
        ///   The <see cref="zaBeleggruppenzaehler"/>.
        /// </summary>
        short zaBeleggruppenzaehler;

        /// <summary>
        ///   The <see cref="zaPrimanotazaehler"/>.
        /// </summary>
        int zaPrimanotazaehler;

        /// <summary>
        ///   The <see cref="zaBelegKeyList"/>.
        /// </summary>
        BelegKeyList zaBelegKeyList;

        /// <summary>
        ///   The <see cref="zaSumme"/>.
        /// </summary>
        BetragSollHaben zaSumme;

        /// <summary>
        ///   The <see cref="deleteKeyList"/>.
        /// </summary>
        BelegKeyList deleteKeyList;

        /// <summary>
        ///   The <see cref="deleteSumme"/>.
        /// </summary>
        decimal deleteSumme;

        /// <summary>
        ///   The <see cref="complProtokollObject"/>.
        /// </summary>
        ComplProtokollObject complProtokollObject;
        #endregion

        #region ctor

        /// <summary>
        ///   Initializes a new instance of the <see cref="BubiConnector"/> class.
        /// </summary>
        public BubiConnector()
        {
        }

        /// <summary>
        ///   Constructor for providing proper dependancies.
        /// </summary>
        public BubiConnector(WorkItemBase workItem)
        {
            // Every service is fetched once from the work item and kept for the life of the
            // instance. The parameterless constructor leaves all of them and the context null, so
            // Write, CreateStapel and the identifier-generating accessors depend on this overload
            // having been used.
            Guard.ArgumentNotNull(workItem, "workItem");
            // The work item's context is shared, not cloned; every service call and the
            // transaction description set in Write act on it.
            context = workItem.Context;
            this.workItem = workItem;
            dataAccessService = workItem.Services.Get<IDataAccessService>();
            oposService = workItem.Services.Get<IOposService>();
            gpVerwaltungService = workItem.Services.Get<IGeschaeftspartnerVerwaltungService>();
            buchungsstapelService = workItem.Services.Get<IBuchungsstapelService>();
            fibuBuchenDataService = workItem.Services.Get<IFibuBuchenDataService>();
            buchungssatzService = workItem.Services.Get<IBuchungssatzService>();
            vorschlagsbuchenService = workItem.Services.Get<IVorschlagsbuchenService>();
            bestandRefreshManager = workItem.Services.Get<IBestandRefreshManager>();
            buchungsmaschineService = workItem.Services.Get<IBuchungsmaschineService>();
            mdtDatenService = workItem.Services.Get<IMdtDatenService>();
            kontoInformationService = workItem.Services.Get<IKontoInformationService>();
            mainBusinessContextManager = workItem.Services.Get<IMainBusinessContextManager>();
        }

        /// <summary>
        ///   Constructor for providing proper dependancies.
        /// </summary>
        public BubiConnector(Context context,
            IDataAccessService das,
            IExtendedSqlStatementService exSqlStmt,
            IOposOpnummernSaldenService ops,
            IGeschaeftspartnerVerwaltungService gps)
        {
            // Every path through this overload ends in an exception, at the latest the
            // NotImplementedException below, so instances must be built with the WorkItemBase
            // overload.
            Guard.OperationIsValid(false);
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(das, "DataAccessService");
            Guard.ArgumentNotNull(exSqlStmt, "ExtendedSqlStatementService");
            Guard.ArgumentNotNull(ops, "oposKontenSaldenService");
            Guard.ArgumentNotNull(gps, "gpVerwaltungService");
            throw new NotImplementedException("BubiConnector: Use ctor with workitem param");
        }
        #endregion

        #region Methods

        #region private

        /// <summary>
        ///   CopyKontoauszug
        /// </summary>
        private void CopyKontoauszug()
        {
            // vorhandenen KA-Satz finden
            BelegVerweisParams bvParams = new BelegVerweisParams();
            // Loads the references of the original voucher given to SetZahlungsauftragMode. Only
            // its first bank-statement reference, and the first statement under it, serve as
            // templates below. If either is absent, that kind of record is not copied.
            bvParams.Belegidentifikator = zaBelegidentifikator;
            bvParams.Stapelidentifikator = zaStapelidentifikator;
            IBelegVerweisList bvList = vorschlagsbuchenService.GetBelegVerweisList(context, bvParams).Value;

            IBelegVerweis oldBV = null;
            foreach (IBelegVerweis bv in bvList)
            {
                if (bv.Verweisart == (byte)StapelVerweisart.ElektrKontoauszug)
                {
                    oldBV = bv;
                    break;
                }
            }

            IElektrKontoauszug oldKA = null;
            if (oldBV != null)
            {
                ElektrBelegParams kaParams = new ElektrBelegParams();
                kaParams.BelegVerweisidentifikator = oldBV.BelegverweisIdentifikator;
                IElektrKontoauszugList kaAuszugList = vorschlagsbuchenService.GetElektrKontoauszugList(context, kaParams).Value;
                if (kaAuszugList.Count > 0)
                {
                    oldKA = kaAuszugList[0];
                }
            }

            // The proposal set may not hold reference or statement lists yet, for example when no
            // Current accessor was used for the new vouchers, so each list is added on demand
            // before copies go into it.
            bvList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(BelegVerweis).Name] as IBelegVerweisList;
            if (bvList == null)
            {
                vorschlaege.AddList(new BelegVerweisList());
                bvList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(BelegVerweis).Name] as IBelegVerweisList;
            }

            IElektrKontoauszugList kaList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrKontoauszug).Name] as IElektrKontoauszugList;
            if (kaList == null)
            {
                vorschlaege.AddList(new ElektrKontoauszugList());
                kaList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrKontoauszug).Name] as IElektrKontoauszugList;
            }

            // Runs once per new voucher created by CreateBeleg. Each voucher gets its own copy of
            // the template reference and statement, linked by a reference ID from
            // GetNextBelegverweisidentifikator. References made while building a voucher take
            // theirs from CreateIdentifier instead.
            foreach (IBeleg newBeleg in ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(Beleg).Name])
            {
                int newBelegVerweisId = fibuBuchenDataService.GetNextBelegverweisidentifikator(context);

                // neuen BV-Satz generieren
                if (bvList != null && oldBV != null)
                {
                    IBelegVerweis newBV = bvList.NewBelegVerweis();
                    ((DataObject)newBV).CopyFrom(oldBV as DataObject);
                    // CopyFrom brings over every field of the template. The voucher ID and
                    // reference ID are then overwritten so the copy belongs to the new voucher
                    // rather than the original.
                    newBV.Belegidentifikator = newBeleg.Belegidentifikator;
                    newBV.BelegverweisIdentifikator = newBelegVerweisId;
                    bvList.Add(newBV);
                }

                // neuen KA-Satz generieren
                if (kaList != null && oldKA != null)
                {
                    IElektrKontoauszug newKA = kaList.NewElektrKontoauszug();
                    ((DataObject)newKA).CopyFrom(oldKA as DataObject);
                    // The copied statement points at the copied reference through the shared new
                    // ID, which keeps each statement tied to its own voucher.
                    newKA.Belegverweisidentifikator = newBelegVerweisId;
                    // deleteKeyList is set by FindBelegeToDelete, which Write calls just before
                    // this method. When a key list was given and more than one original voucher
                    // will be replaced, each copy carries their combined turnover instead of the
                    // template's. For example, deleting two statements of 100 and 50 gives every
                    // copy an Umsatz of 150.
                    if (zaBelegKeyList != null && deleteKeyList.Count > 1)
                    {
                        newKA.Umsatz = deleteSumme;
                    }
                    kaList.Add(newKA);
                }
            }
        }
        #endregion

        #region public
        /// <summary>
        ///   Clears all Vectors and initializes new ones
        /// </summary>
        public void CreateNew()
        {
            // Replaces any earlier set without disposing it. Only these three lists are made up
            // front because CreateBeleg and CurrentBelegVerweis guard on them. All other lists are
            // added on first use by the accessors and Add methods.
            vorschlaege = new ExtendedDataObjectSet("Buchungsvorschlaege");
            vorschlaege.AddList(new BelegList());
            vorschlaege.AddList(new BelegsatzList());
            vorschlaege.AddList(new BelegVerweisList());
        }

        /// <summary>
        ///   Write
        /// </summary>
        /// <returns>Int value that inidcates the success</returns>
        public int Write()
        {
            // Returns 0 whenever it completes; failures surface as exceptions from the guards or
            // services. The transaction description is switched for the whole save and restored in
            // the finally block, even when a call throws.
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(context, "context");

            string saveTD = context.TransactionDescription;

            try
            {
                context.TransactionDescription = "BuVorschlErzeugen";
                RefreshInfo ri = new RefreshInfo();

                // In normal mode the batch header built by CreateStapel is saved before its
                // vouchers. In payment-order mode the vouchers go into an existing batch and
                // buchungsstapelViewList was never built, so no header is written.
                if (!zahlungsauftragMode) // zahlungsauftragMode = false
                {
                    // Buchungsstapel speichern
                    BuchungsstapelWriteParams bsWriteParams = new BuchungsstapelWriteParams();
                    // Save tells the batch service to store the header list as it is.
                    bsWriteParams.KzWhatToDo = BuchungsstapelWriteParams.WhatToDo.Save;

                    ServiceResultValueErrorContainerRefreshInfoBase<IBuchungsstapelViewList> vResultBuchungsstapel = 
                        buchungsstapelService.Write(context, bsWriteParams, buchungsstapelViewList);
                    ri[context].Add(vResultBuchungsstapel.RefreshInfo);
                }

                // These three steps must run in this order and before the proposals are written.
                // The sum of the new lines decides which original vouchers are deleted.
                // CopyKontoauszug then reads the resulting deleteKeyList and deleteSumme while
                // adding records that the write below saves.
                if (zahlungsauftragMode)
                {
                    CalculateZahlungsauftragSumme();

                    FindBelegeToDelete();

                    CopyKontoauszug();
                }

                // This runs only in normal mode, when proposals carry bank statements and both
                // client options match. The posting-assignment service receives the whole proposal
                // set with open-item parameters covering customer accounts from the smallest to
                // the largest. The set it returns replaces vorschlaege and is what gets written
                // next.
                if (!zahlungsauftragMode
                    && ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrKontoauszug).Name] != null
                    && mainBusinessContextManager.MainBusinessContext.AusgleichRnrFaelligkeit == RnrFaelligOption.BasierendRnr
                    && mainBusinessContextManager.MainBusinessContext.ForderungsartUnterstuetzenDeb == RnrForderungsartOption.Ja)
                {
                    IPostenzuordnungsService zuordnungsService = workItem.Services.Get<IPostenzuordnungsService>();
                    KbbPostenzuordnungsParams paramsPz = new KbbPostenzuordnungsParams();

                    paramsPz.ExtendedZahlungsvorschlaege = vorschlaege;
                    paramsPz.OposBuchungenParams.Postenumfang = OposPostenumfang.OffeneP;
                    paramsPz.OposBuchungenParams.Raffung = OposRaffung.Personenkonto;
                    // ZILesen and VirtuellePostenErzeugen are switched on for this call only; the
                    // params object is local and discarded afterwards.
                    paramsPz.ZILesen = true;
                    paramsPz.OposBuchungenParams.KontoBis = oposService.GetMaxKundenKonto(context);
                    paramsPz.OposBuchungenParams.KontoVon = oposService.GetMinKundenKonto(context);

                    paramsPz.VirtuellePostenErzeugen = true;

                    vorschlaege = zuordnungsService.GetBuchungsvorschlaege(context, paramsPz).Value;
                }

                // All lists of the proposal set are saved in one call. The refresh information of
                // every step is collected in ri and published together once the last step has run.
                ServiceResultValueRefreshInfoBase<int> vResultVorschlaege = dataAccessService.Write(context, vorschlaege);
                ri[context].Add(vResultVorschlaege.RefreshInfo);

                // Runs after the write because it moves the now-saved new vouchers into the place
                // of the deleted ones, and before the lists are cleared because it reads the
                // voucher IDs from them.
                if (zahlungsauftragMode)
                {
                    ReplaceBeleg(ri);
                }

                bestandRefreshManager.PublishRefreshInfo(this, ri);

                // Emptying each list and accepting the changes leaves the set ready for another
                // CreateStapel and CreateBeleg round without the saved rows being written again.
                // The lists themselves stay in the set.
                foreach (DataObjectList dol in vorschlaege.DataObjectLists)
                {
                    dol.Clear();
                    dol.AcceptChanges();
                }
            }
            finally
            {
                context.TransactionDescription = saveTD;
            }
            return 0;
        }

        /// <summary>
        ///   ReplaceBeleg
        /// </summary>
        private void ReplaceBeleg(RefreshInfo ri)
        {
            // Reloads the original voucher from the stored identifiers to learn its group counter
            // and Primanota counter, which the new vouchers then take over.
            IBeleg oldBeleg = null;
            IBuchungssatzParams bsParams = buchungssatzService.CreateParams();
            bsParams.Stapelidentifikator = zaStapelidentifikator;
            bsParams.Belegidentifikator = zaBelegidentifikator;

            IBelegList belegList = buchungssatzService.GetBelegList(context, bsParams).Value;
            if (belegList.Count > 0)
            {
                oldBeleg = belegList[0];
            }

            short bgz;
            int pnz;

            // If the original still exists, every voucher chosen by FindBelegeToDelete is deleted
            // along with the protocol object from SetZahlungsauftragMode. Otherwise the counters
            // passed to SetZahlungsauftragMode are used; these are 0 when the list overload was
            // called.
            if (oldBeleg != null)
            {
                bgz = oldBeleg.Beleggruppenzaehler;
                pnz = oldBeleg.Primanotazaehler;
                DeleteDataParams deleteDataParams = new DeleteDataParams();
                foreach (BelegKey delBelegKey in deleteKeyList)
                {
                    // Fresh keys are built from the stored ones, so the delete parameters do not
                    // share BelegKey objects with deleteKeyList.
                    deleteDataParams.BelegKeyList.Add(new BelegKey(delBelegKey.Stapelidentifikator, delBelegKey.Belegidentifikator));
                }
                deleteDataParams.ProtokollInfo.ComplProtokollObject = complProtokollObject;
                ServiceResultErrorContainerRefreshInfoBase deleteResult = buchungsmaschineService.Delete(context, deleteDataParams);
                ri[context].Add(deleteResult.RefreshInfo);
            }
            else
            {
                bgz = zaBeleggruppenzaehler;
                pnz = zaPrimanotazaehler;
            }

            // Source and target batch are both the batch that CreateStapel took over in
            // payment-order mode, so the move changes only the group and Primanota placement of
            // the new vouchers.
            BuchungsstapelMoveBelegeParams bsMBParams = new BuchungsstapelMoveBelegeParams();
            bsMBParams.StapelIdentifikator = stapelidentifikator;
            bsMBParams.ZielStapelIdentifikator = stapelidentifikator;
            bsMBParams.ZielPrimanotaZaehler = pnz;
            bsMBParams.ZielBeleggruppe = bgz;
            // The proposal set still holds the vouchers just written, because Write clears its
            // lists only after this method returns.
            int listeLength = vorschlaege.DataObjectLists[typeof (Beleg).Name].Count;
            IBelegList belegVorschlagList = vorschlaege.DataObjectLists[typeof(Beleg).Name] as IBelegList;

            // Identifiers are sent in chunks of at most 1000, and after each chunk the target
            // Primanota counter rises by 1000 to match the chunk size. For 2500 vouchers and a
            // counter of 7, this makes three calls with 1000, 1000 and 500 IDs, targeting 7, 1007
            // and 2007.
            int i = 0;
            while (i < listeLength)
            {
                List<int> idList = new List<int>();

                // The outer index i carries on across chunks, while j only counts entries within
                // the current chunk.
                for (int j = 0; i < listeLength && j < 1000; i++, j++)
                {
                    IBeleg beleg = belegVorschlagList[i];
                    idList.Add(beleg.Belegidentifikator);
                }

                bsMBParams.BelegIdentList = idList;
                ServiceResultErrorContainerRefreshInfoBase res = buchungsstapelService.MoveBelege(context, bsMBParams);
                ri[context].Add(res.RefreshInfo);
                bsMBParams.ZielPrimanotaZaehler += 1000;
            }
        }

        private void FindBelegeToDelete()
        {
            // Decides which original vouchers are replaced and stores them in deleteKeyList. With
            // the single-voucher overload only that voucher is chosen and deleteSumme keeps its
            // earlier value. With a key list, the leading keys whose statements add up to the
            // payment-order sum are chosen, and deleteSumme becomes their total turnover.
            BelegKeyList tmpKeyList = new BelegKeyList();
            if (zaBelegKeyList == null)
            {
                tmpKeyList.Add(new BelegKey(zaStapelidentifikator, zaBelegidentifikator));
            }
            else
            {
                List<IElektrKontoauszug> auszugList = CreateAuszugList();

                // auszugList is matched to zaBelegKeyList by position. Each key must therefore
                // have produced exactly one statement; a key with none, or with several
                // bank-statement references, breaks the count and fails this guard.
                Guard.ArgumentMatchesCondition(zaBelegKeyList.Count == auszugList.Count, "Jede Sammler-Position besitzt einen Kontoauszug");

                tmpKeyList = CheckBetragsgleichheit(auszugList);

                // Relies on that same positional match: the first tmpKeyList.Count statements
                // belong to the keys chosen for deletion. For statements of 100, 50 and 30 with
                // two keys chosen, the result is 150.
                deleteSumme = 0.0M;
                for (int i = 0; i < tmpKeyList.Count; i++)
                {
                    deleteSumme += auszugList[i].Umsatz;
                }
            }
            // Replaced on every Write in payment-order mode, so ReplaceBeleg and CopyKontoauszug
            // always work on the choice made in this call.
            deleteKeyList = tmpKeyList;
        }

        private List<IElektrKontoauszug> CreateAuszugList()
        {
            // Collects the bank statement of each collected voucher in key order. For every
            // bank-statement reference of a key, only the first statement found is taken, and
            // other reference kinds are ignored.
            List<IElektrKontoauszug> auszugList = new List<IElektrKontoauszug>();

            foreach (BelegKey belegKey in zaBelegKeyList)
            {
                BelegVerweisParams bvParams = new BelegVerweisParams();
                bvParams.Belegidentifikator = belegKey.Belegidentifikator;
                bvParams.Stapelidentifikator = belegKey.Stapelidentifikator;

                IBelegVerweisList bvList = vorschlagsbuchenService.GetBelegVerweisList(context, bvParams).Value;
                foreach (IBelegVerweis bv in bvList)
                {
                    if (bv.Verweisart == (byte)StapelVerweisart.ElektrKontoauszug)
                    {
                        ElektrBelegParams kaParams;
                        kaParams = new ElektrBelegParams();
                        kaParams.BelegVerweisidentifikator = bv.BelegverweisIdentifikator;
                        
                        IElektrKontoauszugList kaAuszugList = vorschlagsbuchenService.GetElektrKontoauszugList(context, kaParams).Value;
                        foreach (IElektrKontoauszug ka in kaAuszugList)
                        {
                            auszugList.Add(ka);
                            // Leaves the statement loop after its first entry only; the reference
                            // loop carries on, so a second bank-statement reference on the same
                            // key adds a second entry.
                            break;
                        }
                    }
                }
            }
            return auszugList;
        }

        private BelegKeyList CheckBetragsgleichheit(List<IElektrKontoauszug> auszugList)
        {
            // Adds the statements' turnovers in order, treating negative amounts as credit (H) and
            // others as debit (S). It stops at the first prefix whose running total compares equal
            // to zaSumme, and y then holds that prefix length. With zaSumme 150 debit and
            // statements of 100, 50 and 30, the total matches after the second one, so the first
            // two keys are returned.
            BelegKeyList tmpKeyList = new BelegKeyList();

            int j = 0;
            int y = 0;
            BetragSollHaben sumSoll = new BetragSollHaben();
            foreach (IElektrKontoauszug ka in auszugList)
            {
                // j counts statements from 1, so a match always leaves y at least 1, and y equal
                // to 0 means no prefix matched.
                j++;
                char kennz = (ka.Umsatz < 0) ? 'H' : 'S';
                decimal umsatz = Math.Abs(ka.Umsatz);

                BetragSollHaben sum = new BetragSollHaben(umsatz, kennz);
                sumSoll = BetragSollHaben.Add(sumSoll, sum);

                if (sumSoll == zaSumme)
                {
                    y = j;
                    break;
                }
            }

            // When no prefix matches, only the first voucher is replaced. With more than one
            // statement, a flag is also left in the work item state to report that the collection
            // was not split.
            if (y != 0)
            {
                for (int i = 0; i < y; i++)
                {
                    tmpKeyList.Add(zaBelegKeyList[i]);
                }
            }
            else
            {
                tmpKeyList.Add(zaBelegKeyList[0]);

                // Meldung, dass nicht aufgeteilt wurde
                if (auszugList.Count > 1)
                {
                    workItem.State["Torderel.Irw.BusinessComponents.Buchen.Vorschlag.InternalShares.SammlerMeldung"] = true;
                }
            }
            return tmpKeyList;
        }

        private void CalculateZahlungsauftragSumme()
        {
            // Adds every proposal line's turnover, together with its debit or credit mark, into
            // one balance. CheckBetragsgleichheit compares statement totals against this balance.
            // The Belegsatz list must exist, which CreateNew ensures.
            BetragSollHaben mySum = new BetragSollHaben();

            IBelegsatzList bsList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(Belegsatz).Name] as IBelegsatzList;

            foreach (IBelegsatz bs in bsList)
            {
                BetragSollHaben sum = new BetragSollHaben(bs.Umsatz, bs.SollHabenKennz);
                mySum = BetragSollHaben.Add(mySum, sum);
            }

            // Stored in a field because FindBelegeToDelete and CheckBetragsgleichheit read it
            // later in the same Write call.
            zaSumme = mySum;
        }

        /// <summary>
        ///   Creates a new stapel
        /// </summary>
        /// <param name="datumVon">Datum Von</param>
        /// <param name="datumBis">Datum Bis</param>
        /// <param name="bezeichnung">Bezeichnung</param>
        /// <param name="kennung">Kennung</param>
        /// <returns>Int value that inidcates the success</returns>
        public int CreateStapel(DateTime datumVon, DateTime datumBis, string bezeichnung, string kennung)
        {
            // Must run after any SetZahlungsauftragMode call, since the mode is read here, and
            // before the first CreateBeleg. The proposal set is created on first use, which makes
            // an explicit CreateNew optional.
            if (vorschlaege == null)
            {
                CreateNew();
            }

            // Clearing these prevents a following Add call from attaching to a voucher of an
            // earlier batch. CreateBeleg clears the remaining sub-objects.
            currentKontoauszug = null;
            currentBeleg = null;
            currentBelegsatz = null;

            if (zahlungsauftragMode)
            {
                // Continues numbering inside the existing batch. The next free IDs are reduced by
                // one because CreateBeleg increments before use: if the service reports 42 as the
                // next voucher ID, 41 is stored and the first new voucher receives 42.
                stapelidentifikator = zaStapelidentifikator;

                StapelidentifikatorParams parms = new StapelidentifikatorParams(zaStapelidentifikator);

                belegidentifikator = fibuBuchenDataService.GetNextBelegidentifikator(context, parms);
                primanotazaehler = fibuBuchenDataService.GetNextPrimanotazaehler(context, parms);

                belegidentifikator--;
                primanotazaehler--;
            }
            else
            {
                // Buchungsstapel anlegen
                ServiceResultValueErrorContainerBase<int> vResultGetNewStapelIdentifikator = buchungsstapelService.GetNewStapelIdentifikator(context);
                // In normal mode a new batch ID is taken and both counters restart at 0, so the
                // first voucher gets ID 1 and Primanota counter 1. The batch header and a single
                // voucher group are built here and saved by Write.
                stapelidentifikator = vResultGetNewStapelIdentifikator.Value;

                belegidentifikator = 0;
                primanotazaehler = 0;

                // A new header list replaces any earlier one; Write saves exactly this single
                // header.
                buchungsstapelViewList = new BuchungsstapelViewList();
                IBuchungsstapelView buchungsstapelView = buchungsstapelViewList.NewBuchungsstapelView();
                buchungsstapelViewList.Add(buchungsstapelView);

                buchungsstapelView.Stapelidentifikator = stapelidentifikator;
                buchungsstapelView.Stapelbezeichnung = bezeichnung;
                buchungsstapelView.Bereichsnummer = 0;
                buchungsstapelView.PeriodeVon = datumVon;
                buchungsstapelView.PeriodeBis = datumBis;
                buchungsstapelView.Herkunftskennzeichen = "RE"; // Rechnungswesen
                buchungsstapelView.Stapelinhaltsart = (byte)EStapelinhaltsart.JournalBuchheft;
                buchungsstapelView.Buchungstyp = (short)EBuchungstyp.Vorschlag;
                buchungsstapelView.Bearbeitungsstatus = (short)EBearbeitungsstatus.VorschlagEingelesen;
                buchungsstapelView.Buchungsstapelpruefstatus = (byte)EBuchungsstapelpruefstatus.KeinFehler;
                buchungsstapelView.Stapelkategorie = 20;                                                     // Einzelerfaßung
                buchungsstapelView.Unterkategorie = 1;                                                       // immer 1
                buchungsstapelView.LetzterBelegkreis = (byte)EBelegkreis.NichtVorhanden;                    // kein Belegkreis
                buchungsstapelView.Diktatkuerzel = buchungsstapelService.NukoDiktatkuerzel;
                
                // The voucher group list is not created by CreateNew, so it is added on first use.
                // The group uses the same beleggruppenzaehler that CreateBeleg writes into every
                // voucher of the batch.
                IBeleggruppeList beleggruppeList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(Beleggruppe).Name] as IBeleggruppeList;
                if (beleggruppeList == null)
                {
                    vorschlaege.AddList(new BeleggruppeList());
                    beleggruppeList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(Beleggruppe).Name] as IBeleggruppeList;
                }
                Guard.ArgumentNotNull(beleggruppeList, "vorschlaege.beleggruppeList");
                IBeleggruppe currentBeleggruppe = beleggruppeList.NewBeleggruppe();
                beleggruppeList.Add(currentBeleggruppe);
                currentBeleggruppe.Beleggruppenzaehler = beleggruppenzaehler;
                currentBeleggruppe.Stapelidentifikator = stapelidentifikator;
                currentBeleggruppe.Abstimmwert = 0.0M;
                currentBeleggruppe.SollHabenKennz = (char)ESollhaben.Soll;
            }
            return 0;
        }

        /// <summary>
        ///   Creates a new beleg
        /// </summary>
        /// <returns>CurrentBeleg</returns>
        public IBeleg CreateBeleg()
        {
            // Starts a new voucher with one proposal line and makes both of them current, so later
            // Add calls and Current accessors attach to them. Requires a prior CreateStapel, both
            // for the batch ID and for the set the guards check.
            Guard.ArgumentNotNull(vorschlaege, "ExportVorschlag.CreateBeleg: No Stapel!");

            // nur Belegkomponente
            IBelegList belegList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(Beleg).Name] as IBelegList;
            Guard.ArgumentNotNull(belegList, "ExportVorschlag.CreateBeleg: No belegList!");
            IBelegsatzList belegsatzList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(Belegsatz).Name] as IBelegsatzList;
            Guard.ArgumentNotNull(belegsatzList, "ExportVorschlag.CreateBeleg: No belegsatzList!");

            // aktuelle Teilobjekte zuruecksetzen
            currentKontoauszug = null;
            // Clearing every sub-object pointer makes the next accessor create fresh records tied
            // to the new voucher ID rather than reuse those of the previous voucher.
            currentKassenbeleg = null;
            currentRechnungsbeleg = null;
            currentRechnungsposition = null;
            currentSteuerposition = null;
            currentZahlsatz = null;
            currentBelegVerweis = null;
            currentStandardErweiterung = null;

            // neuer Beleg
            belegidentifikator++;
            // Both counters advance by one per voucher. The attachment counter restarts, so
            // AddZusatzinfo numbers each voucher's entries from 1.
            primanotazaehler++;
            zusatzattributzaehler = 0;
            this.currentBeleg = belegList.NewBeleg();
            belegList.Add(currentBeleg);
            this.currentBeleg.Belegidentifikator = belegidentifikator;
            this.currentBeleg.Stapelidentifikator = stapelidentifikator;
            this.currentBeleg.Beleggruppenzaehler = beleggruppenzaehler;
            this.currentBeleg.Primanotazaehler = primanotazaehler;
            this.currentBeleg.Herkunftskennzeichen = "RE"; //Rechnungswesen
            this.currentBeleg.EBKennzeichen = 0;           //keiner
            this.currentBeleg.Belegkreis = 0;              //keiner
            this.currentBeleg.Belegart = string.Empty;
            this.currentBeleg.Belegpruefstatus = (byte)EGrundbelegpruefstatus.NichtGegen;
            this.currentBeleg.Belegkategorie = 20;
            this.currentBeleg.Umrechnungskurs = 0.0M;
            this.currentBeleg.WaehrungPreis = string.Empty;

            // neuer Belegsatz
            currentBelegsatz = belegsatzList.NewBelegsatz();
            // The line starts with neutral defaults: debit, no tax key, zero amounts and account
            // 0. The client fills in accounts, amounts and texts through CurrentBelegsatz.
            belegsatzList.Add(currentBelegsatz);
            currentBelegsatz.Belegidentifikator = belegidentifikator;
            currentBelegsatz.Stapelidentifikator = stapelidentifikator;
            currentBelegsatz.Folgebuchungstyp = (byte)EFolgebuchungstyp.NormaleBuchung;
            currentBelegsatz.Folgebuchungszaehler = 0;
            currentBelegsatz.Splittsatzzaehler = 1;
            currentBelegsatz.Splittsatztyp = (byte)ESplittsatztyp.NormalerSplit;
            currentBelegsatz.Umsatzsteuerschluesselnummer = 0;
            currentBelegsatz.UschlHauptfunktionstyp = 0;
            currentBelegsatz.UschlHauptfunktionsnummer = 0;
            currentBelegsatz.UschlFunktionsergaenzung = 0;
            currentBelegsatz.UschlFunktErgZeitunabh = 0;
            currentBelegsatz.KennzAufhebungAutomatik = 0; //keine
            currentBelegsatz.KennzAufzuteilendeVorsteuer = 0; //keine
            currentBelegsatz.KennzGeneralumkehr = 0;       //keine
            currentBelegsatz.VersteuerungsartAbw = (char)EVersteuerungsart.NichtVorhanden;
            currentBelegsatz.VersteuerungsartMpd = (char)EVersteuerungsart.NichtVorhanden;
            currentBelegsatz.EuLand = string.Empty;
            currentBelegsatz.EuSteuersatz = 0.0M;
            currentBelegsatz.EuUstidZiffernteil = string.Empty;
            currentBelegsatz.EuInformationsart = (short)EEuinfoart.NichtVorhanden;
            // The delivery date defaults to the day the voucher is created.
            currentBelegsatz.LieferUndLeistungsdatum = DateTime.Today;
            currentBelegsatz.Skonto = 0.0M;
            currentBelegsatz.BruttoNettoKennz = (char)EBruttoNetto.Brutto;
            currentBelegsatz.UmsatzInBasiswaehrung = 0.0M;
            currentBelegsatz.KontoUmsatzNetto = 0.0M;
            currentBelegsatz.KontoUmsatzSteuer = 0.0M;
            currentBelegsatz.KontoKennzSteuersatz = 0;
            currentBelegsatz.KontoSteuersatz = 0.0M;
            currentBelegsatz.GegenkontoUmsatzNetto = 0.0M;
            currentBelegsatz.GegenkontoKennzSteuersatz = 0;
            currentBelegsatz.GegenkontoUmsatzSteuer = 0.0M;
            currentBelegsatz.GegenkontoSteuersatz = 0.0M;
            currentBelegsatz.Waehrung = string.Empty;
            currentBelegsatz.SollHabenKennz = (char)ESollhaben.Soll;
            currentBelegsatz.Umsatz = 0.0M;
            currentBelegsatz.Kontonummer = 0;
            currentBelegsatz.Gegenkontonummer = 0;
            currentBelegsatz.BuSchluessel = 0;
            currentBelegsatz.BuSchluesselGeneriert = 0;    //auto, nach Belegpruefung vergeben
            currentBelegsatz.Belegnummer = string.Empty;
            currentBelegsatz.Belegnummer2 = string.Empty;
            currentBelegsatz.Text = string.Empty;
            currentBelegsatz.LuLFunktionsergaenzung = 0;
            currentBelegsatz.LuLSachverhalt = (short)ELuLSachverhalt.Default;
            currentBelegsatz.UmsatzNetto = 0.0M;
            currentBelegsatz.Klassifikator = 0;
            currentBelegsatz.LufBuchungsart = (short)ELufBuchungsart.Default;
            currentBelegsatz.Skontotyp = (short)ESkontotyp.OhneSkonto;

            // Reading the property creates and adds a StandardErweiterung record for the new
            // voucher. Every voucher therefore gets one, even when AddKost and AddStueckGewicht
            // are never called.
            if (CurrentStandardErweiterung != null)
            {
            }
            return currentBeleg;
        }
        /// <summary>
        ///   Convert a string from UI visible format to db string
        /// </summary>
        /// <param name="belegnummer">The UI string</param>
        /// <returns>Returns converted string for DB</returns>
        public string ConvertBelegnummerToDB(string belegnummer)
        {
            // Only converts the text; nothing in the proposal set changes, and the caller stores
            // the result itself.
            return BelegnummerConverter.ToDBFormat(belegnummer);
        }

        /// <summary>
        ///   Adds an additional information to the Beleg
        /// </summary>
        /// <param name="art">Typ of Zusatzinfo</param>
        /// <param name="inhalt">Inhalt of Zusatzinfo</param>
        /// <returns>Int valuie to indicate the success</returns>
        public int AddZusatzinfo(string art, string inhalt)
        {
            // Attaches a name/value attribute to the voucher made by the last CreateBeleg, through
            // the stored IDs rather than currentBeleg. The attribute list is added to the set on
            // first use. Always returns 0.
            IZusatzattributOhneTypList ziList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ZusatzattributOhneTyp).Name] as IZusatzattributOhneTypList;
            if (ziList == null)
            {
                vorschlaege.AddList(new ZusatzattributOhneTypList());
            }
            ziList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ZusatzattributOhneTyp).Name] as IZusatzattributOhneTypList;
            Guard.ArgumentNotNull(ziList, "vorschlaege.ziList");
            IZusatzattributOhneTyp currentZusatzattributOhneTyp = ziList.NewZusatzattributOhneTyp();
            ziList.Add(currentZusatzattributOhneTyp);
            currentZusatzattributOhneTyp.Belegidentifikator = belegidentifikator;
            currentZusatzattributOhneTyp.Stapelidentifikator = stapelidentifikator;
            // The counter is raised before use, so a voucher's first entry gets 1 and the second
            // 2, until the next CreateBeleg resets it.
            zusatzattributzaehler++;
            currentZusatzattributOhneTyp.Zusatzattributzaehler = zusatzattributzaehler;
            currentZusatzattributOhneTyp.Erfassungsebene = (short)EErfassungsebene.Beleg;
            currentZusatzattributOhneTyp.Erweiterungszaehler = 0;
            currentZusatzattributOhneTyp.Folgebuchungszaehler = 0;
            currentZusatzattributOhneTyp.Kontobewegungstyp = (byte)EKontobewegungstyp.NichtVorhanden;
            currentZusatzattributOhneTyp.Kontorolle = (byte)EKontorolle.NichtVorhanden;
            currentZusatzattributOhneTyp.Splittsatzzaehler = 0;
            currentZusatzattributOhneTyp.Zusatzattributname = art;
            currentZusatzattributOhneTyp.Zusatzattributinhalt = inhalt;
            return 0;
        }

        /// <summary>
        ///   Add a reference to a document located in an external location like document manegment system
        /// </summary>
        /// <param name="beleglink">The alias and the link </param>
        /// <returns>Int value that inidcates the success</returns>
        public int AddBeleglink(string beleglink)
        {
            // Creates a separate digital reference for the current voucher, independent of the one
            // the Current accessors share. The local variable hides the field currentBelegVerweis,
            // which stays unchanged.
            Guard.ArgumentNotNull(beleglink, "beleglink");
            if (beleglink.IndexOf(' ') < 0)
                return -1;

            // neuer BelegVerweis
            IBelegVerweisList bvList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(BelegVerweis).Name] as IBelegVerweisList;
            Guard.ArgumentNotNull(bvList, "vorschlaege.bvList");
            IBelegVerweis currentBelegVerweis = bvList.NewBelegVerweis();
            bvList.Add(currentBelegVerweis);
            // The identifier comes from the data access service for the context's database, client
            // and fiscal-year start, not from a running counter.
            currentBelegVerweis.BelegverweisIdentifikator = dataAccessService.CreateIdentifier<IBelegVerweisList>(context.DatabaseInfo, context.MdtId, context.WjBegin);
            currentBelegVerweis.Belegidentifikator = belegidentifikator;
            currentBelegVerweis.Stapelidentifikator = stapelidentifikator;
            currentBelegVerweis.Folgebuchungszaehler = 0;
            currentBelegVerweis.Splittsatzzaehler = 1;
            currentBelegVerweis.AufteilungAnzahlPositionen = 0;
            currentBelegVerweis.AufteilungGesamtbetrag = 0.0M;
            currentBelegVerweis.AufteilungPositionsNr = 0;
            currentBelegVerweis.Verweisart = (byte)EVerweisart.Digital;
            // The text before the first space becomes the source system, and the rest, trimmed of
            // spaces and double quotes, becomes the link. For example, DMS "x y" gives DMS and x
            // y. A link without a space gives -1 before any reference is created.
            currentBelegVerweis.Quellsystem = beleglink.Substring(0, beleglink.IndexOf(' '));
            currentBelegVerweis.Beleglink = beleglink.Substring(beleglink.IndexOf(' ')).Trim(" \"".ToCharArray());
            // A leading space leaves the source system empty, and a bare name followed by a space
            // leaves the link empty; either case gives -1.
            if (string.IsNullOrEmpty(currentBelegVerweis.Quellsystem) || string.IsNullOrEmpty(currentBelegVerweis.Beleglink))
                return -1;
            else
                return 0;
        }

        /// <summary>
        ///   Gets the current standard erweiterung.
        /// </summary>
        private IStandardErweiterung CurrentStandardErweiterung
        {
            get
            {
                // Created once per voucher on first read and reused until CreateBeleg clears the
                // field. The record is tied to the stored voucher and batch IDs, and its quantity
                // stays null unless AddKost supplies one.
                if (currentStandardErweiterung == null)
                {
                    IStandardErweiterungList serList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(StandardErweiterung).Name] as IStandardErweiterungList;
                    if (serList == null)
                    {
                        vorschlaege.AddList(new StandardErweiterungList());
                    }
                    serList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(StandardErweiterung).Name] as IStandardErweiterungList;
                    Guard.ArgumentNotNull(serList, "vorschlaege.kostList");
                    currentStandardErweiterung = serList.NewStandardErweiterung();
                    serList.Add(currentStandardErweiterung);
                    currentStandardErweiterung.Belegidentifikator = belegidentifikator;
                    currentStandardErweiterung.Stapelidentifikator = stapelidentifikator;
                    currentStandardErweiterung.Splittsatzzaehler = 0;
                    currentStandardErweiterung.Folgebuchungszaehler = 0;
                    currentStandardErweiterung.Erweiterungszaehler = 0;
                    currentStandardErweiterung.Erfassungsebene = 1;
                    currentStandardErweiterung.Kontorolle = (byte)EKontorolle.NichtVorhanden;
                    currentStandardErweiterung.Kontobewegungstyp = (byte)EKontobewegungstyp.NichtVorhanden;
                    currentStandardErweiterung.AnzBelegverweisDigital = 0;
                    currentStandardErweiterung.AnzBelegverweisElektr = 0;
                    currentStandardErweiterung.AnzZusatzAttrOhneTyp = 0;
                    currentStandardErweiterung.Kost1Kostenstelle = string.Empty;
                    currentStandardErweiterung.Kost2Kostenstelle = string.Empty;
                    currentStandardErweiterung.Menge1Wert = null;
                }
                return currentStandardErweiterung;
            }
        }

        /// <summary>
        ///   Adds the kost.
        /// </summary>
        /// <param name="kost1">The kost1.</param>
        /// <param name="kost2">The kost2.</param>
        /// <param name="kostMenge">The kost menge.</param>
        /// <param name="kostMengeIsNull">if set to <see langword="true"/> [kost menge is null].</param>
        /// <returns>Int value that inidcates the success</returns>
        public int AddKost(string kost1, string kost2, decimal kostMenge, bool kostMengeIsNull)
        {
            // Both cost-centre values pass through KostenstelleConverter. The quantity is stored
            // only when kostMengeIsNull is false, because a decimal parameter cannot carry null;
            // otherwise Menge1Wert keeps its earlier value, which is null for a fresh record.
            IStandardErweiterung currentStandardErweiterung = CurrentStandardErweiterung;
            currentStandardErweiterung.Kost1Kostenstelle = KostenstelleConverter.ToDBFormat(kost1);
            currentStandardErweiterung.Kost2Kostenstelle = KostenstelleConverter.ToDBFormat(kost2);
            if (!kostMengeIsNull)
            {
                currentStandardErweiterung.Menge1Wert = kostMenge;
            }
            return 0;
        }

        /// <summary>
        ///   Adds a stueck and a gewicht
        /// </summary>
        /// <param name="stueck">Stueck</param>
        /// <param name="gewicht">Gewicht</param>
        /// <returns>Int value that inidcates the success</returns>
        public int AddStueckGewicht(int stueck, decimal gewicht)
        {
            // Zero counts as not supplied, so a zero count or weight leaves the earlier value in
            // place.
            IStandardErweiterung currentStandardErweiterung = CurrentStandardErweiterung;
            if (stueck != 0)
            {
                currentStandardErweiterung.Stueck = stueck;
            }
            if (gewicht != 0.0M)
            {
                currentStandardErweiterung.Gewicht = gewicht;
            }
            return 0;
        }

        /// <summary>
        ///   Adds an EU info
        /// </summary>
        /// <param name="euLand">Land</param>
        /// <param name="ustId">ustid</param>
        /// <param name="steuersatz">steuersatz</param>
        /// <param name="steuersatzIsNull">Ist Steuersatz NULL</param>
        /// <returns>Int value that inidcates the success</returns>
        public int AddEuInfo(string euLand, string ustId, decimal steuersatz, bool steuersatzIsNull)
        {
            // With no country, no VAT ID and no rate, the line is left untouched. Otherwise
            // country and VAT ID are written even when one is empty. The info type is chosen from
            // what is present: VAT ID outranks rate, and rate outranks country alone. For example,
            // AT with no VAT ID and rate 20 gives LandSteuersatz. Requires CreateBeleg to have set
            // currentBelegsatz.
            if (string.IsNullOrEmpty(euLand) && string.IsNullOrEmpty(ustId))
            {
                if (steuersatzIsNull)
                {
                    return 0;
                }
            }
            currentBelegsatz.EuLand = euLand;
            currentBelegsatz.EuUstidZiffernteil = ustId;
            // A null rate keeps the line's earlier rate, which is 0 on a fresh line.
            if (!steuersatzIsNull)
            {
                currentBelegsatz.EuSteuersatz = steuersatz;
            }

            bool landExists = !string.IsNullOrEmpty(euLand);
            bool steuersatzExists = !steuersatzIsNull;
            bool ustIdExist = !string.IsNullOrEmpty(ustId);

            // assign EuInfoArt
            if (ustIdExist && steuersatzExists)
            {
                currentBelegsatz.EuInformationsart = (short)EEuinfoart.LandSteuersatzUstido;
            }
            else if (ustIdExist)
            {
                currentBelegsatz.EuInformationsart = (short)EEuinfoart.LandUstido;
            }
            else if (steuersatzExists)
            {
                currentBelegsatz.EuInformationsart = (short)EEuinfoart.LandSteuersatz;
            }
            else if (landExists)
            {
                currentBelegsatz.EuInformationsart = (short)EEuinfoart.Land;
            }
            else
            {
                currentBelegsatz.EuInformationsart = (short)EEuinfoart.NichtVorhanden;
            }

            return 0;
        }
        /// <summary>
        ///   Adds the aufteilung.
        /// </summary>
        /// <param name="anzahlPositionen">Anzahl der Positionen</param>
        /// <param name="positionsNummer">Position</param>
        /// <param name="gesamtBetrag">Betrag</param>
        public void AddAufteilung(short anzahlPositionen, short positionsNummer, decimal gesamtBetrag)
        {
            // All three split values go onto the voucher's shared reference, which is created here
            // if no accessor has made it yet.
            CurrentBelegVerweis.AufteilungGesamtbetrag = gesamtBetrag;
            CurrentBelegVerweis.AufteilungAnzahlPositionen = anzahlPositionen;
            CurrentBelegVerweis.AufteilungPositionsNr = positionsNummer;
        }

        /// <summary>
        ///   Gets the current beleg
        /// </summary>
        public IBeleg CurrentBeleg
        {
            // Returns the voucher from the last CreateBeleg, or null right after CreateStapel.
            get { return currentBeleg; }
        }

        /// <summary>
        ///   Gets the current belegsatz
        /// </summary>
        public IBelegsatz CurrentBelegsatz
        {
            // The client sets accounts, amounts and texts of the proposal line through this
            // object.
            get { return currentBelegsatz; }
        }

        /// <summary>
        ///   Gets the current beleg verweis.
        /// </summary>
        private IBelegVerweis CurrentBelegVerweis
        {
            get
            {
                // One reference per voucher is shared by the bank-statement, payment, cash and
                // invoice records. It is created with a new identifier on first use, which is also
                // kept in belegverweisidentifikator, and has no reference kind until one of those
                // accessors sets it.
                if (currentBelegVerweis == null)
                {
                    IBelegVerweisList bvList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(BelegVerweis).Name] as IBelegVerweisList;
                    Guard.ArgumentNotNull(bvList, "Export.CurrentBelegVerweis: No BelegVerweisList!");
                    currentBelegVerweis = bvList.NewBelegVerweis();
                    bvList.Add(currentBelegVerweis);
                    belegverweisidentifikator = dataAccessService.CreateIdentifier<IBelegVerweisList>(context.DatabaseInfo, context.MdtId, context.WjBegin);
                    currentBelegVerweis.BelegverweisIdentifikator = belegverweisidentifikator;
                    currentBelegVerweis.Belegidentifikator = belegidentifikator;
                    currentBelegVerweis.Stapelidentifikator = stapelidentifikator;
                    currentBelegVerweis.Folgebuchungszaehler = 0;
                    currentBelegVerweis.Splittsatzzaehler = 1;
                    currentBelegVerweis.Verweisart = (byte)EVerweisart.NichtVorhanden;
                    currentBelegVerweis.Quellsystem = string.Empty;
                    currentBelegVerweis.Beleglink = string.Empty;
                    currentBelegVerweis.AufteilungAnzahlPositionen = 0;
                    currentBelegVerweis.AufteilungGesamtbetrag = 0.0M;
                    currentBelegVerweis.AufteilungPositionsNr = 0;
                }
                return currentBelegVerweis;
            }
        }

        /// <summary>
        ///   Gets the current kontoauszug
        /// </summary>
        public IElektrKontoauszug CurrentKontoauszug
        {
            get
            {
                // First access per voucher creates the statement record, marks the shared
                // reference as a bank statement and links the record to it through the reference
                // ID. Later reads return the same record until CreateBeleg or CreateStapel clears
                // it.
                if (currentKontoauszug == null)
                {
                    IElektrKontoauszugList kaList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrKontoauszug).Name] as IElektrKontoauszugList;
                    if (kaList == null)
                    {
                        vorschlaege.AddList(new ElektrKontoauszugList());
                        kaList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrKontoauszug).Name] as IElektrKontoauszugList;
                    }
                    Guard.ArgumentNotNull(kaList, "Export.CurrentKontoauszug: No ElektrKontoauszugList!");

                    // Each electronic accessor writes its own kind into the one shared reference.
                    // If a voucher uses two of them, the reference keeps the kind of the one
                    // created last.
                    CurrentBelegVerweis.Verweisart = (byte)StapelVerweisart.ElektrKontoauszug;

                    currentKontoauszug = kaList.NewElektrKontoauszug();
                    kaList.Add(currentKontoauszug);

                    currentKontoauszug.Belegverweisidentifikator = CurrentBelegVerweis.BelegverweisIdentifikator;
                    currentKontoauszug.Valutadatum = 0;
                    currentKontoauszug.Buchungsdatum = DateTime.MinValue;
                    currentKontoauszug.Umsatz = 0.0M;
                    currentKontoauszug.WaehrungUmsatz = string.Empty;
                    // Opening and closing balances start as null and receive a value only through
                    // the write-only properties below.
                    currentKontoauszug.Anfangsbestand = null;
                    currentKontoauszug.WaehrungAnfangsbestand = string.Empty;
                    currentKontoauszug.Endbestand = null;
                    currentKontoauszug.WaehrungEndbestand = string.Empty;
                    currentKontoauszug.Geschaeftspartnername = string.Empty;
                    currentKontoauszug.GeschaeftspartnerBlz = 0;
                    currentKontoauszug.GeschaeftspartnerKtoNr = string.Empty;
                    currentKontoauszug.Verwendungszweck = string.Empty;
                    currentKontoauszug.Geschaeftsvorgangscode = string.Empty;
                    currentKontoauszug.Bankbuchungstext = string.Empty;
                    currentKontoauszug.Primanotennummer = string.Empty;
                    currentKontoauszug.Kundenreferenz = string.Empty;
                }
                return currentKontoauszug;
            }
        }

        /// <summary>
        ///   Set KontoauszugAnfangsbestand
        /// </summary>
        public decimal KontoauszugAnfangsbestand
        {
            // Write-only for the COM client. Assigning creates the statement record on demand, and
            // the decimal value replaces the initial null.
            set { CurrentKontoauszug.Anfangsbestand = value; }
        }

        /// <summary>
        ///   Set KontoauszugEndbestand
        /// </summary>
        public decimal KontoauszugEndbestand
        {
            set { CurrentKontoauszug.Endbestand = value; }
        }

        /// <summary>
        ///   Gets the current zahlsatz.
        /// </summary>
        public IElektrZahlsatz CurrentZahlsatz
        {
            get
            {
                // Follows the same pattern as CurrentKontoauszug: created once per voucher, it
                // marks the shared reference as a payment record and starts with empty texts and
                // zero amounts.
                if (currentZahlsatz == null)
                {
                    IElektrZahlsatzList zsList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrZahlsatz).Name] as IElektrZahlsatzList;
                    if (zsList == null)
                    {
                        vorschlaege.AddList(new ElektrZahlsatzList());
                        zsList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrZahlsatz).Name] as IElektrZahlsatzList;
                    }
                    Guard.ArgumentNotNull(zsList, "Export.CurrentZahlsatz: No ElektrZahlsatzList!");

                    CurrentBelegVerweis.Verweisart = (byte)StapelVerweisart.ElektrZahlsatz;

                    currentZahlsatz = zsList.NewElektrZahlsatz();
                    zsList.Add(currentZahlsatz);

                    currentZahlsatz.Belegverweisidentifikator = CurrentBelegVerweis.BelegverweisIdentifikator;
                    currentZahlsatz.Buchungsdatum = DateTime.MinValue;
                    currentZahlsatz.GeschaeftspartnerBlz = 0;
                    currentZahlsatz.GeschaeftspartnerKtoNr = string.Empty;
                    currentZahlsatz.Geschaeftspartnername = string.Empty;
                    currentZahlsatz.Geschaeftsvorgangscode = string.Empty;
                    currentZahlsatz.Umsatz = 0.0M;
                    currentZahlsatz.Valutadatum = 0;
                    currentZahlsatz.Verwendungszweck = string.Empty;
                    currentZahlsatz.Waehrung = string.Empty;
                }
                return currentZahlsatz;
            }
        }

        /// <summary>
        ///   Gets the current kassenbeleg.
        /// </summary>
        public IElektrKassenbeleg CurrentKassenbeleg
        {
            get
            {
                // Created once per voucher, it marks the shared reference as a cash record.
                // Balances, closing date and tax rate start as null and are set through the
                // write-only properties below.
                if (currentKassenbeleg == null)
                {
                    IElektrKassenbelegList kbList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrKassenbeleg).Name] as IElektrKassenbelegList;
                    if (kbList == null)
                    {
                        vorschlaege.AddList(new ElektrKassenbelegList());
                        kbList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrKassenbeleg).Name] as IElektrKassenbelegList;
                    }
                    Guard.ArgumentNotNull(kbList, "Export.CurrentKassenbeleg: No ElektrKassenbelegList!");

                    CurrentBelegVerweis.Verweisart = (byte)StapelVerweisart.ElektrKassenbeleg;

                    currentKassenbeleg = kbList.NewElektrKassenbeleg();
                    kbList.Add(currentKassenbeleg);

                    currentKassenbeleg.Belegverweisidentifikator = CurrentBelegVerweis.BelegverweisIdentifikator;
                    currentKassenbeleg.Anfangsbestand = null;
                    currentKassenbeleg.Buchungstext = string.Empty;
                    currentKassenbeleg.Endbestand = null;
                    currentKassenbeleg.Endbestandsdatum = null;
                    currentKassenbeleg.Rechnungsnummer = string.Empty;
                    currentKassenbeleg.Skonto = 0.0M;
                    currentKassenbeleg.Steuersatz = null;
                    currentKassenbeleg.Umsatz = 0.0M;
                    currentKassenbeleg.Waehrung = string.Empty;
                    currentKassenbeleg.Belegfeld2 = string.Empty;
                    currentKassenbeleg.Belegdatum = DateTime.MinValue;
                }
                return currentKassenbeleg;
            }
        }

        /// <summary>
        ///   Set KassenbelegSteuersatz
        /// </summary>
        public decimal KassenbelegSteuersatz
        {
            // Assigning this or any of the following cash properties creates the cash record if
            // the voucher has none yet.
            set { CurrentKassenbeleg.Steuersatz = value; }
        }

        /// <summary>
        ///   Set KassenbelegAnfangsbestand
        /// </summary>
        public decimal KassenbelegAnfangsbestand
        {
            set { CurrentKassenbeleg.Anfangsbestand = value; }
        }

        /// <summary>
        ///   Set KassenbelegEndbestand
        /// </summary>
        public decimal KassenbelegEndbestand
        {
            set { CurrentKassenbeleg.Endbestand = value; }
        }

        /// <summary>
        ///   Set KassenbelegEndbestandsdatum
        /// </summary>
        public DateTime KassenbelegEndbestandsdatum
        {
            set { CurrentKassenbeleg.Endbestandsdatum = value; }
        }

        /// <summary>
        ///   Gets the current rechnungsbeleg.
        /// </summary>
        public IElektrRechnungsbeleg CurrentRechnungsbeleg
        {
            get
            {
                // Created once per voucher, it marks the shared reference as an invoice.
                // AnzahlRechnungspositionen starts at 0 and is raised by AddRechnungsposition.
                if (currentRechnungsbeleg == null)
                {
                    IElektrRechnungsbelegList rbList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrRechnungsbeleg).Name] as IElektrRechnungsbelegList;
                    if (rbList == null)
                    {
                        vorschlaege.AddList(new ElektrRechnungsbelegList());
                        rbList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrRechnungsbeleg).Name] as IElektrRechnungsbelegList;
                    }
                    Guard.ArgumentNotNull(rbList, "Export.CurrentRechnungsbeleg: No ElektrRechnungsbelegList!");

                    CurrentBelegVerweis.Verweisart = (byte)StapelVerweisart.ElektrRechnungsbeleg;

                    currentRechnungsbeleg = rbList.NewElektrRechnungsbeleg();
                    rbList.Add(currentRechnungsbeleg);
                    currentRechnungsbeleg.Belegverweisidentifikator = CurrentBelegVerweis.BelegverweisIdentifikator;
                    currentRechnungsbeleg.AnzahlRechnungspositionen = 0;
                    currentRechnungsbeleg.Belegart = string.Empty;
                    currentRechnungsbeleg.GesamtbetragBrutto = 0.0M;
                    currentRechnungsbeleg.GesamtbetragNetto = 0.0M;
                    currentRechnungsbeleg.Name = string.Empty;
                    currentRechnungsbeleg.Rechnungsdatum = DateTime.MinValue;
                    currentRechnungsbeleg.Rechnungsnummer = string.Empty;
                    currentRechnungsbeleg.Waehrung = string.Empty;
                    currentRechnungsbeleg.Kundennummer = string.Empty;
                }
                return currentRechnungsbeleg;
            }
        }

        /// <summary>
        ///   Gets the current rechnungsposition.
        /// </summary>
        public IElektrRechnungsposition CurrentRechnungsposition
        {
            // Not created on demand: this stays null until AddRechnungsposition runs for the
            // current voucher.
            get { return currentRechnungsposition; }
        }

        /// <summary>
        ///   Set RechnungspositionSteuersatz
        /// </summary>
        public decimal RechnungspositionSteuersatz
        {
            // Requires a prior AddRechnungsposition for this voucher; otherwise
            // CurrentRechnungsposition is null and the assignment throws NullReferenceException.
            set { CurrentRechnungsposition.Steuersatz = value; }
        }

        /// <summary>
        ///   Gets the current steuerposition.
        /// </summary>
        public IElektrSteuerposition CurrentSteuerposition
        {
            // Not created on demand: this stays null until AddSteuerposition runs for the current
            // voucher.
            get { return currentSteuerposition; }
        }

        /// <summary>
        ///   Set SteuerpositionSteuersatz
        /// </summary>
        public decimal SteuerpositionSteuersatz
        {
            // Requires a prior AddSteuerposition for this voucher; otherwise CurrentSteuerposition
            // is null and the assignment throws NullReferenceException.
            set { CurrentSteuerposition.Steuersatz = value; }
        }

        /// <summary>
        ///   Adds the rechnungsposition.
        /// </summary>
        public void AddRechnungsposition()
        {
            // Checks the field, not the accessor, so CurrentRechnungsbeleg must have been read for
            // this voucher first. The invoice's position count is raised and used as the new
            // position's counter: the first call gives 1, the second 2.
            Guard.ArgumentNotNull(currentRechnungsbeleg, "No CurrentRechnungsbeleg in AddRechnungsposition");
            IElektrRechnungspositionList rpList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrRechnungsposition).Name] as IElektrRechnungspositionList;
            if (rpList == null)
            {
                vorschlaege.AddList(new ElektrRechnungspositionList());
                rpList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrRechnungsposition).Name] as IElektrRechnungspositionList;
            }
            Guard.ArgumentNotNull(rpList, "Export.AddRechnungsposition: No ElektrRechnungspositionList!");
            currentRechnungsposition = rpList.NewElektrRechnungsposition();
            rpList.Add(currentRechnungsposition);
            // The position links to the invoice through the invoice's reference ID, not through
            // the voucher ID.
            currentRechnungsposition.Belegverweisidentifikator = currentRechnungsbeleg.Belegverweisidentifikator;
            currentRechnungsbeleg.AnzahlRechnungspositionen++;
            currentRechnungsposition.ZaehlerRechnungsposition = currentRechnungsbeleg.AnzahlRechnungspositionen;
            currentRechnungsposition.Artikelbezeichnung = string.Empty;
            currentRechnungsposition.Menge = string.Empty;
            currentRechnungsposition.PositionsbetragNetto = 0.0M;
            currentRechnungsposition.PositionsbetragBrutto = 0.0M;
        }

        /// <summary>
        ///   Adds the steuerposition.
        /// </summary>
        public void AddSteuerposition()
        {
            Guard.ArgumentNotNull(currentRechnungsbeleg, "No CurrentRechnungsbeleg in AddSteuerposition");
            IElektrSteuerpositionList spList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrSteuerposition).Name] as IElektrSteuerpositionList;
            if (spList == null)
            {
                vorschlaege.AddList(new ElektrSteuerpositionList());
                spList = ((ExtendedDataObjectSet)vorschlaege).DataObjectLists[typeof(ElektrSteuerposition).Name] as IElektrSteuerpositionList;
            }
            Guard.ArgumentNotNull(spList, "Export.AddSteuerposition: No ElektrSteuerpositionList!");
            // Numbers follow the previous tax position of this voucher. CreateBeleg clears
            // currentSteuerposition, so each voucher's numbering starts again at 1.
            short zaehler = 1;
            if (currentSteuerposition != null)
                zaehler = (short) (currentSteuerposition.ZaehlerSteuerposition + 1);
            currentSteuerposition = spList.NewElektrSteuerposition();
            spList.Add(currentSteuerposition);
            currentSteuerposition.Belegverweisidentifikator = currentRechnungsbeleg.Belegverweisidentifikator;
            currentSteuerposition.ZaehlerSteuerposition = zaehler;
            currentSteuerposition.PositionsbetragNetto = 0.0M;
            currentSteuerposition.Steuersatz = null;
        }

        /// <summary>
        ///   Gets the error text for the given error code
        /// </summary>
        /// <param name="code">Errorcode</param>
        /// <returns>Returns the error string for a defined code number</returns>
        public string GetErrorText(int code)
        {
            // No codes are mapped: every code gives Unknown error followed by the number,
            // formatted with the invariant culture.
            return "Unknown error " + code.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        ///   Gets the belegidentifikator
        /// </summary>
        public int Belegidentifikator
        {
            // After CreateBeleg this is the ID of the current voucher. In payment-order mode,
            // right after CreateStapel, it is one below the next free ID.
            get { return belegidentifikator; }
        }

        /// <summary>
        ///   Gets the stapelidentifikator
        /// </summary>
        public int Stapelidentifikator
        {
            get { return stapelidentifikator; }
        }

        /// <summary>
        ///   Creates an OposIterator
        /// </summary>
        /// <returns>Returns an OposIterator</returns>
        public IOposIterator Opos()
        {
            // Created once and reused for the instance's lifetime; the caller must call Init on it
            // before iterating.
            if (oposIterator == null)
            {
                oposIterator = new OposIterator(oposService, context);
            }
            return oposIterator;
        }

        /// <summary>
        ///   Creates a DebKredIterator
        /// </summary>
        /// <returns>Returns a DebKredIterator</returns>
        public IDebKredIterator DebKred()
        {
            // Created once and reused; Init selects debtors, creditors or both.
            if (debKredIterator == null)
            {
                debKredIterator = new DebKredIterator(gpVerwaltungService, kontoInformationService, context);
            }
            return debKredIterator;
        }

        /// <summary>
        /// Creates an email DebKredIterator
        /// </summary>
        /// <returns>Returns a sebKredIterator-email</returns>
        public IDebKredIterator EmailDebKred()
        {
            // Created once and reused, independently of the debtor iterator, so both can be used
            // at the same time.
            if (emailIterator == null)
            {
                emailIterator = new EmailIterator(gpVerwaltungService, kontoInformationService, context);
            }
            return emailIterator;
        }

        /// <summary>
        ///   Provides some important informations about the import of zahlungsauftrag
        /// </summary>
        /// <param name="Stapelidentifikator">Id of the Stapel</param>
        /// <param name="Belegidentifikator">Id of the Beleg</param>
        /// <param name="Primanotazaehler"></param>
        /// <param name="Beleggruppenzaehler">Group of the Beleg</param>
        /// <param name="cpo"></param>
        public void SetZahlungsauftragMode(int Stapelidentifikator, int Belegidentifikator, int Primanotazaehler, short Beleggruppenzaehler, ComplProtokollObject cpo)
        {
            // Must be called before CreateStapel, which reads the mode to continue numbering in
            // this batch. The counters are used by ReplaceBeleg only when the original voucher can
            // no longer be loaded, and the protocol object is passed along with the deletion.
            zahlungsauftragMode = true;
            zaStapelidentifikator = Stapelidentifikator;
            zaBelegidentifikator = Belegidentifikator;
            zaPrimanotazaehler = Primanotazaehler;
            zaBeleggruppenzaehler = Beleggruppenzaehler;
            complProtokollObject = cpo;
        }

        /// <summary>
        ///   Provides some important informations about the import of zahlungsauftrag
        /// </summary>
        /// <param name="belegKeyList">A List of belegkeys</param>
        /// <param name="cpo"></param>
        public void SetZahlungsauftragModeWithList(BelegKeyList belegKeyList, ComplProtokollObject cpo)
        {
            // The first key stands for the original voucher in CopyKontoauszug and ReplaceBeleg,
            // while FindBelegeToDelete later matches the whole list against the proposal sum. Both
            // counters are passed as 0, which ReplaceBeleg falls back to if that voucher is gone.
            Guard.ArgumentNotNull(belegKeyList, "belegkeyList");
            Guard.ArgumentMatchesCondition(belegKeyList != null && belegKeyList.Count > 0, "BelegKeyList ist gefuellt");

            zaBelegKeyList = belegKeyList;
            BelegKey firstKey = belegKeyList[0];
            SetZahlungsauftragMode(firstKey.Stapelidentifikator, firstKey.Belegidentifikator, 0, 0, cpo);
        }

        /// <summary>
        /// </summary>
        /// <param name="fibuKontoBank"></param>
        /// <returns></returns>
        public bool IsFibuKontoAktiv(int fibuKontoBank)
        {
            // Loads the client's bank connections without extended options and reports whether any
            // of them is assigned to the given ledger account. Entries without a ledger account
            // are skipped, and an empty list gives false.
            IMdtDatenServiceParams mdtParams = mdtDatenService.GetServiceParams();
            mdtParams.ExtendedBankOptions = ExtendedBankOptions.NoExtended;
            IExtendedBankVerbindungRechnungswList bankList = mdtDatenService.GetData<IExtendedBankVerbindungRechnungswList>(context, mdtParams).Value;

            foreach (IExtendedBankVerbindungRechnungsw myBank in bankList)
            {
                if (myBank != null && myBank.FIBUKonto != null && myBank.FIBUKonto.Value == fibuKontoBank)
                    return true;
            }
            return false;
        }

        /// <summary>
        ///   Starts an ascii import
        /// </summary>
        /// <returns>Importiert workItem</returns>
        public bool ImportiereAscii()
        {
            // WorkItem starten
            if (workItemManager == null)
            {
                // The manager is fetched on first use and kept. The import work item gets a
                // restricted work mode and a clone of the context, so changes it makes to its own
                // context do not reach this instance. The method returns true whether or not the
                // work item was found.
                workItemManager = workItem.Services.Get<IWorkItemManager>();
            }
            WorkItemBase importiereBuchungsvorschlaegeWorkItemAscii = (WorkItemBase)workItemManager.GetWorkItem(workItem, "Torderel.Irw.BusinessComponents.Common.ImportExport.ImportAssistentWorkItem");
            if (importiereBuchungsvorschlaegeWorkItemAscii != null)
            {
                importiereBuchungsvorschlaegeWorkItemAscii.State["Torderel.Irw.ApplicationComponents.GlobalShares.StateParameterConstants.AxRestrictedWorkmode"] = "Torderel.Irw.Fibu.Bestand.ImportierenBuchungsvorschlaege.ASCII.Menu";
                importiereBuchungsvorschlaegeWorkItemAscii.Context = (Context)context.Clone();

                importiereBuchungsvorschlaegeWorkItemAscii.Run();
            }
            return true;
        }

        /// <summary>
        ///   Gets a bool property
        /// </summary>
        /// <param name="prop">Id of the property</param>
        public bool GetBoolProperty(PropertyType prop)
        {
            // Only RueckläufeBuchen is supported. It defaults to true when no properties service
            // is registered and otherwise reads the client setting; any other value throws
            // ArgumentException.
            bool bResult = true;

            switch (prop)
            {
                case PropertyType.RueckläufeBuchen:
                    bResult = true;

                    IBuchenPropertiesService vs = workItem.Services.Get<IBuchenPropertiesService>();
                    if (null != vs)
                    {
                        bResult = vs.Get(context).Value.BeraterMandantProperties.RUECKLASTSCHRIFT_Buchen_Aktivieren;
                    }
                    break;

                default:
                    throw new ArgumentException();
            }

            return bResult;
        }
        #endregion public
        #endregion
        #region IDisposable Members

        /// <summary>
        ///   Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        ///   Disposes this instance.
        /// </summary>
        /// <param name="managed">
        /// If set to <see langword="true"/> [managed].
        /// </param>
        protected virtual void Dispose(bool managed)
        {
            // Drops all service and context references, disposes the proposal set and the
            // open-item and debtor iterators, and empties the key lists. Any later call that needs
            // a service or the proposal set then fails.
            if (managed)
            {
                workItem = null;
                dataAccessService = null;
                oposService = null;
                gpVerwaltungService = null;
                buchungsstapelService = null;
                fibuBuchenDataService = null;
                buchungssatzService = null;
                vorschlagsbuchenService = null;
                bestandRefreshManager = null;
                buchungsmaschineService = null;
                mdtDatenService = null;
                kontoInformationService = null;
                workItemManager = null;
                mainBusinessContextManager = null;
                context = null;

                if (vorschlaege != null)
                {
                    vorschlaege.Dispose();
                }
                vorschlaege = null;
                currentBeleg = null;
                currentBelegsatz = null;
                currentKontoauszug = null;
                currentKassenbeleg = null;
                currentRechnungsbeleg = null;
                currentRechnungsposition = null;
                currentSteuerposition = null;
                currentZahlsatz = null;
                currentBelegVerweis = null;
                currentStandardErweiterung = null;

                if (buchungsstapelViewList != null)
                {
                    buchungsstapelViewList.Clear();
                }
                buchungsstapelViewList = null;
                IDisposable tmp = oposIterator as IDisposable;
                if (tmp != null)
                {
                    tmp.Dispose();
                }
                oposIterator = null;
                tmp = debKredIterator as IDisposable;
                if (tmp != null)
                {
                    tmp.Dispose();
                }
                debKredIterator = null;

                if (zaBelegKeyList != null)
                {
                    zaBelegKeyList.Clear();
                }
                zaBelegKeyList = null;
                if (deleteKeyList != null)
                {
                    deleteKeyList.Clear();
                }
                deleteKeyList = null;
                zaSumme = null;
                complProtokollObject = null;
            }
        }
        #endregion IDisposable Members
    }
}
