/*
 * Keeps a shop's standard data current and answers questions about backup archives. UpdateStdData
 * first asks whether the data is outdated, both in general and against a configured minimum
 * version. When it is, it removes a fixed set of key numbers, builds the ordering-key collection,
 * imports the full and/or partial standard archive from the current import path, and patches one
 * metadata column. ImportStdData turns the ordering keys of a DTVZip header into a collection and
 * passes it to UpdateStdData, which then imports only those keys. The remaining public methods
 * open a DatabaseAccess for one call and hand the work to BackupHelper or to DatabaseAccess
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Setup;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    public partial class BestandsdiensteService
             : ServiceBase
             , IBestandsdiensteService
             , IBestandsdiensteBaseService
    {


        /// <summary>
        /// Initialisiert alle Standarddaten in den Bestanden.
        /// </summary>
        /// <param name="dbInfo">Import für diesen Shop</param>
        /// <param name="callUnconditional">Unbedingter Aufruf von Bestandsdienste-Import</param>
        /// <returns>Fehlerobjekt; keine (Pop-Up-)Information</returns>
        private ServiceResultBestandsdienste UpdateStdData(DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol, bool callUnconditional)
        {
            // Only dbInfo is guarded; obCol may be null, and both null and an empty collection
            // mean that the caller supplied no keys it needs.
            Guard.ArgumentNotNull(dbInfo, "dbInfo");

            // Accumulates every error below; the method returns it as its only channel, so callers
            // must check NoError instead of catching exceptions.
            ServiceResultBestandsdienste svrResult = new ServiceResultBestandsdienste(ValidationManager);

            // The trace scope is closed only on the normal path below, where it records the number
            // of errors.
            using (TraceScope scope = new TraceScope(TracingOpcodes.UpdateStdDataCall, dbInfo.Datapath))
            {
                //1.Variante: Ist Update erforderlich?
                ServiceResultBestandsdienste<bool> svrUpdateStdDataNecessary = this.IsUpdateStdDataNecessary(dbInfo);
                // An error from the necessity check stops everything below, so no import runs.
                svrResult.Add(svrUpdateStdDataNecessary);

                if (svrResult.NoError())
                {
                    //***************************
                    //Std-Bestand aus Datapath
                    //***************************
                    ServiceResultBestandsdienste<KeyValuePair<string, string>> svrCurrentImportPath = this.GetCurrentImportPath(EnvironmentConstants.Component.STDDATEN);
                    // The path is read before any import so that both imports below take the same
                    // source; Value.Key is that directory.
                    svrResult.Add(svrCurrentImportPath);

                    // Defaults to false so the later checks on its Value work when no minimum
                    // version is configured.
                    ServiceResultBestandsdienste<bool> svrUpdateStdDataNecessaryMinVersion = new ServiceResultBestandsdienste<bool>(ValidationManager, false);
                    // Becomes true only when a partial archive distinct from the full archive is
                    // configured together with a minimum version; it later chooses which archive
                    // the second import reads.
                    bool isTeilArchivExistingMinVersion = false;
                    // A minimum-version check runs only if all three settings are filled and the
                    // partial and full archive names differ when compared case-insensitively;
                    // equal names mean there is nothing separate to import.
                    if (!string.IsNullOrEmpty(this.Setup.SetupXml.Standarddaten.PreviousVollstaendigMinVersion) && !string.IsNullOrEmpty(this.Setup.SetupXml.Standarddaten.TeilArchivName) && !String.IsNullOrEmpty(this.Setup.SetupXml.Standarddaten.VollstaendigArchivName) && string.Compare(this.Setup.SetupXml.Standarddaten.TeilArchivName, this.Setup.SetupXml.Standarddaten.VollstaendigArchivName, StringComparison.InvariantCultureIgnoreCase) != 0)
                    {
                        // Compares the shop's data with the configured minimum version; when this
                        // is true, the full archive must be imported before the partial one.
                        svrUpdateStdDataNecessaryMinVersion = this.IsUpdateStdDataNecessary(dbInfo, this.Setup.SetupXml.Standarddaten.PreviousVollstaendigMinVersion);
                        svrResult.Add(svrUpdateStdDataNecessaryMinVersion);

                        isTeilArchivExistingMinVersion = true;  // Sofern PreviousVollstaendigMinVersion nicht leer ist, wird immer ein Teilarchiv inkludiert.
                        if (callUnconditional)
                        {
                            // Forcing the minimum-version flag makes an unconditional call import
                            // the full archive first, and then the partial archive in the second
                            // step.
                            svrUpdateStdDataNecessaryMinVersion.Value = true;
                        }
                    }

                    //Prüfung, ob Update des Standards notwendig ist
                    bool hasUpdateStdDataCriticalOB = ((obCol != null) && (obCol.Count > 0));
                    // Example: the minimum-version check is false, the general check is true and
                    // callUnconditional is false, so the result is true; any one of the three is
                    // enough.
                    bool isUpdateStdDataNecessary = (svrUpdateStdDataNecessaryMinVersion.Value 
                                                    || svrUpdateStdDataNecessary.Value) || callUnconditional;

                    if (svrResult.NoError())
                    {
                        // Nothing is imported unless an update is due or the caller named keys
                        // that it needs.
                        if (isUpdateStdDataNecessary || hasUpdateStdDataCriticalOB)  //Für benötigte Daten prüfen, ob Update des Standards vorhanden
                        {
                            // The cleanup only runs for a general update with no caller keys,
                            // never for a targeted import of particular keys.
                            if (isUpdateStdDataNecessary && !hasUpdateStdDataCriticalOB)  //Behandlung verwaiste Schlüsselzahlen
                            {
                                try
                                {
                                    // Parameter 
                                    BestandsdiensteParams paramDeleteData = new BestandsdiensteParams("DeleteData");
                                    // The key numbers are deleted in the shop's own data path
                                    // before either import writes to it.
                                    paramDeleteData.SourcePath = dbInfo.Datapath;
                                    paramDeleteData.Ordnungsbegriffe.Add(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, (int)EBestandsdiensteOBTypen.KST, 12, "S012"));
                                    paramDeleteData.Ordnungsbegriffe.Add(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, (int)EBestandsdiensteOBTypen.KTR, 292, "S292"));
                                    paramDeleteData.Ordnungsbegriffe.Add(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, (int)EBestandsdiensteOBTypen.KTR, 293, "S293"));
                                    paramDeleteData.Ordnungsbegriffe.Add(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, (int)EBestandsdiensteOBTypen.KTR, 294, "S294"));
                                    paramDeleteData.Ordnungsbegriffe.Add(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, (int)EBestandsdiensteOBTypen.KTR, 295, "S295"));
                                    paramDeleteData.Ordnungsbegriffe.Add(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, (int)EBestandsdiensteOBTypen.KTR, 296, "S296"));

                                    // Ausführen...
                                    Execute(paramDeleteData);
                                }
                                    //  HINWEIS: Verwaiste Schlüsselzahlen aus dem Altbestand sollen durch UpdateStd gelöscht werden.
                                    //           Dafür werden jetzt jedoch mehr Routinen im RMW-Manager benötigt (76858).
                                    //           Da es nicht wirklich ein Fehler bzw. kein schwerer Fehler beim Import ist, fangen wir
                                    //           hier die Exception.
                                catch (Exception)
                                {
                                }
                            }

                            // The same condition as the cleanup block: the default key collection
                            // is only built when the caller passed none.
                            if (isUpdateStdDataNecessary && !hasUpdateStdDataCriticalOB) //Range-Part spätestens vor Update-Std-Lauf aktualisieren
                            {
                                // At this point hasUpdateStdDataCriticalOB is false, so a fresh
                                // collection always replaces the null or empty one that was passed
                                // in.
                                if (!hasUpdateStdDataCriticalOB)
                                {
                                    obCol = new OrdnungsbegriffCollection();
                                }

                                // AddConditional is used for these entries, while the final KST,
                                // KTR and BerichtJahre entries further down use Add.
                                obCol.AddConditional(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, (int)EBestandsdiensteOBTypen.Bestandssatz, 0, null));
                                obCol.AddConditional(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, (int)EBestandsdiensteOBTypen.Schluesselzahl, null, "S00000000000"));
                                obCol.AddConditional(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, (int)EBestandsdiensteOBTypen.ORGID, 0, null));
                                obCol.AddConditional(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, (int)EBestandsdiensteOBTypen.GUID, 0, null));

                                //Für Stammdaten besteht ein gegenläufige Zuordung Standardmandanten <-> Standardbereiche
                                //Referenziertere Standardmandanten werden durch Zuordnungen gefunden - nicht referenzierte
                                //durch SKI-View mit MandNr=0.
                                Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.ContextServiceSKIReadParams svrSKIReadParams = new Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.ContextServiceSKIReadParams()
                                {
                                    Standard = true
                                };
                                // Standard=true limits the read to standard clients. A failed read
                                // or a null list is skipped silently and is not added to
                                // svrResult.
                                ServiceResultValueErrorContainerBase<IVerwaltSKIViewList> svrSKIList = ContextService.ReadVerwaltSKIList(dbInfo, svrSKIReadParams);
                                if (svrSKIList != null && svrSKIList.Value != null)
                                {
                                    IEnumerable<IVerwaltSKIView> enuSKI = svrSKIList.Value;
                                    foreach (IVerwaltSKIView itemSkiView in enuSKI)
                                    {
                                        // Each standard view is mapped into the collection with a
                                        // null first argument, so the imports also cover standard
                                        // clients that no assignment refers to.
                                        obCol.AddMappedObject(null, itemSkiView);
                                    }
                                }

                                //Wichtig, da die Rückwärtszuordnung nicht über nicht nicht schreibfähige Mandanten-Nr funktioniert
                                svrSKIReadParams.ReadAllZuordnungen = true;
                                // The same parameter object is reused, so this read still has
                                // Standard=true and now also reads all assignments.
                                svrSKIList = ContextService.ReadBmjZuordnungenList(dbInfo, svrSKIReadParams);
                                if (svrSKIList != null && svrSKIList.Value != null)
                                {
                                    foreach (IVerwaltSKIView itemZuordnungView in svrSKIList.Value)
                                    {
                                        // The assignment views are mapped in the same way, so
                                        // standard clients that assignments refer to are also part
                                        // of the imported keys.
                                        obCol.AddMappedObject(null, itemZuordnungView);
                                    }
                                }

                                // These are appended after the mapped views. BerichtJahre is the
                                // only default entry with a null third argument, where the other
                                // entries pass 0.
                                obCol.Add(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, (int)EBestandsdiensteOBTypen.KST, 0, null));
                                obCol.Add(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, (int)EBestandsdiensteOBTypen.KTR, 0, null));
                                obCol.Add(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, null, (int)EBestandsdiensteOBTypen.BerichtJahre, 77, null));
                            }

                            //**********************************
                            //Std-Bestand in Datapath einlesen
                            //**********************************
                            if (svrResult.NoError())
                            {
                                // The full archive is imported first when the minimum-version
                                // check asks for it, or when the caller named keys. Caller keys
                                // are always read from the full archive, never from the partial
                                // one.
                                if (svrUpdateStdDataNecessaryMinVersion.Value || hasUpdateStdDataCriticalOB)
                                {
                                    // The import writes from the current import path into the
                                    // shop's data path.
                                    BestandsdiensteParams bdpReadDest = new BestandsdiensteParams("UpdateStd");
                                    bdpReadDest.DestinationPath = dbInfo.Datapath;
                                    bdpReadDest.SourcePath = svrCurrentImportPath.Value.Key;
                                    // The full archive as the lookup found it in the import path
                                    // (none there: empty).
                                    bdpReadDest.BackupName = svrCurrentImportPath.Value.Value;

                                    // A copy of the keys is given to the parameters, so Execute
                                    // works on its own collection and not on obCol.
                                    bdpReadDest.Ordnungsbegriffe.AddCopy(obCol);
                                    bdpReadDest.Settings.SetValue("_Overwrite", Ordnungsbegriff.OverwriteMode.Normal);   //D3_20080426125923

                                    // Both the source and the archive name come from configuration
                                    // or lookup, and either one may be empty, so it is checked
                                    // here before the import is run.
                                    if (string.IsNullOrEmpty(bdpReadDest.SourcePath) || string.IsNullOrEmpty(bdpReadDest.BackupName))
                                    {
                                        ErrorHelper.Add(svrResult, "00426");       // Kein verwendbarer Path für den Import gefunden
                                    }
                                    else
                                    {
                                        // The Execute result becomes the method's result from here
                                        // on; its NoError gates the next import.
                                        svrResult = Execute(bdpReadDest);
                                    }
                                }
                            }

                            if (svrResult.NoError())
                            {
                                // The second import runs when the general check says the data is
                                // outdated or the call is unconditional, but only if the caller
                                // named no keys.
                                if (svrUpdateStdDataNecessary.Value || callUnconditional)
                                {
                                    #region Import von vollständigem Standard (auch Fall nicht vorhandenes Teilarchiv)
                                    if (!hasUpdateStdDataCriticalOB)
                                    {
                                        BestandsdiensteParams bdpReadDest = new BestandsdiensteParams("UpdateStd");
                                        bdpReadDest.DestinationPath = dbInfo.Datapath;
                                        bdpReadDest.SourcePath = svrCurrentImportPath.Value.Key;
                                        // Example: with partial archive "T", full archive "V" and
                                        // a minimum version set, this reads "T" after the first
                                        // import has read "V". Without that configuration it reads
                                        // "V" alone.
                                        bdpReadDest.BackupName = !isTeilArchivExistingMinVersion || string.IsNullOrEmpty(this.Setup.SetupXml.Standarddaten.TeilArchivName) ? svrCurrentImportPath.Value.Value : this.Setup.SetupXml.Standarddaten.TeilArchivName;
                                        bdpReadDest.Ordnungsbegriffe.AddCopy(obCol);
                                        bdpReadDest.Settings.SetValue("_Overwrite", Ordnungsbegriff.OverwriteMode.Normal);   //D3_20080426125923

                                        if (string.IsNullOrEmpty(bdpReadDest.SourcePath) || string.IsNullOrEmpty(bdpReadDest.BackupName))
                                        {
                                            ErrorHelper.Add(svrResult, "00426");       // Kein verwendbarer Path für den Import gefunden
                                        }
                                        else
                                        {
                                            // This replaces svrResult in the same way as the first
                                            // import.
                                            svrResult = Execute(bdpReadDest);
                                        }
                                    }
                                    #endregion Import von vollständigem Standard (auch Fall nicht vorhandenes Teilarchiv)
                                }
                            }

                            // This statement is not gated on the import results, so it runs
                            // whenever an update was judged necessary, including calls that only
                            // imported keys the caller named.
                            if (isUpdateStdDataNecessary)
                            {
                                using (DatabaseAccess dblb = new DatabaseAccess(this))
                                {
                                    // The statement joins the metadata tables and updates only the
                                    // ZinsStaffel_Proz column of u_irw_OposMandantendaten.
                                    string sqlStatement = "UPDATE TORDEREL.u_dly_Meta_Columns SET DataelementId=1415 FROM TORDEREL.u_dly_Meta_DbObjects DbObj JOIN TORDEREL.u_dly_Meta_ColumnsDbObjects ColDbObj ON DbObj.Id=ColDbObj.DbObjectsId JOIN TORDEREL.u_dly_Meta_Columns Col ON ColDbObj.ColumnId=Col.Id WHERE DbObj.Name='u_irw_OposMandantendaten' AND Col.ColumnName LIKE 'ZinsStaffel_Proz'";
                                    // The DatabaseAccess is disposed right after this single
                                    // statement.
                                    dblb.ExecuteNonQuery(dbInfo, sqlStatement);
                                }
                            }
                        }
                    }
                    if (svrResult.NoError())
                    {
                        // The data path is recorded only after an error-free run. Because the
                        // field belongs to the partial class, it is shared with its other parts.
                        this.lastSuccessfullyCheckedDatapath = dbInfo.Datapath;
                    }
                }
                // The error count is logged even when the method returned early because of an
                // error in the necessity check.
                scope.SetIntVal0(svrResult.ErrorContainer.Count());
                scope.Done();   
            }
            return svrResult;
        }

        /// <summary>
        /// Importiert bzw. initialisiert die im DTVZip angegebenen Standarddaten in den Bestand.
        /// </summary>
        /// <param name="dbInfo">Import für diesen Shop</param>
        /// <param name="obCol">DTVZip-Kopf-Blöcke: BB (<see cref="EBestandsdiensteOBTypen.BerichtJahre"/>),GP <see cref="EBestandsdiensteOBTypen.Deckungsbeitrag"/>,KK  <see cref="EBestandsdiensteOBTypen.KST"/> und KR <see cref="EBestandsdiensteOBTypen.KTR"/>.</param>
        /// <returns>Fehlerobjekt; keine (Pop-Up-)Information.</returns>
        public ServiceResultBestandsdienste ImportStdData(DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol)
        {
            // Unlike UpdateStdData, an empty or null key collection is not accepted here; obCol
            // must be non-null.
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            Guard.ArgumentNotNull(obCol, "obCol");

            using (TraceScope scope = new TraceScope(TracingOpcodes.StandarddatenImport, dbInfo.Datapath))
            {
                // alle DTVZip-Ordnungsbegriffe durchgehen
                OrdnungsbegriffCollection dtvzipOBCol = new OrdnungsbegriffCollection();
                // This is loaded at most once per call, on the first key-number entry, but only if
                // that read returns a non-null list.
                IVerwaltSKIViewList skiViewList = null;
                foreach (Ordnungsbegriff ob in obCol)
                {
                    scope.ExtraTrace(ob.ToString() + " | " + ob.Nr.ToString());
                    // The key is copied with its third argument kept only for BerichtJahre and
                    // Deckungsbeitrag and set to 0 for all other types. AddConditional decides
                    // whether a duplicate is added.
                    dtvzipOBCol.AddConditional(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, (ob.Typ == (int)EBestandsdiensteOBTypen.BerichtJahre || ob.Typ == (int)EBestandsdiensteOBTypen.Deckungsbeitrag) ? ob.Wj : 0, ob.Typ, ob.Nr, ob.Name));

                    // Spezifische Behandlung für "Schluesselzahl"
                    if (ob.Typ == (int)EBestandsdiensteOBTypen.Schluesselzahl)
                    {
                        // Lazy initialization
                        if (skiViewList == null)
                        {
                            // The read covers standard data with ZOT information and explicit data
                            // availability only. If Value comes back null, the read is repeated
                            // for the next key number.
                            var result = this.ContextService.ReadVerwaltSKIxList(dbInfo, new Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.ContextServiceSKIReadParams() { Standard = true, Zot = true, DataAvailability = Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.ContextServiceSKIReadParams.SkiDataAvailability.Explicit });
                            skiViewList = result.Value;
                        }
                        if (skiViewList != null)
                        {
                            //Vorhandene SKI-View nach ZOT mit gesetzter FremdDateiNr prüfen...                
                            foreach (IVerwaltSKIView itemSkiView in skiViewList)
                            {
                                // The cast requires every returned view to be a VerwaltSKIView;
                                // any other implementation would throw InvalidCastException.
                                VerwaltSKIView svItem = (VerwaltSKIView)itemSkiView;

                                //SKI-View / DTVZIP-SK(Block: XK/YK/INSK) jetzt auf NULLSET korreliert        
                                if (ob.Bnr == svItem.BerNr && ob.Mnr == svItem.MandNr && svItem.WJ == 0 && ob.Typ == svItem.Typ && ob.Nr == svItem.Nr)
                                {
                                    // Not reset between the two lookups below. If both names
                                    // parse, the second entry carries the second number; if only
                                    // the first parses, the number keeps its value.
                                    long fremddateiNr = 0;
                                    //Primär FremdDateiNr aus ReferenzZot
                                    if (!string.IsNullOrEmpty(svItem.ReferenzZotName) && Ordnungsbegriff.GetDateiNr(svItem.ReferenzZotName, ref fremddateiNr))
                                    {
                                        // The referenced file is added as an extra key of the same
                                        // type, so the import also brings in the file that the key
                                        // number points to.
                                        dtvzipOBCol.AddConditional(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, ob.Typ, fremddateiNr, svItem.ReferenzZotName));
                                    }
                                    //Sekundär FremdDateiNr aus EbilanzReferenzZot
                                    if (!string.IsNullOrEmpty(svItem.EBilanzReferenzZotName) && Ordnungsbegriff.GetDateiNr(svItem.EBilanzReferenzZotName, ref fremddateiNr))
                                    {
                                        // The same happens for the second reference name, so one
                                        // key number can add up to two extra keys.
                                        dtvzipOBCol.AddConditional(new Ordnungsbegriff(Ordnungsbegriff.EOrdnungsbegriffDefinition.Unknown, 0, 0, ob.Typ, fremddateiNr, svItem.EBilanzReferenzZotName));
                                    }
                                }
                            }
                        }
                    }
                }

                // When no key was collected, this result is returned with no error, so an empty
                // header never imports anything.
                ServiceResultBestandsdienste svrResult = new ServiceResultBestandsdienste(ValidationManager);
                if (dtvzipOBCol.Count > 0)
                {
                    scope.ExtraTrace("Call UpdateStdData");
                    // A non-empty collection makes UpdateStdData skip the key-number cleanup, the
                    // default key set and the second import. Only the full-archive import for
                    // these keys remains, plus the metadata patch when an update is due.
                    svrResult = this.UpdateStdData(dbInfo, dtvzipOBCol, false);
                    // The trace stores 0 for success and -1 for any error, not the error count.
                    scope.SetIntVal0(svrResult.NoError() ? 0 : -1);
                }

                scope.Done();
                return svrResult;
            }
        }

        /// <summary>
        /// Erzeugt die Liste der Ordnungsbegriffe (keine GUIDs), die in der Backup-Datei  vorhanden sind.
        /// </summary>
        /// <param name="backupPathName">Voll-qualifizierter Dateiname der Backup-Datei im Backup-Verzeichnis.</param>
        /// <param name="password">Passwort des Backups. Optional, kann <c>null</c> sein.</param>
        /// <param name="checkApp">Prädikat zum Prüfen der enthaltenen Applikation. Optional, kann <c>null</c> sein. Kann an Hand von <see cref="GetOrdnungsbegriffe(string, SecureString, Predicate{string}, Predicate{Ordnungsbegriff}, OrdnungsbegriffCollection, BestandsdiensteParams, OrdnungsbegriffCollection)"/>auch noch später verwendet werden, indem auf das Member <see cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.BestandsdiensteParams.BkAppCodes"/>zugegriffen wird.</param>
        /// <param name="checkOB">Prädikat zum Prüfen der vorhandenen Ordnungsbegriffe im Backup. Optional, kann <c>null</c> sein.</param>
        /// <param name="checkOBList">Liste von Ordnungsbegriffen im Backup, die geprüft werden sollen. Optional, Schnittmenge bzw. Filtermenge. Kann <c>null</c> sein.</param>
        /// <param name="bdParams">Parameter-Objekt. Optional, kann <c>null</c> sein.</param>
        /// <param name="obCol">Liste der Ordnungsbegriffe in <see cref="BestandsdiensteParams.SourcePath"/>, die aufgrund von <paramref name="checkOB"/>, <paramref name="checkOBList"/> in Backup-Datei tatsächlich vorhanden sind. Optional, kann bei <see cref="IBestandsdiensteService.GetOrdnungsbegriffe"/> <c>null</c> sein.</param>
        public void GetOrdnungsbegriffe(string backupPathName, SecureString password, Predicate<string> checkApp, Predicate<Ordnungsbegriff> checkOB, OrdnungsbegriffCollection checkOBList, BestandsdiensteParams bdParams, OrdnungsbegriffCollection obCol)
        {
            // A new DatabaseAccess is created for this call alone and disposed once BackupHelper
            // returns; the results are written into bdParams and obCol.
            using (DatabaseAccess dblb = new DatabaseAccess(this))
            {
                // BackupHelper receives null as its second argument here, in the same way as in
                // GetZugeordneteOrdnungsbegriffe.
                new BackupHelper(dblb, null).GetOrdnungsbegriffe(backupPathName, password, checkApp, checkOB, checkOBList, bdParams, obCol);
            }
        }

        /// <summary>
        /// Erzeugt eine (Teilmengen-)Liste aller im Backup-File vorhandenen, Positionsdaten- und Zuordnungs-Ordnungsbegriffe, die in der ReWe (entspricht ein oder mehrere Mandanten/Berater) tatsächlich verwendet werden.
        /// </summary>
        /// <param name="backupPathName">Der vollständige, qualifizierte Dateipfad zum Backup-File.</param>
        /// <param name="password">Das Password zum Entpacken des Backup-Files</param>
        /// <param name="bdParams">Die für einen UpdateStd-Aufruf üblichen Parameter; (<see cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.BestandsdiensteParams.BkAppCodes"/> wird ausgewertet und jeweils ein eigener Applikations-Scan wird erzeugt).</param>
        public void GetZugeordneteOrdnungsbegriffe(string backupPathName, SecureString password, BestandsdiensteParams bdParams)
        {
            using (DatabaseAccess dblb = new DatabaseAccess(this))
            {
                // The result is written into bdParams, because the method returns nothing.
                new BackupHelper(dblb, null).GetZugeordneteOrdnungsbegriffe(backupPathName, password, bdParams);
            }
        }

        /// <summary>
        /// Überprüft einzelne Ordnungsbegriffe auf ihre Version im Zielverzeichnis <see cref="BestandsdiensteParams.DestinationPath"/>
        /// </summary>
        /// <param name="dbInfo">Datenbank-Info</param>
        /// <param name="obList">Ordnungsbegriff-Liste</param>
        /// <returns>Info-Text falls Version(en) im Zielverzeichnis geringwertiger oder unbekannt sind.</returns>
        public ServiceResultBestandsdienste<string> CheckDestinationDataVersion(DatabaseInfo dbInfo, OrdnungsbegriffCollection obList)
        {
            using (DatabaseAccess dblb = new DatabaseAccess(this))
            {
                StringBuilder warnMessage = new StringBuilder();
                // Warnings are appended to the StringBuilder instead of being returned, and the
                // null argument is passed to DatabaseAccess as is.
                dblb.CheckDestinationDataVersion(dbInfo, obList, null, warnMessage);
                // An empty builder gives a null Value, so callers can test for null instead of for
                // an empty string; this result never carries an error.
                return new ServiceResultBestandsdienste<string>(ValidationManager, (warnMessage.Length > 0) ? warnMessage.ToString() : null);
            }
        }
    }
}
