/*
 * Runs post-processing jobs over booked accounting batches, each inside one database transaction
 * that is opened here unless one is already active. Every public entry point maps to one
 * ArbeitsModus and calls DoTheJob. DoTheJob clones the context, sets a transaction description,
 * gets a booking session, refreshes the temporal data version, starts the transaction and hands
 * control to one Intern worker. The workers read batches or account-movement rows, change or
 * collect their documents, and pass them to BuchungsmaschineService.BucheMitAutomAufteilen or to
 * stored procedures, merging every RefreshInfo into one result. The booking machine is prepared at
 * most once per job through the BumoInitialized flag and released in DoTheJob's finally block,
 * which also commits the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.Validation;
using Torderel.Framework.ServiceModel;

using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Registered as the implementation of IBuchungsnachverarbeiterService; all state besides the
    /// injected services is the BumoInitialized flag, so one instance runs one job at a time safely
    /// only if calls are not interleaved.
    /// </summary>
    [Service(typeof(IBuchungsnachverarbeiterService), AddOnDemand = true)]
    public class BuchungsnachverarbeiterService : ServiceBase, IBuchungsnachverarbeiterService
    {
        #region Private DataTypes

        /// <summary>
        /// Selects, inside DoTheJob, the transaction description, whether a booking session is
        /// fetched, whether a transaction is begun and which Intern worker runs; each public method
        /// passes exactly one of these values.
        /// </summary>
        private enum ArbeitsModus { StapelNeuVerarbeiten = 0
            , VorlaeufigeStapelNeuVerarbeiten
            , VorlaeufigeStapelIntegrieren
            , GetrenntenBestandIntegrieren
            , OposNeuVerarbeiten
            , NabuNeuVerarbeiten
            , MBAbgleichen
        }

        #endregion

        #region Properties

        /// <summary>
        /// The following properties are declared as service dependencies and are used unchecked, so
        /// every one of them must be set before any public method runs.
        /// </summary>
        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService DataAccessService { get; set; }

        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService ExtendedSqlStatementService { get; set; }

        [ServiceDependency(Type = typeof(IMdtDatenService))]
        public IMdtDatenService MdtDatenService { get; set; }

        [ServiceDependency(Type = typeof(IKontoFunktionenService))]
        public IKontoFunktionenService KontoFunktionenService { get; set; }

        [ServiceDependency(Type = typeof(IBuchenSessionManager))]
        public IBuchenSessionManager BuchenSessionManager { get; set; }

        [ServiceDependency(Type = typeof(IBuchungsstapelService))]
        public IBuchungsstapelService BuchungsstapelService { get; set; }

        [ServiceDependency(Type = typeof(IBuchungsmaschineService))]
        public IBuchungsmaschineService BuchungsmaschineService { get; set; }

        [ServiceDependency(Type = typeof(ILufBuchenDataService))]
        public ILufBuchenDataService LufBuchenDataService { get; set; }

        [ServiceDependency(Type = typeof(IValidationManager))]
        public IValidationManager ValidationManager { get; set; }

        [ServiceDependency(Type = typeof(ITorderelKommunalManager))]
        public ITorderelKommunalManager TorderelKommunalManager { get; set; }

        #endregion

        /// <summary>
        /// Nachverarbeitung VorlaeufigeStapel neu verarbeiten
        /// </summary>
        /// <param name="context"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public ServiceResultRefreshInfoBase VorlaeufigeStapelNeuVerarbeiten(Context context, BuchungsnachverarbeiterParams param)
        {
            // Stays null when an exception escapes DoTheJob, so callers of this method must handle
            // a null result.
            ServiceResultRefreshInfoBase serviceResult = null;
            try
            {
                // Unlike the Opos, Nabu and MB entry points, no check for existing account
                // movements runs first, so the job always enters DoTheJob.
                serviceResult = DoTheJob(context, param, ArbeitsModus.VorlaeufigeStapelNeuVerarbeiten);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        /// <summary>
        /// Nachverarbeitung VorlaeufigeStapel integrieren
        /// </summary>
        /// <param name="context"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public ServiceResultRefreshInfoBase VorlaeufigeStapelIntegrieren(Context context, BuchungsnachverarbeiterParams param)
        {
            ServiceResultRefreshInfoBase serviceResult = null;
            try
            {
                // Runs without the booking machine; DoTheJob skips PrepareBuchungsmaschine for
                // this mode.
                serviceResult = DoTheJob(context, param, ArbeitsModus.VorlaeufigeStapelIntegrieren);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        /// <summary>
        /// Nachverarbeitung Getrennter Bestand integrieren
        /// </summary>
        /// <param name="context"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public ServiceResultRefreshInfoBase GetrenntenBestandIntegrieren(Context context, BuchungsnachverarbeiterParams param)
        {
            ServiceResultRefreshInfoBase serviceResult = null;
            try
            {
                // This mode gets no booking session, so DoTheJob's finally block has no session to
                // commit.
                serviceResult = DoTheJob(context, param, ArbeitsModus.GetrenntenBestandIntegrieren);
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        /// <summary>
        /// Oposaufbereitung
        /// </summary>
        /// <param name="context"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public ServiceResultRefreshInfoBase OposNachverarbeiten(Context context, BuchungsnachverarbeiterParams param)
        {
            // Created up front so that a run skipped because no account movements exist still
            // returns an empty, non-null result.
            ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();
            try
            {
                // Skips the whole job, including transaction and session, when no movement of
                // standard or provisional document category exists.
                if (ExistKontobewegung(context))
                {
                    serviceResult = DoTheJob(context, param, ArbeitsModus.OposNeuVerarbeiten);
                }
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }
        
        /// <summary>
        /// Stapelnachverarbeitung Naturalbuchfuehrung
        /// </summary>
        /// <param name="context"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public ServiceResultRefreshInfoBase NabuNachverarbeiten(Context context, BuchungsnachverarbeiterParams param)
        {
            // As with the open-item job, an empty result is returned when no matching account
            // movements exist.
            ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();
            try
            {
                if (ExistKontobewegung(context))
                {
                    serviceResult = DoTheJob(context, param, ArbeitsModus.NabuNeuVerarbeiten);
                }
            }
            catch (Exception ex)
            {
                ServerTrace(TraceCategories.Default, ex);
            }
            return serviceResult;
        }

        /// <summary>
        /// Mittelabgleichgleich
        /// </summary>
        /// <param name="context"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public ServiceResultErrorContainerBase MittelbewirtschaftungAbgleichen(Context context, BuchungsnachverarbeiterParams param)
        {
            // The error container is the only outcome reported; DoTheJob's refresh info is
            // discarded for this mode.
            ServiceResultErrorContainerBase serviceResult = new ServiceResultErrorContainerBase(ValidationManager);
            try
            {
                if (ExistKontobewegung(context))
                {
                    // DoTheJob traces and rethrows its exceptions, so they reach the catch below,
                    // as do exceptions from releasing the machine or committing the session.
                    DoTheJob(context, param, ArbeitsModus.MBAbgleichen);
                }
            }
            catch (Exception ex)
            {
                // Turns the exception into validation result "10032" carrying the exception
                // message, so the caller receives a filled error container rather than an
                // exception.
                IValidationResult validationResult = serviceResult.ErrorContainer.CreateNewValidationResult("10032");
                validationResult.AdditionalValues.Add("Torderel.Irw.BusinessComponents.Common.Buchen.Interface.ValidationResultConstants.MessageText", ex.Message);
                serviceResult.ErrorContainer.Add(validationResult);
            }
            return serviceResult;
        }


        #region private Methods

        /// <summary>
        /// 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="param"></param>
        /// <param name="arbeitsmodus"></param>
        /// <returns></returns>
        private ServiceResultRefreshInfoBase DoTheJob(Context context, BuchungsnachverarbeiterParams param, ArbeitsModus arbeitsmodus)
        {
            // Replaced by the worker's result; when a worker throws, nothing is returned, as the
            // exception is rethrown below.
            ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();
            // Stays null for GetrenntenBestandIntegrieren, which has no case in the session
            // switch, so no session is committed for that mode.
            IBuchenSession buchSession = null;
            // Becomes the transaction context returned by StartTransaction, or contextClone itself
            // when no transaction is begun here; all workers write through it.
            Context contextWithTA = null;
            // Records whether this method owns the transaction; only then is it saved on success
            // and aborted on failure, leaving an outer transaction to its owner.
            bool taBegonnen = false;

            try
            {
                {
                    // All settings below go to this clone rather than to the passed context.
                    var contextClone = (Context)context.Clone();
                    #region TA-description setzen
                    // Each mode gets a transaction description; both integration modes share the
                    // same one.
                    switch (arbeitsmodus)
                    {
                        case ArbeitsModus.StapelNeuVerarbeiten: contextClone.TransactionDescription = "StapelNachverarbeiten"; break;
                        case ArbeitsModus.VorlaeufigeStapelNeuVerarbeiten: contextClone.TransactionDescription = "GetrBearbNachverarbeiten"; break;
                        case ArbeitsModus.VorlaeufigeStapelIntegrieren:
                        case ArbeitsModus.GetrenntenBestandIntegrieren: contextClone.TransactionDescription = "GetrBearbIntegrieren"; break;
                        case ArbeitsModus.OposNeuVerarbeiten: contextClone.TransactionDescription = "OposNachverarbeiten"; break;
                        case ArbeitsModus.NabuNeuVerarbeiten: contextClone.TransactionDescription = "NabuNachverarbeiten"; break;
                        case ArbeitsModus.MBAbgleichen: contextClone.TransactionDescription = "MittelbewAbgleichen"; break;
                        default: break;
                    }
                    // Rejects a mode that the switch above gives no description.
                    ThrowExceptionIf(contextClone.TransactionDescription == null, "wrong Arbeitsmodus");
                    #endregion
                    #region Session holen (alt)
                    // Every mode except GetrenntenBestandIntegrieren needs a booking session; a
                    // missing session aborts the job before any transaction starts.
                    switch (arbeitsmodus)
                    {
                        case ArbeitsModus.StapelNeuVerarbeiten:
                        case ArbeitsModus.VorlaeufigeStapelNeuVerarbeiten:
                        case ArbeitsModus.VorlaeufigeStapelIntegrieren:
                        case ArbeitsModus.OposNeuVerarbeiten:
                        case ArbeitsModus.NabuNeuVerarbeiten:
                        case ArbeitsModus.MBAbgleichen:
                            buchSession = BuchenSessionManager.GetBuchenSession(contextClone);
                            ThrowExceptionIf(buchSession == null, "no BuchenSession: " + contextClone.TransactionDescription);
                            break;
                        default: break;
                    }
                    #endregion
                    #region neue temporale Version wegen moeglicher konkurrierender Buchungen
                    {
                        var ri = new RefreshInfo();
                        // Replaces the clone's temporal data version with the current one from the
                        // database, so that reads in this job see bookings made since the caller's
                        // context was built.
                        ri[contextClone].TemporalDataVersion.Set(DataAccessService.GetTemporalDataVersionForRefreshInfo(contextClone));
                        contextClone.UpdateTemporalDataVersion(ri);
                    }
                    #endregion
                    #region TA handling
                    // The MB reconciliation must be entered outside any active transaction.
                    ThrowExceptionIf(contextClone.IsInActiveTransaction && arbeitsmodus == ArbeitsModus.MBAbgleichen, "no transaction allowed");
                    // True only when no transaction is active and the mode is not MB, so the MB
                    // reconciliation always runs without a transaction of its own.
                    taBegonnen = !contextClone.IsInActiveTransaction &&
                        !(arbeitsmodus == ArbeitsModus.MBAbgleichen); // MB-Abgleich erwartet sie schon (->Buchabgleich in Buchen-verw/pruef-Laufzeit)

                    // StartTransaction returns a new context; the cast with as yields null if the
                    // returned object is not a Context.
                    if (taBegonnen)
                        contextWithTA = DataAccessService.StartTransaction(contextClone) as Context;
                    else
                        contextWithTA = contextClone;
                    #region TemporalDataVersion.TransactionNumber nicht vergessen
                    // Stamps the transaction number into the temporal version, so records written
                    // in this transaction carry it.
                    if (contextWithTA.IsInActiveTransaction)
                        contextWithTA.TemporalDataVersion.TransactionNumber = contextWithTA.DatabaseInfo.TransactionInfo.TransactionNumber;
                    #endregion TemporalDataVersion.TransactionNumber nicht vergessen
                    #endregion TA handling

                    // Dispatches to the worker; the StapelNeuVerarbeiten case throws immediately,
                    // so that mode rolls back any transaction begun above.
                    switch (arbeitsmodus)
                    {
                        case ArbeitsModus.StapelNeuVerarbeiten:
                            ThrowExceptionIf(true, "not implemeted");
                            break;
                        case ArbeitsModus.VorlaeufigeStapelNeuVerarbeiten:
                            // Prepares the machine on the clone without a transaction, while the
                            // worker books through contextWithTA.
                            PrepareBuchungsmaschine(contextClone);
                            serviceResult = VorlaeufigeStapelNeuVerarbeitenIntern(contextWithTA, buchSession, param);
                            break;
                        case ArbeitsModus.VorlaeufigeStapelIntegrieren:
                            // Integration only renumbers and recategorises batches through the
                            // batch service and stored procedures, so the booking machine is not
                            // prepared.
                            serviceResult = VorlaeufigeStapelIntegrierenIntern(contextWithTA, buchSession, param);
                            // keine BuMaVerarbeitung
                            break;
                        case ArbeitsModus.GetrenntenBestandIntegrieren:
                            // Receives both contexts: the transaction context for reading and
                            // writing client data and the clone for marking master data as
                            // changed.
                            serviceResult = GetrenntenBestandIntegrierenIntern(contextClone, contextWithTA, param);
                            // keine BuMaVerarbeitung
                            break;
                        case ArbeitsModus.OposNeuVerarbeiten:
                            // ProcessBelege in the worker books through the machine, so it must be
                            // prepared before the worker starts.
                            PrepareBuchungsmaschine(contextClone);
                            serviceResult = OposNachverarbeitenIntern(contextWithTA, param);
                            break;
                        case ArbeitsModus.NabuNeuVerarbeiten:
                            // For Nabu and MB the machine is prepared with the caller's original
                            // context rather than the clone.
                            PrepareBuchungsmaschine(context);
                            serviceResult = NabuNachverarbeitenIntern(contextWithTA, param);
                            break;
                        case ArbeitsModus.MBAbgleichen:
                            PrepareBuchungsmaschine(context);
                            serviceResult = MittelbewirtschaftungAbgleichenIntern(context, contextWithTA, param);
                            break;
                        default: break;
                    }

                    #region TA handling
                    // Save happens only after the worker returns normally; any exception above
                    // skips it and reaches the abort below.
                    if (taBegonnen)
                    {
                        // SaveTransaction returns the context after the commit, and the temporal
                        // version read from it is put into the result so that clients refresh to
                        // the committed state.
                        contextWithTA = DataAccessService.SaveTransaction(contextWithTA) as Context;
                        var refreshInfo = DataAccessService.GetTemporalDataVersionForRefreshInfo(contextWithTA);
                        serviceResult.RefreshInfo[contextWithTA].TemporalDataVersion.Set(refreshInfo);
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                #region TA handling
                // Rolls back only a transaction begun here; the exception is then traced and
                // rethrown to the entry point's catch; MittelbewirtschaftungAbgleichen reports it.
                if (taBegonnen)
                    contextWithTA = DataAccessService.AbortTransaction(contextWithTA) as Context;
                #endregion

                ServerTrace(TraceCategories.Default, ex);
                throw;
            }
            finally
            {
                // Runs in every outcome so the prepare flag is reset, and the session is committed
                // even after an abort.
                ReleaseBuchungsmaschine();
                if (buchSession != null)
                    buchSession.Commit();
            }

            return serviceResult;
        }

        /// <summary>
        /// VorlaeufigeStapelNeuVerarbeitenIntern
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchSession"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private ServiceResultRefreshInfoBase VorlaeufigeStapelNeuVerarbeitenIntern(Context context, IBuchenSession buchSession, BuchungsnachverarbeiterParams param)
        {
            // Collects refresh info from each batch check and each write into one result.
            ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();

            #region GetrBearb Fibu
		    // Fibu part: reprocesses provisional batches of category GetrBearbBelege that contain
		    // normal bookings.
		    if (param.VorlaeufigeFibuStapel) 
		    {
                var readParamsF = new BuchungsstapelReadParams();
                readParamsF.StapelKategorie.Add((short)Belegkategorie.GetrBearbBelege);
                readParamsF.StapelinhaltsArt.Add((short)Stapelinhaltsart.NormaleBuchungen);
                // The list is read once and, after every batch in it has been checked, written
                // back as a whole.
                IBuchungsstapelViewList buchungsstapelViewList = BuchungsstapelService.GetBuchungsstapelAuswahlList(context, readParamsF).Value;
                if (buchungsstapelViewList != null && buchungsstapelViewList.Count > 0)
                {
                    foreach (IBuchungsstapelView stapel in buchungsstapelViewList) 
                    {
                        // Runs each batch through the booking machine in check mode; errors from
                        // these checks are not looked at here, only refresh info is kept.
                        var serviceResultStapel = ProcessStapel(context, stapel);
                        // refreshInfo    
                        if (serviceResultStapel.RefreshInfo != null)
                            serviceResult.RefreshInfo.Add(serviceResultStapel.RefreshInfo);
                    }
                    var writeParamsF = new BuchungsstapelWriteParams();
                    // The value comes from the session for area 0 with the second argument true,
                    // unlike the per-area calls in the integration worker.
                    writeParamsF.Vkz = (short)buchSession.GetVkz(0, true);
                    writeParamsF.KzWhatToDo = BuchungsstapelWriteParams.WhatToDo.ProtokollAenderungWirksam;

                    // Writes with ProtokollAenderungWirksam; the first error's message id is
                    // thrown, which aborts the whole job's transaction in DoTheJob.
                    var sr1 = BuchungsstapelService.Write(context, writeParamsF, buchungsstapelViewList);
                    
                    // refreshInfo
                    if (sr1.ErrorContainer.Count > 0)
                        ThrowExceptionIf(true, "write FibuStapel: " + sr1.ErrorContainer[0].MessageId);
                    if (sr1.RefreshInfo != null)
                        serviceResult.RefreshInfo.Add(sr1.RefreshInfo);
                }
            }
            #endregion

            #region GetrBearb NABU
            // Nabu part: same sequence for provisional natural-goods batches, read through the
            // Nabu batch list.
            if (param.VorlaeufigeNabuStapel)
            {
                var readParamsN = new BuchungsstapelReadParams();
                readParamsN.StapelKategorie.Add((short)Belegkategorie.GetrBearbBelegeNatural);
                readParamsN.StapelinhaltsArt.Add((short)Stapelinhaltsart.Naturalbuchungen);
                INabuStapelViewList buchungsstapelViewListN = BuchungsstapelService.GetNabuStapelList(context, readParamsN).Value;
                if (buchungsstapelViewListN != null && buchungsstapelViewListN.Count > 0)
                {
                    foreach (INabuStapelView stapel in buchungsstapelViewListN)
                    {
                        // Resolves to the INabuStapelView overload, which books document by
                        // document.
                        var serviceResultStapel = ProcessStapel(context, stapel); // -> BuchungsmaschineService.BucheMitAutomAufteilen
                        // refreshInfo    
                        if (serviceResultStapel.RefreshInfo != null)
                            serviceResult.RefreshInfo.Add(serviceResultStapel.RefreshInfo);
                    }
                    var writeParamsN = new BuchungsstapelWriteParams();
                    // Both written lists use the same area-0 value as the Fibu part.
                    writeParamsN.Vkz = (short)buchSession.GetVkz(0, true);
                    writeParamsN.KzWhatToDo = BuchungsstapelWriteParams.WhatToDo.ProtokollAenderungWirksam;

                    var sr2 = BuchungsstapelService.Write(context, writeParamsN, buchungsstapelViewListN);
                    // refreshInfo
                    if (sr2.ErrorContainer.Count > 0)
                        ThrowExceptionIf(true, "write NabuStapel: " + sr2.ErrorContainer[0].MessageId);
                    if (sr2.RefreshInfo != null)
                        serviceResult.RefreshInfo.Add(sr2.RefreshInfo);
                }
            }

            #endregion

            return serviceResult;
        }

        /// <summary>
        /// VorlaeufigeStapelIntegrierenIntern
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchSession"></param>
        /// <param name="param"></param>
        /// <returns></returns>
		private ServiceResultRefreshInfoBase VorlaeufigeStapelIntegrierenIntern(Context context, IBuchenSession buchSession, BuchungsnachverarbeiterParams param) 
		{
            // Merges provisional batches into the regular ledger, area by area, for Fibu, AHK and
            // Nabu batches as selected in param.
            ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();

            // Areas 0 through 6 are processed in order; each kind of batch is read with
            // BereichsnummerOnly set, so one pass handles only that area's batches, for example j
            // = 3 reads only area 3.
            for (var j = 0; j < 7; j++)
            {
                #region GetrBearb Fibu
                if (param.VorlaeufigeFibuStapel)
                {
                    var readParamsF = new BuchungsstapelReadParams();
                    readParamsF.Bereichsnummer = (short)j;
                    readParamsF.BereichsnummerOnly = true;
                    readParamsF.StapelKategorie.Add((short)Belegkategorie.GetrBearbBelege);
                    readParamsF.StapelinhaltsArt.Add((short)Stapelinhaltsart.NormaleBuchungen);
                    IBuchungsstapelViewList buchungsstapelViewList = BuchungsstapelService.GetBuchungsstapelAuswahlList(context, readParamsF).Value;

                    if (buchungsstapelViewList != null && buchungsstapelViewList.Count > 0)
                    {
                        foreach (var stapel in buchungsstapelViewList)
                        {
                            // Switches the batch itself to the standard category before writing.
                            stapel.Stapelkategorie = (short)Belegkategorie.StandardBelege;

                            // Clears LfdNummer and Stapelnummer so the NeueNummerVergeben write
                            // assigns fresh numbers in the regular ledger; Stapelidentifikator is
                            // kept, which the stored procedures below rely on.
                            DataObject dataObject0 = stapel; dataObject0["LfdNummer"] = null; dataObject0["Stapelnummer"] = null;
                        }
                        var writeParamsF = new BuchungsstapelWriteParams();
                        // Uses the session value for the current area j with false as the second
                        // argument.
                        writeParamsF.Vkz = (short)buchSession.GetVkz(j, false);
                        // NeueNummerVergeben makes the write assign new numbers to the cleared
                        // fields.
                        writeParamsF.KzWhatToDo = BuchungsstapelWriteParams.WhatToDo.NeueNummerVergeben;

                        // A write error aborts the job before any document categories are changed
                        // by the procedures below.
                        var sr1 = BuchungsstapelService.Write(context, writeParamsF, buchungsstapelViewList);

                        // refreshInfo
                        if (sr1.ErrorContainer.Count > 0)
                            ThrowExceptionIf(true, "write FibuStapel: " + sr1.ErrorContainer[0].MessageId);
                        if (sr1.RefreshInfo != null)
                            serviceResult.RefreshInfo.Add(sr1.RefreshInfo);

                        #region Belege loesen
                        foreach (var stapel in buchungsstapelViewList)
                        {
                            // Each stored procedure call gets an infinite timeout manager,
                            // disposed in finally even when the call throws.
                            TimeoutCancelManager cmt1 = TimeoutCancelManager.Infinite;
                            try
                            {
                                // Moves the batch's documents from GetrBearbBelege to
                                // StandardBelege; the write above changed only the batch record.
                                DataAccessService.ExecuteStoredProcedure(context, "TORDEREL.p_p_IRW_Fibu_Stapel_BelegkategorieAendern", cmt1
                                    , "StapelId", stapel.Stapelidentifikator
                                    , "BelegKategorieAlt", (short)Belegkategorie.GetrBearbBelege
                                    , "BelegKategorieNeu", (short)Belegkategorie.StandardBelege
                                );
                            }
                            finally { if (cmt1 != null) cmt1.Dispose(); }

                            TimeoutCancelManager cmt2 = TimeoutCancelManager.Infinite;
                            try
                            {
                                // Runs per batch after the category change, receiving only the
                                // batch identifier.
                                DataAccessService.ExecuteStoredProcedure(context, "Torderel.p_p_IRW_Opos_RechnungsNummernAusgleichs_Belege", cmt2
                                    , "Stapelidentifikator", stapel.Stapelidentifikator);
                            }
                            finally { if (cmt2 != null) cmt2.Dispose(); }
                            // Marks each merged batch as changed, and after the loop all accounts,
                            // so clients reload both.
                            serviceResult.RefreshInfo[context].Bewegungsdaten.StapelIds[stapel.Stapelidentifikator].SetChanged();
                        }
                        serviceResult.RefreshInfo[context].Bewegungsdaten.Konten.SetChanged();
                        #endregion
                    }
                }
                #endregion

                #region GetrBearb AHK
                // AHK part: asset batches in WemKlaerung with asset bookings move to
                // StandardAnlagenBelege the same way.
                if (param.VorlaeufigeAHKStapel)
                {
                    var readParamsA = new BuchungsstapelReadParams();
                    readParamsA.Bereichsnummer = (short)j;
                    readParamsA.BereichsnummerOnly = true;
                    readParamsA.StapelKategorie.Add((short)Belegkategorie.WemKlaerung);
                    readParamsA.StapelinhaltsArt.Add((short)Stapelinhaltsart.Anlagenbuchungen);
                    IAhkStapelViewList buchungsstapelViewListA = BuchungsstapelService.GetAhkStapelList(context, readParamsA).Value;

                    if (buchungsstapelViewListA != null && buchungsstapelViewListA.Count > 0)
                    {
                        foreach (var stapel in buchungsstapelViewListA)
                        {
                            stapel.Stapelkategorie = (short)Belegkategorie.StandardAnlagenBelege;

                            DataObject dataObjectA = stapel; dataObjectA["LfdNummer"] = null; dataObjectA["Stapelnummer"] = null;
                        }
                        var writeParamsA = new BuchungsstapelWriteParams();
                        writeParamsA.Vkz = (short)buchSession.GetVkz(j, false);
                        writeParamsA.KzWhatToDo = BuchungsstapelWriteParams.WhatToDo.NeueNummerVergeben;
                        var srA = BuchungsstapelService.Write(context, writeParamsA, buchungsstapelViewListA);

                        // refreshInfo
                        if (srA.ErrorContainer.Count > 0)
                            ThrowExceptionIf(true, "write AHKStapel: " + srA.ErrorContainer[0].MessageId);
                        if (srA.RefreshInfo != null)
                            serviceResult.RefreshInfo.Add(srA.RefreshInfo);

                        #region Belege loesen
                        foreach (var stapel in buchungsstapelViewListA)
                        {
                            TimeoutCancelManager cmt = TimeoutCancelManager.Infinite;
                            try
                            {
                                DataAccessService.ExecuteStoredProcedure(context, "TORDEREL.p_p_IRW_Fibu_Stapel_AHKBelegkategorieAendern", cmt
                                    , "StapelId", stapel.Stapelidentifikator
                                    , "BelegKategorieAlt", (short)Belegkategorie.WemKlaerung
                                    , "BelegKategorieNeu", (short)Belegkategorie.StandardAnlagenBelege
                                );
                            }
                            finally { if (cmt != null) cmt.Dispose(); }
                            serviceResult.RefreshInfo[context].Bewegungsdaten.StapelIds[stapel.Stapelidentifikator].SetChanged();
                        }
                        serviceResult.RefreshInfo[context].Bewegungsdaten.Konten.SetChanged();
                        #endregion
                    }

                    // Runs for every area whenever AHK integration is requested, even when the
                    // area had no batches, so up to seven times per job.
                    TimeoutCancelManager cmt2 = TimeoutCancelManager.Infinite;
                    try
                    {
                        DataAccessService.ExecuteStoredProcedure(context, "TORDEREL.p_p_IRW_AnspWerteAnlag_Integrieren", cmt2);
                    }
                    finally { if (cmt2 != null) cmt2.Dispose(); }
                }
	            #endregion

                #region GetrBearb NABU
                {
		            // Nabu batches are merged only for clients flagged IsMandantLuF; other clients
		            // skip this part even with VorlaeufigeNabuStapel set.
		            if (context.IsMandantLuF && param.VorlaeufigeNabuStapel)
		            {
                        var readParamsN = new BuchungsstapelReadParams();
                        readParamsN.Bereichsnummer = (short)j;
                        readParamsN.BereichsnummerOnly = true;
                        readParamsN.StapelKategorie.Add((short)Belegkategorie.GetrBearbBelegeNatural);
                        readParamsN.StapelinhaltsArt.Add((short)Stapelinhaltsart.Naturalbuchungen);
                        INabuStapelViewList buchungsstapelViewListN = BuchungsstapelService.GetNabuStapelList(context, readParamsN).Value;

                        if (buchungsstapelViewListN != null && buchungsstapelViewListN.Count > 0)
                        {
                            foreach (var stapel in buchungsstapelViewListN)
                            {
                                // Same renumbering as the Fibu part, from GetrBearbBelegeNatural
                                // to StandardBelegeNatural.
                                stapel.Stapelkategorie = (short)Belegkategorie.StandardBelegeNatural;

                                DataObject dataObject0 = stapel; dataObject0["LfdNummer"] = null; dataObject0["Stapelnummer"] = null;
                            }
                            var writeParamsN = new BuchungsstapelWriteParams();
                            writeParamsN.Vkz = (short)buchSession.GetVkz(j, false);
                            writeParamsN.KzWhatToDo = BuchungsstapelWriteParams.WhatToDo.NeueNummerVergeben;
                            var sr0 = BuchungsstapelService.Write(context, writeParamsN, buchungsstapelViewListN);

                            // refreshInfo
                            if (sr0.ErrorContainer.Count > 0)
                                ThrowExceptionIf(true, "write NabuStapel: " + sr0.ErrorContainer[0].MessageId);
                            if (sr0.RefreshInfo != null)
                                serviceResult.RefreshInfo.Add(sr0.RefreshInfo);

                            #region Belege loesen
                            foreach (var stapel in buchungsstapelViewListN)
                            {
                                TimeoutCancelManager cmt = TimeoutCancelManager.Infinite;
                                try
                                {
                                    DataAccessService.ExecuteStoredProcedure(context, "TORDEREL.p_p_IRW_Fibu_Stapel_NabuBelegkategorieAendern", cmt
                                        , "StapelId", stapel.Stapelidentifikator
                                        , "BelegKategorieAlt", (short)Belegkategorie.GetrBearbBelegeNatural
                                        , "BelegKategorieNeu", (short)Belegkategorie.StandardBelegeNatural
                                    );
                                }
                                finally { if (cmt != null) cmt.Dispose(); }
                                serviceResult.RefreshInfo[context].Bewegungsdaten.StapelIds[stapel.Stapelidentifikator].SetChanged();
                            }
                            // Text keys, not accounts, are marked changed after merging
                            // natural-goods batches.
                            serviceResult.RefreshInfo[context].Bewegungsdaten.Textschluessel.SetChanged();
                            #endregion
                        }
                    }

                }
	            #endregion
            }

            return serviceResult;
        }

        /// <summary>
        /// GetrenntenBestandIntegrierenIntern
        /// </summary>
        /// <param name="context"></param>
        /// <param name="contextWithTA"></param>
        /// <param name="param"></param>
        /// <returns></returns>
		private ServiceResultRefreshInfoBase GetrenntenBestandIntegrierenIntern(Context context, Context contextWithTA, BuchungsnachverarbeiterParams param)
        {
            // Switches the separately kept dataset into the main one by changing a single
            // client-data value; no batch is read or booked.
            ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();
            
            #region Getrennter Bestand nach LeistungsPruefAbwicklung: Arbeitsform fuer alle neuen Stapel wechseln
			// Reads the general client data group, limited by the context's dates.
			var readParams = MdtDatenService.GetServiceParams();
			readParams.DataGroup = MdtDataGroup.Allgemeines;
			readParams.UseContextDates = true;
			// Read and write both go through the transaction context, so the change commits or
			// rolls back with the job.
			var ea = MdtDatenService.GetData<IAllgemeineMdtDatenList>(contextWithTA, readParams);
			// At least one row is required; only the first row is changed.
			ThrowExceptionIf(ea.Value == null || ea.Value.Count < 1, "missing Mandantendaten");
            var amd = ea.Value[0];
            // The processing form is set to 1 on that first row.
            amd.JABearbForm = 1;
			// The whole list read above is written back, cast to DataObjectList.
			var sr = MdtDatenService.Write(contextWithTA, readParams, ea.Value as DataObjectList);
            // A write error throws with an empty text, giving only the service-name prefix from
            // ThrowExceptionIf.
            ThrowExceptionIf(sr.ErrorContainer.Count > 0, "");
            if (sr.RefreshInfo != null)
                serviceResult.RefreshInfo.Add(sr.RefreshInfo);
            // Marked on the clone's context, not on the transaction context used for writing.
            serviceResult.RefreshInfo[context].Stammdaten.SetChanged();
            #endregion
            
            return serviceResult;
        }
        
        /// <summary>
        /// OposNachverarbeitenIntern
        /// </summary>
        /// <param name="context"></param>
        /// <param name="param"></param>
        /// <returns></returns>
		private ServiceResultRefreshInfoBase OposNachverarbeitenIntern(Context context, BuchungsnachverarbeiterParams param)
		{
			// Activates open items: for each partner account that has movements, the account's
			// documents are booked again in OposAktivieren mode, batch by batch.
			ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();

			// Throws when a requested partner group is unknown, before any booking happens.
			var oposkontenlist = GetNewOposkontenliste(context, param.PersonengruppenList);
            
            #region Buchparams + Oposparameter
            // One parameter object serves the whole run; OposAktivKonto is replaced per account
            // and StapelInfo per batch change.
            var buchenParameter = new BuchenParameter();
            buchenParameter.AutomAufteilen = false;
            buchenParameter.BuchBelegTyp = BuchBelegTyp.Normalbeleg;
            // Real booking mode with all checks; the open-item settings come from param.
            buchenParameter.BuchMaschineTyp = BuchungsmaschineTyp.OposAktivieren;
            buchenParameter.BuchVerarbModus = BuchVerarbModusTyp.Echt;
            buchenParameter.OposAktivInfo.OposAusglRnrFaell = param.AusgleichRnrFaell;
            buchenParameter.OposAktivInfo.FaelligGutschrDeb = param.FaelligGutschrDeb;
            buchenParameter.OposAktivInfo.FaelligGutschrKred = param.FaelligGutschrKred;
            // Every requested partner group is passed to the machine as well as being used for the
            // account selection.
            foreach (var persgrp in param.PersonengruppenList)
                buchenParameter.OposAktivInfo.OposPersGrpList.Add(persgrp);
            buchenParameter.ProtokollInfo.ComplProtokollObject = null;
            buchenParameter.UseCachedCheckResults = false;
            buchenParameter.Vv1VerarbAblauf = Verarbeitungsablauf.VorverarbeitungMitBuchung;
            buchenParameter.Vv2PrfErgUmfang = Pruefergebnisumfang.GesamtesPruefergebnis;
            buchenParameter.Vv3VerarbUmfang = Verarbeitungsumfang.AllePruefungen;
            #endregion

            // Batches read once are cached here across all accounts, so a batch met again is not
            // read from the database a second time.
            var dicStapel = new Dictionary<int, IStapel>();

            // Reusable buffer: ProcessBelege books its documents and empties it, while its stapel
            // is replaced on each batch change.
            var transferStapel = new TransferStapel() { stapel = null, belege = new List<TransferBeleg>() };
            IStapel stapel = null;

			// Accounts come in ascending number order.
			foreach (var oposkonto in oposkontenlist)
			{
                buchenParameter.OposAktivInfo.OposAktivKonto = oposkonto;
                // Keys arrive ordered by InsVersion first, so documents of one batch need not be
                // contiguous.
                var beleglist = GetBelegKeyList(context, oposkonto);
                // A new business object is created per account; only the batch cache is shared
                // across accounts.
                var buchenContainerBusinessObject = new BuchenContainerBusinessObject(DataAccessService, ExtendedSqlStatementService);
				// Resets to 0 per account so that the first key always counts as a batch change.
				var stapelidLetzte = 0;

				foreach (var bl in beleglist)
				{
					// On a batch change the buffered documents of the previous batch are booked
					// first, then StapelInfo is switched. Example: keys S7/B1, S7/B2, S9/B1, S7/B3
					// give three bookings, S7 with B1 and B2, S9 with B1, then S7 with B3 taken
					// from the cache.
					if (stapelidLetzte != bl.Stapelidentifikator)
					{
                        // No-op for the first key of an account, because the buffer is empty then.
                        ProcessBelege(context, buchenParameter, transferStapel, serviceResult.RefreshInfo);
						stapelidLetzte = bl.Stapelidentifikator;
                        // A batch that cannot be read aborts the job.
                        if (!dicStapel.TryGetValue(stapelidLetzte, out stapel))
                        {
                            stapel = buchenContainerBusinessObject.ReadStapel(context, stapelidLetzte);
                            ThrowExceptionIf(stapel == null, "missing Stapel");
                            dicStapel.Add(stapelidLetzte, stapel);
                        }

                        // StapelInfo must match the buffered batch, since ProcessBelege books with
                        // these values.
                        buchenParameter.StapelInfo.Bereichsnummer = stapel.Bereichsnummer;
                        buchenParameter.StapelInfo.Buchungstyp = stapel.Buchungstyp;
                        buchenParameter.StapelInfo.PeriodeVon = stapel.PeriodeVon;
                        buchenParameter.StapelInfo.PeriodeBis = stapel.PeriodeBis;
                        buchenParameter.StapelInfo.Stapelidentifikator = stapel.Stapelidentifikator;
                        buchenParameter.StapelInfo.Stapelnummer = stapel.Stapelnummer;
                        buchenParameter.StapelInfo.WjMonat = stapel.WjMonat;
                        buchenParameter.StapelInfo.WjMonatsende = stapel.WjMonatsende;
                        transferStapel.stapel = stapel;
					}
					// Documents for which no transfer object is returned are left out.
					var tfbeleg = buchenContainerBusinessObject.ReadFibuBelegForOpos(context, bl.Stapelidentifikator, bl.Belegidentifikator);
					if (tfbeleg != null)
                        transferStapel.belege.Add(tfbeleg);
				}
                // Books the last batch of the account; otherwise its documents would stay buffered
                // and be booked under the next account's OposAktivKonto.
                ProcessBelege(context, buchenParameter, transferStapel, serviceResult.RefreshInfo);
            }
			return serviceResult;
		}

        /// <summary>
        /// ProcessBelege
        /// </summary>
        /// <param name="context"></param>
        /// <param name="buchenParameter"></param>
        /// <param name="tfstapel"></param>
        /// <param name="refreshInfo"></param>
        private void ProcessBelege(Context context, BuchenParameter buchenParameter, TransferStapel tfstapel, RefreshInfo refreshInfo)
        {
            // Does nothing on an empty buffer, so callers may invoke it on every batch change
            // without checking.
            if (tfstapel.belege.Count > 0)
            {
                // Any error reported by the machine aborts the job and rolls back the transaction.
                var serviceResult0 = BuchungsmaschineService.BucheMitAutomAufteilen(context, buchenParameter, tfstapel);
                ThrowExceptionIf(serviceResult0.ErrorContainer.Count > 0, "unexpected Error / Oposaktivierung");
                if (serviceResult0.RefreshInfo != null) refreshInfo.Add(serviceResult0.RefreshInfo);
                // Emptied after booking so the same TransferStapel can collect the next batch.
                tfstapel.belege.Clear();
            }
        }

        /// <summary>
        /// GetNewOposkontenliste
        /// </summary>
        /// <param name="context"></param>
        /// <param name="persgrpList"></param>
        /// <returns></returns>
		private IList<int> GetNewOposkontenliste(Context context, IList<int> persgrpList)
		{
            // Returns the distinct account numbers, ascending, that have movements inside the
            // account ranges of the given partner groups.
            IList<int> oposList = new List<int>();
            #region Partner-Konten aus Stammdaten
            var readParams0 = new KontoFunktionenParams();
            // Reads account functions of kind 'K' for account numbers 1 to 999999999, and at least
            // one row must come back.
            readParams0.AccountInfo.Ranges.Add(1, 999999999);
            readParams0.KontonummerArten.Add('K');
            var ea0 = KontoFunktionenService.Get(context, readParams0);
            ThrowExceptionIf(ea0.Value == null || ea0.Value.Count < 1, "missing TmpKtoFkt");
            IList<KontoBereich> kb;
            {
                kb = new List<KontoBereich>();
                foreach (var tmpktofkt in ea0.Value)
                {
                    // Each row whose FE is one of the requested groups contributes its KtoVon to
                    // KtoBis range.
                    if (persgrpList.Contains(tmpktofkt.FE))
                        kb.Add(new KontoBereich(tmpktofkt.KtoVon, tmpktofkt.KtoBis));
                }
            }
            // The count must match exactly. Example: groups 3 and 4 with one row each give two
            // ranges and pass; a group with no row, two rows for one group, or the same group
            // listed twice makes the counts differ and throws.
            ThrowExceptionIf(kb.Count != persgrpList.Count, "unknown PersKtoGrp");
            #endregion
            #region Select DISTINCT Kontonummer FROM Kontobewegung ...
            //#58176
            IExtendedSelectStatement ess = ExtendedSqlStatementService.CreateExtendedSelectStatement();
            IExtendedField efKontoNr = ExtendedSqlStatementService.CreateExtendedField("Kontobewegung", "Kontonummer");
            ess.SelectFields.Add(efKontoNr);
            ess.From = ExtendedSqlStatementService.CreateExtendedDataSource("Kontobewegung", string.Empty);
            {
                // The ranges are ORed, each as KontoVon <= Kontonummer <= KontoBis; grouping by
                // account number makes each number appear once.
                IFilter or1 = ExtendedSqlStatementService.CreateFilter();
                foreach (var k in kb)
                { ICompareElement ce1 = efKontoNr.Compare(k.KontoVon, CompareType.GreaterOrEqual), ce2 = efKontoNr.Compare(k.KontoBis, CompareType.LessOrEqual); or1.Or.Add(ce1.And(ce2)); }
                ess.Where.And.Add(or1); ess.GroupFields.Add(efKontoNr); ess.SortFields.Add(efKontoNr, SortOrder.Ascending);
                // The reader is disposed by using even when adding a value throws.
                using (IDataReader dr = DataAccessService.ExecuteReader<IKontobewegungList>(context, ess))
                { while (dr.Read()) oposList.Add(dr.GetInt32(0)); }
            }
            #endregion
            return oposList;
        }

        /// <summary>
        /// GetBelegKeyList
        /// </summary>
        /// <param name="context"></param>
        /// <param name="oposkontonr"></param>
        /// <returns></returns>
        private IList<BelegKey> GetBelegKeyList(Context context, int oposkontonr)
        {
            // Lists the distinct document keys booked on one account with standard or provisional
            // document category.
            IList<BelegKey> beleglist = new List<BelegKey>();
            var selectStatement = ExtendedSqlStatementService.CreateExtendedSelectStatement();
            var efkontoNr = ExtendedSqlStatementService.CreateExtendedField("Kontobewegung", "Kontonummer");
            var efBelegkategorie = ExtendedSqlStatementService.CreateExtendedField("Kontobewegung", "Belegkategorie");
            var efInsVersion = ExtendedSqlStatementService.CreateExtendedField("Kontobewegung", "InsVersion");
            var efStapelidentifikator = ExtendedSqlStatementService.CreateExtendedField("Kontobewegung", "Stapelidentifikator");
            var efBelegidentifikator = ExtendedSqlStatementService.CreateExtendedField("Kontobewegung", "Belegidentifikator");
            // InsVersion is selected only to group and sort by it; just the batch and document
            // identifiers from columns 1 and 2 are kept.
            selectStatement.SelectFields.Add(efInsVersion);
            selectStatement.SelectFields.Add(efStapelidentifikator);
            selectStatement.SelectFields.Add(efBelegidentifikator);
            selectStatement.From = ExtendedSqlStatementService.CreateExtendedDataSource("Kontobewegung", string.Empty);
            selectStatement.Where.And.Compare(efkontoNr, oposkontonr, CompareType.Equal);
            // Same category pair as ExistKontobewegung and GetMbConditionBelegkategorie.
            selectStatement.Where.And.Add(efBelegkategorie.Compare((short)Belegkategorie.StandardBelege, CompareType.Equal)
                .Or(efBelegkategorie.Compare((short)Belegkategorie.GetrBearbBelege, CompareType.Equal)));
            selectStatement.GroupFields.Add(efInsVersion);
            selectStatement.GroupFields.Add(efStapelidentifikator);
            selectStatement.GroupFields.Add(efBelegidentifikator);
            // Ordering by InsVersion first returns documents in insertion order, which can
            // interleave batches; the caller books a batch's run whenever the batch changes.
            selectStatement.SortFields.Add(efInsVersion, SortOrder.Ascending);
            selectStatement.SortFields.Add(efStapelidentifikator, SortOrder.Ascending);
            selectStatement.SortFields.Add(efBelegidentifikator, SortOrder.Ascending);
            using (IDataReader dr = DataAccessService.ExecuteReader<IKontobewegungList>(context, selectStatement))
            {
                // Each BelegKey is built as batch id, then document id.
                while (dr.Read())
                    beleglist.Add(new BelegKey(dr.GetInt32(1), dr.GetInt32(2)));
            }
            return beleglist;
        }

        /// <summary>
        /// NabuNachverarbeitenIntern
        /// </summary>
        /// <param name="context"></param>
        /// <param name="param"></param>
        /// <returns></returns>
		private ServiceResultRefreshInfoBase NabuNachverarbeitenIntern(Context context, BuchungsnachverarbeiterParams param)
		{
            // Books the natural-goods part of standard and provisional batches in NabuAktivieren
            // mode, batch by batch.
            ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();

            // Only runs when param requests Naturalbuchfuehrung; otherwise the job aborts.
            ThrowExceptionIf(!param.Naturalbuchfuehrung, "method not implemented");
            var readParams0 = new BuchungsstapelReadParams();
            // Both standard and provisional batches with normal bookings are selected.
            readParams0.StapelKategorie.Add((short)Belegkategorie.StandardBelege);
            readParams0.StapelKategorie.Add((short)Belegkategorie.GetrBearbBelege);
            readParams0.StapelinhaltsArt.Add((short)Stapelinhaltsart.NormaleBuchungen);

            IBuchungsstapelViewList buchungsstapelViewList = BuchungsstapelService.GetBuchungsstapelAuswahlList(context, readParams0).Value;
            if (buchungsstapelViewList != null && buchungsstapelViewList.Count > 0)
            {
                // One business object and one parameter object are reused for all batches;
                // StapelInfo is overwritten per batch.
                var bcbo = new BuchenContainerBusinessObject(DataAccessService, ExtendedSqlStatementService);
                var buchenParameter = new BuchenParameter();
                buchenParameter.AutomAufteilen = false;
                buchenParameter.BuchBelegTyp = BuchBelegTyp.Normalbeleg;
                buchenParameter.BuchMaschineTyp = BuchungsmaschineTyp.NabuAktivieren;
                buchenParameter.BuchVerarbModus = BuchVerarbModusTyp.Echt;
                buchenParameter.NabuAktivInfo.Naturalbuchfuehrung = param.Naturalbuchfuehrung;
                buchenParameter.ProtokollInfo.ComplProtokollObject = null;
                buchenParameter.UseCachedCheckResults = false;
                buchenParameter.Vv1VerarbAblauf = Verarbeitungsablauf.VorverarbeitungMitBuchung;
                buchenParameter.Vv2PrfErgUmfang = Pruefergebnisumfang.GesamtesPruefergebnis;
                buchenParameter.Vv3VerarbUmfang = Verarbeitungsumfang.AllePruefungen;

                // Batches are booked in list order, each in one call.
                foreach (var stapel in buchungsstapelViewList)
                {
                    buchenParameter.StapelInfo.Bereichsnummer = stapel.Bereichsnummer;
                    buchenParameter.StapelInfo.Buchungstyp = stapel.Buchungstyp;
                    buchenParameter.StapelInfo.PeriodeVon = stapel.PeriodeVon;
                    buchenParameter.StapelInfo.PeriodeBis = stapel.PeriodeBis;
                    buchenParameter.StapelInfo.Stapelidentifikator = stapel.Stapelidentifikator;
                    buchenParameter.StapelInfo.Stapelnummer = stapel.Stapelnummer;
                    buchenParameter.StapelInfo.WjMonat = stapel.WJMonat;
                    buchenParameter.StapelInfo.WjMonatsende = stapel.WJMonatsende;

                    // The view is first converted to an IStapel through GetStapel, because
                    // ReadFibuStapelForNabu takes a batch object.
                    var tfstapel = bcbo.ReadFibuStapelForNabu(context, GetStapel(stapel));
                    // Batches without documents for natural-goods booking are skipped.
                    if (tfstapel.belege != null && tfstapel.belege.Count > 0)
                    {
                        // Any machine error aborts the job with the Nabu activation message.
                        var serviceResult0 = BuchungsmaschineService.BucheMitAutomAufteilen(context, buchenParameter, tfstapel);
                        ThrowExceptionIf(serviceResult0.ErrorContainer.Count > 0, "unexpected Error / Nabuaktivierung");
                        if (serviceResult0.RefreshInfo != null) serviceResult.RefreshInfo.Add(serviceResult0.RefreshInfo);
                    }
                }
            }
            return serviceResult;
        }

        /// <summary>
        /// GetStapel
        /// </summary>
        /// <param name="stapelview"></param>
        /// <returns></returns>
        private static IStapel GetStapel(IBuchungsstapelView stapelview)
        {
            // Copies the batch fields needed for booking from a view into a new StapelSmart;
            // fields of the view not listed here are not carried over.
            IStapel stapel = new StapelSmart()
            { 
                Stapelidentifikator = stapelview.Stapelidentifikator, 
                Stapelinhaltsart = stapelview.Stapelinhaltsart,
                Bereichsnummer = stapelview.Bereichsnummer, 
                Buchungstyp = stapelview.Buchungstyp,
                PeriodeVon = stapelview.PeriodeVon, 
                PeriodeBis = stapelview.PeriodeBis, 
                WjMonat = stapelview.WJMonat, 
                WjMonatsende = stapelview.WJMonatsende,
                Stapelbezeichnung = stapelview.Stapelbezeichnung, 
                Diktatkuerzel = stapelview.Diktatkuerzel, 
                Herkunftskennzeichen = stapelview.Herkunftskennzeichen,
                Stapelnummer = stapelview.Stapelnummer 
            };
            return stapel;
        }
        
        /// <summary>
        /// MittelbewirtschaftungAbgleichenIntern
        /// </summary>
        /// <param name="context"></param>
        /// <param name="ctxtWithTA"></param>
        /// <param name="param"></param>
        /// <returns></returns>
		private ServiceResultRefreshInfoBase MittelbewirtschaftungAbgleichenIntern(Context context, Context ctxtWithTA
            , BuchungsnachverarbeiterParams param)
		{
			// Reconciles budget management: selects documents by batch, account or order number,
			// and sends them in batches of at most 1000 to the machine in check mode between
			// StartAbgleichData and EndeAbgleichData.
			ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();

			IExtendedSelectStatement selectStatement = null;
            List<int> dummyZeitStapelids = null;

            // The same variable carries batch ids, account numbers or order numbers depending on
            // the chosen scope, and is handed on to StartAbgleichData.
            switch (param.MittelbewBelegmenge)
            {
                // All: no list, so the statement has no IN restriction.
                case MbBelegmenge.Alle: dummyZeitStapelids = null; selectStatement = GetMbSelectStapelid(context, dummyZeitStapelids); break;
                // Stapel, Konten and HauptFunktionen require a non-null list; an empty list passes
                // this check, and the batch and account statements then apply no restriction.
                case MbBelegmenge.Stapel: dummyZeitStapelids = param.MittelbewStapelList; ThrowExceptionIf(dummyZeitStapelids == null, "missing Stapelliste"); selectStatement = GetMbSelectStapelid(context, dummyZeitStapelids); break;
                // The account scope uses the account-movement statement.
                case MbBelegmenge.Konten: dummyZeitStapelids = param.MittelbewKontenList; ThrowExceptionIf(dummyZeitStapelids == null, "missing Kontonummernliste"); selectStatement = GetMbSelectKontonummer(context, dummyZeitStapelids); break;
                // The order-number scope joins documents with StandardErweiterung.
                case MbBelegmenge.HauptFunktionen: dummyZeitStapelids = param.MittelbewAnordnNrList; ThrowExceptionIf(dummyZeitStapelids == null, "missing Anordnungsnummernliste"); selectStatement = GetMbSelectAnordnungsnummer(context, dummyZeitStapelids); break;
                default: break;
            }
			// A scope without a case leaves the statement null and aborts.
			ThrowExceptionIf(selectStatement == null, "unknown Parameter");

            var buchenParameter = new BuchenParameter();
            buchenParameter.AutomAufteilen = false;
            buchenParameter.BuchBelegTyp = BuchBelegTyp.Normalbeleg;
            buchenParameter.BuchMaschineTyp = BuchungsmaschineTyp.MbAbgleichen;
            buchenParameter.BuchMBState = BuchMBState.MBAbgleich;
            buchenParameter.BuchMBBelegmenge = param.MittelbewBelegmenge;
            // Check mode, while BuchMBState and BuchMBBelegmenge tell the machine this is a
            // reconciliation and which scope was chosen.
            buchenParameter.BuchVerarbModus = BuchVerarbModusTyp.Pruefen;
            buchenParameter.ProtokollInfo.ComplProtokollObject = null;
            buchenParameter.UseCachedCheckResults = false;
            buchenParameter.Vv1VerarbAblauf = Verarbeitungsablauf.VorverarbeitungMitBuchung;
            buchenParameter.Vv2PrfErgUmfang = Pruefergebnisumfang.GesamtesPruefergebnis;
            buchenParameter.Vv3VerarbUmfang = Verarbeitungsumfang.AllePruefungen;
                    
            // If StartAbgleichData declines, nothing is read and an empty result is returned.
            if(!this.TorderelKommunalManager.StartAbgleichData(context, buchenParameter, dummyZeitStapelids) )
                return serviceResult;

            // The reader runs on the caller's context, while batches, documents and bookings go
            // through ctxtWithTA.
            using (IDataReader dr = DataAccessService.ExecuteReader<IBelegList>(context, selectStatement))
			{
                // Batch cache, transfer buffer and business object live only for this reader.
                var dicStapel = new Dictionary<int, IStapel>();
				var transferStapel = new TransferStapel() { stapel = null, belege = new List<TransferBeleg>() };
                IStapel stapel = null;
                var buchenContainerBusinessObject = new BuchenContainerBusinessObject(DataAccessService, ExtendedSqlStatementService);
				// Current batch id; 0 before the first row, so the first row always counts as a
				// change.
				var stapidjetzt = 0;
				var lesen = true;
				var stapid = 0; var belegid = 0;
				// One extra pass after the last row, with lesen false, books whatever is still
				// buffered.
				while(lesen)
                {
                    // Column 0 is read as the batch id and column 1 as the document id.
                    lesen = dr.Read();
                    stapid = lesen ? dr.GetInt32(0) : 0; belegid = lesen ? dr.GetInt32(1) : 0;
					// True only for a real row whose batch differs from the current one.
					var stapelid_neu = lesen && stapid != stapidjetzt;
                    // Booking is due at the end, on a batch change, or when 1000 documents are
                    // buffered. Example: rows 7/1, 7/2, 9/1 book 7 with two documents when 9/1
                    // arrives, then 9 with one in the final pass; 2500 documents of one batch go
                    // out as 1000, 1000 and 500.
                    var stapelid_kapa = !lesen || stapelid_neu || transferStapel.belege.Count >= 1000;    // Maximale Kapazitaet im Stapelobjekt und ggf. Stapelwechsel
                    #region Puffer Stapel mit Belegen verbuchen u. loeschen, stapelspezifischen GDs zuweisen
                    if (stapelid_kapa)
                    {
                        #region Buchungsmaschine ausfuehren (bei MbAbgleich: kein Change, nur Oracle View schreiben)
                        // An empty buffer, such as at the first row, books nothing.
                        if (transferStapel.belege.Count > 0)
                        {
                            var bmtasr = BuchungsmaschineService.BucheMitAutomAufteilen(ctxtWithTA, buchenParameter, transferStapel);
                            ThrowExceptionIf(bmtasr.ErrorContainer.Count > 0, "MB-Abgleich: unexpected Error");
                            if (bmtasr.RefreshInfo != null) serviceResult.RefreshInfo.Add(bmtasr.RefreshInfo);
                            transferStapel.belege.Clear();
                        }
                        #endregion
                        // After a capacity flush inside one batch this is false, so StapelInfo and
                        // the buffer's stapel stay unchanged.
                        if (stapelid_neu)
                        {
                            stapidjetzt = stapid;
                            // Each batch is read once per run and then taken from the cache.
                            if (!dicStapel.TryGetValue(stapidjetzt, out stapel))
                            {
                                stapel = buchenContainerBusinessObject.ReadStapel(ctxtWithTA, stapidjetzt);
                                ThrowExceptionIf(stapel == null, "MB-Abgleich: missing Stapel");
                                dicStapel.Add(stapidjetzt, stapel);
                            }
                            buchenParameter.StapelInfo.Bereichsnummer = stapel.Bereichsnummer;
                            buchenParameter.StapelInfo.Buchungstyp = stapel.Buchungstyp;
                            buchenParameter.StapelInfo.PeriodeVon = stapel.PeriodeVon;
                            buchenParameter.StapelInfo.PeriodeBis = stapel.PeriodeBis;
                            buchenParameter.StapelInfo.Stapelidentifikator = stapel.Stapelidentifikator;
                            buchenParameter.StapelInfo.Stapelnummer = stapel.Stapelnummer;
                            buchenParameter.StapelInfo.WjMonat = stapel.WjMonat;
                            buchenParameter.StapelInfo.WjMonatsende = stapel.WjMonatsende;
                            transferStapel.stapel = stapel;
                        }
                    }
                    #endregion
                    #region Beleg lesen und in Stapel verschieben
                    // The final pass with lesen false adds nothing.
                    if (lesen)
                    {
                        // Documents for which no transfer object is returned are left out.
                        var tfbeleg = buchenContainerBusinessObject.ReadFibuBelegForMB(ctxtWithTA, stapid, belegid);
                        if (tfbeleg != null)
                            transferStapel.belege.Add(tfbeleg);
                    }
                    #endregion
                }
                // Called after the reader is exhausted and before it is disposed, and only when
                // every booking above succeeded.
                this.TorderelKommunalManager.EndeAbgleichData(context, buchenParameter);
            }
			return serviceResult;
        }

        /// <summary>
        /// GetMbSelectStapelid
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stapidlist"></param>
        /// <returns></returns>
        private IExtendedSelectStatement GetMbSelectStapelid(Context context, IList<int> stapidlist)
        {
            // Selects batch and document identifiers from the documents table, sorted so each
            // batch's documents are contiguous, as the reconciliation loop expects.
            var ds = ExtendedSqlStatementService.CreateExtendedDataSource("Beleg", string.Empty);
            var fldStapelid = ds.CreateFieldFromProperty(4);

            IExtendedSelectStatement stmt0 = ExtendedSqlStatementService.CreateExtendedSelectStatement();
            {
                var fldBelegid = ds.CreateFieldFromProperty(5);
                var fldBelegkategorie = ds.CreateFieldFromProperty(9);
                // The batch field comes first and the document field second.
                stmt0.SelectFields.Add(fldStapelid); stmt0.SelectFields.Add(fldBelegid);
                stmt0.From = ds;
                stmt0.Where.And.Add(GetMbConditionBelegkategorie(fldBelegkategorie));
                // A null or empty list means no batch restriction.
                if (stapidlist != null && stapidlist.Count > 0)
                    stmt0.Where.And.Add(ExtendedSqlStatementService.CreateExtendedInCondition(fldStapelid, stapidlist.Cast<object>().ToList()));
                // Sorting by batch, then document, keeps all rows of one batch together, so the
                // reading loop switches batches once per batch.
                stmt0.SortFields.Add(fldStapelid, SortOrder.Ascending); stmt0.SortFields.Add(fldBelegid, SortOrder.Ascending);
            }
            return stmt0;
        }

        /// <summary>
        /// GetMbSelectKontonummer
        /// </summary>
        /// <param name="context"></param>
        /// <param name="kontonrlist"></param>
        /// <returns></returns>
        private IExtendedSelectStatement GetMbSelectKontonummer(Context context, IList<int> kontonrlist)
        {
            // Builds the account-scope statement over account movements, grouped over account,
            // document, batch and InsVersion so each combination appears once.
            IExtendedDataSource ds = ExtendedSqlStatementService.CreateExtendedDataSource("Kontobewegung", string.Empty);
            var fldBelegidentifikator = ds.CreateFieldFromProperty(2);
            var fldStapelidentifikator = ds.CreateFieldFromProperty(4);
            var fldInsVersion = ds.CreateFieldFromProperty(5);
            var fldKontonr = ds.CreateFieldFromProperty(12);
            var fldBelegkategorie = ds.CreateFieldFromProperty(36);

            IExtendedSelectStatement stmt = ExtendedSqlStatementService.CreateExtendedSelectStatement();
            {
                // Two fields are selected in this order.
                stmt.SelectFields.Add(fldStapelidentifikator);
                stmt.SelectFields.Add(fldBelegidentifikator);
                stmt.From = ds;
                stmt.Where.And.Add(GetMbConditionBelegkategorie(fldBelegkategorie));
                // A null or empty account list leaves the account number unrestricted.
                if (kontonrlist != null && kontonrlist.Count > 0)
                    stmt.Where.And.Add(ExtendedSqlStatementService.CreateExtendedInCondition(fldKontonr, kontonrlist.Cast<object>().ToList()));
                // Grouping and sorting start with the account number, so rows are ordered by
                // account first.
                stmt.GroupFields.Add(fldKontonr); stmt.GroupFields.Add(fldBelegidentifikator);
                stmt.GroupFields.Add(fldStapelidentifikator); stmt.GroupFields.Add(fldInsVersion);
                stmt.SortFields.Add(fldKontonr, SortOrder.Ascending); stmt.SortFields.Add(fldBelegidentifikator, SortOrder.Ascending);
                stmt.SortFields.Add(fldStapelidentifikator, SortOrder.Ascending); stmt.SortFields.Add(fldInsVersion, SortOrder.Ascending);
            }
            return stmt;
        }

        /// <summary>
        /// GetMbSelectAnordnungsnummer
        /// </summary>
        /// <param name="context"></param>
        /// <param name="aonrlist"></param>
        /// <returns></returns>
        private IExtendedSelectStatement GetMbSelectAnordnungsnummer(Context context, IList<int> aonrlist)
        {
            // Builds the order-number scope: documents joined with their standard extension on
            // both identifiers, filtered by category and the given order numbers.
            IExtendedDataSource datasource = ExtendedSqlStatementService.CreateExtendedDataSource("Beleg", string.Empty);
            var fbelegidentifikator = datasource.CreateFieldFromProperty(4);
            var fstapelidentifikator = datasource.CreateFieldFromProperty(5);
            var fbelegkategorie = datasource.CreateFieldFromProperty(9);

            // Fields of the standard extension are used only for the join condition and the
            // order-number filter.
            IExtendedDataSource datasource2 = ExtendedSqlStatementService.CreateExtendedDataSource("StandardErweiterung", string.Empty);
            var f2belegidentifikator = datasource2.CreateFieldFromProperty(4);
            var f2stapelidentifikator = datasource2.CreateFieldFromProperty(5);
            var fanordnungsnummer = datasource2.CreateFieldFromProperty(35);

            IExtendedSelectStatement selectStatement = ExtendedSqlStatementService.CreateExtendedSelectStatement();

            selectStatement.SelectFields.Add(fbelegidentifikator);
            selectStatement.SelectFields.Add(fstapelidentifikator);

            // An inner join, so documents without a standard extension row are never selected.
            var join = ExtendedSqlStatementService.CreateExtendedJoin(JoinType.InnerJoin, datasource, datasource2);
            join.On.And.Add(fbelegidentifikator.Compare(f2belegidentifikator, CompareType.Equal));
            join.On.And.Add(fstapelidentifikator.Compare(f2stapelidentifikator, CompareType.Equal));

            selectStatement.From = join;
            selectStatement.Where.And.Add(GetMbConditionBelegkategorie(fbelegkategorie));
            // The IN condition is always applied here; the caller has already rejected a null
            // list.
            selectStatement.Where.And.Add(ExtendedSqlStatementService.CreateExtendedInCondition(fanordnungsnummer, aonrlist.Cast<object>().ToList()));

            // Grouping removes duplicate document rows; rows are sorted only by order number.
            selectStatement.GroupFields.Add(fanordnungsnummer);
            selectStatement.GroupFields.Add(fbelegidentifikator);
            selectStatement.GroupFields.Add(fstapelidentifikator);
            selectStatement.SortFields.Add(fanordnungsnummer, SortOrder.Ascending);
            
            return selectStatement;
        }

        /// <summary>
        /// GetMbConditionBelegkategorie
        /// </summary>
        /// <param name="belkatfld"></param>
        /// <returns></returns>
        private ICondition GetMbConditionBelegkategorie(IField belkatfld)
        {
            // Admits standard and provisional documents, the category pair used throughout this
            // service.
            return belkatfld.Compare((short)Belegkategorie.StandardBelege, CompareType.Equal)
                .Or(belkatfld.Compare((short)Belegkategorie.GetrBearbBelege, CompareType.Equal));
        }

        /// <summary>
        /// ThrowExceptionIf
        /// </summary>
        /// <param name="condition"></param>
        /// <param name="fehlertext"></param>
        private static void ThrowExceptionIf(bool condition, string fehlertext)
        {
            // Prefixes every message with the service name; the thrown BuchenException is what
            // DoTheJob catches to roll back.
            if (condition)
                throw new BuchenException("BuchungsnachverarbeiterService: " + fehlertext);
        }

        /// <summary>
        /// ExistKontobewegung
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
		private bool ExistKontobewegung(Context context)
		{
            // Checks for at least one account movement of standard or provisional category, with
            // no account or batch filter.
            var efBelegkategorie = ExtendedSqlStatementService.CreateExtendedField("Kontobewegung", "Belegkategorie");
            var filter = ExtendedSqlStatementService.CreateFilter();
            filter.And.Add(efBelegkategorie.Compare((short)Belegkategorie.StandardBelege, CompareType.Equal)
                .Or(efBelegkategorie.Compare((short)Belegkategorie.GetrBearbBelege, CompareType.Equal)));
            // Runs through the caller's context, before DoTheJob clones it or starts a
            // transaction.
            return DataAccessService.Exists<IKontobewegungList>(context, filter);
		}

        /// <summary>
        /// PrepareBuchungsmaschine
        /// </summary>
        /// <param name="context"></param>
        private void PrepareBuchungsmaschine(Context context)
        {
            // The flag makes repeated calls within one job prepare the machine only once.
            if (!BumoInitialized)
            {
                BuchungsmaschineService.PrepareBuchen(context); BumoInitialized = true;
            }
        }

        /// <summary>
        /// ReleaseBuchungsmaschine
        /// </summary>
        private void ReleaseBuchungsmaschine()
        {
            // Releases only when a prepare happened, so calling it for modes that never prepared
            // does nothing.
            if (BumoInitialized)
            {
                BuchungsmaschineService.ReleaseBuchen(); BumoInitialized = false;
            }
        }
        /// <summary>
        /// Shared between PrepareBuchungsmaschine and ReleaseBuchungsmaschine; DoTheJob's finally
        /// block resets it after every job.
        /// </summary>
        private bool BumoInitialized = false;

        /// <summary>
        /// ProcessStapel
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stapel"></param>
        /// <returns></returns>
        private ServiceResultRefreshInfoBase ProcessStapel(Context context, IBuchungsstapelView stapel)
        {
            // Re-checks one provisional Fibu batch: its captured data is read and run through the
            // machine in check mode.
            ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();
            var buchenParameter = new BuchenParameter();
            buchenParameter.AutomAufteilen = false;
            buchenParameter.BuchBelegTyp = BuchBelegTyp.Normalbeleg;
            // The machine type is set to Falsch for this check run.
            buchenParameter.BuchMaschineTyp = BuchungsmaschineTyp.Falsch;
            // Check mode only; errors in the machine's result are not examined, only its refresh
            // info is kept.
            buchenParameter.BuchVerarbModus = BuchVerarbModusTyp.Pruefen;
            buchenParameter.ProtokollInfo.ComplProtokollObject = null;
            buchenParameter.StapelInfo.Bereichsnummer = stapel.Bereichsnummer;
            buchenParameter.StapelInfo.Buchungstyp = stapel.Buchungstyp;
            buchenParameter.StapelInfo.PeriodeVon = stapel.PeriodeVon;
            buchenParameter.StapelInfo.PeriodeBis = stapel.PeriodeBis;
            buchenParameter.StapelInfo.Stapelidentifikator = stapel.Stapelidentifikator;
            buchenParameter.StapelInfo.Stapelnummer = stapel.Stapelnummer;
            buchenParameter.StapelInfo.WjMonat = stapel.WJMonat;
            buchenParameter.StapelInfo.WjMonatsende = stapel.WJMonatsende;
            buchenParameter.UseCachedCheckResults = false;
            buchenParameter.Vv1VerarbAblauf = Verarbeitungsablauf.VorverarbeitungMitBuchung;
            buchenParameter.Vv2PrfErgUmfang = Pruefergebnisumfang.GesamtesPruefergebnis;
            buchenParameter.Vv3VerarbUmfang = Verarbeitungsumfang.AllePruefungen;

            // ReadErfassungsdaten finds the batch through the StapelInfo set above, so those
            // fields must be filled first.
            var bcbo = new BuchenContainerBusinessObject(DataAccessService, ExtendedSqlStatementService);
            var tfstapel = bcbo.ReadErfassungsdaten(context, buchenParameter);
            var serviceResult0 = BuchungsmaschineService.BucheMitAutomAufteilen(context, buchenParameter, tfstapel);
            // Only refresh info is carried over from the machine's result.
            if (serviceResult0.RefreshInfo != null) serviceResult.RefreshInfo.Add(serviceResult0.RefreshInfo);
            return serviceResult;
        }

        /// <summary>
        /// ProcessStapel
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stapel"></param>
        /// <returns></returns>
        private ServiceResultRefreshInfoBase ProcessStapel(Context context, INabuStapelView stapel)
        {
            // Re-checks one provisional natural-goods batch, sending each natural-goods document
            // to the machine separately.
            ServiceResultRefreshInfoBase serviceResult = new ServiceResultRefreshInfoBase();
            #region Fibunabu-BT der GetrBearbBel einlesen(A=Normalerfassung, I=erste Buchung der Naturalerfassung)
			// Reads the Fibu data of the batch by its identifier only.
			var buchenDataParams = new BuchenDataParams();
            buchenDataParams.BuchenDataParamsArt = ParamsInhalt.Fibu;
            buchenDataParams.Stapelidentifikator = stapel.Stapelidentifikator;

            ILufBuchenData lufBuchenData = ((IBuchenDataService)LufBuchenDataService).GetBuchenData(context, buchenDataParams) as ILufBuchenData;
            // If the data set has no NabuBeleg list of type NabuBelegList, nothing is booked and
            // an empty result is returned.
            INabuBelegList nabuBelegList = lufBuchenData.DOS.DataObjectLists["NabuBeleg"] as NabuBelegList;
            if (nabuBelegList != null)
			{
				#region BuchungsmaschineService.BucheMitAutomAufteilen(stapel)
				var buchenParameter = new BuchenParameter();
				buchenParameter.AutomAufteilen = false;
				buchenParameter.BuchBelegTyp = BuchBelegTyp.Normalbeleg;
				buchenParameter.BuchMaschineTyp = BuchungsmaschineTyp.NabuVerarbeitung;
				buchenParameter.BuchVerarbModus = BuchVerarbModusTyp.Pruefen;
				buchenParameter.ProtokollInfo.ComplProtokollObject = null;
				buchenParameter.StapelInfo.Bereichsnummer = stapel.Bereichsnummer;
				buchenParameter.StapelInfo.Buchungstyp = stapel.Buchungstyp;
				buchenParameter.StapelInfo.PeriodeVon = stapel.PeriodeVon;
				buchenParameter.StapelInfo.PeriodeBis = stapel.PeriodeBis;
				buchenParameter.StapelInfo.Stapelidentifikator = stapel.Stapelidentifikator;
				buchenParameter.StapelInfo.Stapelnummer = stapel.Stapelnummer;
				buchenParameter.StapelInfo.WjMonat = stapel.WjMonat;
				buchenParameter.StapelInfo.WjMonatsende = stapel.WjMonatsende;
				buchenParameter.UseCachedCheckResults = false;
                buchenParameter.Vv1VerarbAblauf = Verarbeitungsablauf.VorverarbeitungMitBuchung;
                buchenParameter.Vv2PrfErgUmfang = Pruefergebnisumfang.GesamtesPruefergebnis;
                buchenParameter.Vv3VerarbUmfang = Verarbeitungsumfang.AllePruefungen;

                // One container is reused for every document; its Luf entry is replaced on each
                // pass.
                var bc = new BuchenContainer(ValidationManager);

				// The key is added once with null, so later passes can assign to it without adding
				// it again.
				bc.Container.Add("Luf", null);

				Torderel.Irw.BusinessComponents.Luf.Buchen.Interface.ILufBuchenData subsetLufBuchenData = null;
				INabuBelegList bhNabuBelegList_Local = null;
				// One machine call per document. Example: three natural-goods documents give three
				// calls, each with a container holding a single document.
				foreach (var nabuBeleg in nabuBelegList) 
				{
					// A fresh data set per document keeps the earlier documents out of the next
					// call.
					subsetLufBuchenData = ((IBuchenDataService)LufBuchenDataService).CreateBuchenData() as Torderel.Irw.BusinessComponents.Luf.Buchen.Interface.ILufBuchenData;
					bc.Container["Luf"] = subsetLufBuchenData;
					// If the new data set has no NabuBeleg list, one is created and added so the
					// document has a list to go into.
					bhNabuBelegList_Local = subsetLufBuchenData.DOS.DataObjectLists["NabuBeleg"] as NabuBelegList;
                    if (bhNabuBelegList_Local == null) 
                    {
                        bhNabuBelegList_Local = new NabuBelegList();
                        subsetLufBuchenData.DOS.AddList(bhNabuBelegList_Local);
                    }
                    bhNabuBelegList_Local.Add(nabuBeleg);

					// Refresh info from every call is merged; machine errors are not looked at.
					var buchungsergebnisseServiceResult = BuchungsmaschineService.BucheMitAutomAufteilen(context, buchenParameter, bc);
					if (buchungsergebnisseServiceResult.RefreshInfo != null)
						serviceResult.RefreshInfo.Add(buchungsergebnisseServiceResult.RefreshInfo);
				}
				#endregion BuchungsmaschineService.BucheMitAutomAufteilen(stapel)
			}
			#endregion Fibunabu-BT der GetrBearbBel einlesen(A=Normalerfassung, I=erste Buchung der Naturalerfassung)
			return serviceResult;
        }


        #endregion

	}
}
