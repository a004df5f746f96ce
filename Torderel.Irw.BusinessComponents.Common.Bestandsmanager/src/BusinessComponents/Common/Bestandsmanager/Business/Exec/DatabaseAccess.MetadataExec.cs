/*
 * Prepares a destination before data is imported or restored. CheckOrDeleteDestinationOB works out
 * which Ordnungsbegriff in the target database an incoming position touches and skips it if a
 * matching one was already checked. It then asks ExistOB whether the data exists and either
 * reports error 00705, flags the result to skip, or backs the old data up through Copy2Recycler
 * and deletes or trims it. Copy2Recycler copies, switches or selectively copies a Mandant's rows
 * and folder to another MdtId, and MoveKostDirectories copies the cost-system folder pairs along
 * with it. All calls of a run share instance state: checkedOBJ, recycledOB, preparedOB,
 * maxMdtIdSeqNr and maxMdtIdTransNr.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;


namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{

    internal partial class DatabaseAccess
    {

        /// <summary>
        /// The returned result's errors or its SkipOrdnungsbegriff flag tell the caller whether the
        /// position may be written. curOB is changed in place: Typ, Nr and Name are set here and
        /// CompleteOrdnungsbegriff may change it, so later entries reuse the resolved object. When
        /// booking years are cut, the method calls itself once per year and passes null for
        /// obColCutWj, so the nesting never goes deeper than one level.
        /// </summary>
        public ServiceResultBestandsdienste CheckOrDeleteDestinationOB(DnstMetadataAction action, DatabaseInfo dbInfo, Ordnungsbegriff curOB, DeltaPosition position, OrdnungsbegriffCollection obColCutWj)
        {
            Guard.ArgumentNotNull(dbInfo, "dbInfo");

            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(this.ValidationManager);
            // obA is the key remembered in checkedOBJ for duplicate detection, and obZ is the key
            // given to ExistOB and the delete calls. Both start with only Bnr and Mnr and are
            // widened below only when the overwrite mode allows it.
            Ordnungsbegriff obA = new Ordnungsbegriff(curOB.Bnr, curOB.Mnr);
            Ordnungsbegriff obZ = new Ordnungsbegriff(curOB.Bnr, curOB.Mnr);

            DeltaAuftragCollection parentDeltaAuftragCollection = null;
            // objCut is set through the ref parameter of CompleteOrdnungsbegriff and decides later
            // whether booking data is cut year by year.
            bool objCut = false;
            bool curOBAssociated = false;
            string objektName = null;

            // Starts from the mode on curOB. A position replaces it with
            // OverwriteMandatenstammdaten for associated data, or with whatever
            // CompleteOrdnungsbegriff leaves on curOB.
            Ordnungsbegriff.OverwriteMode overwriteMode = curOB.Overwrite;

            if (position != null)
            {
                parentDeltaAuftragCollection = (DeltaAuftragCollection)position.ParentDeltaAuftragCollection;
                // A non-null header value "B" marks the position as associated data. Such
                // positions skip the Deltaauftrag trimming below and get Typ 12 or 13 in obZ.
                curOBAssociated = position.GetHeaderValue("B") != null;
                if (curOBAssociated)
                {
                    // Associated data always uses this mode. The object name depends only on the
                    // source Satzart: 9904 gives "SRZK000" and any other value gives "SRZI000".
                    overwriteMode = Ordnungsbegriff.OverwriteMode.OverwriteMandatenstammdaten;
                    // Datenpool setzen
                    if (position.Source.Satzart == 9904)
                        objektName = "SRZK000";
                    else
                        objektName = "SRZI000";
                }
                else
                {
                    // Holen des Namen kann im Falle von allen MDT, ob=300, alle FWJ, WJ=0 den falschen Namen (FIBU000) liefern
                    // D.h. nur den Objektnamen bestimmen wenn in der Position explizit ein ObjektName angegeben ist

                    if (!string.IsNullOrEmpty(position.ObjektName))
                        objektName = position.ObjektName; 

                }

                 
                // Looks up the object Ordnungsbegriff from the position's DnstMetadataSelection,
                // passing objektName when one is known. A null return leaves curOB as it was.
                Ordnungsbegriff objOB = DeltaVerwaltung.GetObjektOB(curOB,
                            (position.Source as PositionEntry).DnstMetadataSelection, objektName);

                if (objOB != null)
                {
                    // Merken Typ, Nr und Name für nachfolgende Einträge
                    if (curOB.Typ == 0 ||
                        action == null ||
                        AuftragActionConstants.ActionName.IsDatenHolen(action.Name)
                        )
                    {
                        // Copied only when curOB has no Typ yet, when no action is given, or for a
                        // DatenHolen action, so a Typ the caller already set otherwise stays. For
                        // DatenHolen the completed curOB also goes to preparedOB.AddConditional.
                        curOB.Typ = objOB.Typ;
                        curOB.Nr = objOB.Nr;
                        curOB.Name = objOB.Name;
                        if (action != null && AuftragActionConstants.ActionName.IsDatenHolen(action.Name))
                            preparedOB.AddConditional(curOB);
                    }
                }

                // Ist ggf. ein reduzierter DataPumpauftrag enthalten? wenn ja, Objekt noch beschneiden?
                if (parentDeltaAuftragCollection != null && !curOBAssociated)
                {
                    // The parent Deltaauftrag collection completes curOB and reports through
                    // objCut whether the object is to be cut. Associated positions never get here.
                    parentDeltaAuftragCollection.CompleteOrdnungsbegriff(curOB, ref objCut, null, action != null && AuftragActionConstants.ActionName.IsDatenHolen(action.Name));
                    // Weil bei solch einer Position nur Typ und nicht das Überschreiben gesetzt ist
                    overwriteMode = curOB.Overwrite;
                }
            }

            // MdtId is copied to obZ in every case, so ExistOB and the stored procedures address
            // the same MdtId even when obZ stays a bare Bnr/Mnr key.
            obZ.MdtId = curOB.MdtId;


            // Überschreibemodus?
            if ((!curOB.IsMandant() || (
                    overwriteMode == Ordnungsbegriff.OverwriteMode.OverwriteMandatenstammdaten
                    || overwriteMode == Ordnungsbegriff.OverwriteMode.OverwriteBereichsstammDaten
                    || overwriteMode == Ordnungsbegriff.OverwriteMode.OverwriteMandantenDaten
                    || overwriteMode == Ordnungsbegriff.OverwriteMode.AgSonstigeOverwriteDontDeleteOld && curOB.IsZugeordneteDatenTyp())))
            {
                // Wenn wir weitere Informationen über das Objekt haben, dann diese auch schreiben
                if (!string.IsNullOrEmpty(objektName))
                    obA.ObjektName = objektName;

                // The booking year goes into both keys unless the object is named "ANL_000" or
                // starts with "KOST", compared case-insensitively. For those names the keys keep
                // no Wj. An empty objektName always takes the year.
                if (string.IsNullOrEmpty(objektName) || ((string.Compare(objektName, "ANL_000", StringComparison.InvariantCultureIgnoreCase) != 0) &&
                    (string.Compare(objektName, 0, "KOST", 0, 4, StringComparison.InvariantCultureIgnoreCase) != 0)))
                    obZ.Wj = obA.Wj = curOB.Wj;

                // Typ is set only in this branch. Associated data takes it from the Satzart (9904
                // gives 12, anything else 13). Otherwise it comes from curOB, with Name and Nr,
                // when curOB has a Typ.
                if (curOBAssociated)
                    obZ.Typ = (position.Source.Satzart == 9904) ? 12 : 13;
                else if (curOB.Typ != 0)
                {
                    obZ.Typ = curOB.Typ;
                    obZ.Name = curOB.Name;
                    obZ.Nr = curOB.Nr;
                }
            }

            // kappenFibuMdt holds for an IsMandantBmj key that is neither Anlagenbuchfuehrung nor
            // Kostenrechnung and not associated data. It later selects Typ 340 with the key's year
            // for the recycler copy and turns on p_p_IRW_Bestandsdienste_DeleteBMJ for years other
            // than 0.
            bool kappenFibuMdt = obZ.IsMandantBmj() && !(obZ.IsAnlagenbuchfuehrung() || obZ.IsKostenrechnung()) && !curOBAssociated;
            if (kappenFibuMdt)
            {
                // Stammdaten holen
                obA.ObjektName = objektName = "FIBU000";
            }

            // Kostenrechnung mit Bereich 0000, unbedingt "KOST000" wegen evtl. fehlender Verpoelzeile bei initialem Installationsimport
            if (obZ.IsKostenrechnung() && !curOBAssociated)
                obA.ObjektName = objektName = "KOST000";

            // Sollen Buchungsdaten gekappt werden? Wenn ja, muss je Jahr geprüft werden.
            if (obZ.Typ == 320)
            {
                // Year-by-year checking needs both objCut from CompleteOrdnungsbegriff and a
                // supplied obColCutWj. Otherwise a Typ 320 key is checked as a whole like any
                // other.
                if (objCut && parentDeltaAuftragCollection != null)
                {
                    if (obColCutWj != null)
                    {
                        // Called again, this time with obColCutWj. Each entry is then checked
                        // through a nested call on a copy of curOB with that entry's WjVon/WjBis
                        // range and Typ 340, and each sub-result is merged into result.
                        parentDeltaAuftragCollection.CompleteOrdnungsbegriff(curOB, ref objCut, obColCutWj, action != null && AuftragActionConstants.ActionName.IsDatenHolen(action.Name));
                        foreach (Ordnungsbegriff wjOB in obColCutWj)
                        {
                            Ordnungsbegriff cutOB = new Ordnungsbegriff(curOB);
                            cutOB.SetWjBereich(wjOB.WjVon, wjOB.WjBis);
                            cutOB.Typ = 340;

                            // After the loop obA holds the last entry's Wj and the name "FIBU000",
                            // and this is what the duplicate test and checkedOBJ below see.
                            obA.Wj = wjOB.Wj;
                            // Stammdaten holen
                            obA.ObjektName = objektName = "FIBU000";
                            ServiceResultBestandsdienste subResult = CheckOrDeleteDestinationOB(action, dbInfo, cutOB, position, null);
                            result.Add(subResult);
                        }
                    }
                }
            }

            string fromObNameUpper;
            // Work already done in this run is skipped. If checkedOBJ holds an entry with the same
            // Bnr, Mnr and Wj, and either name is empty or both match case-insensitively, the
            // result so far is returned without any check or delete. Example: a first call stores
            // Bnr 1, Mnr 2, Wj 0, "FIBU000", and a later call with the same numbers and no object
            // name returns at once.
            foreach (Ordnungsbegriff fromOBInList in checkedOBJ)
            {
                if (obA.Bnr == fromOBInList.Bnr && obA.Mnr == fromOBInList.Mnr && (obA.Wj == fromOBInList.Wj))
                {
                    fromObNameUpper = fromOBInList.ObjektName;
                    if (string.IsNullOrEmpty(objektName) || string.IsNullOrEmpty(fromObNameUpper) ||
                        string.Compare(objektName, fromObNameUpper, StringComparison.InvariantCultureIgnoreCase) == 0)
                        return result;
                }
            }
            // obA merken
            this.checkedOBJ.Add(obA);

            // For AgSonstigeOverwriteDontDeleteOld on an associated data type, the full curOB is
            // tested. In every other case the possibly reduced obZ is tested.
            ServiceResultBestandsdienste<bool> existObResult =
                this.ExistOB(dbInfo, overwriteMode == Ordnungsbegriff.OverwriteMode.AgSonstigeOverwriteDontDeleteOld && curOB.IsZugeordneteDatenTyp() ? curOB : obZ);

            result.Add(existObResult);
            // An error from ExistOB ends the method before anything is copied or deleted.
            if (!result.NoError())
                return result;

            // There are three outcomes. Existing data in Ask mode adds error 00705 naming the
            // object. Existing data with AgSonstigeOverwriteDontDeleteOld sets SkipOrdnungsbegriff
            // and leaves the target untouched. Every other case, including data that does not
            // exist yet, goes on to back up and delete.
            if (existObResult.Value && overwriteMode == Ordnungsbegriff.OverwriteMode.Ask)
            {
                ErrorHelper.Add(result, "00705", "Ordnungsbegriff", obZ.GetOBName(this.MetaDataService, Ordnungsbegriff.PresentationMode.Standard));
            }
            else if (existObResult.Value && overwriteMode == Ordnungsbegriff.OverwriteMode.AgSonstigeOverwriteDontDeleteOld)
            {
                result.SkipOrdnungsbegriff = true;
            }
            else
            {
                // First recycler pass on curOB, with bmSelMode 0. When selective recycling is
                // active, mode 0 copies nothing, and the later call with mode 2 copies
                // Mandantendaten types.
                ServiceResultBestandsdienste copy2Result = this.Copy2Recycler(action, parentDeltaAuftragCollection, dbInfo, curOB, 0);
                result.Add(copy2Result);
                if (!result.NoError())
                    return result;

                // Whole-Mandant branch. It is taken for OverwriteMandant, or for a Mandant key in
                // Ask mode that only got here because it did not exist.
                if (overwriteMode == Ordnungsbegriff.OverwriteMode.OverwriteMandant
                    || (obZ.IsMandant() && overwriteMode == Ordnungsbegriff.OverwriteMode.Ask))
                {
                    // alle Daten vom Ziel-Mdt löschen (außer Stammdaten)

                    if (existObResult.Value && !DiensteService.Setup.SetupXml.ImportMandantWithSchattenbestand)
                    {
                        // Deletes the Mandant through DiensteService without the recycler, and
                        // only if it exists and the setup does not import with Schattenbestand.
                        // "_DontDeleteLST" carries what FindPosition returns for Bnr, Mnr, 0 and
                        // 9980, or null without a parent collection.
                        BestandsdiensteParams actionParams = new BestandsdiensteParams();
                        actionParams.Ordnungsbegriffe.Add(new Ordnungsbegriff(obZ.Bnr, obZ.Mnr));
                        actionParams.SourcePath = dbInfo.Datapath;
                        actionParams.Delete = true;
                        actionParams.UseRecycler = false;
                        actionParams.Settings.Add("_DontDeleteLST", parentDeltaAuftragCollection?.FindPosition(obZ.Bnr, obZ.Mnr, 0, 9980));

                        // Assigning here replaces the collected result with the one from Execute
                        // instead of adding to it.
                        result = DiensteService.Execute(actionParams);
                    }

                    if (result.NoError())
                    {
                        // Runs only when no error was collected. The Mandant's folder under the
                        // data path is named by its MdtId padded to eight digits, so MdtId 42
                        // gives "00000042".
                        ExecuteStoredProcedure(dbInfo, "torderel.p_p_IRW_Bestandsdienste_DeleteBM",
                            "MdtId", obZ.MdtId);
                        // alle MDT-Dateien löschen
                        DeleteFilesAndDirectory(Path.Combine(dbInfo.Datapath, obZ.MdtId.ToString("00000000")), true);
                    }

                }
                else
                {
                    // Deletion happens here only when there are no cut years. When obColCutWj has
                    // entries, this call deletes nothing itself.
                    if (obColCutWj == null || obColCutWj.Count == 0)
                    {
                        // Non-Mandant keys, and Mandant keys with Wj 0 that are not a
                        // Mandantendaten type, are deleted as a whole object. Mandantendaten types
                        // and Typ 1 go to the branch below, which first copies them to the
                        // recycler.
                        if (!obZ.IsMandant() || (obZ.Wj == 0 && !obZ.IsMandantendatenTyp()))
                        {
                            // A partial commit runs before the delete. It gets no action and the
                            // position's parent Auftrag collection, or null when there is no
                            // position.
                            Commit((DnstMetadataAction)null, position != null ? position.ParentAuftragCollection : null, CommitMode.PartialCommit);

                            // Associated data is removed with "DeleteObj" and everything else with
                            // "DeleteData", in both cases without the recycler.
                            BestandsdiensteParams actionParams = new BestandsdiensteParams(curOBAssociated ? "DeleteObj" : "DeleteData");
                            actionParams.Ordnungsbegriffe.Add(new Ordnungsbegriff(obZ));
                            actionParams.SourcePath = dbInfo.Datapath;
                            actionParams.UseRecycler = false;

                            if (obZ.IsMandant())
                            {
                                if (
                                    obZ.Typ == 2 ||
                                    obZ.Typ == 1 ||
                                    obZ.Typ == 3 ||
                                    obZ.Typ == 18 ||
                                    obZ.Typ == 19
                                    )
                                {
                                    // For Mandant keys of Typ 1, 2, 3, 18 or 19, WriteVerwaltSKI
                                    // is given Bnr, Mnr, Wj, Typ and Name before the delete runs.
                                    WriteVerwaltSKI(dbInfo, obZ.Bnr, obZ.Mnr, obZ.Wj, obZ.Typ, obZ.Name, null);
                                }
                            }
                            result = DiensteService.Execute(actionParams);
                        }
                        else if (obZ.IsMandantendatenTyp() || obZ.Typ == 1)
                        {
                            Commit((DnstMetadataAction)null, position != null ? position.ParentAuftragCollection : null, CommitMode.PartialCommit);

                            // aktuelle Daten in den Papierkorb verschieben
                            Ordnungsbegriff fromOBReC = new Ordnungsbegriff(obZ.Bnr, obZ.Mnr,
                                kappenFibuMdt ?
                                obZ.Wj : 0, kappenFibuMdt ? 340 : obZ.Typ, null, null)
                            {
                                MdtId = obZ.MdtId
                            };
                            // Recycler pass in mode 2 on a key built from obZ. With kappenFibuMdt
                            // it is Typ 340 for obZ's year, otherwise obZ's Typ with year 0. The
                            // MdtId is carried over and the copy passes the current overwrite
                            // mode.
                            ServiceResultBestandsdienste copy2RecyclerResult = this.Copy2Recycler(action, parentDeltaAuftragCollection, dbInfo, new Ordnungsbegriff(fromOBReC) { Overwrite = overwriteMode }, 2);
                            result.Add(copy2RecyclerResult);
                            if (result.NoError())
                            {
                                // Daten im Ziel löschen
                                BestandsdiensteParams actionParams = new BestandsdiensteParams("DeleteObj");
                                // The same key built from obZ is then deleted from the target with
                                // "DeleteObj", again without the recycler.
                                actionParams.Ordnungsbegriffe.Add(new Ordnungsbegriff(fromOBReC));

                                actionParams.SourcePath = dbInfo.Datapath;
                                actionParams.UseRecycler = false;

                                // The delete is skipped only for a kappenFibuMdt key with a year
                                // other than 0 in OverwriteBereichsstammDaten or
                                // OverwriteMandantenDaten mode, and those cases go to
                                // p_p_IRW_Bestandsdienste_DeleteBMJ below. Because && binds
                                // tighter than ||, the two mode tests form one term.
                                if (!kappenFibuMdt || obZ.Wj == 0 || overwriteMode != Ordnungsbegriff.OverwriteMode.OverwriteBereichsstammDaten
                                    && overwriteMode != Ordnungsbegriff.OverwriteMode.OverwriteMandantenDaten
                                    )
                                    result = DiensteService.Execute(actionParams);


                                // Wenn das FWJ ungleich 0 ist, müssen die Daten beschnitten werden
                                if (result.NoError() && ((curOB.CutWjVonBis.HasValue || kappenFibuMdt)
                                    && obZ.Wj != 0))
                                {
                                    // Passes the year and the day before it from
                                    // DateTimeHelper.AddDaysToJJJJMMTT, with delMode 2.
                                    // deleteBereichsdaten is 1 for OverwriteBereichsstammDaten, -1
                                    // for OverwriteMandantenDaten and 0 for any other mode.
                                    ExecuteStoredProcedure(dbInfo, "torderel.p_p_IRW_Bestandsdienste_DeleteBMJ",
                                        "MdtId", obZ.MdtId,
                                        "WJ", obZ.Wj,
                                        "prevWjEnd", DateTimeHelper.AddDaysToJJJJMMTT(obZ.Wj, -1),
                                        "delMode", 2,
                                        "deleteBereichsdaten", overwriteMode == Ordnungsbegriff.OverwriteMode.OverwriteBereichsstammDaten ? 1
                                                    : overwriteMode == Ordnungsbegriff.OverwriteMode.OverwriteMandantenDaten ? -1
                                                        : 0);
                                }
                                // The last Transaction number is fetched once per MdtId, and only
                                // when the action's "Renumber" setting is true. A result of 0 or
                                // less is not stored, so the next position of the same MdtId asks
                                // again.
                                if (!maxMdtIdTransNr.ContainsKey(obZ.MdtId))
                                {
                                    // MaxTransNr nur beschaffen falls nachher umgenummert werden soll
                                    if (action.Settings.GetBoolean("Renumber"))
                                    {
                                        int res = ExecuteStoredProcedure(dbInfo, "torderel.p_p_dzs_SeqNum_GetLast",
                                            "MdtId", obZ.MdtId,
                                            "WJ", 0,
                                            "Pool", "IRW_Data",
                                            "SubPool", "Transaction");
                                        if (res > 0)
                                            maxMdtIdTransNr.Add(obZ.MdtId, res);
                                    }
                                }
                            }
                        }
                    }
                }
                // Every path that reached the backup step caches the last sequence number once per
                // MdtId, even when a delete above reported an error. Values of 0 or below are
                // stored as 1: a procedure result of 0 stores 1, and 57 stores 57.
                if (!maxMdtIdSeqNr.ContainsKey(obZ.MdtId))
                {
                    int res = ExecuteStoredProcedure(dbInfo, "torderel.p_p_dzs_SeqNum_GetLast",
                        "MdtId", obZ.MdtId,
                        "WJ", 0,
                        "Pool", "IRW_Data",
                        "SubPool", "Transaction");
                    maxMdtIdSeqNr.Add(obZ.MdtId, res > 0 ? res : 1);
                }
            }
            return result;
        }

        /// <summary>
        /// Spezialmethode um Kostenkreisverzeichnisse vor dem Recyceln umziehen zu können.
        /// </summary>
        /// <param name="dbInfo">Database-Info</param>
        /// <param name="srcDir">Quellverzeichnis-Start</param>
        /// <param name="srcKostList">Alle verfügbaren VerwaltMdtKost</param>
        /// <param name="srcMdtId">Falls VerwaltMdtKost nicht übergeben wird, wird ist die MdtId vom Quell-Ordnungsbegriff</param>
        /// <param name="destDir">Zielverzeichnis-Start</param>
        /// <param name="destKostList">Alle verfügbaren VerwaltMdtKost</param>
        /// <param name="destMdtId">Falls VerwaltMdtKost nicht übergeben wird, wird ist die MdtId vom Ziel-Ordnungsbegriff</param>
        /// <param name="deleteSrc">Soll hinterher das Quellverzeichnis gelöscht werden?</param>
        private ServiceResultBestandsdienste MoveKostDirectories(DatabaseInfo dbInfo, string srcDir, IVerwaltMdtKostList srcKostList, int srcMdtId, string destDir, IVerwaltMdtKostList destKostList, int destMdtId, bool deleteSrc)
        {
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(this.ValidationManager);

            // A missing source list is read from VerwaltMdtKost for srcMdtId. With no list and
            // srcMdtId 0, nothing is read and the method does nothing.
            if (srcKostList == null && srcMdtId != 0)
            {
                IExtendedSelectStatement sel = this.SelectionService.CreateCompleteExtendedSelectStatement("VerwaltMdtKost");
                sel.Where.And.Compare("VerwaltMdtKost", "MdtId", srcMdtId, CompareType.Equal);
                srcKostList = this.Read<IVerwaltMdtKostList>(dbInfo, sel);
            }

            // The destination list is read only for a destMdtId that is non-zero and differs from
            // srcMdtId. Otherwise destKostList stays null and the source list is paired with
            // itself below.
            if (destKostList == null && srcMdtId != destMdtId && destMdtId != 0)
            {
                IExtendedSelectStatement sel = this.SelectionService.CreateCompleteExtendedSelectStatement("VerwaltMdtKost");
                sel.Where.And.Compare("VerwaltMdtKost", "MdtId", destMdtId, CompareType.Equal);
                destKostList = this.Read<IVerwaltMdtKostList>(dbInfo, sel);
            }

            if (srcKostList != null)
            {
                foreach (IVerwaltMdtKost srcKost in srcKostList)
                {
                    // Every source entry is paired with every destination entry of the same
                    // KostSystemNr.
                    foreach (IVerwaltMdtKost destKost in destKostList ?? srcKostList)
                    {
                        if (srcKost.KostSystemNr != destKost.KostSystemNr)
                            continue;

                        // es werden immer die Dir und KpSave gemeinsam kopiert
                        string srcDirDir = srcDir ?? dbInfo.Datapath;
                        // A null srcDir or destDir falls back to the data path.
                        string destDirDir = destDir ?? dbInfo.Datapath;

                        // FMDir and FNDir form a pair that is always handled together.
                        string src = Path.Combine(srcDirDir, destKost.FMDir);
                        string dest = Path.Combine(destDirDir, srcKost.FMDir);

                        string srcSave = Path.Combine(srcDirDir, destKost.FNDir);
                        string destSave = Path.Combine(destDirDir, srcKost.FNDir);


                        // A pair is processed only when both its main and its save paths differ,
                        // compared case-insensitively. A list paired with itself under one base
                        // directory therefore copies nothing.
                        if ((string.Compare(src, dest, StringComparison.CurrentCultureIgnoreCase) != 0) &&
                            (string.Compare(srcSave, destSave, StringComparison.CurrentCultureIgnoreCase) != 0))
                        {
                            // Dir kopieren
                            CopyFilesAndDirectory(src, dest, true);
                            // KpSave kopieren
                            CopyFilesAndDirectory(srcSave, destSave, true);
                            // With deleteSrc the source folders are removed after both copies,
                            // which turns the copy into a move.
                            if (deleteSrc)
                            {
                                DeleteFilesAndDirectory(src, true);
                                DeleteFilesAndDirectory(srcSave, true);
                            }
                        }
                    }
                }
            }
            // result is returned as it was created, so the folder copies and deletes add nothing
            // to it.
            return result;
        }


        /// <summary>
        /// Kopiert Bestände in den Papierkorb.
        /// </summary>
        /// <param name="action">DnstMetadataAction (nur wenn befuellt)</param>
        /// <param name="auftragCol">Auftragsliste</param>
        /// <param name="dbInfo">DatabaseInfo</param>
        /// <param name="ob">OB von Bestand welcher kopiert wird</param>
        /// <param name="bmSelMode">BestandsmanagerSelectionMode</param>
        public ServiceResultBestandsdienste Copy2Recycler(DnstMetadataAction action, AuftragCollection auftragCol, DatabaseInfo dbInfo, Ordnungsbegriff ob, int bmSelMode = 0)
        {
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(this.ValidationManager);

            // Work happens only with an action, a DeltaAuftragCollection and a Mandant key. Any
            // other input returns an empty result and leaves ob unchanged.
            DeltaAuftragCollection deltaAuftragCollection = auftragCol as Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept.DeltaAuftragCollection;
            Ordnungsbegriff obZ = new Ordnungsbegriff(ob.Bnr, ob.Mnr);

            if (action != null &&
                deltaAuftragCollection != null &&
                ob.IsMandant()
                )
            {
                bool bmIsImport = AuftragActionConstants.ActionName.IsImport(action.Name);
                bool isCopy2Recycler = action.Name.Equals("Copy2Recycler", StringComparison.InvariantCultureIgnoreCase);
                // bmIsSkip marks an import while the setup imports Mandanten with Schattenbestand,
                // and it targets the Schatten MdtId. bmDefaultRc below needs a recycler action or
                // a Copy2Recycler flag on source or destination, plus the collection's UseRecycler
                // if set, or else a user setting other than None.
                bool bmIsSkip = bmIsImport && DiensteService.Setup.SetupXml.ImportMandantWithSchattenbestand;

                // Recycler für Kopien von Mandanten (Copy2Recycler, Move2Recycler)
                bool bmDefaultRc = (isCopy2Recycler ||
                        action.Name.Equals("Move2Recycler", StringComparison.InvariantCultureIgnoreCase) ||
                        action.Source.Copy2Recycler ||
                        action.Destination.Copy2Recycler) && (deltaAuftragCollection.UseRecycler.HasValue ? deltaAuftragCollection.UseRecycler.Value : UserSettingsCopy2Recycler() != DatabaseAccess.RecyclerMode.None);

                // Wenn die Kopie in den Papierkorb selektiv ausgeführt werden soll.
                bool bmSelRc = bmDefaultRc && bmSelMode >= 0 && (UserSettingsCopy2Recycler() == DatabaseAccess.RecyclerMode.Selective
                                                && DiensteService.Setup.SetupXml.CopySelective2Recycler && !DiensteService.Setup.SetupXml.ImportMandantWithSchattenbestand);

                // nur beim ersten mal löschen 
                bool bmSelRcDelSchatten = true;
                // Selective mode needs bmSelMode of 0 or more, the Selective user setting,
                // CopySelective2Recycler, and no Schattenbestand import. It narrows obZ:
                // Finanzbuchfuehrung becomes Typ 340 and Mandantenstammdaten Typ 300, both with
                // their Wj, and other types keep their Typ without Wj. The Neu area is cleared
                // only while recycledOB has no data for this Bnr/Mnr.
                if (bmSelRc)
                {
                    // nur das erste mal löschen
                    bmSelRcDelSchatten = !recycledOB.HasDataBM(ob.Bnr, ob.Mnr);
                    obZ = new Ordnungsbegriff(ob.Bnr, ob.Mnr, ob.IsFinanzbuchfuehrung() || ob.IsMandantenstammdaten() ? ob.Wj : default(int?), ob.IsFinanzbuchfuehrung() ? 340 : ob.IsMandantenstammdaten() ? 300 : ob.Typ, null, null);
                }
                // Non-selective runs always go on. Selective runs go on only for bmSelMode above 0
                // and a Mandantendaten type.
                if (!bmSelRc || (bmSelMode > 0 && ob.IsMandantendatenTyp()))
                {
                    // recycledOB lets each key be recycled once per run.
                    Ordnungsbegriff obR = recycledOB.FindOB(obZ);
                    if (obR == null)
                    {
                        // The key is recorded before anything is copied, so a later call for the
                        // same key never repeats the copy, whatever its outcome.
                        recycledOB.Add(obZ);
                        // Kopieren oder löschen
                        if ((ExistOB(dbInfo, new Ordnungsbegriff(ob.Bnr, ob.Mnr) { MdtId = ob.MdtId }).Value) &&
                            (bmIsSkip || bmDefaultRc))
                        {
                            // The progress text is a restore point for bmIsSkip, a copy for
                            // imports with default recycling or Copy2Recycler, and a move
                            // otherwise. Selective runs use the short name and leave out the word
                            // Mandant. The text is cleared with null after the branches.
                            string obName = obZ.GetOBName(this.MetaDataService, bmSelRc ? Ordnungsbegriff.PresentationMode.ShortString : Ordnungsbegriff.PresentationMode.Standard);
                            auftragCol.SetProgress(0, 0, bmIsSkip
                                ? "Erstelle Wiederherstellungspunkt für Mandant " + obName + "..."
                                : (bmIsImport && bmDefaultRc || isCopy2Recycler ?
                                    "Kopiere " :
                                    "Verschiebe ") + (!bmSelRc ? "Mandant " : string.Empty) + obName + " in den Papierkorb...");

                            // GetMdtId called with 0, 1 and 2 gives the Alt, Neu and Schatten
                            // MdtIds. Each has a folder under the data path named by its number
                            // padded to eight digits.
                            int mdtIdAlt = GetMdtId(dbInfo, ob.Bnr, ob.Mnr, 0);
                            int mdtIdNeu = GetMdtId(dbInfo, ob.Bnr, ob.Mnr, 1);
                            int mdtIdSchatten = GetMdtId(dbInfo, ob.Bnr, ob.Mnr, 2);
                            string datapathAlt = Path.Combine(dbInfo.Datapath, mdtIdAlt.ToString("00000000"));
                            string datapathNeu = Path.Combine(dbInfo.Datapath, mdtIdNeu.ToString("00000000"));
                            string datapathSchatten = Path.Combine(dbInfo.Datapath, mdtIdSchatten.ToString("00000000"));

                            // Wenn bmSelRc muss auch der Schattenbereich in den Recycler kopiert werden!!!
                            if (bmSelRc)
                            {
                                // Selective copy. The Neu folder is emptied only on the first pass
                                // for this Mandant. The procedure gets the year and the narrowed
                                // Typ, with withStammdaten null on that first pass and 1 on later
                                // ones.
                                if (bmSelRcDelSchatten)
                                    DeleteFilesAndDirectory(datapathNeu, true);
                                ServiceResultBestandsdienste<int> mdtKopieResult = ExecuteStoredProcedure2(
                                    dbInfo, "torderel.p_p_IRW_Bestandsdienste_Copy2Recycler",
                                    "bnr", ob.Bnr,
                                    "mnr", ob.Mnr,
                                    "wjVon", ob.Wj,
                                    "typ", obZ.Typ,
                                    "MdtIdAlt", mdtIdAlt,
                                    "MdtIdNeu", mdtIdNeu,
                                    "withStammdaten", bmSelRcDelSchatten ? default(int?) : 1);
                                result.Add(mdtKopieResult);
                                if (result.NoError())
                                {
                                    // After a successful procedure, the Alt folder is copied to
                                    // Neu only on the first pass. Cost-accounting keys also get
                                    // their cost-system folders copied into the Neu folder.
                                    if (bmSelRcDelSchatten)
                                        CopyFilesAndDirectory(datapathAlt, datapathNeu, true);
                                    // Falls Kostenrechnung, müssen (per Verzeichnis festgelegte) Kostenkreisdaten im Verzeichnis verschoben werden
                                    if (result.NoError() && ob.IsKostenrechnung())
                                        MoveKostDirectories(dbInfo, null, null, mdtIdAlt, datapathNeu, null, 0, false);
                                }
                            }

                            else if (bmIsSkip || bmIsImport && bmDefaultRc || isCopy2Recycler)
                            {
                                // Full copy for restore points, imports with default recycling and
                                // Copy2Recycler. The target is Schatten for bmIsSkip and Neu
                                // otherwise. Its folder is emptied, the rows are copied by CopyBM,
                                // and on success the folder and the cost-system folders follow.
                                obZ.Overwrite = Ordnungsbegriff.OverwriteMode.OverwriteMandant;
                                // kompletten Schattenbereich in neuen Mdt löschen
                                DeleteFilesAndDirectory(bmIsSkip ? datapathSchatten : datapathNeu, true);
                                // Belegtes Verzeichnis in den Schattenbereich kopieren
                                ServiceResultBestandsdienste<int> mdtKopieResult = ExecuteStoredProcedure2(dbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_CopyBM",
                                    "bnr", ob.Bnr,
                                    "mnr", ob.Mnr,
                                    "MdtIdAlt", mdtIdAlt,
                                    "MdtIdNeu", bmIsSkip ? mdtIdSchatten : mdtIdNeu);
                                result.Add(mdtKopieResult);
                                if (result.NoError())
                                {
                                    CopyFilesAndDirectory(datapathAlt, bmIsSkip ? datapathSchatten : datapathNeu, true);
                                    // Falls Kostenrechnung, müssen (per Verzeichnis festgelegte) Kostenkreisdaten im Verzeichnis verschoben werden
                                    MoveKostDirectories(dbInfo, null, null, mdtIdAlt, bmIsSkip ? datapathSchatten : datapathNeu, null, 0, false);
                                }
                            }

                            else
                            {
                                // vorher das betreffende VerwaltMdtKost holen um nach dem Umschalten die richtigen Directories zu kennen
                                IExtendedSelectStatement sel = this.SelectionService.CreateCompleteExtendedSelectStatement("VerwaltMdtKost");
                                sel.Where.And.Compare("VerwaltMdtKost", "MdtId", mdtIdAlt, CompareType.Equal);
                                IVerwaltMdtKostList srcKostList = this.Read<IVerwaltMdtKostList>(dbInfo, sel);

                                // Mandant in den Papierkorb verschieben
                                ExecuteStoredProcedure(dbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_SwitchBM",
                                        "bnr", ob.Bnr,
                                        "mnr", ob.Mnr,
                                        "UseRecycler", true,
                                        "deleteSchatten", true
                                    );

                                // Copies each cost-system folder pair from under the data path
                                // into datapathAlt and deletes the sources. Since destMdtId equals
                                // srcMdtId, the list read before the switch is paired with itself.
                                MoveKostDirectories(dbInfo, null, srcKostList, mdtIdAlt, datapathAlt, null, mdtIdAlt, true);

                                // ob and obZ now carry mdtIdSchatten, so the caller's
                                // Ordnungsbegriff refers to the shadow MdtId from here on.
                                obZ.MdtId = ob.MdtId = mdtIdSchatten;
                                obZ.Overwrite = Ordnungsbegriff.OverwriteMode.OverwriteMandant;
                                // mdtId2MdtIdVwRcy starts over as an empty dictionary after the
                                // switch.
                                mdtId2MdtIdVwRcy = new Dictionary<string, KeyValuePair<int, int>>();
                            }
                            auftragCol.SetProgress(0, 0, null);
                        }
                    }
                    else
                    {
                        // A repeated key copies nothing again. It only hands the MdtId recorded
                        // for the earlier call to ob, and only when that MdtId is non-zero.
                        if (obR.MdtId != 0)
                            ob.MdtId = obR.MdtId;
                    }
                }
            }
            return result;
        }
    }
}
