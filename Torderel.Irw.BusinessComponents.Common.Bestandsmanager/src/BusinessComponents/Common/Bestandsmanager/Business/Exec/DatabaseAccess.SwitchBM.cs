/*
 * Switches an imported client from the shadow stock into live use, writes a stock-status record,
 * and updates the single current metadata row per client. SwitchBM runs in a fixed order. It
 * resolves three client ids and their directories, and may move live cost directories to the
 * recycle directory. It then reads the transfer id's cost rows and calls the stored procedure.
 * Last, it moves the transfer directories and leaves ob pointing at the transfer id. WriteMdtDaten
 * reads the current metadata row or creates one, applies only the given values that differ, and
 * writes only if something changed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.Data.StatementManager;
using DataObjects = Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using System.Data;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
    {
        /// <summary>
        /// The returned result is created fresh and never filled here. All work is skipped unless
        /// an action and a DeltaAuftragCollection are given, ob is a client, the action is an
        /// import, and IsMdtIdInSchatten reports the client id for dbInfo.
        /// </summary>
        public ServiceResultBestandsdienste SwitchBM(DnstMetadataAction action, AuftragCollection auftragCol, DatabaseInfo dbInfo, Ordnungsbegriff ob)
        {
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);

            // Any other collection type casts to null, so the whole switch is skipped without an
            // error.
            DeltaAuftragCollection auftrag = auftragCol as DeltaAuftragCollection;

            if (action != null && auftrag != null && ob.IsMandant() && AuftragActionConstants.ActionName.IsImport(action.Name) && IsMdtIdInSchatten(dbInfo, ob.MdtId))
            {
                Ordnungsbegriff curOb = new Ordnungsbegriff(ob.Bnr, ob.Mnr);
                // The lookup key is built from Bnr and Mnr only.
                Ordnungsbegriff recycled = recycledOB.FindOB(curOb);

                auftragCol.SetProgress(0, 0, "Aktiviere eingespielten Mandant " + curOb.GetOBName(Ordnungsbegriff.PresentationMode.Short) + "...");
                // Three conditions must all hold. First, source or destination asks for the
                // recycler. Second, an explicit UseRecycler of true wins, false disables it, and
                // null falls back to the user setting unless that is Copy2RecyclerDontUseRecycler.
                // Third, there is no recycled entry or its Overwrite is Renew. Example:
                // UseRecycler null, setting not DontUse, no recycled entry,
                // Destination.Copy2Recycler true gives true.
                bool useRecycler = (action.Source.Copy2Recycler || action.Destination.Copy2Recycler) && (auftrag.UseRecycler == true || (auftrag.UseRecycler == null && UserSettingsCopy2Recycler() != RecyclerMode.None)) && (recycled == null || recycled.Overwrite == Ordnungsbegriff.OverwriteMode.Renew);

                bool deleteShadow = DiensteService.Setup.SetupXml.DeleteSchattenbestand;

                // The three ids differ only in the last argument, 0, 1 or 2, for the same Bnr and
                // Mnr.
                int mdtIdVW = GetMdtId(dbInfo, ob.Bnr, ob.Mnr, 0);
                int mdtIdVWRcy = GetMdtId(dbInfo, ob.Bnr, ob.Mnr, 1);
                int mdtIdTransf = GetMdtId(dbInfo, ob.Bnr, ob.Mnr, 2);

                // Directory names are the id padded to eight digits, so 42 becomes "00000042".
                string vwDir = Path.Combine(dbInfo.Datapath, mdtIdVW.ToString("00000000"));
                string vwRcyDir = Path.Combine(dbInfo.Datapath, mdtIdVWRcy.ToString("00000000"));
                string transfDir = Path.Combine(dbInfo.Datapath, mdtIdTransf.ToString("00000000"));

                if (useRecycler)
                {
                    // This runs before the stored procedure, while the live id still names the
                    // current data. The recycle directory is the target.
                    MoveKostDirectories(dbInfo, null, null, mdtIdVW, vwRcyDir, null, 0, true);
                }

                // The transfer id's cost rows are read before the stored procedure runs. This list
                // is what the later directory move receives.
                IExtendedSelectStatement selectKostenblatt = SelectionService.CreateCompleteExtendedSelectStatement("VerwaltMdtKost");
                selectKostenblatt.Where.And.Compare("VerwaltMdtKost", "MdtId", mdtIdTransf, CompareType.Equal);
                Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IVerwaltMdtKostList verwaltMdtKostList = Read<Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IVerwaltMdtKostList>(dbInfo, selectKostenblatt);

                // Both flags go to the procedure as 1 or 0.
                ExecuteStoredProcedure(dbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_SwitchBM", "bnr", ob.Bnr, "mnr", ob.Mnr, "UseRecycler", useRecycler ? 1 : 0, "deleteSchatten", deleteShadow ? 1 : 0);

                MoveKostDirectories(dbInfo, transfDir, verwaltMdtKostList, 0, null, null, mdtIdTransf, true);

                // ob is changed in place, so the caller goes on with the transfer id.
                ob.MdtId = mdtIdTransf;
                // Discards the mapping held in mdtId2MdtIdVwRcy, so later lookups start empty
                // after the ids changed.
                mdtId2MdtIdVwRcy = new Dictionary<string, KeyValuePair<int, int>>();
            }

            return result;
        }

        /// <summary>
        /// The returned result is never filled. A record is written only for a client and only when
        /// the destination setting Bestandsstatus is true.
        /// </summary>
        public ServiceResultBestandsdienste WriteBestandsstatus(DnstMetadataAction action, DatabaseInfo dbInfo, Ordnungsbegriff ob, bool deleteOnly)
        {
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);

            if (action != null && ob.IsMandant() && action.Destination.Settings.GetBoolean("Bestandsstatus"))
            {
                // The record is written for the client with Wj 0, not for ob's own value.
                // deleteOnly is passed through unchanged.
                Ordnungsbegriff mandant = new Ordnungsbegriff(ob.Bnr, ob.Mnr, 0);
                WriteBestandsstatus(dbInfo, mandant.Bnr, mandant.Mnr, mandant.Wj, 0, string.Empty, 0, 101, action.Name, 0, deleteOnly);
            }
            return result;
        }

        /// <summary>
        /// A null argument means leave that value as it is. If all of them are null, the row is
        /// only read and nothing is written.
        /// </summary>
        public void WriteMdtDaten(DatabaseInfo dbInfo, Ordnungsbegriff ob, Guid obId, int? zmsdNr, Guid? sddId, DateTime? saveTimestamp, int? abgleichKernstammdaten, int? erstbestueckungSdd, int? nachbearbeitungBM)
        {
            Guard.ArgumentNotNull(ob, "ob");
            Guard.ArgumentNotNull(dbInfo, "dbInfo");

            // MdtId 0 counts as unresolved. The resolved id is stored back on ob, so the caller
            // sees it.
            if (ob.MdtId == 0)
            {
                ob.MdtId = GetMdtId(dbInfo, ob.Bnr, ob.Mnr);
            }

            // Only rows with DelVersion equal to the maximum are read. Everything below uses the
            // first one.
            IExtendedSelectStatement selectMdtDatenNumZus = SelectionService.CreateCompleteExtendedSelectStatement("MdtDatenNumZus");
            selectMdtDatenNumZus.Where.And.Compare("MdtDatenNumZus", "MdtId", ob.MdtId, CompareType.Equal);
            selectMdtDatenNumZus.Where.And.Compare("MdtDatenNumZus", "DelVersion", DataAccessConstants.MaxDelVersionValue, CompareType.Equal);
            DataObjects.IMdtDatenNumZusList mdtDatenNumZusCol = Read<DataObjects.IMdtDatenNumZusList>(dbInfo, selectMdtDatenNumZus);

            if (zmsdNr.HasValue || sddId.HasValue || saveTimestamp.HasValue || abgleichKernstammdaten.HasValue || erstbestueckungSdd.HasValue || nachbearbeitungBM.HasValue)
            {
                // The context is built after MdtId is resolved, and a new row takes its MdtId from
                // it.
                Context context = ob.AsContext();
                context.DatabaseInfo = dbInfo;
                context.TransactionDescription = "Bestandsverwaltung";

                bool hasChanged = false;
                // Only under this data path may a zmsdNr of 0 be stored.
                bool isSchatten = EnvironmentService.IsAltbestandDataPath(dbInfo.Datapath);
                if (mdtDatenNumZusCol.Count == 0)
                {
                    // A missing row is created with InsVersion 1 and the given obId, and counts as
                    // a change.
                    DataObjects.IMdtDatenNumZus mdtDaten = mdtDatenNumZusCol.NewMdtDatenNumZus();
                    mdtDaten.MdtId = context.MdtId;
                    mdtDaten.InsVersion = 1;
                    mdtDaten.DelVersion = DataAccessConstants.MaxDelVersionValue;
                    mdtDaten.ObId = obId;
                    mdtDatenNumZusCol.Add(mdtDaten);
                    hasChanged = true;
                }
                // A differing obId forces a write. Guid.Empty never triggers it.
                if (mdtDatenNumZusCol[0].ObId != obId && obId != Guid.Empty)
                {
                    // Mandantenkopie
                    mdtDatenNumZusCol[0].ObId = obId;
                    hasChanged = true;
                }
                // A zmsdNr of 0 outside the shadow data path is ignored. Any other value is stored
                // only if it differs from the current one.
                if (zmsdNr.HasValue && (zmsdNr.Value != 0 || isSchatten)
                    && (!mdtDatenNumZusCol[0].ZmsdNr.HasValue || mdtDatenNumZusCol[0].ZmsdNr.Value != zmsdNr.Value))
                {
                    mdtDatenNumZusCol[0].ZmsdNr = zmsdNr.Value;
                    hasChanged = true;
                }
                // Guid.Empty is ignored, so SddId can't be cleared through this method.
                if (sddId.HasValue && sddId.Value != Guid.Empty &&
                    (!mdtDatenNumZusCol[0].SddId.HasValue || mdtDatenNumZusCol[0].SddId.Value != sddId.Value))
                {
                    mdtDatenNumZusCol[0].SddId = sddId.Value;
                    hasChanged = true;
                }
                // Any given timestamp forces a write, even if it equals the stored value.
                if (saveTimestamp.HasValue)
                {
                    mdtDatenNumZusCol[0].LetzteSicherung = saveTimestamp.Value;
                    hasChanged = true;
                }
                if (abgleichKernstammdaten.HasValue)
                {
                    if (!mdtDatenNumZusCol[0].AbgleichKernstammdaten.HasValue || mdtDatenNumZusCol[0].AbgleichKernstammdaten.Value != abgleichKernstammdaten.Value)
                    {
                        // The value is compared as given and then narrowed to short.
                        mdtDatenNumZusCol[0].AbgleichKernstammdaten = (short)abgleichKernstammdaten.Value;
                        hasChanged = true;
                    }
                }
                if (erstbestueckungSdd.HasValue)
                {
                    // A value of 0 clears a set date and 1 sets the current time only when none is
                    // set. Other values are ignored, and repeating 1 keeps the first date.
                    if (erstbestueckungSdd.Value == 0 && mdtDatenNumZusCol[0].ErstbestueckungSdd.HasValue
                        || erstbestueckungSdd.Value == 1 && !mdtDatenNumZusCol[0].ErstbestueckungSdd.HasValue)
                    {
                        if (erstbestueckungSdd.Value == 0)
                        {
                            mdtDatenNumZusCol[0].ErstbestueckungSdd = null;
                        }
                        else
                        {
                            mdtDatenNumZusCol[0].ErstbestueckungSdd = DateTime.Now;
                        }
                        hasChanged = true;
                    }
                }
                // A stored null counts as 0, so passing 0 for an unset status writes nothing.
                if (nachbearbeitungBM.HasValue && nachbearbeitungBM.Value != (mdtDatenNumZusCol[0].NacharbeitenstatusBM ?? 0))
                {
                    mdtDatenNumZusCol[0].NacharbeitenstatusBM = nachbearbeitungBM.Value;
                    hasChanged = true;
                }
                // The whole collection is written once, and only if some step marked a change.
                if (hasChanged)
                {
                    DiensteService.DataAccessService.Write(context, mdtDatenNumZusCol);
                }
            }
        }
    }

}
