/*
 * Runs the open-item step for posting batches in two modes. Checking only collects messages;
 * processing attaches new open-item movements, inputs and dunning records to the batch's
 * account-movement extensions. Both public entry points go through Process. Process loads client
 * settings into instance fields, then for each document finds the relevant movements, compares
 * them with the records already stored for that document, and hands each movement to the posting
 * module through one reused ComOposBuchungssatz. SetOposMpd must run before IsOposRelevant is
 * used, and the identifier fields must be reset before GetNewOpBewegungsID hands out its first
 * identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Diagnostics;

using Torderel.Framework;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Validation;

using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Opos.Interface;
using Torderel.Irw.SystemComponents.Data;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common.Business;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Business;


namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    /// <summary>
    ///  Business-Logik fuer die Benutzung des OP-Reweservers im WorkingModus
    /// </summary>
    class OposBuchungsmaschine
    {
        #region  Data-Definition

        // Pruefen oder verarbeiten?
        private enum OposmaschineModus
        {
            /// <summary>
            /// Pruefen makes Process report findings into the error container and build no records.
            /// Verarbeiten skips unchecked documents, throws on any error-level finding and builds
            /// the output records on the extensions.
            /// </summary>
            Pruefen,
            Verarbeiten
        };
        
        /// <summary>
        /// Upper bound on how many open-item movement identifiers are reserved per database
        /// request. Process lowers it to the number of documents when there are fewer documents
        /// than this.
        /// </summary>
        private static int opIdMaxCacheSize = 10;

         /// <summary>
        /// Hilfstyp mit den Informationen der zu den Opkonto-Aenderungen (aus Ogb/Skonto) gehoerenden Aenderungen 
        /// an der Kontobewegung.
        /// </summary>
        internal class OpRelKtobewerw
        {
            /// <summary>
            /// Holds one relevant account-movement extension as found by GetOposrelevKtoBewErw: the
            /// transfer extension that receives the output, the movement, its counter movement, the
            /// entry and the document. Several instances share the same KtoBewegNr when a movement
            /// has more than one extension.
            /// </summary>
            public TransferKontobewegErweiterung TfKtobewerw { get; set; }
            /// <summary>
            /// Running number of the relevant movement within the document, starting at 1. Process
            /// calls the posting module only when this value differs from the previous list entry's
            /// value.
            /// </summary>
            public int KtoBewegNr { get; set; }
            public IKontobewegung KtoBeweg { get; set; }
            /// <summary>
            /// Counter movement with the opposite account role in the same entry. When it is null,
            /// Process skips the list entry completely.
            /// </summary>
            public IKontobewegung GktBeweg { get; set; }
            /// <summary>
            /// True when the counter movement itself passes IsOposRelevant, that is, when both
            /// sides are on open-item accounts.
            /// </summary>
            public bool GktIsOpkto { get; set; }
            public IBelegsatz Belegsatz { get; set; }
            public IBeleg Beleg { get; set; }

            // fuer Opverarbeitung aus deb/kred-Pool
            public IOposBewegung OldOposbew { get; set; }
            /// <summary>
            /// The three Old fields stay null until GetOposstatus pairs this entry with a stored
            /// open-item movement. After that they hold the stored movement, its stored
            /// Erfassungsebene 4 input and copies of its dunning records.
            /// </summary>
            public IOposEingabe OldOposein { get; set; }
            public IOposMahnstufeninfoList OldMahnInfo { get; set; }
        }

        /// <summary>
        /// Fachlicher Oposstatus der aktuellen Buchung.
        /// </summary>
        internal class Oposstatus
        {
            /// <summary>
            /// Result of GetOposstatus. isKritisch starts true and becomes false only when the
            /// stored records match the current relevant movements one for one with unchanged
            /// document date and numbers. isMahninfo and MessageId tell whether a stored item
            /// already carries dunning or Postenzession data, and which message id to report.
            /// </summary>
            public bool isMahninfo;
            /// <summary>
            /// Set to 1 when the trimmed second document number of the first stored extension
            /// equals "9", otherwise 0. GetOposEingabe compares it with the new Postensperre to
            /// decide whether to overwrite that field.
            /// </summary>
            public short oldBf2Postensperre;
            public bool isKritisch = true;
            public string MessageId = "";
        }

        /// <summary>
        /// Pruefergebnis der Op-Maschine.
        /// </summary>
        internal class PruefErg
        {
            /// <summary>
            /// One finding returned by BucheOpossatz: severity Hinweis or Fehler, plus the numeric
            /// message id that AddValidationResult turns into a five-digit string.
            /// </summary>
            public BuchenSeverity severity;
            public int messagenr;

            public PruefErg(BuchenSeverity severity, int messagenr)
            {
                this.severity = severity;
                this.messagenr = messagenr;
            }
        }

        // interne Datenstruktur fuer Opverarbeitung
        private int opIdAktCacheSize = 0;
        /// <summary>
        /// opIdNextValue is the next identifier to hand out and opIdLastValue the last one of the
        /// current reserved block. Whenever next exceeds last, GetNewOpBewegungsID reserves a new
        /// block of opIdAktCacheSize identifiers.
        /// </summary>
        private int opIdNextValue = 0;
        private int opIdLastValue = -1;

        //  ueber OposbuchungsParameter wird das Beleg2 aktiv/inaktiv gesetzt
        private bool kzBeleg2Aktiv = true;

        //  Parameter fuer die Opmaschine
        private bool mpdOposAusgRnrFaell = false;
        /// <summary>
        /// These client flags are filled by SetOposMpd at the start of each Process call.
        /// mpdForderungsartDeb makes the empty-input test in Process ignore the claim-type fields.
        /// mpdOposAusgRnrFaell makes GetOposbewegung fill the assignment due date.
        /// </summary>
        private bool mpdForderungsartDeb = false;
        /// <summary>
        /// Holds group numbers (1 to 9 from client data, or the list passed for payment import)
        /// that IsOposRelevant matches against a movement's Funktionsergaenzung. An empty list
        /// makes every movement irrelevant.
        /// </summary>
        private List<Int16> mpdOposKtoGrpList = new List<Int16>();

        //  interner Service, Aufrufe an Business
        private IDataAccessService dataAccessService;
        /// <summary>
        /// All services are injected once in the constructor. The data access service reads stored
        /// records and reserves identifiers, the statement service builds filters, the posting
        /// module service runs the open-item computation, and the caching service supplies client
        /// and business-partner data.
        /// </summary>
        private IExtendedSqlStatementService statementService;
        private IValidationManager validationManager;
        private IComBuchungsmodulService comBumoService;
        private IMdtDatenService mdtDatenService;
        private IOposStammdatenService opStammmService;
        private IBuchenDataCachingService cachingService;

        #endregion Data-Definition

        #region Constructor

        /// <summary>
        /// Every service is required. Guard rejects a null argument before any field is assigned,
        /// so a constructed instance always holds all seven services.
        /// </summary>
        public OposBuchungsmaschine(IDataAccessService dataAccessService,
            IExtendedSqlStatementService statementService,
            IValidationManager validationManager,
            IComBuchungsmodulService comBumoService,
            IMdtDatenService mdtDatenService,
            IOposStammdatenService opStammmService,
            IBuchenDataCachingService cachingService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");
            Guard.ArgumentNotNull(validationManager, "validationManager");
            Guard.ArgumentNotNull(comBumoService, "comBuchenService");
            Guard.ArgumentNotNull(mdtDatenService, "mdtDatenService");
            Guard.ArgumentNotNull(opStammmService, "opStammmService");
            Guard.ArgumentNotNull(cachingService, "cachingService");

            Tracer.Information(TraceCategories.Default, "OposBuchungsmaschine.OposBuchungsmaschine: Called with valid parameters.");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
            this.validationManager = validationManager;
            this.comBumoService = comBumoService;
            this.mdtDatenService = mdtDatenService;
            this.opStammmService = opStammmService;
            this.cachingService = cachingService;
        }

        #endregion Constructor

        #region public Methods

        /// <summary>
        /// Pruefen der Buchungsstapel, Methode ruft jeweils die private Methode Process mit Parameter = OposmaschineModus.Pruefen
        /// </summary> 
        /// <param name="context"></param>
        /// <param name="buchenParam"></param>
        /// <param name="tfStapelInp"></param>
        /// <param name="tfStapelOut"></param>
        /// <returns></returns>
        public ServiceResultErrorContainerBase Pruefen(Context context, BuchenParameter buchenParam, TransferStapel tfStapelInp, TransferStapel tfStapelOut)
        {
            // The error container belongs to a result created on the validation manager and is
            // filled by Process. Checking passes no refresh info, so no account refresh data is
            // gathered.
            ServiceResultErrorContainerBase retVal = new ServiceResultErrorContainerBase(this.validationManager);

            Process(context, OposmaschineModus.Pruefen, buchenParam, tfStapelInp, tfStapelOut, retVal.ErrorContainer, null);

            return retVal;
        }

        /// <summary>
        /// Verarbeiten der Buchungsstapel, Methode ruft jeweils die private Methode Process mit Parameter = OposmaschineModus.Verarbeiten
        /// </summary> 
        /// <param name="context"></param>
        /// <param name="buchenParam"></param>
        /// <param name="tfStapelInp"></param>
        /// <param name="tfStapelOut"></param>
        /// <returns></returns>
        public ServiceResultErrorContainerRefreshInfoBase Verarbeiten(Context context, BuchenParameter buchenParam, TransferStapel tfStapelInp, TransferStapel tfStapelOut)
        {
            // Processing also hands the result's refresh info to Process, which adds the
            // business-partner refresh data of every account it hands to the posting module.
            ServiceResultErrorContainerRefreshInfoBase retVal = new ServiceResultErrorContainerRefreshInfoBase(this.validationManager);

            Process(context, OposmaschineModus.Verarbeiten, buchenParam, tfStapelInp, tfStapelOut, retVal.ErrorContainer, retVal.RefreshInfo);

            return retVal;
        }

        /// <summary>
        /// Aufrufer fuer Verdichtungsloeschbefehl.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchenParameter"></param>
        /// <param name="tfStapel"></param>
        // ClearVerdichtung
        public void ClearVerdichtungen(Context context,
                                    BuchenParameter buchenParameter,
                                    TransferStapel tfStapel)
        {
            // noop
        }

        /// <summary>
        /// Aufrufer fuer Verdichtungsschreibbefehl
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchenParameter"></param>
        /// <param name="tfStapel"></param> 
        // WriteVerdichtung
        public void WriteVerdichtungen(Context context,
                                    BuchenParameter buchenParameter,
                                    TransferStapel tfStapel)
        {

            // Runs the named stored procedure once, with no timeout. Context, parameters and batch
            // are not used, so the call is identical for every batch.
            dataAccessService.ExecuteStoredProcedure(context,
                                                     "Torderel.p_p_IRW_Opos_RechnungsNummernAusgleichsList",
                                                     TimeoutCancelManager.Infinite);
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Every inconsistency found by this class ends up here as a BuchenException with the
        /// class-name prefix. The exception leaves Process, so the rest of the batch is not
        /// handled.
        /// </summary>
        private static void ThrowExceptionIf(bool condition, String fehlertext)
        {
            if (condition)
            {
                throw new Torderel.Irw.BusinessComponents.Common.Buchen.Interface.BuchenException("OposBuchungsmaschine: " + fehlertext);
            }
        }

        /// <summary>
        /// Verarbeitung des Stapels (-par.BuchMaschineTyp=4 -> es kommt ein rw-stapel, ansonsten ein Buchungsstapel)
        /// 
        /// !!! Achtung -> der Methode wird aus mehreren Threads parrallel aufgerufen, nicht auf studiointerne Variablen schreiben !!! 
        /// </summary>
        /// <param name="context">Ctx</param>
        /// <param name="oposVerarbModus">Pruefen oder Verarbeiten</param>
        /// <param name="buchenParameter">BuchenParameter</param>
        /// <param name="transferStapelInp">Stapeleingabe</param>
        /// <param name="transferStapelOut">Stapelausgabe</param>
        /// <param name="errContainer">Pruefergebnisse</param>
        /// <param name="refreshInfo">Kontoaenderung</param>
        private void Process(Context context, OposmaschineModus oposVerarbModus, BuchenParameter buchenParameter, TransferStapel transferStapelInp, TransferStapel transferStapelOut, IValidationResultCollection errContainer, RefreshInfo refreshInfo)
        {
            // Stays 0 unless the machine type is payment import or data collection. At 0,
            // GetOposrelevKtoBewErw accepts movements on any account; otherwise it accepts only
            // movements on this account number.
            int oposAktivKonto = 0;

            // buchmodus 4 = Zahlungsimport
            // buchmodus 12 = DataCollect
            
            // buchmodus a12 entspricht a4 bis auf der Tatsache, dass die eFA keine OP-Eingaben gebracht hat.


            if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.ZahlImp
                || buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.DataCollect)
            {
                // For these two machine types the output batch starts as a copy of the input,
                // including a copy of each transfer document. For all other types the output batch
                // must already hold its document list, because the loop below reads only
                // transferStapelOut.belege.
                transferStapelOut.stapel = transferStapelInp.stapel.Copy();
                transferStapelOut.buchungsstapel = transferStapelInp.buchungsstapel.Copy();

                // Tfbelege kopieren
                if (transferStapelOut.belege == null)
                {
                    // The output list is created only when missing, so the copies are appended to
                    // any documents it already holds.
                    transferStapelOut.belege = new List<TransferBeleg>();
                }

                foreach (TransferBeleg tfb in transferStapelInp.belege)
                {
                  transferStapelOut.belege.Add(tfb.Copy());
                }
              
                oposAktivKonto = buchenParameter.OposAktivInfo.OposAktivKonto;
            }

            Int32 aktStapelid;       //  aktuelle Buchung (rw-Beleg)
            Int32 aktBelegid;        //  Buchung (rw-Satz, bzw. sonstige D-Buchung)
            bool isBuchenMpds;

            IOposEingabe old_oposeingabe;
            IOposEingabeList old_oposeinglist;
            bool zusfl_emb;

            Int32 anzKtobew;

            // Buchungssatz fuer die Op-Maschine, bei DataCollect nicht benoetigt
            ComOposBuchungssatz comopossatz = (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.DataCollect) ? null : new ComOposBuchungssatz();
            // One posting record is reused for every movement of every document. For data
            // collection it stays null: the loop then skips the posting module, and GetOposEingabe
            // and GetOposbewegung work from stored records alone. For account statements its
            // small-difference flag is set to 1.
            if (comopossatz != null && buchenParameter.BuchBelegTyp == BuchBelegTyp.Kontoauszug)
            {
                comopossatz.EbsKzKleindifferenz = 1;
            }

            // Must run before GetOposrelevKtoBewErw, because it fills the account group list that
            // IsOposRelevant reads. It also copies the client payment defaults into the posting
            // record.
            SetOposMpd(context, comopossatz, buchenParameter);

            // These bank and payment-term lookups are shared by all BucheOpossatz and
            // GetOposEingabe calls of this batch.
            OpStammdatenBank opbanken = new OpStammdatenBank(mdtDatenService);
            OpStammdatenZahlbed opzahlbed = new OpStammdatenZahlbed(opStammmService);

            // Groesse des Id-Caches fuer neue Opbewegungen
            opIdAktCacheSize = (transferStapelOut.belege.Count > opIdMaxCacheSize) ? opIdMaxCacheSize : transferStapelOut.belege.Count;
            // Setting the last value one below the next value forces the first GetNewOpBewegungsID
            // call of this run to reserve a fresh block, even if an earlier call left unused
            // identifiers. Example: with 3 documents the block size is 3; with 25 documents it is
            // capped at 10.
            opIdLastValue = opIdNextValue - 1;

            // fuer alle Belege
            foreach (TransferBeleg tfbeleg in transferStapelOut.belege)
            {
                // A transfer document without its document record aborts the whole batch.
                ThrowExceptionIf(tfbeleg.beleg == null, "missing Beleg");

                // Bei Verarbeitung werden nur geprüfte Belege geschrieben,
                // bei ungeprüften Belegen muss nun ggf. übersprungen werden...
                if ((oposVerarbModus == OposmaschineModus.Verarbeiten) &&
                     tfbeleg.beleg.Belegpruefstatus != 1 && tfbeleg.beleg.Belegpruefstatus != 2)
                {
                    // In processing, only documents with check status 1 or 2 are handled. In
                    // checking, every document is examined.
                    continue;
                }
                // ... ansonsten die Daten für die Opos-Maschine vorbereiten.
                if (tfbeleg.splittsaetze == null || tfbeleg.splittsaetze.Count < 1)
                {
                    // A document without split records carries no account movements, so there is
                    // nothing to examine.
                    continue;
                }

                // These two ids key every stored record read below and every message written for
                // this document.
                aktStapelid = tfbeleg.beleg.Stapelidentifikator;
                aktBelegid = tfbeleg.beleg.Belegidentifikator;
                // Per-document flag that is cleared by any finding. While it is false, the
                // processing part builds no records for this document's movements.
                isBuchenMpds = true;

                old_oposeingabe = null;
                old_oposeinglist = null;
                zusfl_emb = false;

                // im Fall einer rw-Buchung -> tfbeleg.zusatzFelder.oposEingabe
                if (tfbeleg.zusatzFelder != null && tfbeleg.zusatzFelder.oposEingabe != null)
                {
                    // Input already attached to the document takes precedence over stored input.
                    // zusfl_emb marks that input was actually supplied, which enables the
                    // empty-input check further down.
                    old_oposeingabe = tfbeleg.zusatzFelder.oposEingabe;
                    zusfl_emb = true;
                }
                // sonst -> Opeingabe der Oberfläche extrahieren
                else
                {
                    // Data collection must always deliver its input with the document.
                    ThrowExceptionIf(buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.DataCollect, "missing OposEingabe");
                }

                // ggf. manuelle OP-Eingabe in Bemerkungsfelder 2
                if (old_oposeingabe == null &&
                    buchenParameter.BuchVerarbModus == BuchVerarbModusTyp.VorlaeufigFest)
                {
                    // In VorlaeufigFest mode the stored Erfassungsebene 4 inputs of the document
                    // are read, and the same list is later passed to GetOposstatus so it is read
                    // only once. GetOposEingabeE1FromE4 derives a document-level input from the
                    // list, and that input is copied into a new object.
                    old_oposeinglist = GetOposEingabeList(context, aktStapelid, aktBelegid);
                    IOposEingabe op_einE1 = OposEingabeBusinessObject.GetOposEingabeE1FromE4(aktStapelid, aktBelegid, old_oposeinglist);
                    if (op_einE1 != null)
                    {
                        old_oposeingabe = new OposEingabeSmart();
                        OposEingabeSmart.Copy(old_oposeingabe, op_einE1);
                        zusfl_emb = true;
                    }
                }

                // ggf. neuanlage fuer OposEingabe
                if (old_oposeingabe == null)
                {
                    // As a fallback, a fresh document-level input is created for this stack and
                    // document, so every later step can dereference old_oposeingabe.
                    old_oposeingabe = OposEingabeBusinessObject.GetNewOposEingabeE1(aktStapelid, aktBelegid);
                    ThrowExceptionIf(old_oposeingabe == null, "Neuanlage/OposEingabe gescheitert!");
                }

                // ermittle oprelevante kontobewegungen des aktuellen belegs

                List<OpRelKtobewerw> oprelKbeList = GetOposrelevKtoBewErw(tfbeleg, oposAktivKonto, out anzKtobew);

                // Op-Eingaben vorhanden, aber keine oprelevante Kontobewegung
                if (zusfl_emb && anzKtobew > 0 && oprelKbeList.Count == 0)
                {
                    // This branch covers documents that carry supplied input and movements with
                    // extensions, none of which is on an active open-item account. Checking
                    // reports the input; processing only removes it from the document.
                    if (oposVerarbModus == OposmaschineModus.Pruefen)
                    {
                        if (buchenParameter.Vv2PrfErgUmfang != Pruefergebnisumfang.Fehlerfrei)
                        {
                            // The message is raised only if at least one input field is set; an
                            // input with every field zero or null passes silently. When the client
                            // supports claim types, claim type and assessment year are left out of
                            // this test.
                            if (!(old_oposeingabe.FaelligkeitEing == 0 &&
                                old_oposeingabe.DivAdressNrEing == 0 &&
                                old_oposeingabe.GpBankNrRWEing == 0 &&
                                old_oposeingabe.MdtBankNrRWEing == 0 &&
                                old_oposeingabe.OpNummerEing == 0 &&
                                old_oposeingabe.OpValutadatum == null &&
                                old_oposeingabe.Postensperre == 0 &&
                                old_oposeingabe.SachverhaltEing == 0 &&
                                old_oposeingabe.Skonto1Eing == 0 &&
                                old_oposeingabe.Skonto2Eing == 0 &&
                                old_oposeingabe.TempSperre == null &&
                                old_oposeingabe.ZahlBedNrEing == 0 &&
                                old_oposeingabe.ZahlweiseEing == 0 &&
                                old_oposeingabe.Zinssperre == 0 &&
                                old_oposeingabe.ZugFaelligkeitEing == 0 &&
                               (mpdForderungsartDeb ||
                                (old_oposeingabe.ForderungsartEing == 0 && old_oposeingabe.VeranlagungsJahr == null))))
                            {
                                // For the two pure check machine types the hint is added with the
                                // invisible flag through AddInformationResult; other types get a
                                // normal hint. In both cases isBuchenMpds is cleared.
                                if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.Pruefen ||
                                    buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.PruefenOhneLoeschen)
                                {
                                    AddInformationResult("02418", BuchenSeverity.Hinweis, aktStapelid, aktBelegid, errContainer);
                                }
                                else
                                {
                                    AddValidationResult("02418", BuchenSeverity.Hinweis, aktStapelid, aktBelegid, errContainer);
                                }
                                isBuchenMpds = false;           //raus!!
                            }
                        }
                    }
                    else
                    {
                        if (tfbeleg.zusatzFelder != null)
                        {
                            // In processing, the unused document-level input is removed from the
                            // document's additional fields.
                            tfbeleg.zusatzFelder.oposEingabe = null;
                        }
                    }
                }
              
                // opnummerechnung: fachliches oposstatus ermitteln 
                Oposstatus opstat = null;
                // Only VorlaeufigFest mode compares with stored records. Otherwise opstat stays
                // null, which later means that no stored records are reused and an old item lock
                // of 0 is passed on.
                if (buchenParameter.BuchVerarbModus == BuchVerarbModusTyp.VorlaeufigFest)
                {
                    // GetOposstatus also fills the Old fields of the matched entries in
                    // oprelKbeList, which the processing part reads below.
                    opstat = GetOposstatus(context, tfbeleg.beleg, oprelKbeList, old_oposeinglist);

                    if (opstat.isKritisch)
                    {
                        // ******* oposstatus kritisch ***
                        if (opstat.isMahninfo && Pruefergebnisumfang.Fehlerfrei != buchenParameter.Vv2PrfErgUmfang)
                        {
                            // A critical status on an item that already has dunning or
                            // Postenzession data is reported with the status's message id, unless
                            // only error-free results are requested. It also blocks record
                            // building for this document.
                            AddValidationResult(opstat.MessageId, BuchenSeverity.Hinweis, aktStapelid, aktBelegid, errContainer);
                            isBuchenMpds = false;
                        }

                        if (this.kzBeleg2Aktiv)
                        {
                            // On a critical status, the entered due date, payment terms and client
                            // bank of the document-level input are cleared. GetOposEingabe copies
                            // this input as the starting point of every new Erfassungsebene 4
                            // input. kzBeleg2Aktiv is initialized true and is not changed anywhere
                            // in this class.
                            old_oposeingabe.FaelligkeitEing = 0;
                            old_oposeingabe.Faelligkeit = null;
                            old_oposeingabe.ZahlBedNrEing = 0;
                            old_oposeingabe.ZahlBedNr = 0;
                            old_oposeingabe.MdtBankNrRWEing = 0;
                            old_oposeingabe.MdtBankNrRW = 0;
                        }
                    }
                }

                // -1 can never equal a KtoBewegNr, since those start at 1, so the first entry
                // always reaches the posting module.
                int old_oktnr = -1;
                // fuer alle OpRelevanten kontobewegungen belegs
                foreach (OpRelKtobewerw optbrw in oprelKbeList)
                {
                    // Runs once per movement; further extensions of the same movement reuse the
                    // posting record already filled for it. For data collection the posting record
                    // is null and this whole block is skipped.
                    if (comopossatz != null && optbrw.GktBeweg == null)
                    {
                        // An entry without a counter movement is skipped, and the continue
                        // also skips building its records in processing.
                        continue;
                    }
                    if (comopossatz != null && optbrw.KtoBewegNr != old_oktnr)
                    {
                        old_oktnr = optbrw.KtoBewegNr;

                        // Loads document, entry, movement, counter movement and flags into the
                        // reused posting record. SetKontoInfos then reads AktKontonummer from the
                        // same record and throws if it is 0.
                        comopossatz.SetKtoBewErw(optbrw.Beleg,
                                                optbrw.Belegsatz,
                                                optbrw.KtoBeweg,
                                                optbrw.GktBeweg,
                                                optbrw.GktIsOpkto,
                                                this.kzBeleg2Aktiv);

                        // koerrektur
                        RefreshInfo ri = SetKontoInfos(context, oposVerarbModus, comopossatz);

                        // Refresh data is non-null only in processing, and only the processing
                        // caller passes a collection to add it to.
                        if (refreshInfo != null && ri != null)
                        {
                            refreshInfo.Add(ri);
                        }

                        // op-maschine
                        IList<PruefErg> prferglst = BucheOpossatz(context, buchenParameter, oposVerarbModus, comopossatz, opbanken, opzahlbed);

                        // For payment import, any finding leads to one retry after
                        // ClearBelegfeld2. Only the findings of the second run are kept.
                        if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.ZahlImp && prferglst.Count > 0)
                        {
                            // falscher Aufruf.. opmaschine, modus=3 läuft komplett ab -> Bedeutung Comopossatz.PrfAktionListe hat sich geändert
                            // ...daher muss die Initialisierung neu stattfinden
                            comopossatz.ClearBelegfeld2();
                            prferglst = BucheOpossatz(context, buchenParameter, oposVerarbModus, comopossatz, opbanken, opzahlbed);
                        }
                        
                        if (prferglst.Count > 0)
                        {
                            // In processing, BucheOpossatz returns only error-level findings, so
                            // any finding here aborts the run with an exception instead of adding
                            // a message.
                            ThrowExceptionIf(!(oposVerarbModus == OposmaschineModus.Pruefen), "Unerwarteter fachlicher Fehler!");

                            foreach (PruefErg pge in prferglst)
                            {
                                // Each finding becomes a message on this document through the
                                // numeric overload, which pads the number to five digits. Any
                                // finding also stops record building for the document.
                                AddValidationResult(pge.messagenr, pge.severity, aktStapelid, aktBelegid, errContainer);
                            }
                            isBuchenMpds = false;
                        }
                    }
                
                    
                    // nachlese fuer verarbeitung
                    if (oposVerarbModus == OposmaschineModus.Verarbeiten)
                    {
                        // Achtung Hinweis: Verarbeitung in private Variablen 
                        // OldOposbew, OldOposein und MahnInfo gesetzt

                        // erweitern um die restlichen betroffenen kontobewegungen im aktuellen beleg
                        if (isBuchenMpds)
                        {
                            // These three variables hold the stored records to carry over. Where
                            // one stays null, the new item is built without it: a new identifier,
                            // recomputed due date and terms, or no dunning data.
                            IOposEingabe old_opeing = null;
                            IOposBewegung old_opbew = null;
                            IOposMahnstufeninfoList opmsilst_old = null;

                            if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.DataCollect)
                            {
                                // Data collection depends on GetOposstatus having paired this
                                // entry with a stored movement and input, since there is no
                                // posting record to build from.
                                ThrowExceptionIf(optbrw.OldOposbew == null, "missing old oposbewegung");
                                ThrowExceptionIf(optbrw.OldOposein == null, "missing old oposeingabe");

                                old_opbew = optbrw.OldOposbew;
                                old_opeing = optbrw.OldOposein;
                                if (optbrw.OldMahnInfo != null && optbrw.OldMahnInfo.Count > 0)
                                {
                                    opmsilst_old = optbrw.OldMahnInfo;
                                }
                            }
                            else
                            {
                                // Stored records are reused only when the status is non-critical.
                                // The stored input is carried over only when the item has dunning
                                // data, or when the document input has an entered due date or
                                // entered payment terms; otherwise GetOposEingabe takes those
                                // fields from the posting record.
                                if (opstat != null && !opstat.isKritisch)
                                {
                                    old_opbew = optbrw.OldOposbew;
                                    if (opstat.isMahninfo ||
                                        old_oposeingabe.FaelligkeitEing != 0 ||
                                        old_oposeingabe.ZahlBedNrEing != 0)
                                    {
                                        old_opeing = optbrw.OldOposein;
                                    }
                                    if ( optbrw.OldMahnInfo != null && optbrw.OldMahnInfo.Count > 0)
                                    {
                                        opmsilst_old = optbrw.OldMahnInfo;
                                    }
                                }
                            }

                            // Without an entered item number, the entry's document number becomes
                            // the item number. old_oposeingabe is shared by all entries of the
                            // document, so each entry overwrites it with its own entry's number
                            // just before it is copied.
                            if (old_oposeingabe.OpNummerEing == 0)
                            {
                                old_oposeingabe.OpNummer = optbrw.Belegsatz.Belegnummer;
                            }

                            // The extension needs an additional-fields container to carry the new
                            // input. A freshly created container has no standard extension and no
                            // untyped attributes.
                            if (optbrw.TfKtobewerw.zusatzFelder == null)
                            {
                                optbrw.TfKtobewerw.zusatzFelder = new TransferZusatzFelder();
                                optbrw.TfKtobewerw.zusatzFelder.standardErweiterung = null;
                                optbrw.TfKtobewerw.zusatzFelder.zusatzattributeOhneTyp = null;
                            }

                            // Builds the Erfassungsebene 4 input for this extension from the
                            // document-level input. The old item lock passed in is 0 when no
                            // status was determined.
                            optbrw.TfKtobewerw.zusatzFelder.oposEingabe = GetOposEingabe(context, optbrw.TfKtobewerw.kontobewegEweiterung,
                                comopossatz,
                                old_oposeingabe, old_opeing, opzahlbed,
                                opstat != null ? opstat.oldBf2Postensperre : (Int16)0);

                            if (tfbeleg.zusatzFelder != null)
                            {
                                // Once the input sits on the extension, the document-level input
                                // is removed.
                                tfbeleg.zusatzFelder.oposEingabe = null;
                            }

                            // The movement record is built after the input because it takes its
                            // assignment due date from the new input just stored on the extension.
                            optbrw.TfKtobewerw.oposBewegung = GetOposbewegung(context, optbrw.TfKtobewerw.kontobewegEweiterung,
                                comopossatz,
                                old_oposeingabe, optbrw.TfKtobewerw.zusatzFelder.oposEingabe, old_opbew);
                           
                            // Mahninfos im Programm aufbauen (Set statt Add).
                            if (opmsilst_old != null)
                            {
                                // Dunning records are copied one by one into a new list that
                                // replaces whatever the extension held. Without stored dunning
                                // data, the list is set to null.
                                optbrw.TfKtobewerw.oposMahnstufeninfos = new List<IOposMahnstufeninfo>();
                                foreach (IOposMahnstufeninfo opmsiold in opmsilst_old)
                                {
                                    IOposMahnstufeninfo opmsinew = new OposMahnstufeninfoSmart();
                                    OposMahnstufeninfoSmart.Copy(opmsinew, opmsiold);
                                    optbrw.TfKtobewerw.oposMahnstufeninfos.Add(opmsinew);
                                }
                            }
                            else
                            {
                                optbrw.TfKtobewerw.oposMahnstufeninfos = null;
                            }

                        } // isBuchenMpds
                    } // verarbeitung
                } // for Ktoberw
            }  // for all belege
        }    

        /// <summary> 
        /// Setzt Mandantendaten für das interne OP-Modul 
        /// </summary>       
        /// <param name="comOpossatz">ComOposBuchungssatz</param>
        /// <returns></returns>
        private void SetOposMpd(Context context, ComOposBuchungssatz comopossatz, BuchenParameter buchenParameter)
        {
            // The list is cleared first because the instance is reused across calls. When no
            // client data is found it stays empty, so no movement counts as relevant.
            mpdOposKtoGrpList.Clear();

            IOposMandantendaten mandanteninfos = cachingService.GetOposMandantendaten(context).Value;
            if (mandanteninfos != null)
            {
                if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.ZahlImp)
                {
                    // For payment import, the groups and the due-date flag come from the import's
                    // active-open-item info instead of client data. Each group number is narrowed
                    // to Int16 so IsOposRelevant can compare it with Funktionsergaenzung.
                    mpdOposKtoGrpList.Clear();
                    foreach(int persgrp in buchenParameter.OposAktivInfo.OposPersGrpList) 
                    {
                        mpdOposKtoGrpList.Add((Int16) persgrp);
                    }
                    mpdOposAusgRnrFaell = buchenParameter.OposAktivInfo.OposAusglRnrFaell;
                }
                else
                {
                    // Each nonzero client group field adds its group number. Example: only fields
                    // 1 and 4 set gives the list {1, 4}.
                    if (mandanteninfos.OpKontengruppe1 != 0) { mpdOposKtoGrpList.Add(1); }
                    if (mandanteninfos.OpKontengruppe2 != 0) { mpdOposKtoGrpList.Add(2); }
                    if (mandanteninfos.OpKontengruppe3 != 0) { mpdOposKtoGrpList.Add(3); }
                    if (mandanteninfos.OpKontengruppe4 != 0) { mpdOposKtoGrpList.Add(4); }
                    if (mandanteninfos.OpKontengruppe5 != 0) { mpdOposKtoGrpList.Add(5); }
                    if (mandanteninfos.OpKontengruppe6 != 0) { mpdOposKtoGrpList.Add(6); }
                    if (mandanteninfos.OpKontengruppe7 != 0) { mpdOposKtoGrpList.Add(7); }
                    if (mandanteninfos.OpKontengruppe8 != 0) { mpdOposKtoGrpList.Add(8); }
                    if (mandanteninfos.OpKontengruppe9 != 0) { mpdOposKtoGrpList.Add(9); }

                    // The flag is on only for a value that is neither null nor 0.
                    mpdOposAusgRnrFaell  = (mandanteninfos.AusgleichRnrFaelligkeit == 0 || mandanteninfos.AusgleichRnrFaelligkeit == null) ? false : true;
                }
                // Nonzero client support for claim types switches off the claim-type part of the
                // empty-input test in Process.
                mpdForderungsartDeb = (0 == mandanteninfos.ForderungsartUnterstuetzenDeb) ? false : true;

                // Client payment defaults are copied into the posting record only when a posting
                // record exists and at least one account group is active.
                if (comopossatz != null && mpdOposKtoGrpList.Count > 0)
                {
                    if (buchenParameter.BuchMaschineTyp == BuchungsmaschineTyp.ZahlImp)
                    {
                        // For payment import, the credit-note due-date flags come from the import
                        // info; otherwise each flag is 1 when its client field is nonzero.
                        comopossatz.MpdKzDebFGutschr = Convert.ToByte(buchenParameter.OposAktivInfo.FaelligGutschrDeb);
                        comopossatz.MpdKzKredFGutschr = Convert.ToByte(buchenParameter.OposAktivInfo.FaelligGutschrKred);
                    }
                    else
                    {
                        ComOposBuchungssatz comOpossatz = comopossatz;
                        comOpossatz.MpdKzDebFGutschr = (byte)((mandanteninfos.FaelligkeitGutschriftDeb == 0) ? 0 : 1);
                        comOpossatz.MpdKzKredFGutschr = (byte)((mandanteninfos.FaelligkeitGutschriftKred == 0) ? 0 : 1);
                    }

                    comopossatz.MpdDebZahlungsbed = mandanteninfos.ZahlbedNrDeb;
                    // Each Kz flag is 1 when its day count is nonzero or, for payment types 1, 2,
                    // 4 and 5, when its discount is nonzero. Example: payment type 1 with 0 days
                    // and discount 2 gives MpdKredKzZahlart1 = 1. Type 3 looks only at gross days.
                    comopossatz.MpdDebKzFaelligtage = (byte)((mandanteninfos.FaelligTageDeb == 0) ? 0 : 1);
                    comopossatz.MpdDebFaelligtage = mandanteninfos.FaelligTageDeb;

                    comopossatz.MpdKredZahlungsbed = mandanteninfos.ZahlkondNrKred;
                    comopossatz.MpdKredKzZahlart1 = (byte)((mandanteninfos.Zahlart1Tage != 0 || mandanteninfos.Zahlart1Skonto.GetValueOrDefault() != 0) ? 1: 0);
                    comopossatz.MpdKredZahlart1Tage = mandanteninfos.Zahlart1Tage;
                    comopossatz.MpdKredKzZahlart2 = (byte)((mandanteninfos.Zahlart2Tage != 0 || mandanteninfos.Zahlart2Skonto.GetValueOrDefault() != 0) ? 1: 0);
                    comopossatz.MpdKredZahlart2Tage = mandanteninfos.Zahlart2Tage;
                    comopossatz.MpdKredKzZahlart3 = (byte)((mandanteninfos.Zahlart3TageBrutto == 0) ? 0 : 1);
                    comopossatz.MpdKredZahlart3Tage = mandanteninfos.Zahlart3TageBrutto;
                    comopossatz.MpdKredKzZahlart4 = (byte)((mandanteninfos.Zahlart4Tage != 0 || mandanteninfos.Zahlart4Skonto.GetValueOrDefault() != 0) ? 1:0);
                    comopossatz.MpdKredZahlart4Tage = mandanteninfos.Zahlart4Tage;
                    comopossatz.MpdKredKzZahlart5 = (byte)((mandanteninfos.Zahlart5Tage != 0 || mandanteninfos.Zahlart5Skonto.GetValueOrDefault() != 0) ? 1:0);
                    comopossatz.MpdKredZahlart5Tage = mandanteninfos.Zahlart5Tage;
                }
            }
        }

        /// <summary> 
        /// holt Kontoinformationen aus GP und ergänzt ComOposBuchungssatz
        /// </summary>       
        private RefreshInfo SetKontoInfos(Context context, OposmaschineModus oposVerarbModus, ComOposBuchungssatz comopossatz)
        {
            RefreshInfo rfi = null;
            
            // All account values are reset first because the posting record is reused. Without the
            // reset, an account whose business partner is not found would inherit the previous
            // account's terms.
            comopossatz.KtoZahlungsbed = 0;
            comopossatz.KtoKzDebFaelligtage = 0;
            comopossatz.KtoDebFaelligtage = 0;
            comopossatz.KtoKzKredZa1 = 0;     //der faelligkeitsermittlungsalgorithmus testet dies GENAU auf '1'
            comopossatz.KtoKredZa1Tage = 0;
            comopossatz.KtoKzKredZa2 = 0;
            comopossatz.KtoKredZa2Tage = 0;
            comopossatz.KtoKzKredZa3 = 0;
            comopossatz.KtoKredZa3Tage = 0;
            comopossatz.KtoKzKredZa4 = 0;
            comopossatz.KtoKredZa4Tage = 0;
            comopossatz.KtoKzKredZa5 = 0;
            comopossatz.KtoKredZa5Tage = 0;

            Int32 kontonr = comopossatz.AktKontonummer;
            // AktKontonummer must already be set on the posting record; a value of 0 aborts.
            ThrowExceptionIf(kontonr == 0, "missing Kontonummer");

            ServiceResultValueRefreshInfoBase<IExtendedGeschaeftspartnerFuerBuchen> grprefinfo = 
                cachingService.GetGeschaeftspartner(context, kontonr);

            // Refresh info is returned only in processing; in checking it is discarded.
            if (oposVerarbModus == OposmaschineModus.Verarbeiten)
            {
                rfi = grprefinfo.RefreshInfo;
            }

            IExtendedGeschaeftspartnerFuerBuchen grpinfos = grprefinfo.Value;
            // A missing business partner leaves all account values at 0. The flags follow the same
            // rule as in SetOposMpd: a payment type counts when its days or its discount are
            // nonzero, and type 3 only by gross days.
            if (grpinfos != null)
            {
                comopossatz.KtoZahlungsbed = grpinfos.ZahlbedNrDeb;
                comopossatz.KtoKzDebFaelligtage = (byte) ((grpinfos.FaelligTageDeb == 0) ? 0 : 1);
                comopossatz.KtoDebFaelligtage = grpinfos.FaelligTageDeb;
                comopossatz.KtoKzKredZa1 = (byte) ((grpinfos.Zahlart1Tage == 0 && grpinfos.Zahlart1Skonto == 0) ? 0 : 1);
                comopossatz.KtoKredZa1Tage = grpinfos.Zahlart1Tage;
                comopossatz.KtoKzKredZa2 = (byte) ((grpinfos.Zahlart2Tage == 0 && grpinfos.Zahlart2Skonto == 0) ? 0 : 1);
                comopossatz.KtoKredZa2Tage = grpinfos.Zahlart2Tage;
                comopossatz.KtoKzKredZa3 = (byte) ((grpinfos.Zahlart3TageBrutto == 0) ? 0 : 1);
                comopossatz.KtoKredZa3Tage = grpinfos.Zahlart3TageBrutto;
                comopossatz.KtoKzKredZa4 = (byte) ((grpinfos.Zahlart4Tage == 0 && grpinfos.Zahlart4Skonto == 0) ? 0 : 1);
                comopossatz.KtoKredZa4Tage = grpinfos.Zahlart4Tage;
                comopossatz.KtoKzKredZa5 = (byte) ((grpinfos.Zahlart5Tage == 0 && grpinfos.Zahlart5Skonto == 0) ? 0 : 1);
                comopossatz.KtoKredZa5Tage = grpinfos.Zahlart5Tage;
            }

            return rfi;
        }

        /// <summary>
        /// Die Methode GetOposrelevKtoBewErw ermittelt fuer einen TransferBeleg die opreleventen Kontobewegungen 
        /// und gibt die Daten als Liste vom Typ OpRelKtobewerw zurueck.
        /// Der Parameter oposAktivKonto dient ggf der Einschraenkung der relevanten 
        /// Kontobewegungen (Aktives OP-Konto).
        /// </summary>
        /// <param name="tfbeleg"></param>
        /// <param name="oposAktivKonto"></param>
        /// <param name="anzKtobew"></param>
        /// <returns></returns>
        private List<OpRelKtobewerw> GetOposrelevKtoBewErw(TransferBeleg tfbeleg, int oposAktivKonto, out int anzKtobew)
        {
            List<OpRelKtobewerw> retVal = new List<OpRelKtobewerw>();

            // count numbers the relevant movements from 1. It is raised once per relevant
            // movement, after all of that movement's extensions, so every extension of one
            // movement shares one KtoBewegNr.
            Int32 count = 1;
            anzKtobew = 0;

            // alle Splitsätze
            if (null != tfbeleg.splittsaetze)
            {
                foreach (TransferSplittsatz transferSplittsatz in tfbeleg.splittsaetze)
                {
                    //  alle Belegsätze
                    if (null != transferSplittsatz.belegsaetze)
                    {
                        foreach (TransferBelegsatz transferBelegsatz in transferSplittsatz.belegsaetze)
                        {
                          if (transferBelegsatz.belegsatz != null && transferBelegsatz.kontobewegungen != null)
                          {
                              foreach (TransferKontobewegung transferKontobewegung in transferBelegsatz.kontobewegungen)
                              {
                                  if (null != transferKontobewegung.kontobewegung)
                                  {
                                      //   alle Kontobewegungen mit leerem Kontobewegauserw werden ignoriert

                                       if (null != transferKontobewegung.kontobewegErweiterungen 
                                        && transferKontobewegung.kontobewegErweiterungen.Count >= 1)
                                       {
                                            // anzKtobew counts every movement that has at least
                                            // one extension, relevant or not. Process uses it to
                                            // spot input on a document that has movements but no
                                            // open-item ones.
                                            anzKtobew = anzKtobew + 1;
                                                    
                                            // Prüfung ob relevante KtoBewegung oder nicht
                                            if (IsOposRelevant(transferKontobewegung.kontobewegung.KontoHauptfunktionstyp,
                                                                  transferKontobewegung.kontobewegung.KontoHauptfunktionsnummer,
                                                                  transferKontobewegung.kontobewegung.KontoFunktionsergaenzung))
                                            {
                                                 // When an active account is set, only movements on
                                                 // that account number are taken.
                                                 if (0 == oposAktivKonto      //plumb wenn nicht gewuenscht
                                                     || transferKontobewegung.kontobewegung.Kontonummer == oposAktivKonto)
                                                 {
                                                      // The counter movement has the opposite role: role 1
                                                      // looks for role 2, and any other role looks for
                                                      // role 1. The first movement in the same entry with
                                                      // that role and movement type 1 is taken.
                                                      Byte opgegrkontorolle = (transferKontobewegung.kontobewegung.Kontorolle == 1) ? (Byte) 2 : (Byte) 1;

                                                      IKontobewegung gktBeweg = null;
                                                      foreach (TransferKontobewegung tfktbe in transferBelegsatz.kontobewegungen)
                                                      {
                                                          if (null != tfktbe.kontobewegung
                                                              && tfktbe.kontobewegung.Kontorolle == opgegrkontorolle &&
                                                              tfktbe.kontobewegung.Kontobewegungstyp == (byte)1)
                                                          {
                                                              gktBeweg = tfktbe.kontobewegung;
                                                              break;
                                                          }
                                                      }

                                                      // wenn gktBeweg vorhanden und relevanter kredit/debitor ist, dann 
                                                      // wird 'opgktkto' an 'kf'-OPMan uebergeben. Grund siehe 'opman'.
                                                      bool opgktkto = gktBeweg != null ? IsOposRelevant(gktBeweg.KontoHauptfunktionstyp, 
                                                                                                        gktBeweg.KontoHauptfunktionsnummer, 
                                                                                                        gktBeweg.KontoFunktionsergaenzung) 
                                                                                                        : false;

                                                      // One result entry is created per non-null
                                                      // extension. Its Old fields start null and are
                                                      // filled later by GetOposstatus.
                                                      foreach(TransferKontobewegErweiterung tkbe in transferKontobewegung.kontobewegErweiterungen)
                                                      {
                                                          if (tkbe.kontobewegEweiterung != null)
                                                          {
                                                              OpRelKtobewerw oprelktbew = new OpRelKtobewerw();

                                                              oprelktbew.TfKtobewerw = tkbe;
                                                              oprelktbew.KtoBewegNr = count;
                                                              oprelktbew.KtoBeweg = transferKontobewegung.kontobewegung;
                                                              oprelktbew.GktBeweg = gktBeweg;
                                                              oprelktbew.GktIsOpkto = opgktkto;
                                                              oprelktbew.Belegsatz = transferBelegsatz.belegsatz;
                                                              oprelktbew.Beleg = tfbeleg.beleg;
                                                              
                                                              oprelktbew.OldOposbew = null;
                                                              oprelktbew.OldOposein = null;
                                                              oprelktbew.OldMahnInfo = null;

                                                              retVal.Add(oprelktbew);
                                                          }
                                                       }
                                                       count++;
                                                 }
                                            }
                                       }
                                   }
                              }
                          }
                        }
                    }
                }
            }

            return retVal;
        }


        /// <summary>
        /// Die Methode pruefen, ob der uebergibene Wert zu den Op-relevanten Hauptfunktionstypen/-nummern gehoert.
        /// </summary>
        /// <param name="hftyp">Hauptfunktionstyp</param>
        /// <param name="hfnr">Hauptfunktionsnummer</param>
        /// <param name="fkterg">Funktionsergaenzung</param>
        /// <returns>true, wenn Wert zur Relevanzgruppe gehoert, ansonsten false</returns>
        private Boolean IsOposRelevant(Int16 hftyp, Int16 hfnr, Int16 fkterg)
        {
            // Hauptfunktionstyp 3 mit Hauptfunktionsnummer 11 oder 13, Funktionsergaenzung in den Op-Kontengruppen
            if (hftyp == 3 && (hfnr == 11 || hfnr == 13))
            {
                // Only main function type 3 with number 11 or 13 qualifies, and then only if the
                // function supplement is in the active group list. Example: with groups {1, 3},
                // 3/11/3 is relevant, while 3/13/2 and 2/11/1 are not. The result depends on
                // SetOposMpd having run.
                return mpdOposKtoGrpList.Contains(fkterg);
            }
            return false;
        }

        /// <summary>
        /// Ermittlung der Oposzustaende fuer die aktuelle 'Buchung'.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="beleg"></param>
        /// <param name="oprelKbeList"></param>
        /// <param name="opeinlstOld"></param>
        /// <returns></returns>
        private Oposstatus GetOposstatus(Context context, IBeleg beleg, 
                                            List<OpRelKtobewerw> oprelKbeList, IOposEingabeList opeinlstOld)
        {
            // The status starts critical. It stays critical when no stored movements exist, when
            // their number differs from the number of relevant entries, or when any of them fails
            // to match.
            Oposstatus retVal = new Oposstatus();

            retVal.isKritisch = true;               // default
            retVal.isMahninfo = false;
            retVal.MessageId = "";
            retVal.oldBf2Postensperre = 0;

            // Stored open-item movements of this document. The list is never null; it is empty
            // when nothing is stored.
            IOposBewegungList opbewlst_old = GetOposBewegungList(context, beleg.Stapelidentifikator, beleg.Belegidentifikator);

            if (opbewlst_old.Count > 0)
            {
                // feststellung der mahnstufeninfos
                IOposMahnstufeninfoList opmsilst_old = GetOposMahnstufenList(context, opbewlst_old);

                IOposKontobewegErwList opkbelist_old = GetOposKontobewegErwList(context, beleg.Stapelidentifikator, beleg.Belegidentifikator);
                if (opkbelist_old.Count > 0)
                {
                    // Only the first stored extension decides the old item lock.
                    retVal.oldBf2Postensperre = opkbelist_old[0].Belegnummer2.Trim().Equals("9") ? (Int16) 1 : (Int16) 0;
                }

                // einzelabgleich vorhandene kontobewegungen aus opbew mit relevanten kontobewegungen
                // abgleich nur wenn anzahl der ops nich ueberschritten worden ist
                if (opbewlst_old.Count == oprelKbeList.Count)
                {
                    // The counts are equal, so one-for-one matching is attempted, and the first
                    // mismatch turns the status back to critical. Example: two stored movements
                    // against three relevant entries skip the matching and stay critical.
                    retVal.isKritisch = false;

                    if (opeinlstOld == null)
                    {
                        // The input list is read here only when Process has not already passed it
                        // in.
                        opeinlstOld = GetOposEingabeList(context, beleg.Stapelidentifikator, beleg.Belegidentifikator);
                    }

                    // Each stored movement is first paired with its stored extension by split
                    // counter, follow-up counter, role, movement type and extension counter. A
                    // missing pair aborts.
                    foreach (IOposBewegung opbw_o in opbewlst_old)
                    {
                        IOposKontobewegErw opkbw_o = null;
                        foreach (IOposKontobewegErw opkbw in opkbelist_old)
                        {
                            if (opkbw.Splittsatzzaehler == opbw_o.Splittsatzzaehler &&
                                opkbw.Folgebuchungszaehler == opbw_o.Folgebuchungszaehler &&
                                opkbw.Kontorolle == opbw_o.Kontorolle &&
                                opkbw.Kontobewegungstyp == opbw_o.Kontobewegungstyp &&
                                opkbw.Erweiterungszaehler == opbw_o.Erweiterungszaehler)
                            {
                                opkbw_o = opkbw;
                                break;
                            }
                        }
                        ThrowExceptionIf(opkbw_o == null, "missing old OpKtbErw");
                      
                        OpRelKtobewerw oprelktbew = null;
                        // The current entry with the same split and follow-up counter, extension
                        // amount, debit/credit flag and account number then receives the stored
                        // movement, its stored input and copies of its dunning records. The first
                        // match wins.
                        foreach (OpRelKtobewerw tstrel in oprelKbeList)
                        {
                            IKontobewegErweiterung kbe = tstrel.TfKtobewerw.kontobewegEweiterung;
                            IKontobewegung kb = tstrel.KtoBeweg;
                            if (kbe.Splittsatzzaehler == opkbw_o.Splittsatzzaehler &&
                                kbe.Folgebuchungszaehler == opkbw_o.Folgebuchungszaehler &&
                                kbe.Erweiterungsumsatz == opkbw_o.Erweiterungsumsatz &&
                                kb.SollHabenKennz == opkbw_o.SollHabenKennz &&
                                kb.Kontonummer == opkbw_o.Kontonummer)
                            {
                                oprelktbew = tstrel;
                                oprelktbew.OldOposbew = opbw_o;
                                oprelktbew.OldOposein = GetOposEingabe(opbw_o, opeinlstOld);

                                oprelktbew.OldMahnInfo = GetMahnstufeninfos(opbw_o, opmsilst_old);
                                break;
                            }
                        }

                        // abgleichueberprufung
                        if (oprelktbew != null)
                        {
                            IBeleg beleg2 = oprelktbew.Beleg;
                            IBelegsatz belegsatz = oprelktbew.Belegsatz;
                            // A matched entry keeps the status non-critical only if document date,
                            // document number and second document number are unchanged from the
                            // stored extension.
                            if (opkbw_o.Belegdatum == beleg2.Belegdatum &&
                                opkbw_o.Belegnummer == belegsatz.Belegnummer &&
                                opkbw_o.Belegnummer2 == belegsatz.Belegnummer2)
                            {
                                continue;
                            }
                            else
                            {
                                retVal.isKritisch = true;
                                break;
                            }
                        }
                        else
                        {
                            // When no current entry matches a stored movement, the status becomes
                            // critical.
                            retVal.isKritisch = true;
                            break;
                        }
                    }
                }

                // analysiere vorhandene opbewegungen ob mahninfos vorhanden
                foreach (IOposBewegung opbw in opbewlst_old)
                {
                    // Runs for every stored movement, whatever the matching result. A dunning
                    // level, ZVKennzeichen, enforcement date or stored dunning record gives
                    // message 02416; otherwise a nonzero Postenzession gives 02005. The last
                    // flagged movement decides: if the first has a dunning level and the second
                    // only a Postenzession, the id ends as 02005.
                    if (!String.IsNullOrEmpty(opbw.Mahnstufe) ||
                        !String.IsNullOrEmpty(opbw.ZVKennzeichen) ||
                        (opbw.Vollstreckungsdatum != null) ||
                        (ExistMahnstufeninfo(opbw, opmsilst_old))
                        )
                    {
                        retVal.isMahninfo = true;
                        retVal.MessageId = "02416";
                    }
                    else if (opbw.Postenzession != 0)
                    {
                        retVal.isMahninfo = true;
                        retVal.MessageId = "02005";
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Lesen einer OpKontobewegErw-Liste für eine bestimmte Buchung.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stapelid"></param>
        /// <param name="belegid"></param>
        /// <returns></returns>
        private IOposKontobewegErwList GetOposKontobewegErwList(Context context, int stapelid, int belegid)
        {
            // selektiere die kontobewegungen der buchung (stapelid, belegid)

            IFilter flt_opkbw = statementService.CreateFilter();
            // The stored-record readers filter by stack id and document id. Each returns an empty
            // list instead of null, so callers can use Count directly.
            flt_opkbw.And.Compare("OposKontobewegErw", "Stapelidentifikator", stapelid, CompareType.Equal);
            flt_opkbw.And.Compare("OposKontobewegErw", "Belegidentifikator", belegid, CompareType.Equal);

            IOposKontobewegErwList opkbelist_old = dataAccessService.Read<IOposKontobewegErwList>(context, flt_opkbw);
            if (opkbelist_old == null)
                opkbelist_old = new OposKontobewegErwList();

            return opkbelist_old;
        }

        /// <summary>
        /// Lesen einer OpBewegung-Liste für eine bestimmte Buchung
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stapelid"></param>
        /// <param name="belegid"></param>
        /// <returns></returns>
        private IOposBewegungList GetOposBewegungList(Context context, int stapelid, int belegid)
        {
            IFilter flt_opbw = statementService.CreateFilter();
            flt_opbw.And.Compare("OposBewegung", "Stapelidentifikator", stapelid, CompareType.Equal);
            flt_opbw.And.Compare("OposBewegung", "Belegidentifikator", belegid, CompareType.Equal);

            IOposBewegungList opbewlst_old = dataAccessService.Read<IOposBewegungList>(context, flt_opbw);
            if (opbewlst_old == null)
                opbewlst_old = new OposBewegungList();

            return opbewlst_old;
        }

        /// <summary>
        /// Lesen einer OpEingabe-Liste für eine bestimmte Buchung
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stapelid"></param>
        /// <param name="belegid"></param>
        /// <returns></returns>
        private IOposEingabeList GetOposEingabeList(Context context, int stapelid, int belegid)
        {
            IFilter flt_opein = statementService.CreateFilter();
            flt_opein.And.Compare("OposEingabe", "Stapelidentifikator", stapelid, CompareType.Equal);
            flt_opein.And.Compare("OposEingabe", "Belegidentifikator", belegid, CompareType.Equal);
            // Only Erfassungsebene 4 inputs are read, the same level that GetOposEingabe writes
            // per extension.
            flt_opein.And.Compare("OposEingabe", "Erfassungsebene", (short)4, CompareType.Equal);

            IOposEingabeList opeinlst_old = dataAccessService.Read<IOposEingabeList>(context, flt_opein);
            if (opeinlst_old == null)
                opeinlst_old = new OposEingabeList();

            return opeinlst_old;
        }

        /// <summary>
        /// Lesen einer OpMahninfo-Liste für eine bestimmte Buchung in Abhängigkeit Buchungsjahr und OpBewegungsId der OpBewegungsliste.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="opbewlist"></param>
        /// <returns></returns>
        private IOposMahnstufeninfoList GetOposMahnstufenList(Context context, IOposBewegungList opbewlist)
        {
            IOposMahnstufeninfoList opmsilst_old = null;
            // A single query covers all stored movements: the booking year of the first movement
            // plus an IN condition over all their identifiers. An empty movement list gives an
            // empty result without a query.
            if (opbewlist.Count > 0)
            {
                IFilter flt_opmsi = this.statementService.CreateFilter();
                flt_opmsi.And.Compare("OposMahnstufeninfo", "BuchungsjahrBeginn", opbewlist[0].BuchungsjahrBeginn, CompareType.Equal);

                IField opbewidfld = this.statementService.CreateExtendedField("OposMahnstufeninfo", "OpBewegungID");
                IList<object> objli = new List<object>();
                foreach (IOposBewegung opbw in opbewlist)
                {
                    objli.Add(opbw.OpBewegungID);
                }

                IInCondition inobjlich = this.statementService.CreateInCondition(opbewidfld, objli);
                flt_opmsi.And.Add(inobjlich);

                opmsilst_old = dataAccessService.Read<IOposMahnstufeninfoList>(context, flt_opmsi);
            }

            if (opmsilst_old == null)
                opmsilst_old = new OposMahnstufeninfoList();

            return opmsilst_old;
        }

        /// <summary>
        /// Prueft, ob zur Opbewegung eine Mahnstufeninfo vorhanden ist.
        /// </summary>
        /// <param name="opbew"></param>
        /// <param name="opmsilst"></param>
        /// <returns></returns>
        static private bool ExistMahnstufeninfo(IOposBewegung opbew, IOposMahnstufeninfoList opmsilst)
        {
            bool retVal = false;
            // Linear search by booking year and movement identifier; it returns true at the first
            // match.
            foreach (IOposMahnstufeninfo opmsinf in opmsilst)
            {
                if ((opmsinf.BuchungsjahrBeginn == opbew.BuchungsjahrBeginn) &&
                     (opmsinf.OpBewegungID == opbew.OpBewegungID))
                {
                    retVal = true;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Sucht die zur Opbewegung gehoerende OposEingabe.
        /// </summary>
        /// <param name="opbew"></param>
        /// <param name="opeinlst"></param>
        /// <returns></returns>
        static private IOposEingabe GetOposEingabe(IOposBewegung opbew, IOposEingabeList opeinlst)
        {
            IOposEingabe retVal = null;
            // Returns the stored input whose five key counters equal those of the stored movement,
            // or null when none matches or the list is null.
            if (opeinlst != null)
            {
                foreach (IOposEingabe opein in opeinlst)
                {
                    if (opein.Splittsatzzaehler == opbew.Splittsatzzaehler &&
                        opein.Folgebuchungszaehler == opbew.Folgebuchungszaehler &&
                        opein.Kontorolle == opbew.Kontorolle &&
                        opein.Kontobewegungstyp == opbew.Kontobewegungstyp &&
                        opein.Erweiterungszaehler == opbew.Erweiterungszaehler)
                    {
                        retVal = opein;
                        break;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Liefert Kopien der zur Opbewegung gehoerenden Mahnstufeninfos.
        /// </summary>
        /// <param name="opbew"></param>
        /// <param name="opmsilst"></param>
        /// <returns></returns>
        static private IOposMahnstufeninfoList GetMahnstufeninfos(IOposBewegung opbew, IOposMahnstufeninfoList opmsilst)
        {
            // Returns null, not an empty list, when no dunning record belongs to the movement.
            // Each match is copied into a new object before it is added.
            IOposMahnstufeninfoList retVal = null;
            if (opmsilst != null)
            {
                foreach (IOposMahnstufeninfo opmsinfo in opmsilst)
                {
                    if (opmsinfo.BuchungsjahrBeginn == opbew.BuchungsjahrBeginn &&
                        opmsinfo.OpBewegungID == opbew.OpBewegungID)
                    {
                        IOposMahnstufeninfo opmsinew = new OposMahnstufeninfoSmart();
                        OposMahnstufeninfoSmart.Copy(opmsinew, opmsinfo);
               
                        if (retVal == null)
                        {
                            retVal = new OposMahnstufeninfoSmartList();
                        }
                        retVal.Add(opmsinew);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Ruft die Opposmaschine.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchenParameter"></param>
        /// <param name="oposVerarbModus"></param>
        /// <param name="comopossatz"></param>
        /// <param name="opbanken"></param>
        /// <param name="opzahlbed"></param>
        /// <returns></returns>
        private IList<PruefErg> BucheOpossatz(Context context, BuchenParameter buchenParameter,
                                              OposmaschineModus oposVerarbModus, 
                                              ComOposBuchungssatz comopossatz, 
                                              OpStammdatenBank opbanken, OpStammdatenZahlbed opzahlbed)
        {
            IList<PruefErg> retVal = new List<PruefErg>();

            // opwertepruefung wird in der methode uebernommen
            comBumoService.BucheOpossatz(context, buchenParameter.StapelInfo, comopossatz);

            // ComPruefAction supplies the key values that classify the entries of PrfAktionListe,
            // which the posting module filled. Each entry's value is a message number.
            IComPruefAction prfact = new ComPruefAction();

            int otwert;
            BuchenSeverity do_severity;
            foreach (KeyValuePair<Byte, Int32> pra in comopossatz.PrfAktionListe)
            {
                otwert = 0;
                // Bank and payment-term actions count only when the bank or payment terms on the
                // posting record are not found as standard data. Every other action always counts.
                if (pra.Key == prfact.PrfBankMitFehler || pra.Key == prfact.PrfBankMitHinweis)
                {
                    if (!opbanken.ExistBankStd(context, comopossatz.Bank))
                    {
                        otwert = pra.Value;
                    }
                }
                else if (pra.Key == prfact.PrfZahlbMitFehler || pra.Key == prfact.PrfZahlbMitHinweis)
                {
                    if (!(opzahlbed.ExistZahlbedStd(context, comopossatz.Zahlungsbedingung)))
                    {
                        otwert = pra.Value;
                    }
                }
                else
                {
                    otwert = pra.Value;
                }

                // An action whose value is 0 is ignored.
                if (otwert != 0)
                {
                    // Hint severity applies to the plain, bank and payment-term hint keys; all
                    // other keys give error severity.
                    do_severity = (pra.Key == prfact.PrfHinweis ||
                            pra.Key == prfact.PrfBankMitHinweis ||
                            pra.Key == prfact.PrfZahlbMitHinweis) ?
                            BuchenSeverity.Hinweis : BuchenSeverity.Fehler;

                    // Checking keeps every finding except hints when only error-free results are
                    // requested; processing keeps only errors. Example: a bank hint with message
                    // 123 is returned in checking with full results, dropped in checking with
                    // error-free scope, and always dropped in processing.
                    if (oposVerarbModus == OposmaschineModus.Pruefen)
                    {
                        if (buchenParameter.Vv2PrfErgUmfang != Pruefergebnisumfang.Fehlerfrei || do_severity != BuchenSeverity.Hinweis)
                        {
                            retVal.Add(new PruefErg(do_severity, otwert));
                        }
                    }
                    else if (do_severity != BuchenSeverity.Hinweis)
                    {
                        retVal.Add(new PruefErg(do_severity, otwert));
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Fügt soeben erstellten Pruefhinweis dem ErrorContainer hinzu, basierend auf Int
        /// </summary>
        private static void AddValidationResult(Int32 messagenr, BuchenSeverity severity,
                                                     Int32 stapelid, Int32 belegid,
                                                     IValidationResultCollection errContainer)
        {

            // Example: 418 becomes "00418". 123456 gives six characters, and any negative number
            // fails the first test, so both fall back to "10032".
            String msgid = messagenr.ToString(CultureInfo.InvariantCulture).PadLeft(5, '0');
            
            if (messagenr < 0 || msgid.Length != 5)
            {
                msgid = "10032";
            }
 
            AddValidationResult(msgid, severity, stapelid, belegid, errContainer);
        }

        /// <summary>
        /// Fügt soeben erstellten Pruefhinweis dem ErrorContainer hinzu, basierend auf string
        /// </summary>
        private static void AddValidationResult(String messageid, BuchenSeverity severity,
                                                     Int32 stapelid, Int32 belegid, 
                                                     IValidationResultCollection errContainer)
        {
            // Severity, stack id and document id are attached so the message can be assigned to
            // its document.
            IValidationResult validationResult = errContainer.CreateNewValidationResult(messageid);

            validationResult.AdditionalValues.Add(ValidationResultConstants.Severity, severity);
            validationResult.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelid);
            validationResult.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegid);

            errContainer.Add(validationResult);
        }

        /// <summary>
        /// Fügt soeben erstellten Infohinweis dem ErrorContainer hinzu, basierend auf string
        /// </summary>
        private static void AddInformationResult(String messageid, BuchenSeverity severity,
                                                     Int32 stapelid, Int32 belegid, 
                                                     IValidationResultCollection errContainer)
        {
            IValidationResult validationResult = errContainer.CreateNewValidationResult(messageid);

            validationResult.AdditionalValues.Add(ValidationResultConstants.Severity, severity);
            // Works like AddValidationResult but also sets the invisible flag to 1.
            validationResult.AdditionalValues.Add(ValidationResultConstants.InvisibleFlag, 1);
            validationResult.AdditionalValues.Add(ValidationResultConstants.Stapelidentifikator, stapelid);
            validationResult.AdditionalValues.Add(ValidationResultConstants.Belegidentifikator, belegid);

            errContainer.Add(validationResult);
        }

        /// <summary> 
        /// Die Methode erzeugt eine neu initialisierte OposEingabeRecord und fuellt diese mit den Werten aus
        /// dem ersten (constant) und zweiten Parameter (ruecksetzbar). 
        /// 
        /// Falls moeglich (Sonderlocke auf Grund interner Buchung), uebertraegt  
        /// diese Methode die Werte fuer ruecksetzbare Felder aus der DB-Zeile der 
        /// Opkontobewegung der alten Kontobewegung auf das neue Record.
        ///  
        /// die Parameter:
        /// </summary> 
        /// <param name="kberw"></param>
        /// <param name="comopossatz"></param>
        /// <param name="opeinE1"></param>
        /// <param name="opeinE4Old"></param>
        /// <param name="opzahlbed"></param>
        /// <param name="oldBf2Postensperre"></param>
        /// <returns></returns>
        private IOposEingabe GetOposEingabe(Context context, IKontobewegErweiterung kberw,
                                            ComOposBuchungssatz comopossatz,
                                            IOposEingabe opeinE1, IOposEingabe opeinE4Old, OpStammdatenZahlbed opzahlbed,
                                            Int16 oldBf2Postensperre)   
        {
            // Starts from a copy of the document-level input, then sets the key of this extension
            // at Erfassungsebene 4.
            IOposEingabe retVal = new OposEingabeSmart();
            
            OposEingabeSmart.Copy(retVal, opeinE1);

            // primärschluessel
            retVal.Erfassungsebene = 4;   // = TRA-Typ der alten Recordpuffer-Implementierung
            retVal.Splittsatzzaehler = kberw.Splittsatzzaehler;
            retVal.Folgebuchungszaehler = kberw.Folgebuchungszaehler;
            retVal.Kontorolle = kberw.Kontorolle;
            retVal.Kontobewegungstyp = kberw.Kontobewegungstyp;
            retVal.Erweiterungszaehler = kberw.Erweiterungszaehler;

            // OPMan: 'ruecksetzbare' op-eingabefelder in Datenpuffer lesen
            // auslesen falls moeglich
            if (opeinE4Old != null)
            {
                // Stored Erfassungsebene 4 input wins: its due date, payment terms and their
                // entered flags are taken over unchanged.
                retVal.Faelligkeit = opeinE4Old.Faelligkeit;
                retVal.FaelligkeitEing = opeinE4Old.FaelligkeitEing;
                retVal.ZahlBedNr = opeinE4Old.ZahlBedNr;
                retVal.ZahlBedNrEing = opeinE4Old.ZahlBedNrEing;
            }
            else if (this.kzBeleg2Aktiv && comopossatz != null)
            {
                // Otherwise the due date follows the method chosen by the posting module. With the
                // due-days method and 30 Faelligkeitstage, it is the document date plus 30 days.
                // With an entered due date, the JJJJMMTT value is converted and the entered flag
                // is 1. Any method not listed falls back to the document date.
                IComFaelligkeit faellig = new ComFaelligkeit();

                if (comopossatz.VVFaelligkeitsrechn == faellig.FaelligKeine)
                {
                    retVal.Faelligkeit = null;
                    retVal.FaelligkeitEing = 0;
                }
                else if (comopossatz.VVFaelligkeitsrechn == faellig.FaelligEingegeben)
                {
                    retVal.Faelligkeit = DateTimeHelper.ConvertJJJJMMTTToDateTime(comopossatz.Faelligkeitsdatum);
                    retVal.FaelligkeitEing = 1;
                }
                else if (comopossatz.VVFaelligkeitsrechn == faellig.FaelligZahlungsbed)
                {
                    retVal.Faelligkeit = opzahlbed.GetFaelligkeit(context, comopossatz.Zahlungsbedingung, comopossatz.AktBelegdatum);
                    retVal.FaelligkeitEing = 0;
                }
                else if (comopossatz.VVFaelligkeitsrechn == faellig.FaelligFaelligtage)
                {
                    retVal.Faelligkeit = comopossatz.AktBelegdatum.AddDays(comopossatz.Faelligkeitstage);
                    retVal.FaelligkeitEing = 0;
                }
                else //( comopossatz.VVFaelligkeitsrechn == faellig.FaelligBelegdatum )
                {
                    retVal.Faelligkeit = comopossatz.AktBelegdatum;
                    retVal.FaelligkeitEing = 0;
                }

                retVal.ZahlBedNr = comopossatz.Zahlungsbedingung;
                retVal.ZahlBedNrEing = comopossatz.KzZahlungsbedEing != 0 ? (short)1 : (short)0;
                
            }
            else
            {
                // Without stored input and without a posting record there is nothing to derive the
                // values from, so the call aborts. Data collection therefore depends on a stored
                // input.
                ThrowExceptionIf(true, "wrong function call");
            }

            // Bank and its entered flag always come from the posting record. The item lock is
            // overwritten when the new value is nonzero or differs from the old one: old 1 and new
            // 0 clears it, while old 0 and new 0 keeps the value copied from the document input.
            if (this.kzBeleg2Aktiv && comopossatz != null)
            {                   
                retVal.MdtBankNrRW = comopossatz.Bank;
                retVal.MdtBankNrRWEing = (comopossatz.Bank != 0) ? (short)1 : (short)0;
                if (comopossatz.Postensperre != 0 || (oldBf2Postensperre != comopossatz.Postensperre))
                {
                    retVal.Postensperre = comopossatz.Postensperre;
                }
            }

            return retVal;
        }

        /// <summary> 
        /// Die Methode erzeugt eine neu initialisierte OposBewegungRecord und fuellt diese mit den Werten aus 
        /// dem ersten (ruecksetzbar), zweiten (constant) und dritten Parameter (constant). 
        /// 
        /// Falls moeglich (Sonderlocke auf Grund interner Buchung), uebertraegt  
        /// diese Methode die Werte fuer ruecksetzbare Felder aus der DB-Zeile der 
        /// Opkontobewegung der alten Kontobewegung auf das neue Record.
        /// </summary> 
        /// <param name="kberw"></param>
        /// <param name="comopossatz"></param>
        /// <param name="opeinE1"></param>
        /// <param name="opeinE4"></param>
        /// <param name="opbewOld"></param>
        /// <returns></returns>
        private IOposBewegung GetOposbewegung(Context context, IKontobewegErweiterung kberw,
                                              ComOposBuchungssatz comopossatz,         //darf nur  NUR SPALTE  gelesen werden !!!
                                              IOposEingabe opeinE1,                 //darf nur E1 SPALTE  gelesen werden
                                              IOposEingabe opeinE4,          //darf nur E1/E4 SPALTE  gelesen werden
                                              IOposBewegung opbewOld)
        {
            IOposBewegung retVal = new OposBewegungSmart();
            // A stored movement keeps its booking year and identifier. A new one gets the
            // context's year start and a new identifier from the reserved block.
            retVal.BuchungsjahrBeginn = opbewOld != null ? opbewOld.BuchungsjahrBeginn : context.WjBegin;

            // primärschluessel
            retVal.OpBewegungID = (opbewOld != null) ? opbewOld.OpBewegungID : GetNewOpBewegungsID(context);
            retVal.Stapelidentifikator = kberw.Stapelidentifikator;
            retVal.Belegidentifikator = kberw.Belegidentifikator;
            retVal.Splittsatzzaehler = kberw.Splittsatzzaehler;
            retVal.Folgebuchungszaehler = kberw.Folgebuchungszaehler;
            retVal.Kontorolle = kberw.Kontorolle;
            retVal.Kontobewegungstyp = kberw.Kontobewegungstyp;
            retVal.Erweiterungszaehler = kberw.Erweiterungszaehler;

            // inhalt bewegung        
            ThrowExceptionIf(comopossatz == null && opbewOld == null,"wrong function call");

            // Account data comes from the posting record when one exists, otherwise from the
            // stored movement. The check just before guarantees that one of the two is present.
            retVal.Kontonummer = (comopossatz != null) ? comopossatz.AktKontonummer : opbewOld.Kontonummer;
            // The item number is taken from the document-level input, which Process has just
            // defaulted to the document number when none was entered.
            retVal.RechBlockNummer = opeinE1.OpNummer;
            retVal.Kontotyp = (comopossatz != null) ? comopossatz.OposKontotyp : opbewOld.Kontotyp;
            retVal.Gegenkontotyp = (comopossatz != null) ? comopossatz.OposGegenkontotyp : opbewOld.Gegenkontotyp;
            retVal.GegKtoFsde = (comopossatz != null) ? comopossatz.OposGegenkontofsde : opbewOld.GegKtoFsde;

            // Postenzession, ZVKennzeichen, dunning level and enforcement date survive only from a
            // stored movement; a new item starts without them.
            retVal.Postenzession = (opbewOld != null) ? opbewOld.Postenzession : (Int16) 0;

            // 05.11.2004  beachte Recordpuffer-Verhalten aus altem FCPlus
            // erste initialisierung fuellt den puffer vor, wird dann verwendet
            // in Opman('ruecksetzbahre') nur, wenn in comopossatz nichts vorhanden ist, d.h. null
            if (opbewOld != null)
            {
                retVal.ZVKennzeichen = opbewOld.ZVKennzeichen;
                retVal.Mahnstufe = opbewOld.Mahnstufe;
                retVal.Vollstreckungsdatum = opbewOld.Vollstreckungsdatum;
            }

            // Example: with the flag on, a set assignment due date gives type 1, otherwise a set
            // due date gives type 3, and neither gives 0. Dates are stored as JJJJMMTT integers.
            if (mpdOposAusgRnrFaell)
            {
                if (opeinE4.ZugFaelligkeit != null)
                {
                    retVal.ZuordFaelligkeit = DateTimeHelper.ConvertDateTimeToJJJJMMTT((DateTime)opeinE4.ZugFaelligkeit);
                    retVal.ZuordFaelligkeitArt = 1;
                }
                else if (opeinE4.Faelligkeit != null)
                {
                    retVal.ZuordFaelligkeit = DateTimeHelper.ConvertDateTimeToJJJJMMTT((DateTime)opeinE4.Faelligkeit);
                    retVal.ZuordFaelligkeitArt = 3;
                }
                else //KEINE_F
                {
                    retVal.ZuordFaelligkeit = 0;
                    retVal.ZuordFaelligkeitArt = 0;
                }
            }
            else
            {
                retVal.ZuordFaelligkeit = 0;
                retVal.ZuordFaelligkeitArt = 0;
            }
            
            // Settlement data is always reset. The M fields keep the stored links, or for a new
            // item point at the item itself (its own year and identifier) with type 0.
            retVal.Ausgleichsnummer = (decimal) 0.0;
            retVal.Ausgleichsart = 0;
            retVal.MBuchungsjahrBeginn = (opbewOld != null) ? opbewOld.MBuchungsjahrBeginn : retVal.BuchungsjahrBeginn;
            retVal.MOpBewegungID = (opbewOld != null) ? opbewOld.MOpBewegungID : retVal.OpBewegungID;
            retVal.MZuordnungsart = (opbewOld != null) ? opbewOld.MZuordnungsart : (Int16)0;

            return retVal;
        }

        /// <summary>
        /// bestimmt eine neue opbewegungen's-id
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        private Int32 GetNewOpBewegungsID(Context context)
        {
            // Example: block size 3 and a reserved start of 500 give 500, 501 and 502; the fourth
            // call reserves a new block. Each identifier is returned before the counter is
            // increased.
            if (opIdNextValue > opIdLastValue)
            {
                // neuen Block von Identifikatoren in Cachegroesse holen
                this.opIdNextValue = dataAccessService.CreateIdentifier<OposBewegungList>(context.DatabaseInfo, context.MdtId, context.WjBegin, opIdAktCacheSize);
                // The last identifier of the block is the start plus the block size minus one.
                opIdLastValue = this.opIdNextValue + this.opIdAktCacheSize - 1;
            } 
            return this.opIdNextValue++;
        }
 
        #endregion private methods
    }
}
