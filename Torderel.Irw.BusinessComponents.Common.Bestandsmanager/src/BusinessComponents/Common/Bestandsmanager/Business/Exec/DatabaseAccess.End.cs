/*
 * Finishes prepared data stocks after an import, delete or export to the RZ. It walks the
 * instance-level preparedOB list once, running reorganization, sequence-number,
 * version-transformation and save-as correction procedures at most once per client id, then writes
 * backup timestamps, protocol and status entries. Client entries are collected in lueOB, grouped
 * by database context after the loop, compared with the central register via ReadAndCompareWithSdd
 * and synchronized with the service overview. Most step errors go into the returned result, so one
 * failing client does not stop the others. Preparation must have filled preparedOB, maxMdtIdSeqNr
 * and the correction lists before this runs; the per-run state is reset at the end.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;


namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
  /// <summary>
  /// Enthält die Implementierung der Dienste Bestandsspeicherung Sichern,
  /// Bestandsspeicherung importieren, BM anl. und BM lösch.
  /// </summary>
  internal partial class DatabaseAccess
  {
    #region Methode EndOB

    /// <summary>
    /// Die Methode ist ein Helfer für die aufrufenden Methoden, die über das Vorbereiten der Bestände hinaus auch die
    /// Datenbankzusammenhänge und ZOE-Daten verwalten.
    /// <para/>
    /// Hier wird das Vorbereiten und das Speichern der OBs zur Version vereint, jedoch unter den Besonderheiten,
    /// dass das Vorbereiten mehrfach für dieselben Mandanten erfolgen kann und
    /// dass das Speichern der OB-Liste nachher nur einmal pro Mandant erfolgen darf.
    /// </summary>
    /// <param name="action">Die auszuführende Aktion</param>
    /// <param name="auftragCol">Die Auftragsliste im Deltakonzept (Kann null sein für Sichern, Datenbestand backuppen)!</param>
    /// <param name="obWithErrorCol">Die Ordnungsbegriffe, die im aktuellen Bestand und in der Metadateninfo nicht gelockt werden konnten oder mit einem sonstigen Fehler beendet wurden</param>
    /// <param name="commitMode">Commit Modus</param>
    /// <returns>Eine Instanz vom Typ <see cref="ServiceResultBestandsdienste"/> oder eine von ihr abgeleitete Klasse.</returns>
    protected ServiceResultBestandsdienste EndOB(DnstMetadataAction action, AuftragCollection auftragCol, OrdnungsbegriffCollection obWithErrorCol, CommitMode commitMode)
    {
      // Collects every exception caught below via ErrorHelper.AddException; the caller reads
      // failures from this result instead of from thrown exceptions.
      var result = new ServiceResultBestandsdienste(ValidationManager);
      // Reassigned for every entry, so after the loop it holds the value of the last entry
      // processed, and that single value gates the service overview sync and the relation deletion
      // for all groups.
      var frozen = false;
      // Guards the per-client block, but only client entries are added. An entry for a year of
      // MdtId 7 that comes before the client entry of MdtId 7 still runs the block; one that comes
      // after it is skipped.
      var doneMdt = new List<int>();
      // Separate guard so the open-item renumbering below runs at most once per client id,
      // independently of doneMdt.
      var doneZOE = new List<int>();

      // Ein Set erzeugen, damit doppelte Zeiteinträge vermieden werden.
      var errorOB = new OrdnungsbegriffCollection();

      // Null when auftragCol is null or a plain collection; every use below checks for null, so
      // save-as and sync-context features simply switch off then.
      var deltaAuftragCollection = auftragCol as DeltaAuftragCollection;

      // preparedOB may hold the same client several times, because preparation can run repeatedly
      // for the same clients.
      foreach (var ob in preparedOB)
      {
        var currentDbInfo = ob.DatabaseInfo;
        // True only when database info exists and its data path is an old-stock path.
        frozen = currentDbInfo != null && EnvironmentService.IsAltbestandDataPath(currentDbInfo.Datapath);
        if (!doneMdt.Contains(ob.MdtId))
        {
          try
          {
            // The id is recorded before any work, so a client whose procedures throw is still
            // treated as done and is not retried for its later entries.
            if (ob.IsMandant())
            {
              doneMdt.Add(ob.MdtId);
            }

            // Mandantendaten mit Fehler existieren
            // ==================================
            bool hasMdtDataWithAnwendungstyp = false;
            // Looks for failed entries of type KanzleimodulMandDaten with the same Bnr and Mnr; if
            // any is client data of an application type, the continue below skips the whole rest
            // of this iteration for the entry, including lueOB, timestamps, protocol and status.
            if (obWithErrorCol != null && ob.IsMandant())
            {
              foreach (Ordnungsbegriff myOB in obWithErrorCol.FilteredOBList(Ordnungsbegriff.OrdnungsbegriffTyp.KanzleimodulMandDaten, ob.Bnr, ob.Mnr))
              {
                hasMdtDataWithAnwendungstyp |= myOB.IsMandantendatenAnwTyp();
              }
            }

            if (hasMdtDataWithAnwendungstyp)
            {
              continue;
            }

            #region Sauberes IRW stellen + Reorg

            // Import branch: technical and subject reorganization, sequence numbers, version
            // transformations and save-as corrections.
            if (AuftragActionConstants.ActionName.IsImport(action.Name))
            {
              // Begrüßung für Mandant, der jetzt auch schon für den Kunden anzuzeigen ist
              if (auftragCol != null && ob.IsMandant())
              {
                // Progress is shown only for client entries and only when a job list exists to
                // report to.
                auftragCol.SetProgress(0, 0, "Aktualisiere eingespielten Mandant " + ob.GetOBName(Ordnungsbegriff.PresentationMode.Auftrag) + "...");
              }

              // Technical reorganization of standard entries is not run now but collected and
              // executed at UltimateCommit, and then only when ImportWithOptimizedTableStatUpdate
              // is off.
              if (ob.IsStandard())
              {
                // SKR entries and entries of Typ 30 keep Typ and Nr in the reduced key; all others
                // are reduced to Bnr, Mnr and Wj.
                Ordnungsbegriff obParamsForExecute = ob.IsSKR() || ob.Typ == 30 ? new Ordnungsbegriff(ob.Bnr, ob.Mnr, ob.Wj, ob.Typ, ob.Nr, string.Empty) : new Ordnungsbegriff(ob.Bnr, ob.Mnr, ob.Wj);
                obParamsForExecute.Datapath = ob.Datapath;
                obParamsForExecute.MdtId = ob.MdtId;

                savedOBForLaterTechReorg.AddConditional(obParamsForExecute);
              }
              else
              {
                // Falls der Mandant nicht abrufbar ist (nicht vorhanden bzw. nicht zugänglich), wird mit MDT-ID 
                // -1 gearbeitet, d.h. Tabellen die keine MDT-ID als Schlüssel nutzen, werden gleichwohl (korrekterweise) optimiert.
                ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_IRW_Bestandsdienste_ReorgBM_Tech",
                                       "MdtId", ob.MdtId, "WJ", ob.IsMandant() ? (int?)null : ob.Wj,
                                       "reorgMode", DiensteService.Setup.SetupXml.ImportWithOptimizedTableStatUpdate ? 0 : -1);
              }

              // maxMdtIdSeqNr maps client id to the highest transaction number of the job. With
              // the map {7:120, 9:45}, a client entry with MdtId 7 raises only id 7 to at least
              // 120, while a program-tables entry raises both ids.
              foreach (var lastTransNr in maxMdtIdSeqNr)
              {
                // Transitonsnummer auf Wert setzen, die im durchgeführten Auftrag die Höchste war. Restliche Sequenznummern verwerfen. Verhindern von StoredProcError in V12-Mdt bei dubiosem "Import von Bestandsdaten7" bzw. "Datenbestand backupen".
                // Wegen Bug 26750 nur, wenn wir auch im zum Auftrag gehörenden Mandanten sind, aber auch für Programmtabellen (ausser in UserUpd 'dvrw5301_10x_10y.sql')!!
                if (ob.IsProgrammtabellen() || lastTransNr.Key == ob.MdtId)
                {
                  ExecuteStoredProcedure(currentDbInfo, "TORDEREL.p_p_dzs_SeqNum_StockUp",
                                         "MdtId", lastTransNr.Key, "WJ", 0,
                                         "Pool", "IRW_Data", "SubPool", "Transaction", "MinTop", lastTransNr.Value);
                }
              }

              // Client upgrade chain: each block runs only when VerifyAnwendungsversion accepts
              // its code, and the blocks run in the listed order, so one pass can apply several
              // consecutive transformations.
              if (ob.IsMandant())
              {
                // Immer auch SeqNum für OPos melken
                ExecuteStoredProcedure(currentDbInfo, "TORDEREL.p_p_irw_Opos_ReorgSeqNum", "MdtId", ob.MdtId);

                if (VerifyAnwendungsversion("0100A"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10A_V10B_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("0100B"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10B_V10C_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("0100C"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10C_V10D_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("0100D"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10D_V10D1_Mandant", "MdtId", ob.MdtId);

                  // Clients listed in correctUebertragMdtId get the V140 variant with MdtUebertrag
                  // 1; the same choice is repeated for the next step.
                  if (this.correctUebertragMdtId.Contains(ob.MdtId) == true)
                  {
                    ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10D1_V10E_Mandant_Bestandsdienste_V140", "MdtId", ob.MdtId, "MdtUebertrag", 1);
                  }
                  else
                  {
                    ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10D1_V10E_Mandant", "MdtId", ob.MdtId);
                  }
                }

                if (VerifyAnwendungsversion("0100E"))
                {
                  if (this.correctUebertragMdtId.Contains(ob.MdtId))
                  {
                    ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10E_V10F_Mandant_Bestandsdienste_V140", "MdtId", ob.MdtId, "MdtUebertrag", 1);
                  }
                  else
                  {
                    ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10E_V10F_Mandant", "MdtId", ob.MdtId);
                  }
                }

                if (VerifyAnwendungsversion("0100F"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10F_V10F1_Mandant", "MdtId", ob.MdtId);
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10F1_V10G_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("0100G"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10G_V10H_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("01000"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10H_V10_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("0120A"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10_V12A_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("01200"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V12A_V12_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("01300"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V12_V13_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("0140A"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V13_V14A_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("0200A"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V14_V20A_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("02000"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V20B_V20_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("02100"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V20_V21_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("02140"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V21_V21x_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("0300A"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V212_V30A_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("0300B"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V30A_V30B_Mandant", "MdtId", ob.MdtId);
                  // Any exception from the settings import is discarded, so the remaining
                  // transformations and the reset still run.
                  try
                  {
                    SettingsImport.ImportSettingFilesForMdt(GetConnection(currentDbInfo, false).Connection, currentDbInfo.Datapath,
                      ob.MdtId,
                      ((ISpecificEnvironmentService)EnvironmentService).GetComponentIdData());
                  }
                  catch (Exception)
                  {
                  }
                }

                if (VerifyAnwendungsversion("03000"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V30B1_V30_Mandant", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("03100"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V30_V31_Mandant", "MdtId", ob.MdtId);
                }

                // Kosten + SystemInfoBestand Suchtabellen-Bestand stets neu herstellen
                ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_IRW_Bestandsdienste_ResetBMKostSystemInfobestand", "MdtId", ob.MdtId, "bnr", ob.Bnr, "mnr", ob.Mnr);
              }
              else if (ob.IsKanzlei())
              {
                // Office chain; the two later procedures take the id under the parameter name
                // KanzMdtId instead of MdtId.
                if (VerifyAnwendungsversion("0100C"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "TORDEREL.p_p_Trafo_V10C_V10D_Kanzlei", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("0100D"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "TORDEREL.p_p_Trafo_V10D_V10D1_Kanzlei", "MdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("0200B"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "TORDEREL.p_p_Trafo_V20A_V20B_Kanzlei", "KanzMdtId", ob.MdtId);
                }

                if (VerifyAnwendungsversion("0300A"))
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V21x_V30A_Kanzlei", "KanzMdtId", ob.MdtId);
                }
              }
              else if (ob.IsStandard())
              {
                // Only SKR standard entries are transformed; other standard entries fall through
                // to the subject reorganization.
                if (VerifyAnwendungsversion("0120A") && ob.IsSKR())
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_Trafo_V10_V12A_Standard", "MdtId", ob.MdtId, "WJ", ob.Wj);
                }

                if (VerifyAnwendungsversion("0300A") && ob.IsSKR())
                {
                  // The SKR number comes from ob.Nr, cast to int for the parameter.
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_IRW_Trafo_SkrTrafo", "Skr", (int)ob.Nr, "WJ", ob.Wj, "TransNo", 1);
                }
              }

              // Runs for every imported entry type; WJ is null for a client, so the whole client
              // is reorganized, otherwise only the given year.
              ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_IRW_Bestandsdienste_ReorgBM_Fach", "MdtId", ob.MdtId, "WJ", ob.IsMandant() ? (int?)null : ob.Wj);

              int maxTransactionNr = 0;
              // Only for the DatenHolen import and only when a highest transaction number is known
              // for this client; TryGetValue leaves maxTransactionNr at 0 otherwise.
              if (AuftragActionConstants.ActionName.IsDatenHolen(action.Name) && maxMdtIdSeqNr.TryGetValue(ob.MdtId, out maxTransactionNr))
              {
                var deltaCommand = new StringBuilder();
                // Rows still at TransactionNr 0 take the job's highest number and lose their
                // timestamp. With MdtId 7 and 120 in the map, all rows of client 7 at 0 become
                // 120.
                deltaCommand.AppendFormat("update torderel.u_irw_deltaverwaltpc set CCTimestamp=null, TransactionNr={0} where MdtId={1} and TransactionNr=0", maxTransactionNr, ob.MdtId);
                ExecuteNonQuery(currentDbInfo, deltaCommand.ToString());
              }

              // Becomes 1 only for save-as copies and is passed on as deleteAddBMJ to CorrectBM
              // below.
              int correctSaveAsCanMdt = 0;
              if (this.correctSaveAsMdtId.Contains(ob.MdtId))
              {
                correctSaveAsCanMdt = 1;
                // 1 when the delta jobs say this entry was saved under another advisor, otherwise
                // 0, also when no delta collection exists.
                var changeOfAdvisor = deltaAuftragCollection != null && deltaAuftragCollection.IsSaveAsAnotherBerater(ob) ? 1 : 0;
                // deleteMode is 0 for DatenHolen, 2 for ImportRecycler (case-insensitive), and 1
                // for any other import.
                ExecuteStoredProcedure(currentDbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Import_CorrectSpeichernUnter",
                                       "MdtId", ob.MdtId, "bnr", ob.Bnr, "mnr", ob.Mnr, "zmsdNr", ob.ZmsdNr,
                                       "deleteMode", AuftragActionConstants.ActionName.IsDatenHolen(action.Name) ? 0 : (action.Name.Equals("ImportRecycler", StringComparison.InvariantCultureIgnoreCase) ? 2 : 1), "beraterWechsel", changeOfAdvisor);
              }
              else if (ob.IsKanzlei() && deltaAuftragCollection != null && deltaAuftragCollection.IsSaveAs)
              {
                // An office saved under another name is corrected with mnr 0, since an office
                // entry has no client number.
                ExecuteStoredProcedure(currentDbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Import_CorrectSpeichernUnter",
                                       "MdtId", ob.MdtId, "bnr", ob.Bnr, "mnr", 0);
              }

              // Post-import steps for clients; with PartialOBCommit everything except CorrectBM is
              // skipped.
              if (ob.IsMandant())
              {
                #region Schattenbestand-Switch und danach erst der (nicht-)komplette Commit

                if (commitMode != CommitMode.PartialOBCommit && DiensteService.Setup.SetupXml.ImportMandantWithSchattenbestand)
                {
                  // The shadow-stock switch happens before CorrectBM, so the correction acts on
                  // the switched stock.
                  SwitchBM(action, auftragCol, currentDbInfo, ob);
                }

                #endregion

                if (commitMode != CommitMode.PartialOBCommit)
                {
                  // Receives the whole prepared list, not only this client's entries.
                  CreateMissingBereiche(currentDbInfo, auftragCol, ob, preparedOB);
                }

                ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_IRW_Bestandsdienste_Import_CorrectBM", "MdtId", ob.MdtId, "deleteAddBMJ", correctSaveAsCanMdt);

                if (commitMode != CommitMode.PartialOBCommit)
                {
                  // The delta synchronization context is passed on when present, otherwise null.
                  result.Add(CompleteOrReCreateAnlagTables(currentDbInfo, ob, deltaAuftragCollection == null ? null : deltaAuftragCollection.SynchronizationContext));
                }

                if (commitMode != CommitMode.PartialOBCommit && DiensteService.Setup.SetupXml.ExtendTablesWithGueltigkeit)
                {
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_IRW_Bestandsdienste_Oeffne_Tables_DatumVonBis", "MdtId", ob.MdtId);
                }

                if (commitMode != CommitMode.PartialOBCommit)
                {
                  // The entries to save for sending come from the delta collection; without one,
                  // null is passed.
                  result.Add(SaveOrdnungsbegriffeForSend(currentDbInfo, ob, deltaAuftragCollection != null ? deltaAuftragCollection.Ordnungsbegriffe2SaveForSend : null));
                }
              }
            }
            else if (AuftragActionConstants.ActionName.IsDelete(action.Name))
            {
              // On delete, standard entries get no technical reorganization; clients run with WJ
              // null, years with their WJ.
              if (!ob.IsStandard())
              {
                ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_IRW_Bestandsdienste_ReorgBM_Tech", "MdtId", ob.MdtId, "WJ", ob.IsMandant() ? (int?)null : ob.Wj);
              }
            }
            else if (AuftragActionConstants.ActionName.IsExport2RZ(action.Name) && auftragCol != null && ob.IsMandant() && action.Source.CleanUpDeletedData)
            {
              // Cleanup runs once per distinct year among this client's jobs, using each job's
              // highest transaction number as the version. The Fibu check applies to the prepared
              // entry, not to the job's entry.
              var doneWj = new List<int>();
              foreach (DeltaAuftrag auftrag in auftragCol.Auftraege())
              {
                if (auftrag != null && auftrag.OB.MdtId == ob.MdtId && !doneWj.Contains(auftrag.OB.Wj) && ob.IsFinanzbuchfuehrung())
                {
                  doneWj.Add(auftrag.OB.Wj);
                  ExecuteStoredProcedure(currentDbInfo, "torderel.p_p_dzs_CleanUp",
                                         "MdtId", ob.MdtId, "WJ", auftrag.OB.Wj, "Version", auftrag.MaxTransactionNumber,
                                         "ignoreAccessRights", 1, "useOldListOnly", 0);
                }
              }
            }

            #endregion
          }
          catch (Exception ex)
          {
            // The error is recorded and processing goes on, so the client is still added to lueOB
            // below.
            ErrorHelper.AddException(result, ex);
          }

          if (ob.IsMandant())
          {
            // Only a reduced key plus path, ids and register numbers are kept; after the loop
            // these entries drive the register and service overview sync.
            lueOB.AddConditional(new Ordnungsbegriff(ob.Bnr, ob.Mnr)
            {
                                  Datapath = ob.Datapath, MdtId = ob.MdtId,  ZmsdNr = ob.ZmsdNr, SddId = ob.SddId
                                });
          }
        }

        #region Mandantenindexkarte und Metadateninfos neue Mandanten bzw. Mandanten mit geändertem Berater

        // Runs once per client id on import for client entries, except when the entry is
        // overwritten in Mdt mode.
        if (AuftragActionConstants.ActionName.IsImport(action.Name) && !doneZOE.Contains(ob.MdtId) && ob.IsMandant() && ob.Overwrite != Ordnungsbegriff.OverwriteMode.Mdt)
        {
          doneZOE.Add(ob.MdtId);

          try
          {
            var earliestFibuOb = default(Ordnungsbegriff);
            // Searches the Fibu entries of this client in preparedOB for the one with the smallest Wj.
            foreach (Ordnungsbegriff myOb in preparedOB.FilteredOBList(Ordnungsbegriff.IsFinanzbuchfuehrung))
            {
              if (myOb.MdtId == ob.MdtId && (earliestFibuOb == null || earliestFibuOb.Wj > myOb.Wj))
              {
                earliestFibuOb = myOb;
              }
            }

            if (earliestFibuOb != null)
            {
              var bmjList = ReadBmjList(currentDbInfo, DeactivateNuko(new ContextServiceBmjReadParams(earliestFibuOb.Bnr, earliestFibuOb.Mnr, null)));
              for (var i = 0; bmjList != null && i < bmjList.Count; i++)
              {
                // From the second list item on, every Fibu year at or after the earliest imported
                // year is processed in the context of the preceding list item. With years 10, 11,
                // 12 and earliest 11: context 10 with target 11, then context 11 with target 12.
                if (i > 0 && bmjList[i].WJ >= earliestFibuOb.Wj && bmjList[i].FibuWJ != 0)
                {
                  ContextServiceMdtCreateParams createParams = new ContextServiceMdtCreateParams(ob.Bnr, ob.Mnr, bmjList[i - 1].WJ);
                  createParams.DisableCallFlags();

                  var tmpContext = DiensteService.ContextService.CreateContextBmj(currentDbInfo, createParams).Value;
                  if (tmpContext != null)
                  {
                    tmpContext.TransactionDescription = "Bestandsverwaltung";

                    // The transaction is saved only when it could be started; a null context or
                    // transaction silently skips that year.
                    var cont = DiensteService.DataAccessService.StartTransaction(tmpContext);
                    if (cont != null)
                    {
                      DiensteService.DataAccessService.ExecuteStoredProcedure(cont, "TORDEREL.p_p_irw_Opos_ReorgOpBewegungId", "Wj_Ziel", bmjList[i].WJ);
                      DiensteService.DataAccessService.SaveTransaction(cont);
                    }
                  }
                }
              }
            }
          }
          catch (Exception ex)
          {
            ErrorHelper.AddException(result, ex);
          }
        }

        #endregion

        // Entries in the same cluster share one key, and errorOB makes sure protocol and
        // timestamps are written only once per key, and only when it has a year entry.
        var obLuIdMapping = ob.AsClusterdOB(Ordnungsbegriff.CompareMode.Cluster);
        if (obLuIdMapping.HasWjEntry() && errorOB.FindOB(obLuIdMapping) == null)
        {
          try
          {
            // Added before the work, so a failing key is not retried for later entries of the same
            // cluster.
            errorOB.Add(obLuIdMapping);

            // Case-sensitive comparison, unlike the ImportRecycler check above.
            if (action.Name.Equals("Export2DDM") || action.Name.Equals("Export4DDM"))
            {
              var timestampUpdate = new StringBuilder();
              // A client year entry of Typ 0 updates the client numbering table; all other entries
              // update the administration row matched by Nr or by Name, with single quotes doubled
              // for the SQL literal.
              if (obLuIdMapping.IsMandantBmj() && obLuIdMapping.Typ == 0)
              {
                timestampUpdate.AppendFormat("update torderel.u_irw_mdtdatennumzus set LetzteSicherung=CURRENT_TIMESTAMP where MdtId={0} and DelVersion=0x7fffFFFF", ob.MdtId);
              }
              else
              {
                timestampUpdate.AppendFormat("update torderel.u_irw_verwaltski set LetzteSicherung=CURRENT_TIMESTAMP where MdtId={0} and WJ={1} and Typ={2} and (Nr={3} or Name='{4}') and DelVersion=0x7fffFFFF", ob.MdtId, ob.Wj, ob.Typ, ob.Nr, ob.Name == null ? null : ob.Name.Replace("'", "''"));
              }

              DiensteService.SqlDataAccessService.ExecuteScalar(currentDbInfo, CreateCommand(timestampUpdate.ToString(), System.Data.CommandType.Text, false));
            }

            // Logged as success even when the timestamp update was skipped because the action is
            // no export.
            WriteBestandsprotokoll(currentDbInfo, obLuIdMapping, Protocol.ProtocolErrorType.Success, action.Name, null, auftragCol);
          }
          catch (Exception ex)
          {
            ErrorHelper.AddException(result, ex);
          }
        }

        // Outside any try, so an exception here ends the method without the reset below.
        WriteBestandsstatus(action, currentDbInfo, ob, true);
      }

      // Groups collected clients by database context so each group gets one register comparison
      // and one sync pass.
      foreach (OrdnungsbegriffCollection sameMdtIdObs in lueOB.GroupedOBList(Ordnungsbegriff.CompareMode.DbContext))
      {
        OrdnungsbegriffCollection myMdtList = new OrdnungsbegriffCollection();
        foreach (Ordnungsbegriff potentialMandant in sameMdtIdObs)
        {
          int? currentZmsdNr = null;
          Guid? currentSddId = null;

          // The register comparison runs only while myMdtList is still empty; if the first entry
          // adds nothing, the next entry repeats it.
          if (myMdtList.Count == 0)
          {
            // Dieses ganze Vorgehen auch nur, wenn ein Import vorliegt. Beim Export darf der Mdt noch nicht im Zentralsystem liegen/neu angelegt werden.
            bool createSddIfNecessary = AuftragActionConstants.ActionName.IsImport(action.Name);
            // Creating in, or updating from, the central register is allowed only on import; an
            // export compares without creating.
            var ret = DiensteService.ReadAndCompareWithSdd(potentialMandant.DatabaseInfo, new ZentralerMdtParams(potentialMandant.Bnr, potentialMandant.Mnr, potentialMandant.ZmsdNr, potentialMandant.SddId)
                                                           {
                                                             CreateSddIfNecessary = createSddIfNecessary,
                                                             UpdateIrwIfNecessary = createSddIfNecessary
                                                           });

            currentZmsdNr = ret.Value.ZmsdNr;
            currentSddId = ret.Value.SddId;
            if (createSddIfNecessary)
            {
              string relationInfo = action.Destination.SddAbgleich;
              // SddAbgleich holds saveMode in its first character and mdtSubMode in its second;
              // '-' or an empty value means null. Example: "2-" gives saveMode 2 and mdtSubMode
              // null.
              int? saveMode = string.IsNullOrEmpty(relationInfo) || relationInfo[0] == '-' ? (int?) null : Convert.ToInt32(relationInfo.Substring(0, 1));
              int? mdtSubMode = string.IsNullOrEmpty(relationInfo) || relationInfo[1] == '-' ? (int?) null : Convert.ToInt32(relationInfo.Substring(1, 1));
              // For save-as, both modes are cleared so WriteMdtDaten runs without them.
              if (deltaAuftragCollection != null && deltaAuftragCollection.IsSaveAs == true)
              {
                mdtSubMode = saveMode = null;
              }

              // Falls back to the entry's own ZmsdNr and SddId when the comparison returned none.
              WriteMdtDaten(potentialMandant.DatabaseInfo, potentialMandant, Guid.Empty, currentZmsdNr ?? potentialMandant.ZmsdNr, currentSddId ?? potentialMandant.SddId, null, saveMode, mdtSubMode, null);
            }
          }

          // A client entry with Wj 0 is expanded to its years, so the sync below sees every fiscal
          // year.
          if (potentialMandant.IsMandant() && potentialMandant.Wj == 0) // wegen Synchronisation auch die FIBU-Jahre holen
          {
            IVerwaltIList obOfAllJears = ReadBmjList(potentialMandant.DatabaseInfo, DeactivateNuko(new ContextServiceBmjReadParams(potentialMandant.Bnr, potentialMandant.Mnr, null)));
            // Some clients have information data but no Fibu years; the second read drops the Fibu
            // filter.
            if (obOfAllJears == null || obOfAllJears.Count == 0)
            {
              // Im Fall StK oder so, wo auch Informationsdaten vorhanden sind, aber keine FIBU-Wj-Datensätze existieren:
              obOfAllJears = ReadBmjList(potentialMandant.DatabaseInfo, DeactivateNuko(new ContextServiceBmjReadParams(potentialMandant.Bnr, potentialMandant.Mnr, null){ OnlyFibu = false }));
            }

            if (obOfAllJears != null && obOfAllJears.Count > 0)
            {
              myMdtList.AddMappedObjectList(potentialMandant.DatabaseInfo, obOfAllJears);
            }
          }
          else if (potentialMandant.IsMandantBmj())
          {
            // currentZmsdNr and currentSddId are set only when the comparison ran in this same
            // iteration, so later year entries keep their own values.
            if (currentZmsdNr.HasValue)
            {
              potentialMandant.ZmsdNr = currentZmsdNr.Value;
            }

            if (currentSddId.HasValue && currentSddId.Value != Guid.Empty)
            {
              potentialMandant.SddId = currentSddId.Value;
            }

            // Year entries are added directly; client entries without Wj 0 are neither added nor
            // expanded.
            myMdtList.AddConditional(potentialMandant);
          }
        }

        try
        {
          // Synchronizes only when the action carries service overview info and the last processed
          // entry was not on an old-stock path.
          if (!string.IsNullOrEmpty(action.GetLeistungsuebersichtInfo()) && !frozen)
          {
            int count = myMdtList.Count;
            if (auftragCol != null && count > 0)
            {
              auftragCol.SetProgress(0, 0, "Synchronisation mit der Leistungsübersicht...");
            }

            for (int i = 0; i < count; i++)
            {
              Ordnungsbegriff myMdt = myMdtList[i];
              // The last argument is true only for the last entry; with count 3 that is i = 2.
              ContextBusinessSddService.UpdateLeistungsuebersicht(myMdt.AsContext(), action.GetLeistungsuebersichtInfo(),
                                                                  i + 1 == count, null);
            }
          }

          // The relation to the central register is deleted once per group, using the first
          // entry's context.
          if (action.Source.DeleteZM && myMdtList.Count > 0)
          {
            if (frozen == false)
            {
              var oneMandant = myMdtList[0].AsContext();
              DiensteService.SddSynchronisationService.SddMdtBeziehungLoeschen(oneMandant);
            }
          }
        }
        catch (Exception ex)
        {
          ErrorHelper.AddException(result, ex);
        }
      }

      #region Transfer Management

      // Objekte wieder freigeben - leben in der Klasse-Instanz!
      preparedOB = new OrdnungsbegriffCollection();
      lueOB = new OrdnungsbegriffCollection();

      // Interne Daten freigeben!
      maxMdtIdTransNr = new Dictionary<int, int>();
      // The next preparation must refill these; savedOBForLaterTechReorg, movedBMJ and
      // correctUebertragMdtId are not reset here.
      maxMdtIdSeqNr = new Dictionary<int, int>();
      this.correctSaveAsMdtId = new List<int>();
      this.mdtId2CurrentAnlagGuid = new Dictionary<int, Guid>();

      // Only the final commit runs the deferred technical reorganization and resets the
      // collections that span several calls.
      if (commitMode == CommitMode.UltimateCommit)
      {
        if (DiensteService.Setup.SetupXml.ImportWithOptimizedTableStatUpdate == false)
        {
          // These calls are not guarded, so an exception skips the Clear and leaves the deferred
          // list filled.
          foreach (Ordnungsbegriff tmp in savedOBForLaterTechReorg)
          {
            // Falls der Mandant nicht abrufbar ist (nicht vorhanden bzw. nicht zugänglich), wird mit MDT-ID 
            // -1 gearbeitet, d.h. Tabellen die keine MDT-ID als Schlüssel nutzen, werden gleichwohl (korrekterweise) optimiert.
            ExecuteStoredProcedure(tmp.DatabaseInfo, "torderel.p_p_IRW_Bestandsdienste_ReorgBM_Tech", "MdtId", tmp.MdtId, "WJ", tmp.IsMandant() ? (int?)null : tmp.Wj);
          }
        }

        // Cleared even when the reorganization was skipped because optimized statistics are
        // switched on.
        savedOBForLaterTechReorg.Clear();

        movedBMJ = new Dictionary<int, OrdnungsbegriffCollection>();
      }

      #endregion

      // Holds every exception recorded above; an empty result means all guarded steps succeeded.
      return result;
    }

    #endregion // Methode EndOB
  }
}
