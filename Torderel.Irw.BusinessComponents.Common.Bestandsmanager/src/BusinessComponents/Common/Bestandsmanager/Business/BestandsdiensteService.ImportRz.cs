/*
 * Prepares data returned from the data centre for import, in two styles. The first overload runs
 * in order: it picks a delivery client name, reusing the BdfvInfo of an affected client or
 * generating a new "BDFV" name. Then, per group of order keys, it fills client ids, object names
 * and overwrite modes, registers import timestamps, and marks classic data-centre clients. Then,
 * if needed, it sets up a temporary import database and pulls standard assignments. The other
 * overloads pass batched delta import jobs through: build the collection's parameters, prepare or
 * feed single jobs, then complete the collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{


    public partial class BestandsdiensteService : ServiceBase, IBestandsdiensteService, IBestandsdiensteBaseService
    {
        /// <summary>
        /// Returns the chosen client name paired with the collection of processed order keys, which
        /// are filled in place as the groups are walked. A single database access object serves
        /// every lookup and stored procedure call and is disposed at the end.
        /// </summary>
        public ServiceResultBestandsdienste<KeyValuePair<string, OrdnungsbegriffCollection>> PrepareImportFromRz(DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol, string actionName)
        {
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            Guard.ArgumentNotNull(obCol, "obCol");

            using (var dbAccess = new Exec.DatabaseAccess(this))
            {
                var metaDataAction = Metadata.DnstMetadataAction.CreateAction(dbAccess, dbInfo, "ImportRZ");



                bool hasMBs = false;
                string bdClientname = null;

                // Takes the first non-empty BdfvInfo from any client key's record set, so an
                // existing delivery name is reused rather than a new one generated.
                foreach (OrdnungsbegriffCollection obColGr in obCol.GroupedOBList(Ordnungsbegriff.CompareMode.FirmAllWjMandOrg))
                {
                    foreach (var ob in obColGr)
                    {
                        if (ob.IsMandant())
                        {
                            IMdtDatenNumZusList mdtlis = ContextService.ReadMdtDatenNumZus(dbInfo, ob.Bnr, ob.Mnr).Value;

                            if (mdtlis?.Count > 0 && string.IsNullOrEmpty(bdClientname) && !string.IsNullOrEmpty(mdtlis[0].BdfvInfo))
                            {
                                bdClientname = mdtlis[0].BdfvInfo; //BDFV gibt es mehrfach
                            }
                        }
                    }
                }

                if (string.IsNullOrEmpty(bdClientname))
                {
                    // Generates a name accurate to the second, "BDFV" plus 14 digits, and keeps it
                    // only if no client timestamp uses it yet. A taken name waits half a second
                    // and tries again, so five tries span about two seconds of timestamps.
                    for (int retrP = 0; retrP < 5; retrP++)
                    {
                        bdClientname = "BDFV" + DateTime.Now.ToString("yyyyMMddHHmmss");

                        var brv = TimestampService.ReadClientTimestamps(dbInfo, clientName: bdClientname);
                        var tsList = brv.Value;

                        if (tsList == null || tsList.Count == 0)
                        {
                            break;
                        }
                        else
                        {
                            Thread.Sleep(500);
                            bdClientname = null;
                        }
                    }

                    // Throws if all five generated names were taken, because the loop left the
                    // name null.
                    Guard.ArgumentNotNullOrEmptyString(bdClientname, "bdClientname");
                }


                OrdnungsbegriffCollection obLimis = new OrdnungsbegriffCollection();
                var sRes = new ServiceResultBestandsdienste<KeyValuePair<string, OrdnungsbegriffCollection>>(ValidationManager, new KeyValuePair<string, OrdnungsbegriffCollection>(bdClientname, obLimis));

                foreach (OrdnungsbegriffCollection obColGr in obCol.GroupedOBList(Ordnungsbegriff.CompareMode.FirmAllWjMandOrg))
                {
                    // State is per group: one client id lookup, one shared overwrite mode, and
                    // whether an informal master record must be added.
                    int mdtId = -1;
                    Ordnungsbegriff.OverwriteMode? mdtOverwrite = null;
                    bool needsInformalS02 = false;
                    Ordnungsbegriff informalMDB = null;

                    foreach (var ob in obColGr)
                    {
                        // The id is looked up from the first key and reused for the rest of the
                        // group; it is only looked up again while the result is zero or negative.
                        if (mdtId <= 0)
                        {
                            mdtId = dbAccess.GetMdtId(dbInfo, ob.Bnr, ob.Mnr);
                        }

                        if (ob.MdtId <= 0)
                        {
                            ob.MdtId = mdtId;
                        }
                        


                        if (ob.IsMandant())
                        {
                            //ab 21.4 wird die S02 informal versendet, da darin die aktuelle AP Zuordnung gespeichert wird.
                            needsInformalS02 |= ob.Wj == 0 && ob.IsMandantenstammdaten();

                            // Created at most once, from the first client key seen before such a
                            // master data key. It has financial year 0 and number 0 and is flagged
                            // as informal only.
                            if (informalMDB == null && !needsInformalS02)
                            {
                                informalMDB = new Ordnungsbegriff(ob.Bnr, ob.Mnr, 0, 0, Ordnungsbegriff.OrdnungsbegriffTyp.Mandant)
                                    {
                                        Overwrite = mdtOverwrite ?? ob.Overwrite,
                                        OnlyInformal = 1
                                    };
                            }

                            
                            // One client key set to Overwrite makes the whole group overwrite; the
                            // second loop applies this to every key.
                            if (ob.Overwrite == Ordnungsbegriff.OverwriteMode.Overwrite)
                            {
                                mdtOverwrite = Ordnungsbegriff.OverwriteMode.Overwrite;
                            }
                        }

                        // Uses the object name of the first valid selection list only; keys that
                        // already have a name are left alone.
                        if (!ob.IsMandantendatenTyp() && string.IsNullOrEmpty(ob.ObjektName))
                        {
                            foreach (var vl in metaDataAction.ValidSelectionLists(ob, null))
                            {
                                ob.ObjektName = Deltakonzept.DeltaVerwaltung.GetValidatedObjektName(vl.ObjektName, ob.Nr);
                                break;
                            }
                        }
                    }

                    // Adds the informal record only if no key in the group needed one; otherwise
                    // it is dropped.
                    if (!needsInformalS02 && informalMDB != null)
                    {
                        obColGr.Add(informalMDB);
                    }

                    foreach (var ob in obColGr)
                    {
                        ob.Overwrite = mdtOverwrite ?? ob.Overwrite;

                        // Keys with NoOverwrite get no import timestamp; all others are attached
                        // under the client name with their data-fetch key.
                        if (ob.Overwrite != Ordnungsbegriff.OverwriteMode.NoOverwrite)
                        {
                            string obKey = ob.GetOBKeyForDatenHolen();

                            dbAccess.ExecuteStoredProcedure(dbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Import_TimestampVerwalt",
                                "MdtId", ob.MdtId, "WJ", ob.Wj, "ClientName", bdClientname, "TimestampValue", obKey, "Attach", 1);
                        }
                        
                        // Classic data-centre clients are written with the delivery name and the
                        // accepted status. This also sets the flag that later triggers the
                        // temporary database.
                        if (ob.IsMandant() && ob.IsDatenInRzClassic)
                        {
                            dbAccess.ExecuteStoredProcedure(dbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Write_Mdt_Neu",
                                "bnr", ob.Bnr, "mnr", ob.Mnr, "bdfvInfo", bdClientname, "bearbeitungsstatus", (int)Enumerations.Bearbeitungsstatus.TorderelAkzeptiert4,
                                "zmsdNr", ob.ZmsdNr, "sddId", ob.SddId);

                            hasMBs = true;
                        }

                        obLimis.AddConditional(ob);
                    }
                }

                if (sRes.NoError())
                {
                    if (hasMBs)
                    {
                        if (sRes.Value.Value?.Count > 0)
                        {
                            // The temporary import directory is keyed by the client name; its
                            // database is opened or created and then filled with standard data.
                            var tRes = this.CreateTmpImportDir(dbInfo, sRes.Value.Key);
                            var tDbInfo = new DatabaseInfo(tRes.Value.TmpDirIrw, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}");
                            SqlDataAccessService.OpenOrCreateDatapath(tDbInfo);
                            this.UpdateStdData(tDbInfo, false);
                        }
                    }
                }

                // Standard assignments are pulled only for data-fetch actions and only when at
                // least one key was processed.
                if (sRes.NoError() && Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.AuftragActionConstants.ActionName.IsDatenHolen(actionName))
                {
                    if (sRes.Value.Value?.Count > 0)
                    {
                        try
                        {
                            var obc = new OrdnungsbegriffCollection();

                            // For each company key per financial year, it reads the standard
                            // data-centre assignments with AmPC set to 0 and gathers them into one
                            // collection.
                            foreach (var ob in sRes.Value.Value.FilteredOBWjList(Ordnungsbegriff.OrdnungsbegriffTyp.Unternehmen))
                            {
                                var search = new ContextServiceSKIReadParams(ob.Bnr, ob.Mnr, ob.Wj);

                                search.Standard = true;
                                search.ReadZuordnungenRz = true;
                                search.AmPC = 0;

                                var res = ContextService.ReadBmjZuordnungenList(dbInfo, search);
                                obc.AddMappedObjectList(res.Value);
                            }


                            if (obc.Count > 0)
                            {
                                foreach (var ob in obc)
                                {
                                    // Client ids are reset to 0 on the gathered assignments before
                                    // the standard data import.
                                    ob.MdtId = 0;
                                }

                                this.ImportStdData(dbInfo, obc);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                               


                return sRes;

            }
        }

        /// <summary>
        /// Builds ImportRZ parameters aimed at the data-centre destination and the database path,
        /// then runs the whole delta job collection with them.
        /// </summary>
        public ServiceResultBestandsdienste PrepareImportFromRz(IDeltaAuftragCollection deltaMappe, DatabaseInfo dbInfo, string bdfvInfoKey)
        {
            Deltakonzept.DeltaAuftragCollection xMap = deltaMappe as Business.Deltakonzept.DeltaAuftragCollection;

            var pars = new BestandsdiensteParams("ImportRZ");

            pars.DestinationId = Deltakonzept.DeltaVerwaltung.GetDestinationRz();
            pars.DestinationPath = dbInfo.Datapath;

            if (!string.IsNullOrEmpty(bdfvInfoKey))
            {
                // Keeps the first 18 characters of the key, the length of a generated name ("BDFV"
                // plus 14 digits). A non-empty key shorter than that makes Substring throw.
                pars.BdfvInfoKey = bdfvInfoKey.Substring(0, 18);
            }


            var res = xMap.Execute(pars);

            return res;
        }

        /// <summary>
        /// Points the job's order key at the given path, advisor, client and financial year, sets
        /// the header, and then prepares the key through the job's own data access.
        /// </summary>
        public ServiceResultBestandsdienste PrepareImportFromRz(IDeltaAuftrag deltaAuftrag, string header, string datapath, int bnr, int mnr, int wj)
        {
            Deltakonzept.DeltaAuftrag auftrag = deltaAuftrag as Business.Deltakonzept.DeltaAuftrag;

            auftrag.OB.Datapath = datapath;
            auftrag.OB.Bnr = bnr;
            auftrag.OB.Mnr = mnr;
            auftrag.OB.Wj = wj;
            auftrag.Header = header;

            var res = auftrag.DataAccess.PrepareOB(auftrag.Action, auftrag.ParentAuftragCollection, auftrag.OB.DatabaseInfo, auftrag.OB, false);

            return res;
        }

        /// <summary>
        /// Adds the stream as one delta position to the job under its database. It always returns
        /// an empty result with no validation entries of its own.
        /// </summary>
        public ServiceResultBestandsdienste PrepareImportFromRz(IDeltaAuftrag deltaAuftrag, string header, Stream stm)
        {
            Deltakonzept.DeltaAuftrag auftrag = deltaAuftrag as Business.Deltakonzept.DeltaAuftrag;            

            auftrag.AddDeltaPosition(deltaAuftrag.OB.DatabaseInfo, null, header, stm);
            return new ServiceResultBestandsdienste(this.ValidationManager);
        }

        /// <summary>
        /// Completes the delta job collection after its jobs have been prepared and filled.
        /// </summary>
        public ServiceResultBestandsdienste EndImportFromRz(IDeltaAuftragCollection deltaMappe)
        {
            Deltakonzept.DeltaAuftragCollection xMap = deltaMappe as Business.Deltakonzept.DeltaAuftragCollection;

            var res = xMap.Complete();

            return res;
        }
        
    }
}
