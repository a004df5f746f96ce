/*
 * Drives one run over an ordered list of per-client, per-year transfer jobs. Execute hands the
 * parameters to Prepare, which picks the database side and the temporary folders. It then either
 * builds jobs from the database (CreateAuftraege, PrepareOBZuordnungen), completes them and
 * aggregates them into a transfer folder or backup, or it unpacks a received package and
 * deaggregates it into jobs. Complete finishes each job, writes per-job transfer records and
 * commits. The parameters, the metadata action and the aggregation are shared state set during
 * Execute, so the settings-based properties and helpers give meaningful values only after Prepare
 * has run; CompleteOrdnungsbegriff and Check4Overwrite apply the overwrite rules per OB.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using KernelInterface = Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using System.IO;
using Torderel.Irw.Kernel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept
{
    /// <summary>
    /// Kapselung der Business-Logik einer Liste von DeltaAuftrag-Auftragen.
    /// </summary>
    internal class DeltaAuftragCollection : AuftragCollection, IDeltaAuftragCollection, IDisposable
    {
        // Buffered for performance reasons
        private List<string> cachedLockEntries = new List<string>();

        #region Private Fields
        /// <summary>
        /// Parameters of the current run. The constructor sets an empty instance and Prepare
        /// replaces it with the caller's, so every settings-based property below reads the caller's
        /// values only once Execute has started.
        /// </summary>
        private BestandsdiensteParams param;
        /// <summary>
        /// Metadata action built in Prepare from the action name. It stays null for actions without
        /// metadata, and new jobs inherit it in NewAuftrag.
        /// </summary>
        private DnstMetadataAction action;
        /// <summary>
        /// Created by Execute, either on the destination side after the jobs are completed or on
        /// the source side before unpacking. Once set, DeltaAuftraege, DeltaOrdnungsbegriffe and
        /// the per-position records in Complete read from it instead of the collection's own jobs;
        /// Dispose releases it.
        /// </summary>
        private DeltaAggregation deltaAggregation;
        /// <summary>
        /// Bestand für alle DeltaVerwalt-Einträge
        /// </summary>
        private Deltakonzept.DeltaVerwaltung deltaVerwaltung;
        private IDeltaVerwaltPCList deltaVerwaltPC;
        /// <summary>
        /// Counter behind NextSendePosition, starting at 1.
        /// </summary>
        private int sendePosition;
        /// <summary>
        /// Prepare sets this only when it had to create a temporary directory itself, and Dispose
        /// deletes whatever path is stored here. Paths passed as SourcePath, DestinationPath or
        /// TmpPath are not stored here by Prepare, so they are left on disk.
        /// </summary>
        private string tmpDir;
        /// <summary>
        /// Overwrite control list used while unpacking. Execute takes it from the parameters or
        /// rebuilds it from stored timestamps, and CompleteOrdnungsbegriff leaves every OB
        /// unchanged while it is null.
        /// </summary>
        private OrdnungsbegriffCollection bdfvInfoList;
        /// <summary>
        /// Guards the managed cleanup in Dispose so it runs at most once.
        /// </summary>
        private bool disposed;
        #endregion

        #region Public Properties
        /// <summary>
        /// New jobs copy this value in NewAuftrag, so a change affects only jobs created
        /// afterwards.
        /// </summary>
        public DnstMetadataAction Action
        {
            get { return action; }
            set { action = value; }
        }
        /// <summary>
        /// DeltaVerwalt-Bestand des Auftrags
        /// </summary>
        public DeltaVerwaltung DeltaVerwaltung
        {
            get { return deltaVerwaltung; }
        }

        /// <summary>
        /// PC-DeltaVerwalt-Bestand des Auftrags
        /// </summary>
        public IDeltaVerwaltPCList DeltaVerwaltPC
        {
            get { return deltaVerwaltPC; }
        }
        
        /// <summary>
        /// An empty Guid turns off the sorted insertion in AddAuftrag and the writing of transfer
        /// records in Complete.
        /// </summary>
        public Guid DestinationId
        {
            get { return param.DestinationId; }
        }

        /// <summary>
        /// Post-increment: the first read returns 1, the next 2, and so on. Every read consumes a
        /// number, so reading it just to look at the value skips a position.
        /// </summary>
        public int NextSendePosition
        {
            get { return sendePosition++; }
        }

        /// <summary>
        /// Save-as is signalled only by the presence of the _DestinationOB key, whatever its value.
        /// When a package is unpacked, that key can arrive in the settings through
        /// ReadFromDeltaMappe.
        /// </summary>
        public bool IsSaveAs
        {
            get
            {
                var kvListParams = param.Settings;
                return kvListParams.Find("_DestinationOB") != null;
            }
        }

        /// <summary>
        /// Returns the _SourceOB setting only in save-as mode and null otherwise, even if the key
        /// exists. Execute stores a copy of the first unpacked OB there before retargeting the OB
        /// list.
        /// </summary>
        internal Ordnungsbegriff GetSourceOB()
        {
            Ordnungsbegriff sourceOB = null;
            if (this.IsSaveAs)
            {
                sourceOB = this.param.Settings.GetValue("_SourceOB") as Ordnungsbegriff;
            }
            return sourceOB;
        }

        /// <summary>
        /// True only when a destination OB is given, a source OB exists in save-as mode, and the
        /// two differ in Bnr; a difference in Mnr alone gives false. Example: source Bnr 100 and
        /// destination Bnr 200 give true, while both 100 give false.
        /// </summary>
        internal bool IsSaveAsAnotherBerater(Ordnungsbegriff destOB)
        {
            bool ret = false;
            if (destOB != null)
            {
                Ordnungsbegriff sourceOB = this.GetSourceOB();
                if (sourceOB != null)
                {
                    ret = (sourceOB.Bnr != destOB.Bnr) ? true : false;
                }
            }
            return ret;
        }

        public string DbVersionIrw
        {
            get { return param.Settings.GetString("_DbVersionIrw"); }
        }
        /// <summary>
        /// Defaults to true when the _BreakOnFirstError key is missing or holds no boolean, so a
        /// run stops at its first failing job unless the caller passes false explicitly. The same
        /// flag decides whether Complete skips a failed client or stops, and whether Execute
        /// commits without completing.
        /// </summary>
        public bool BreakOnFirstError
        {
            get
            {
                var kvListParams = param.Settings;
                var kv = kvListParams.Find("_BreakOnFirstError");
                return kv == null ? true : ((kv.GetBoolean() == null) ? true : (bool)kv.GetBoolean());
            }
        }
        /// <summary>
        /// Defaults to false when the key is missing or not a boolean, which is the opposite
        /// default of BreakOnFirstError.
        /// </summary>
        public bool CheckZugeordnetInUse
        {
            get
            {
                var kvListParams = param.Settings;
                var kv = kvListParams.Find("_CheckZugeordnetInUse");
                return kv == null ? false : ((kv.GetBoolean() == null) ? false : (bool)kv.GetBoolean());
            }
        }
        public bool? UseRecycler
        {
            get
            {
                return param.UseRecycler;
            }
        }
        /// <summary>
        /// Null when the key is absent or when its value is not an OrdnungsbegriffCollection.
        /// </summary>
        public OrdnungsbegriffCollection DontDeleteLST
        {
            get
            {
                var kvListParams = param.Settings;
                var kv = kvListParams.Find("_DontDeleteLST");
                return kv == null ? null : kv.Value as OrdnungsbegriffCollection;
            }
        }

        /// <summary>
        /// Returns the parsed extra information of the first input OB with this Bnr and Mnr whose
        /// AdditionalBusinessInfo text is non-empty. Year and type are ignored, and the result is
        /// null when no such OB exists.
        /// </summary>
        public OrdnungsbegriffAddInfo GetAdditionalBusinessInfoFromInput(int bnr, int mnr)
        {
            OrdnungsbegriffAddInfo addInfo = null;
            foreach (Ordnungsbegriff ob in param.Ordnungsbegriffe)
            {
                if ((ob.Bnr == bnr) && (ob.Mnr == mnr) && !String.IsNullOrEmpty(ob.AdditionalBusinessInfo))
                {
                    addInfo = ob.GetAdditionalBusinessInfo();
                    break;
                }
            }

            return addInfo;
        }

        public System.Threading.SynchronizationContext SynchronizationContext
        {
            get { return this.param.SynchronizationContext; }
        }

        internal OrdnungsbegriffCollection Ordnungsbegriffe2SaveForSend
        {
            get { return this.param.Ordnungsbegriffe2SaveForSend; }
        }

        /// <summary>
        /// internal RZKonsoOBDaten-Fibu-Infrastruktur-Mandanten im Auftrag -> Gesamt
        /// </summary>
        internal int CntRZKonsoOBDataFibu100Gesamt { get; set; }
        /// <summary>
        /// internal RZKonsoOBDaten-Fibu-Infrastruktur-Mandanten im Auftrag -> zu versendend
        /// </summary>
        internal int CntRZKonsoOBDataFibu100Send { get; set; }

        internal int? OverwriteDatumVon { get; set; }
        internal int? OverwriteDatumBis { get; set; }

        /// <summary>
        /// Check4Overwrite looks up OBs in these two lists. A hit in OverwriteWithDelete marks a
        /// first or complete refill; a hit in OverwriteWithoutDelete marks time slices, a new
        /// infrastructure version or a refill.
        /// </summary>
        internal OrdnungsbegriffCollection OverwriteWithDelete { get; set; }
        internal OrdnungsbegriffCollection OverwriteWithoutDelete { get; set; }
        /// <summary>
        /// Mandant OBs of Typ 331, 332 or 325 whose Bnr, Mnr and Wj match an entry here get no
        /// positions built (see Check4UnsendJahr0StammdatenConstraint).
        /// </summary>
        internal OrdnungsbegriffCollection UnsendJahr0StammdatenConstraint { get; set; }

        /// <summary>
        /// A directory set here is also deleted with its contents when the collection is disposed.
        /// </summary>
        internal string TmpDir
        {
            get { return tmpDir; }
            set { tmpDir = value; }
        }

        /// <summary>
        /// Für Hook-Elemente
        /// </summary>
        internal BestandsdiensteHookHelper HookHelper
        {
            // Optional. At its very end, Execute passes this helper, the collection and the result
            // to CallAtEndOfExecution and returns whatever that gives back.
            get;
            set;
        }
        #endregion

        #region Constructor/Freigabe
        /// <summary>
        /// Starts with empty parameters, no action and no temporary directory. The DeltaVerwaltung
        /// is bound to the base class's DataAccess, which the base constructor has already prepared
        /// by the time this body runs.
        /// </summary>
        public DeltaAuftragCollection(BestandsdiensteService diensteService, ProgressHandler progressHandler)
            : base(diensteService, progressHandler)
        {
            param = new BestandsdiensteParams();
            deltaVerwaltung = new DeltaVerwaltung(DataAccess);
            deltaVerwaltPC = new DeltaVerwaltPCList();
            sendePosition = 1;
            tmpDir = null;
        }

        /// <summary>
        /// The finalizer passes false, so neither the aggregation nor the temporary directory is
        /// cleaned up unless Dispose is called explicitly.
        /// </summary>
        ~DeltaAuftragCollection()
        {
            Dispose(false);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Managed cleanup runs once: the aggregation is released, and the directory held in tmpDir
        /// is deleted with its contents. The base cleanup sits in finally, so it still runs if the
        /// deletion throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (!disposed)
                {
                    if (disposing)
                    {
                        if (deltaAggregation != null)
                        {
                            deltaAggregation.Dispose();
                            deltaAggregation = null;
                        }
                        if (!String.IsNullOrEmpty(tmpDir) &&
                            Directory.Exists(tmpDir))
                        {
                            DatabaseAccess.DeleteFilesAndDirectory(tmpDir, true);
                            tmpDir = null;
                        }
                    }
                    disposed = true;
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion

        /// <summary>
        /// Answers from a per-collection cache. The key joins MdtId, WjBegin, the permit constant
        /// and the extra entry with slashes, with nulls becoming empty text, so a null constant
        /// with entry "x" ends in "//x". A null context never counts as locked. The cache is a list
        /// searched linearly, it is filled only by AddLockEntry, and nothing here removes entries.
        /// </summary>
        internal bool HasLockEntry(KernelInterface.Context contextBmj, string accessPermitConstant, string addEntry)
        {
            if (contextBmj != null)
            {
                // Keys are unchangable!
                string key = String.Format("{0}/{1}/{2}/{3}", contextBmj.MdtId, contextBmj.WjBegin,
                    accessPermitConstant ?? string.Empty, addEntry ?? string.Empty);
                if (this.cachedLockEntries.Contains(key))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds exactly the same key as HasLockEntry, so the two formats must stay identical.
        /// Duplicates are skipped and a null context is ignored.
        /// </summary>
        internal void AddLockEntry(KernelInterface.Context contextBmj, string accessPermitConstant, string addEntry)
        {
            if (contextBmj != null)
            {
                // Keys are unchangable!
                string key = String.Format("{0}/{1}/{2}/{3}", contextBmj.MdtId, contextBmj.WjBegin,
                    accessPermitConstant ?? string.Empty, addEntry ?? string.Empty);

                if (!this.cachedLockEntries.Contains(key))
                    this.cachedLockEntries.Add(key);
            }
        }

        /// <summary>
        /// Creates a job linked to this collection and the current action without adding it.
        /// Callers insert it through AddAuftrag so that it lands at its sorted position.
        /// </summary>
        public override Auftrag.Auftrag NewAuftrag()
        {
            return new DeltaAuftrag { ParentAuftragCollection = this, Action = this.action };
        }

        #region AddAuftrag(...
        /// <summary>
        /// When a destination is set, DeltaAuftrag jobs are kept sorted by Bnr, Mnr, year (0 for
        /// Kostenrechnung) and Typ, and each job's SendeNrBm counts its place among the jobs of the
        /// same client (MdtId). Without a destination, or for other job types, the job is simply
        /// appended. Example: with jobs (1,1,2020) and (1,2,2020), a new job (1,1,2021) finds the
        /// larger Mnr 2 at index 1 and is inserted there.
        /// </summary>
        public override Auftrag.Auftrag AddAuftrag(Auftrag.Auftrag auftrag)
        {
            DeltaAuftrag dauftrag = auftrag as DeltaAuftrag;
            if (dauftrag != null && DestinationId != Guid.Empty)
            {
                bool added = false;
                bool isKomplettbestueckungOB = dauftrag.IsKomplettbestueckungOB;
                // Kostenrechnung OBs compare as year 0 both in the ordering and in the
                // complete-refill grouping, so all their years fall together.
                int wj_dauftrag = dauftrag.OB.IsKostenrechnung() ? 0 : dauftrag.OB.Wj;

                // Insert to correct position
                for (int i = 0; i < CountAuftraege; i++)
                {
                    // CountAuftraege is re-read on every pass and grows by one on insertion. The
                    // extra i++ at the insert keeps the loop on the same existing jobs: the job
                    // that triggered the insertion is still handled below through
                    // auftragInsideCollection, and the next pass steps over it.
                    DeltaAuftrag auftragInsideCollection = this[i] as DeltaAuftrag;
                    int wj_tst = auftragInsideCollection.OB.IsKostenrechnung() ? 0 : auftragInsideCollection.OB.Wj;
                    if (!added)
                    {
                        if (auftragInsideCollection.OB.Bnr > dauftrag.OB.Bnr ||
                           (auftragInsideCollection.OB.Bnr == dauftrag.OB.Bnr &&
                            auftragInsideCollection.OB.Mnr > dauftrag.OB.Mnr) ||
                           (auftragInsideCollection.OB.Bnr == dauftrag.OB.Bnr &&
                            auftragInsideCollection.OB.Mnr == dauftrag.OB.Mnr &&
                            wj_tst > wj_dauftrag) ||
                           (auftragInsideCollection.OB.Bnr == dauftrag.OB.Bnr &&
                            auftragInsideCollection.OB.Mnr == dauftrag.OB.Mnr &&
                            wj_tst == wj_dauftrag &&
                            auftragInsideCollection.OB.Typ > dauftrag.OB.Typ))
                        {
                            // Inserts the job in front of the first larger one. Up to this point,
                            // each same-client job ahead of it raised the new job's SendeNrBm.
                            // From here on, each same-client job, including this one, gets its own
                            // SendeNrBm raised to make room.
                            base.InsertAuftrag(i++, dauftrag);
                            added = true;
                        }
                        else if (auftragInsideCollection.OB.MdtId == dauftrag.OB.MdtId)
                        {
                            dauftrag.SendeNrBm++;
                        }
                    }
                    if (auftragInsideCollection.OB.MdtId == dauftrag.OB.MdtId)
                    {
                        if (added)
                        {
                            auftragInsideCollection.SendeNrBm++;
                        }
                        // If any same-client job of the same year is already a complete refill,
                        // the new job's whole group is treated as one as well.
                        if (!isKomplettbestueckungOB && wj_tst == wj_dauftrag &&
                            auftragInsideCollection.IsKomplettbestueckungOB)
                        {
                            isKomplettbestueckungOB = true;
                        }
                    }
                }
                // No larger job was found, so the new job goes to the end, with its SendeNrBm
                // already raised once for every same-client job.
                if (!added)
                {
                    base.AddAuftrag(auftrag);
                }
                #region checkOverwrite
                // Relabels the whole client-year group. With a complete refill, the first job in
                // sorted order gets "J" and every later one "M"; otherwise every job of the group
                // gets "N". Example: three jobs of one client and year, one of them flagged
                // complete, end up J, M, M in collection order.
                for (int i = 0, j = 0; i < CountAuftraege; i++)
                {
                    DeltaAuftrag auftragInsideCollection = this[i] as DeltaAuftrag;
                    int wj_tst = auftragInsideCollection.OB.IsKostenrechnung() ? 0 : auftragInsideCollection.OB.Wj;
                    if ((auftragInsideCollection.OB.MdtId == dauftrag.OB.MdtId) && (wj_tst == wj_dauftrag))
                    {
                        auftragInsideCollection.KomplettbestueckungOB = (!isKomplettbestueckungOB) ? "N" :
                            (j++ == 0) ? "J" : "M";
                    }
                }
                #endregion
            }
            else
            {
                base.AddAuftrag(auftrag);
            }
            return auftrag;
        }
        #endregion

        #region PUBLIC
        public IDeltaAuftrag AddDeltaAuftrag()
        {
            // Returns null when the job created by the base is not an IDeltaAuftrag.
            return AddAuftrag() as IDeltaAuftrag;
        }

        internal static DeltaAuftrag FindMatchingDeltaAuftrag(System.Collections.IEnumerable auftragList, Ordnungsbegriff ob)
        {
            // Plain lookup by OB containment, with no assignment matching and no dependent search.
            return FindMatchingDeltaAuftrag(auftragList, ob, false);
        }
        internal static DeltaAuftrag FindMatchingDeltaAuftrag(System.Collections.IEnumerable auftragList, Ordnungsbegriff ob, bool checkForZuord)
        {
            DeltaAuftrag dependingAuftrag = null;
            // Same lookup, optionally allowing a Mandant OB to match any job of the same client.
            return FindMatchingDeltaAuftrag(auftragList, ob, null, null, ref dependingAuftrag, checkForZuord);
        }
        internal static DeltaAuftrag FindMatchingDeltaAuftrag(System.Collections.IEnumerable auftragList,
            Ordnungsbegriff ob, string objektName, string dependingObjektName, ref DeltaAuftrag dependingAuftrag)
        {
            return FindMatchingDeltaAuftrag(auftragList, ob, objektName, dependingObjektName, ref dependingAuftrag, false);
        }

        /// <summary>
        /// Returns the first DeltaAuftrag whose OB contains ob. With checkForZuord and a Mandant
        /// ob, it returns instead the first job with the same Bnr and Mnr, whatever its year and
        /// type. While dependingAuftrag is still null, the first job with the same Bnr, Mnr and Wj
        /// whose ObjektName equals dependingObjektName (case-insensitive, current culture) is
        /// stored there. The scan stops at the match, so jobs after it are never considered for
        /// that. A null list or a null ob gives null.
        /// </summary>
        internal static DeltaAuftrag FindMatchingDeltaAuftrag(System.Collections.IEnumerable auftragList,
            Ordnungsbegriff ob, string objektName, string dependingObjektName, ref DeltaAuftrag dependingAuftrag, bool checkForZuord)
        {
            DeltaAuftrag matchingDeltaAuftrag = null;

            if ((auftragList != null) && (ob != null))
            {
                foreach (var auftrag in auftragList)
                {
                    DeltaAuftrag dauftrag = auftrag as DeltaAuftrag;
                    var bNrMatchesToOb = (dauftrag != null) && ((dauftrag.OB.Bnr == ob.Bnr) && (dauftrag.OB.Mnr == ob.Mnr));

                    if (!String.IsNullOrEmpty(dependingObjektName) && dependingAuftrag == null && dauftrag != null)
                    {
                        if (bNrMatchesToOb && (dauftrag.OB.Wj == ob.Wj) &&
                            !String.IsNullOrEmpty(dauftrag.ObjektName))
                        {
                            if (String.Compare(dependingObjektName, dauftrag.ObjektName, StringComparison.CurrentCultureIgnoreCase) == 0)
                            {
                                dependingAuftrag = dauftrag;
                            }
                        }
                    }
                    if (dauftrag != null && ((dauftrag.OB.Contains(ob)) ||
                        (checkForZuord && bNrMatchesToOb && ob.IsMandant()/*nur hier benötigt!*/)))
                    {
                        matchingDeltaAuftrag = dauftrag;
                        break;
                    }
                }
            }
            return matchingDeltaAuftrag;
        }

        /// <summary>
        /// Ermittle alle DeltaPositions-Profile die ein bestimmtes Satzart haben
        /// </summary>
        internal OrdnungsbegriffCollection FindPosition(int bnr, int mnr, int wj, int satzart)
        {
            // Zero for bnr, mnr or wj acts as a wildcard. One three-part OB (the job's Bnr, Mnr
            // and Wj) is added per matching position, so a job with two positions of that Satzart
            // contributes two equal entries. Jobs come from DeltaAuftraege, that is, from the
            // aggregation once one exists.
            OrdnungsbegriffCollection col = new OrdnungsbegriffCollection();
            foreach (DeltaAuftrag auftrag in DeltaAuftraege())
            {
                if (auftrag.OB != null)
                {
                    if ((bnr == 0 || auftrag.OB.Bnr == bnr))
                    {
                        if (mnr == 0 || auftrag.OB.Mnr == mnr)
                        {
                            if (wj == 0 || auftrag.OB.Wj == wj)
                            {
                                foreach (DeltaPosition position in auftrag.DeltaPositions())
                                {
                                    if (position.Source.Satzart == satzart)
                                    {
                                        col.Add(new Ordnungsbegriff(auftrag.OB.Bnr, auftrag.OB.Mnr, auftrag.OB.Wj));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return col;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Builds the text "msg:storedTotal|storedSend:total|send" and reports error 04564 when
        /// both given counts are negative, or when a non-negative given count differs from the
        /// stored Fibu count. A single negative count just skips that comparison. Example: stored 5
        /// and 3, given 5 and 2: the send counts differ, so the error carries "X:5|3:5|2" for
        /// msgInfo X.
        /// </summary>
        public ServiceResultBestandsdienste VerifyReadAuftragsdata(String msgInfo, int cntRZKonsoOBDataGesamt, int cntRZKonsoOBDataSend)
        {
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0}:{1}|{2}:{3}|{4}", msgInfo ?? string.Empty,
                this.CntRZKonsoOBDataFibu100Gesamt, this.CntRZKonsoOBDataFibu100Send,
                cntRZKonsoOBDataGesamt, cntRZKonsoOBDataSend);
            if ((cntRZKonsoOBDataGesamt < 0 && cntRZKonsoOBDataSend < 0) ||
                (cntRZKonsoOBDataGesamt >= 0 &&
                    cntRZKonsoOBDataGesamt != this.CntRZKonsoOBDataFibu100Gesamt) ||
                (cntRZKonsoOBDataSend >= 0 &&
                    cntRZKonsoOBDataSend != this.CntRZKonsoOBDataFibu100Send))
            {
                ErrorHelper.Add(result, "04564", "AddErrorInfo", sb.ToString());
            }
            return result;
        }

        /// <summary>
        /// All six flags are cleared first, so with both overwrite lists null or empty the method
        /// reports nothing. Otherwise the OB is looked up first in OverwriteWithDelete and then in
        /// OverwriteWithoutDelete, and the first list with a hit decides which flags are set. The
        /// early returns mark the cases that exclude all others.
        /// </summary>
        public void Check4Overwrite(Ordnungsbegriff obOrg, ref bool komplettbestueckungOB, ref bool erstbestueckungOBJ,
            ref bool zeitscheibenOBJ, ref bool saveKomplettOBJ, ref bool saveKomplettWithFibuOBJ, ref bool repairDatenInRz)
        {
            komplettbestueckungOB = erstbestueckungOBJ = zeitscheibenOBJ = saveKomplettOBJ = saveKomplettWithFibuOBJ = repairDatenInRz = false;
            if (((OverwriteWithoutDelete != null) && (OverwriteWithoutDelete.Count > 0)) ||
                ((OverwriteWithDelete != null) && (OverwriteWithDelete.Count > 0)))
            {
                // Anlagenbuchfuehrung and Kostenrechnung entries are listed per client without a
                // year, so the first lookup uses year 0 for them.
                Ordnungsbegriff obTmp = new Ordnungsbegriff(obOrg.Bnr, obOrg.Mnr, (obOrg.IsAnlagenbuchfuehrung() || obOrg.IsKostenrechnung()) ? 0 : obOrg.Wj);
                Ordnungsbegriff ob;
                #region komplettbestueckungOB
                // A hit here always means a first refill, with the repair flag taken from the
                // listed entry. It becomes a complete refill as well unless the OB is an
                // Anlagenbuchfuehrung with a year that is not also listed with that exact year; in
                // that case erstbestueckungOBJ stays set without komplettbestueckungOB.
                if ((ob = OverwriteWithDelete == null ? null : OverwriteWithDelete.FindOB(obTmp)) != null)
                {
                    erstbestueckungOBJ = true;
                    repairDatenInRz = ob.AsKeyValueList().GetBoolean("_RepairDatenInRz");
                    if ((obOrg.IsAnlagenbuchfuehrung()) && (obOrg.Wj != 0))
                    {
                        ob = OverwriteWithDelete == null ? null : OverwriteWithDelete.FindOB(
                            new Ordnungsbegriff(obOrg.Bnr, obOrg.Mnr, obOrg.Wj));
                    }
                    if (ob != null)
                    {
                        komplettbestueckungOB = true; return;
                    }
                }
                else
                {
                    // The OverwriteWithoutDelete lookup uses a normalised type: Typ 340 for
                    // Finanzbuchfuehrung, the OB's own type for Anlagenbuchfuehrung and
                    // Kostenrechnung, 300 for Mandant, and the constructor's default type for
                    // anything else.
                    int wj = obOrg.IsAnlagenbuchfuehrung() || obOrg.IsKostenrechnung() ? 0 : obOrg.Wj;
                    Ordnungsbegriff ob1;
                    ob1 = new Ordnungsbegriff(obOrg.Bnr, obOrg.Mnr, wj);
                    if (obOrg.IsFinanzbuchfuehrung())
                    {
                        ob1.Typ = 340;
                    }
                    else if (obOrg.IsAnlagenbuchfuehrung() || obOrg.IsKostenrechnung())
                    {
                        ob1.Typ = obOrg.Typ;
                    }
                    else if (obOrg.IsMandant())
                    {
                        ob1.Typ = 300;
                    }
                    if (((ob = OverwriteWithoutDelete == null ? null : OverwriteWithoutDelete.FindOB(ob1)) != null))
                    {
                        // Zeitscheiben
                        if ((ob1.Typ == 300) && (ob1.Wj == 0) && obOrg.IsMandantendatenTyp())
                        {
                            // Only a Mandant of a client-data type, listed without a year, counts
                            // as a time slice, and it returns without touching the other flags.
                            zeitscheibenOBJ = true; return;
                        }
                        // neue Infrastrukturversion
                        else if (obOrg.Typ == 331 || obOrg.Typ == 332 ||
                            obOrg.Typ == 325)
                        {
                            #region saveOB (p->p, p->n, n->p, ...)
                            // Version + RZ-OB
                            saveKomplettOBJ = true;
                            // Types 331, 332 and 325 are saved completely. For 331 and 325 with a
                            // year, saveKomplettWithFibuOBJ is set when a Typ 340 OB of the same
                            // client and year is in the overwrite list or the input list. Failing
                            // that, if database information is known, it is set when
                            // ExistOBFibuPcOrRz reports no such OB.
                            repairDatenInRz = ob.AsKeyValueList().GetBoolean("_RepairDatenInRz");
                            if ((obOrg.Wj != 0) && ((obOrg.Typ == 331) ||
                                (obOrg.Typ == 325)))
                            {
                                // check OB-RZ sind neu, benoetige nur ein OB
                                Ordnungsbegriff obRZ = new Ordnungsbegriff(obOrg.Bnr, obOrg.Mnr, obOrg.Wj, 340, null, null);
                                saveKomplettWithFibuOBJ = (OverwriteWithoutDelete.FindOB(obRZ) != null) || (param.Ordnungsbegriffe.FindOB(obRZ) != null);
                                if (!saveKomplettWithFibuOBJ && (obOrg.DatabaseInfo != null))
                                {
                                    saveKomplettWithFibuOBJ =
                                        !(DataAccess.ExistOBFibuPcOrRz(obOrg.DatabaseInfo, obOrg.Bnr, obOrg.Mnr, obOrg.Wj)).Value;
                                }
                            } 
                            #endregion
                        }
                        else
                        {
                            // Erst- oder Re-Bestueckung
                            erstbestueckungOBJ = true;
                            // Any other listed OB counts as a first or repeated refill.
                            repairDatenInRz = ob.AsKeyValueList().
                                GetBoolean("_RepairDatenInRz");
                        }
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Returns false only for a Mandant job of Typ 331, 332 or 325 whose Bnr, Mnr and Wj appear
        /// in UnsendJahr0StammdatenConstraint; CreateAuftraege then builds no positions for it. A
        /// null list or a null job gives true.
        /// </summary>
        public bool Check4UnsendJahr0StammdatenConstraint(DeltaAuftrag dauftrag)
        {
            if ((UnsendJahr0StammdatenConstraint != null) && (dauftrag != null) &&
                ((dauftrag.OB != null) && (dauftrag.OB.IsMandant())) &&
                ((dauftrag.OB.Typ == 331) || (dauftrag.OB.Typ == 332) ||
                ((dauftrag.OB.Typ == 325))))
            {
                foreach (Ordnungsbegriff ob in UnsendJahr0StammdatenConstraint)
                {
                    if ((dauftrag.OB.Bnr == ob.Bnr) && (dauftrag.OB.Mnr == ob.Mnr) && (dauftrag.OB.Wj == ob.Wj))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #region public bool CompleteOrdnungsbegriff(...
        /// <summary>
        /// Applies the received overwrite control list to one OB and returns whether any entry
        /// applied. Without a list it returns false and leaves onlyInformal untouched. With a list,
        /// onlyInformal is reset and then taken from the last entry applied. Entries are handled in
        /// list order, so a later matching entry overrides what an earlier one copied.
        /// </summary>
        public bool CompleteOrdnungsbegriff(Ordnungsbegriff ob, ref bool onlyInformal,
            OrdnungsbegriffCollection obColCutWj, bool fillWjEnd)
        {
            bool overwrite = false;
            bool overwriteOB = false;
            bool anyOverwriteOBProcId = false;
            if (bdfvInfoList != null)
            {
                onlyInformal = false;
                // If the list holds any Mandant entry, an OB that already carries
                // NoOverwriteWithoutDelete is protected from being changed by matching entries.
                anyOverwriteOBProcId = bdfvInfoList.HasData(Ordnungsbegriff.IsMandant);
                foreach (Ordnungsbegriff obCtl in bdfvInfoList)
                {
                    // With fillWjEnd, a single-year OB whose matching entry spans several years
                    // takes over the entry's end. Example: an OB range A..A and an entry range
                    // A..C give the OB the range A..C.
                    if (fillWjEnd && ob.Bnr == obCtl.Bnr && ob.Mnr == obCtl.Mnr && ob.Wj == obCtl.Wj &&
                        ob.WjVon == ob.WjBis && obCtl.WjBis > obCtl.WjVon)
                    {
                        ob.SetWjBereich(ob.WjVon, obCtl.WjBis);
                    }
                    // An OB already in Datenverwaltung mode keeps that mode for any entry of the
                    // same client and loses its year cut. It takes the entry's ZmsdNr when the
                    // entry is a Mandant with a non-zero number, and it sets overwriteOB so that
                    // no later entry changes it.
                    if (ob.Bnr == obCtl.Bnr && ob.Mnr == obCtl.Mnr && ob.Overwrite == Ordnungsbegriff.OverwriteMode.Datenverwaltung)
                    {
                        ob.Overwrite = Ordnungsbegriff.OverwriteMode.Datenverwaltung;
                        ob.CutWjVonBis = null;
                        onlyInformal = false;
                        if (obCtl.IsMandant() && (obCtl.ZmsdNr != 0))
                        {
                            ob.ZmsdNr = obCtl.ZmsdNr;
                        }
                        overwrite = overwriteOB = true;
                    }
                    else if (!overwriteOB)
                    {
                        // Year-bound entries of Typ 300 or 320 for the same client are not applied
                        // to the OB. Instead, they are collected into obColCutWj as copies that
                        // carry this OB's MdtId, data path, SddId and OBId, which needs
                        // ob.DatabaseInfo to be set whenever obColCutWj is passed.
                        if (obColCutWj != null && ob.Bnr == obCtl.Bnr && ob.Mnr == obCtl.Mnr &&
                            obCtl.Wj != 0 && (obCtl.Typ == 300 || obCtl.Typ == 320))
                        {
                            // cut Wj Bis
                            Ordnungsbegriff obWjBisMdt = new Ordnungsbegriff(obCtl); // OB-Mdt muss gefüllt werden        
                            obWjBisMdt.MdtId = ob.MdtId;
                            obWjBisMdt.Datapath = ob.DatabaseInfo.Datapath;
                            obWjBisMdt.SddId = ob.SddId;
                            obWjBisMdt.OBId = ob.OBId;
                            obColCutWj.Add(obWjBisMdt);
                            continue;
                        }
                        // Matches the same client and the same year, or both Anlagenbuchfuehrung,
                        // or both Kostenrechnung regardless of year.
                        if ((ob.Bnr == obCtl.Bnr && ob.Mnr == obCtl.Mnr &&
                            (ob.Wj == obCtl.Wj || (ob.IsAnlagenbuchfuehrung() && obCtl.IsAnlagenbuchfuehrung() || (ob.IsKostenrechnung() && obCtl.IsKostenrechnung())))))
                        {
                            // After one entry has applied, a further matching entry of a different
                            // type is ignored unless it is marked informal only.
                            if (overwrite && (ob.Typ != obCtl.Typ) && (obCtl.OnlyInformal.GetValueOrDefault() == 0))
                            { continue; }
                            if (!anyOverwriteOBProcId || ob.Overwrite != Ordnungsbegriff.OverwriteMode.NoOverwriteWithoutDelete)
                            {
                                ob.Overwrite = obCtl.Overwrite;
                                ob.CutWjVonBis = obCtl.CutWjVonBis;
                                onlyInformal = (obCtl.OnlyInformal.GetValueOrDefault() != 0);
                                if (obCtl.IsMandant() && (obCtl.ZmsdNr != 0))
                                {
                                    ob.ZmsdNr = obCtl.ZmsdNr;
                                }
                                overwrite = true;
                            }
                        }
                    }
                }
            }
            return overwrite;
        }
        #endregion
        #endregion

        #region private Methods
        /// <summary>
        /// Binds the run to cparam and decides where the data lives. The database path is the
        /// destination for actions that write into a database, otherwise the source for actions
        /// that read from one; otherwise dbInfo is null. For actions with metadata, it also creates
        /// the action and fills in its missing temporary folders.
        /// </summary>
        private ServiceResultBestandsdienste Prepare(BestandsdiensteParams cparam, ref DatabaseInfo dbInfo)
        {
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);

            this.param = cparam;

            // A delete works on the one path it is given: the callers in this part give it as SourcePath.
            dbInfo = AuftragActionConstants.ActionName.IsActionWithDbDestination(this.param.ActionName) &&
                !(AuftragActionConstants.ActionName.IsDelete(this.param.ActionName) && String.IsNullOrEmpty(this.param.DestinationPath)) ?
                new DatabaseInfo(this.param.DestinationPath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}") :
                    AuftragActionConstants.ActionName.IsActionWithDbSource(this.param.ActionName) ?
                            new DatabaseInfo(this.param.SourcePath, "(Irw){87007A7A-8811-4269-8048-2C28CF7B6C3E}") : null;

            if (!AuftragActionConstants.ActionName.IsActionWithoutMetadata(this.param.ActionName))
            {
                action = DnstMetadataAction.CreateAction(this.DataAccess, dbInfo, this.param.ActionName);
                bool delete = AuftragActionConstants.ActionName.IsDelete(this.param.ActionName);

                #region Temporären Pfad anlegen

                // Source side for sources that are not a database, in this order of choice: the
                // source path is used in place when it is given, CallDDM is off and no backup name
                // is set; otherwise the caller's TmpPath is used; otherwise a new folder is
                // created. A created folder is remembered for deletion in Dispose and written back
                // into TmpPath, so the destination side below reuses it instead of creating a
                // second one.
                if (!AuftragActionConstants.ActionName.IsActionWithDbSource(this.param.ActionName) &&
                      string.IsNullOrEmpty(action.Source.TmpDir))
                {
                    if ((!string.IsNullOrEmpty(this.param.SourcePath)) && (!action.CallDDM) &&
                        String.IsNullOrEmpty(this.param.BackupName))
                    {
                        // activate action.Source.TmpDir property
                        action.Source.TmpDir = this.param.SourcePath;
                    }
                    else if (!string.IsNullOrEmpty(this.param.TmpPath))
                    {
                        action.Source.TmpDir = this.param.TmpPath;
                    }
                    else
                    {
                        tmpDir = this.param.TmpPath = action.Source.TmpDirCreated;
                    }
                }

                // Destination side, skipped for database destinations and delete actions, with the
                // same three choices; here the path is used in place whenever CallDDM is off.
                // Example: an export with no DestinationPath and no TmpPath gets a created folder
                // here, which Dispose later deletes.
                if (!AuftragActionConstants.ActionName.IsActionWithDbDestination(this.param.ActionName) &&
                        !delete && string.IsNullOrEmpty(action.Destination.TmpDir))
                {
                    if (!string.IsNullOrEmpty(this.param.DestinationPath) && !action.CallDDM)
                    {
                        // activate action.Destination.TmpDir property
                        action.Destination.TmpDir = this.param.DestinationPath;
                    }
                    else if (!string.IsNullOrEmpty(this.param.TmpPath))
                    {
                        action.Destination.TmpDir = this.param.TmpPath;
                    }
                    else
                    {
                        tmpDir = this.param.TmpPath = action.Destination.TmpDirCreated;
                    }
                }

                #endregion
            }
            return result;
        }

        /// <summary>
        /// Builds jobs and positions for one input OB. Every stored OB value under ob is paired
        /// with each valid selection list, giving an OB copy typed with that list's Verwalt type.
        /// The copy joins a job created in this call, reuses a job already in the collection, or
        /// gets a new job. Positions are checked for changes according to action.BuildUp, and only
        /// jobs with at least one checked position are finally created and added.
        /// </summary>
        private ServiceResultBestandsdienste CreateAuftraege(DatabaseInfo dbInfo, Ordnungsbegriff ob)
        {
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);
            // For SKR OBs the trace records Nr in place of Mnr.
            using (TraceScope tc = new TraceScope(TracingOpcodes.CreateAuftraege, (string)null, 0, ob.Bnr, ob.IsSKR() ? (int)ob.Nr : ob.Mnr, ob.Wj))
            {
                #region Create DeltaAuftrag
                List<DeltaAuftrag> weitereDeltaAuftraege = new List<DeltaAuftrag>();
                List<KeyValuePair<Ordnungsbegriff, DeltaAuftrag>> deltaAuftraegeOB = new List<KeyValuePair<Ordnungsbegriff, DeltaAuftrag>>();
                ExecutionSteps buildUp = action.BuildUp;
                bool firstPositionExists = false;

                DataAccess.PrepareOB(action, this, dbInfo, ob, false, false, false);
                foreach (Ordnungsbegriff col in DataAccess.GetAllValues(dbInfo, ob, AuftragActionConstants.ActionName.IsDelete(action.Name)))
                {
                    foreach (DnstMetadataSelectionList selectionList in action.ValidSelectionLists(col, null))
                    {
                        Ordnungsbegriff ob0 = new Ordnungsbegriff(col);
                        ob0.Typ = selectionList.VerwaltTyp;
                        // Jobs created earlier in this call are searched first, then the
                        // collection. A collection job that matches a Mandant OB of a
                        // non-client-data type causes that selection list to be skipped, so such
                        // an OB gets no second job and no positions.
                        DeltaAuftrag dauftrag = FindMatchingDeltaAuftrag(weitereDeltaAuftraege, ob0);
                        if (dauftrag == null)
                        {
                            dauftrag = FindMatchingDeltaAuftrag(Auftraege(), ob0);
                            if ((dauftrag != null) && ob0.IsMandant() && !ob0.IsMandantendatenTyp())
                            {
                                continue;
                            }
                        }
                        if (dauftrag == null)
                        {
                            // New jobs are only collected here. They are added to the collection
                            // at the end, sorted by AddAuftrag, and only if they turn out to have
                            // checked positions.
                            dauftrag = NewAuftrag() as DeltaAuftrag;
                            dauftrag.Action = action;
                            weitereDeltaAuftraege.Add(dauftrag);
                            DataAccess.PrepareOB(action, this, dbInfo, ob0, false, true, false);
                            var resultCreate = dauftrag.Create(selectionList, ob0);
                            result.Add(resultCreate);
                        }
                        deltaAuftraegeOB.Add(new KeyValuePair<Ordnungsbegriff, DeltaAuftrag>(ob0, dauftrag));
                        // Positions are built only when BuildUp asks for them, nothing has failed
                        // so far, and the Jahr0 constraint does not exclude the job.
                        if ((buildUp != ExecutionSteps.NoPositions) && result.NoError() && Check4UnsendJahr0StammdatenConstraint(dauftrag))
                        {
                            #region Create DeltaPositions
                            // cntChecked starts from the positions already checked in this job. In
                            // ExistingSelectionLists mode, a job reused for another selection list
                            // therefore stops probing once an earlier list found changes.
                            int cntChecked = dauftrag.GetCntCheckStatus(PositionCheckStatus.Checked);
                            int cntChanged = 0;
                            bool logNew = false;
                            foreach (DnstMetadataSelection selection in selectionList.Selections)
                            {
                                #region Create DeltaPosition
                                DeltaPosition position = dauftrag.NewPosition() as DeltaPosition;

                                (position.Source as PositionEntry).DnstMetadataSelection = selection;
                                (position.Destination as PositionEntry).DnstMetadataSelection = selection;
                                position.Source.DatabaseInfo = dbInfo;
                                
                                if (selection.DataType == DataType.File)
                                {
                                    position.Source.FileName = selection.AliasName;
                                }
                                else
                                {
                                    position.Source.SelectStatement = selection.CurrentDbSelection;
                                }

                                // Both filter lists inherit from the job's OB and receive this OB
                                // copy's own values on top, so one job can hold positions for
                                // several concrete OBs.
                                position.Source.FilterValueList.ParentKeyValueList = dauftrag.OB.AsKeyValueList();
                                position.Source.FilterValueList.AddConditional(ob0.AsKeyValueList(), true, true, false);
                                position.Destination.FilterValueList.ParentKeyValueList = dauftrag.OB.AsKeyValueList();
                                position.Destination.FilterValueList.AddConditional(ob0.AsKeyValueList(), true, true, false);

                                dauftrag.AddPosition(position);
                                #endregion

                                #region Check ExistenceCheck
                                // Decides which positions are probed. In FirstExistingPosition and
                                // ExistingPositions every position is probed. In
                                // ExistingSelectionLists a position is probed only while nothing
                                // is checked yet, or when its selection is checked uniquely or was
                                // moved. All others are marked Checked without probing. Example:
                                // in ExistingSelectionLists with three date-checked selections,
                                // the first probe finds changes, and the second and third are then
                                // marked Checked directly.
                                if ((buildUp == ExecutionSteps.FirstExistingPosition) ||
                                    (buildUp == ExecutionSteps.ExistingPositions) ||
                                    ((buildUp == ExecutionSteps.ExistingSelectionLists) &&
                                    ((cntChecked == 0) || (selection.Existence.CheckMode == ExistenceCheck.Uniquely) ||
                                    (selection.Moved > 0))))
                                {
                                    // A probe happens only while no change has been counted yet in
                                    // this list, and never for files or for check mode 0 or
                                    // DataProvider. Any other position in the probed group is left
                                    // Unchecked.
                                    if ((cntChanged == 0) && (selection.DataType != DataType.File) &&
                                                (selection.Existence.CheckMode != 0) &&
                                                (selection.Existence.CheckMode != ExistenceCheck.DataProvider))
                                    {
                                        // A negative value means no usable result. In ChangeLog
                                        // mode, cntChanged then becomes -1, which blocks probing
                                        // for the rest of this list.
                                        int exist = position.ExistChanges(dbInfo, selection, ob0.AsKeyValueList(), null);
                                        if (exist < 0)
                                        {
                                            position.CheckStatus = PositionCheckStatus.Unchecked;
                                            if ((cntChanged == 0) &&
                                                (selection.Existence.CheckMode == ExistenceCheck.ChangeLog))
                                            {
                                                cntChanged = -1;
                                            }
                                        }
                                        else if (exist == 0 &&
                                                (selection.Existence.CheckMode == ExistenceCheck.ChangeLog))
                                        {
                                            // A ChangeLog probe that finds nothing leaves the
                                            // position Unchecked, while a zero from other modes
                                            // still counts as checked below.
                                            position.CheckStatus = PositionCheckStatus.Unchecked;
                                        }
                                        else
                                        {
                                            tc.SetIntVals(0, ob0.Bnr, ob0.IsSKR() ? (int)ob0.Nr : ob0.Mnr, ob0.Wj);
                                            tc.ExtraTrace(String.Concat("Changes found: ", selection.AliasName));
                                            cntChecked++;
                                            position.CheckStatus = PositionCheckStatus.Checked;
                                            // The value 900 marks the job with ObjektAktion "L"
                                            // and stops building positions for this list. Positive
                                            // ChangeLog or ChangeDateTime results count as
                                            // changes, which ends probing for later selections.
                                            if (exist == 900)
                                            {
                                                dauftrag.ObjektAktion = "L";
                                                logNew = true;
                                            }
                                            else if ((exist > 0) &&
                                                ((selection.Existence.CheckMode == ExistenceCheck.ChangeLog) ||
                                                (selection.Existence.CheckMode == ExistenceCheck.ChangeDateTime)))
                                            {
                                                cntChanged++;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        position.CheckStatus = PositionCheckStatus.Unchecked;
                                    }
                                }
                                else
                                {
                                    position.CheckStatus = PositionCheckStatus.Checked;
                                }
                                // In FirstExistingPosition mode, the first checked position ends
                                // the selection loop and, through firstPositionExists, the OB loop
                                // below. Execute then also stops after the first OB that produced
                                // a job.
                                if ((buildUp == ExecutionSteps.FirstExistingPosition) && (cntChecked > 0))
                                {
                                    firstPositionExists = true;
                                }
                                if (firstPositionExists || logNew)
                                {
                                    break;
                                }
                                #endregion
                            }
                            #endregion
                        }
                    }
                    if (firstPositionExists ||
                        !result.NoError())
                    {
                        break;
                    }
                }
                #region add2Auftraege for CollectionAuftrag
                // Positions are created only after all OB values have been checked, and only for
                // jobs with a checked position. A job paired with several OB copies has all its
                // positions created once per pair, each time with that copy's values.
                if (result.NoError())
                {
                    foreach (var kvp in deltaAuftraegeOB)
                    {
                        if (kvp.Value.HasCheckStatus(PositionCheckStatus.Checked))
                        {
                            foreach (DeltaPosition position2 in kvp.Value.Positions())
                            {
                                position2.Create(dbInfo, null, null, null, kvp.Key.AsKeyValueList());
                            }
                        }
                    }
                }
                // Jobs created in this call without any checked position, or after an error, are
                // disposed instead of being added.
                foreach (DeltaAuftrag dauftrag in weitereDeltaAuftraege)
                {
                    bool add = dauftrag.HasCheckStatus(PositionCheckStatus.Checked);
                    if (result.NoError() && add)
                    {
                        AddAuftrag(dauftrag);
                    }
                    else
                    {
                        dauftrag.Dispose();
                    }
                }
                #endregion CollectionAuftrag
                #endregion
                tc.Done();
            }
            return result;
        }

        /// <summary>
        /// Extends the input list with data assigned to the OB, driven by letters in zuordnungen:
        /// 'S' for standard data (also gated by the matching user setting) and 'K' for Kanzlei
        /// data. Found entries are appended to param.Ordnungsbegriffe, which Execute walks by index
        /// with Count re-read, so they get their own CreateAuftraege pass later in the same run.
        /// They are also merged into the matching job's ZugeordneteDaten.
        /// </summary>
        private ServiceResultBestandsdienste PrepareOBZuordnungen(DatabaseInfo dbInfo, Ordnungsbegriff ob, String zuordnungen)
        {
            ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);
            if (!string.IsNullOrEmpty(zuordnungen))
            {
                // checkForZuord lets a Mandant OB match a job of the same client in any year or
                // type.
                DeltaAuftrag dauftrag = FindMatchingDeltaAuftrag(Auftraege(), ob, true);
                var newZuordList = new OrdnungsbegriffCollection((System.Collections.IEnumerable)(
                    ((dauftrag != null) && (dauftrag.OB != null)) ? dauftrag.OB.ZugeordneteDaten : null));

                if (ob.IsStandard() && !ob.IsZugeordnet)
                {
                    if ((zuordnungen.IndexOf('S') >= 0) && DataAccess.UserSettingsSicherungsumfangStandard())
                    {
                        // For a standard OB of Typ 3, its SKI entry for Nr is read, and the
                        // referenced ZOT names (plain and E-Bilanz) become OBs without client or
                        // year.
                        if (ob.Typ == 3)
                        {
                            ContextServiceSKIReadParams pcp = new ContextServiceSKIReadParams();
                            pcp.TypList.Add(ob.Typ);
                            pcp.ValueList.Add(ob.Nr);

                            IVerwaltSKIViewList skiList = this.DataAccess.DiensteService.ContextService.
                                ReadVerwaltSKIList(dbInfo, pcp).Value;
                            if (skiList != null && skiList.Count > 0)
                            {
                                if (!String.IsNullOrEmpty(skiList[0].ReferenzZotName))
                                {
                                    Ordnungsbegriff obZot = new Ordnungsbegriff(0, 0, 0, skiList[0].Typ, null, skiList[0].ReferenzZotName);
                                    param.Ordnungsbegriffe.AddConditional(obZot, false);
                                    newZuordList.AddConditional(obZot);
                                }
                                if (!String.IsNullOrEmpty(skiList[0].EBilanzReferenzZotName))
                                {
                                    Ordnungsbegriff obZot = new Ordnungsbegriff(0, 0, 0, skiList[0].Typ, null, skiList[0].EBilanzReferenzZotName);
                                    param.Ordnungsbegriffe.AddConditional(obZot, false);
                                    newZuordList.AddConditional(obZot);
                                }
                            }
                        }
                        else if (ob.IsSKR() && ((ob.Nr == 3) ||
                            (ob.Nr == 4) || (ob.Nr == 99)))
                        {
                            // SKR standards 3, 4 and 99 pull in standard 77 of the same year,
                            // once: only when it is not yet in the input list and the read for
                            // that year finds it.
                            Ordnungsbegriff obZot = new Ordnungsbegriff(0, 0, ob.Wj, ob.Typ, 77L, "S77");
                            if (param.Ordnungsbegriffe.FindOB(obZot) == null)
                            {
                                var pcp = new ContextServiceSKIReadParams();
                                pcp.Standard = true;
                                pcp.Skr = true;
                                pcp.JahrVon = pcp.JahrBis = ob.Year;
                                pcp.ValueList.Add(77);
                                IVerwaltSKIViewList skiList = this.DataAccess.DiensteService.ContextService.
                                    ReadVerwaltSKIList(dbInfo, pcp).Value;
                                if (skiList != null && skiList.Count > 0)
                                {
                                    param.Ordnungsbegriffe.AddConditional(obZot, false);
                                    newZuordList.AddConditional(obZot);
                                }
                            }
                        }
                    }
                }
                else if (ob.IsMandant())
                {
                    // For client OBs of Typ 0 or Finanzbuchfuehrung with 'S', all assigned
                    // standard data except Typ 200 is added and marked as assigned.
                    if (ob.Typ == 0 || ob.IsFinanzbuchfuehrung())
                    {
                        if ((zuordnungen.IndexOf('S') >= 0) && DataAccess.UserSettingsSicherungsumfangStandard())
                        {
                            var pcp = new ContextServiceSKIReadParams();
                            pcp.Standard = true;
                            IVerwaltSKIViewList skiList = this.DataAccess.DiensteService.ContextService.
                                ReadBmjZuordnungenList(ob.AsContext(), pcp).Value;
                            foreach (IVerwaltSKIView ski in skiList)
                            {
                                if (ski.Typ != 200)
                                {
                                    Ordnungsbegriff obZot = new Ordnungsbegriff(ski.BerNr, ski.MandNr, ski.WJ, ski.Typ, ski.Nr, ski.Name);
                                    obZot.IsZugeordnet = true;
                                    param.Ordnungsbegriffe.AddConditional(obZot, false);
                                    newZuordList.AddConditional(obZot);
                                }
                            }
                        }
                        if (zuordnungen.IndexOf('K') >= 0)
                        {
                            #region Kanzlei Dachdaten
                            IVerwaltSKIViewList kanzleiDatenList = null;
                            // With the Kanzlei user setting, all Kanzlei data of the Berater is
                            // read; without it, only the Kanzlei data assigned to this client.
                            // Berater and Mandant entries themselves are left out.
                            if (DataAccess.UserSettingsSicherungsumfangKanzlei())
                            {
                                var pcp = new ContextServiceSKIReadParams();
                                pcp.Kanzlei = true;
                                pcp.BerNr = ob.Bnr;
                                kanzleiDatenList = this.DataAccess.DiensteService.ContextService.
                                    ReadVerwaltSKIList(dbInfo, pcp).Value;
                            }
                            else
                            {
                                var pcp = new ContextServiceSKIReadParams();
                                pcp.Kanzlei = true;
                                kanzleiDatenList = this.DataAccess.DiensteService.ContextService.
                                    ReadBmjZuordnungenList(ob.AsContext(), pcp).Value;
                            }
                            if (kanzleiDatenList != null)
                            {
                                foreach (IVerwaltSKIView ski in kanzleiDatenList)
                                {
                                    if ((ski.Typ != 12 /* Berater */) && (ski.Typ != 13 /* Mandant */))
                                    {
                                        Ordnungsbegriff obZot = new Ordnungsbegriff(ski.BerNr, ski.MandNr, ski.WJ, ski.Typ, ski.Nr, ski.Name);
                                        obZot.IsZugeordnet = true;
                                        param.Ordnungsbegriffe.AddConditional(obZot, false);
                                        newZuordList.AddConditional(obZot);
                                    }
                                }
                            } 
                            #endregion
                        }
                    }
                }
                // The job's list is replaced only when it holds something and a matching job
                // exists. It then contains the earlier entries plus the new ones, in the form
                // returned by GetForDeltaMappe(false).
                if ((newZuordList.Count > 0) && (dauftrag != null) && (dauftrag.OB != null))
                {
                    dauftrag.OB.ZugeordneteDaten = newZuordList.GetForDeltaMappe(false);
                }
            }

            return result;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Runs one whole action from the given parameters and returns the collected result. Energy
        /// saving is suspended and the context cache is reset for the duration, and a hook may
        /// replace the result at the end.
        /// </summary>
        public ServiceResultBestandsdienste Execute(BestandsdiensteParams cparam)
        {
            using (TraceScope tc = new TraceScope(TracingOpcodes.Execute, ObjectId, cparam != null ? cparam.ActionName : null))
            using (new SuspendEnergySaveModeHelper())
            {
                #region Execute
                Log("Execute");
                SetProgress(0, 0, LastProgressText ?? "Initialisiere Auftrag...");

                DiensteService.ContextService.ResetCache(null);

                DatabaseInfo dbInfo = null;
                // Prepare replaces the parameters, so everything below reads this.param; only the
                // BDFV settings are taken from cparam.
                ServiceResultBestandsdienste result = Prepare(cparam, ref dbInfo);
                if (result.NoError())
                {
                    #region import and export
                    // These three actions bypass jobs and positions and run directly on a
                    // DatabaseAccess that is disposed afterwards.
                    if (param.ActionName.Equals("ImportWin32", StringComparison.InvariantCultureIgnoreCase) ||
                        param.ActionName.Equals("Copy2Recycler", StringComparison.InvariantCultureIgnoreCase) ||
                        param.ActionName.Equals("Move2Recycler", StringComparison.InvariantCultureIgnoreCase))
                    {
                        #region ImportWin32
                        using (var dao = new DatabaseAccess(DiensteService))
                        {
                            if (param.ActionName.Equals("ImportWin32", StringComparison.InvariantCultureIgnoreCase))
                            {
                                result = new Exec.ImportWin32(this.DiensteService, dao).Execute(this.param,
                                    ProgressHandler);
                            }
                            else
                            {
                                #region Copy2Recycler
                                // Both Copy2Recycler and Move2Recycler call Copy2Recycler for each
                                // input OB in turn, stopping at the first error.
                                for (int i = 0; ((i < this.param.Ordnungsbegriffe.Count) && result.NoError()); i++)
                                {
                                    Ordnungsbegriff ob2Clone = this.param.Ordnungsbegriffe[i];
                                    ServiceResultBestandsdienste resultOneOpt = dao.Copy2Recycler(action, this, dbInfo, ob2Clone, 1);
                                    result.Add(resultOneOpt);
                                }
                                #endregion
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region create Delta Action
                        if (AuftragActionConstants.ActionName.IsActionWithDbSource(param.ActionName))
                        {
                            // Count is re-read on every pass, so OBs appended by
                            // PrepareOBZuordnungen are processed too. In FirstExistingPosition
                            // mode the loop ends as soon as any job exists.
                            for (int i = 0; ((i < this.param.Ordnungsbegriffe.Count) && result.NoError()); i++)
                            {
                                Ordnungsbegriff ob2Clone = this.param.Ordnungsbegriffe[i];
                                ServiceResultBestandsdienste resultInner = CreateAuftraege(dbInfo, ob2Clone);
                                result.Add(resultInner);
                                if (resultInner.NoError())
                                {
                                    PrepareOBZuordnungen(dbInfo, ob2Clone, action.Source.Zuordnungen);
                                }
                                if ((action.BuildUp == ExecutionSteps.FirstExistingPosition) && (CountAuftraege > 0))
                                {
                                    break;
                                }
                            }
                            // Completing, aggregating and exporting are skipped in
                            // FirstExistingPosition mode and when the action forbids completion.
                            if (result.NoError() && action.BuildUp != ExecutionSteps.FirstExistingPosition &&
                                    !action.DontComplete)
                            {
                                int autraegeSeqNr = 0;
                                foreach (DeltaAuftrag auftrag in Auftraege())
                                {
                                    // Progress counts jobs. With BreakOnFirstError, the first
                                    // failing job ends completion, and because of that error the
                                    // aggregation is skipped.
                                    SetProgress(++autraegeSeqNr, CountAuftraege, auftrag.OB.GetOBName(DataAccess.MetaDataService, Ordnungsbegriff.PresentationMode.Komplett));
                                    ServiceResultBestandsdienste resultIter = auftrag.Complete();
                                    result.Add(resultIter);
                                    if (BreakOnFirstError && !result.NoError())
                                    {
                                        break;
                                    }
                                }
                                if (result.NoError())
                                {
                                    // The aggregation is built only after all jobs completed
                                    // without error. From then on it stands in for the
                                    // collection's jobs in the iterators and in Complete.
                                    deltaAggregation = new DeltaAggregation(ValidationManager, this, action, action.Destination);
                                    ServiceResultBestandsdienste resultInner = deltaAggregation.Aggregate();
                                    result.Add(resultInner);
                                    if (result.NoError() && !String.IsNullOrEmpty(action.Destination.TmpDir))
                                    {
                                        // The package's content list is written as deltaMappe.txt
                                        // into the destination folder. The unpacking branch below
                                        // reads the same file name from the source folder when no
                                        // OBs are given.
                                        using (TextWriter writer = new StreamWriter(Path.Combine(action.Destination.TmpDir, "deltaMappe.txt")))
                                        {
                                            writer.Write(deltaAggregation.GetForDeltaMappe());
                                        }
                                    }

                                    if (result.NoError() && action.CallDDM)
                                    {
                                        SetProgress(0, 0, "Erzeuge Sicherung...");
                                        // With CallDDM, the aggregated OBs are additionally
                                        // exported as a backup.
                                        resultInner = BackupHelper.DoExport(DataAccess, param, deltaAggregation.Ordnungsbegriffe());
                                        result.Add(resultInner);
                                    }
                                }
                            }
                        }
                        else
                        {
                            #region ActivationAction
                            // Entpacken mit DDW erfordert Auftrag-Collection mit Ordnungsbegriffen
                            if (!string.IsNullOrEmpty(this.param.BackupName))
                            {
                                // A backup is unpacked when a name is given. Otherwise, when no
                                // OBs are given, the OB list and the settings are read back from
                                // deltaMappe.txt.
                                SetProgress(0, 0, "Entpacke Sicherung...");
                                var resultInner = BackupHelper.DoImport(this.DataAccess, this.param);
                                result.Add(resultInner);
                            }
                            else if (this.param.Ordnungsbegriffe.Count == 0)
                            {
                                string deltaMappe = Path.Combine(action.Source.TmpDir, "deltaMappe.txt");
                                if (File.Exists(deltaMappe))
                                {
                                    using (TextReader reader = new StreamReader(deltaMappe))
                                    {
                                        param.ReadFromDeltaMappe(reader.ReadToEnd());
                                    }
                                    // Save-as: the package names a destination OB. The first
                                    // unpacked OB is copied into _SourceOB before the loop,
                                    // because the loop overwrites every OB's client identity with
                                    // the destination's and gives them all one new shared OBId.
                                    // This reads Ordnungsbegriffe[0], so the file must have
                                    // yielded at least one OB.
                                    KeyValue kvDest = param.Settings.Find("_DestinationOB");
                                    if ((kvDest != null) && (kvDest.Value != null))
                                    {
                                        // neue GUID generieren für SaveAs
                                        Guid tmpOBId = Guid.NewGuid();
                                        action.Settings.Add(kvDest);
                                        Ordnungsbegriff destOB = kvDest.Value as Ordnungsbegriff;
                                        // beim Zurückspeichen aus Spool das SourceOB korrekt ausfüllen
                                        Ordnungsbegriff sourceOb = new Ordnungsbegriff(this.param.Ordnungsbegriffe[0]);
                                        this.param.Settings.AddWithoutParents("_SourceOB", null, sourceOb);
                                        foreach (Ordnungsbegriff dob in this.param.Ordnungsbegriffe)
                                        {
                                            dob.Bnr = destOB.Bnr;
                                            dob.Mnr = destOB.Mnr;
                                            dob.ZmsdNr = destOB.ZmsdNr;
                                            dob.SddId = destOB.SddId;
                                            dob.OBId = tmpOBId;
                                            dob.Unternehmensbezeichnung = destOB.Unternehmensbezeichnung;
                                            dob.UnternehmensnameKurz = destOB.UnternehmensnameKurz;
                                            dob.Mandantenname = destOB.Mandantenname;
                                        }
                                    }
                                }
                            }
                            #region # BDFVInfo
                            // Control list for CompleteOrdnungsbegriff. It comes from the
                            // parameters, or, when a key is given and timestamps are found, it is
                            // rebuilt from their non-empty timestamp values, replacing the list
                            // that was passed in.
                            bdfvInfoList = cparam.BdfvInfoList;
                            if (!String.IsNullOrEmpty(cparam.BdfvInfoKey))
                            {
                                ITimestampVerwaltList timeList = DiensteService.TimestampService.ReadClientTimestamps(
                                    dbInfo, null, null, null, null, cparam.BdfvInfoKey).Value;

                                if (timeList != null)
                                {
                                    bdfvInfoList = new OrdnungsbegriffCollection();
                                    foreach (ITimestampVerwalt entry in timeList)
                                    {
                                        if (!String.IsNullOrEmpty(entry.TimestampValue))
                                        {
                                            bdfvInfoList.Add(entry.TimestampValue);
                                        }
                                    }
                                }
                            }
                            #endregion
                            #region Deltapro files in tmp-Dir
                            SetProgress(0, 0, "Entpacke Daten...");

                            // Deaggregation runs per input OB, in order, until the first error.
                            deltaAggregation = new DeltaAggregation(ValidationManager, this, action, action.Source);
                            for (int i = 0; ((i < this.param.Ordnungsbegriffe.Count) && result.NoError()); i++)
                            {
                                ServiceResultBestandsdienste resultInner = deltaAggregation.Deaggregate(dbInfo,
                                    this.param.Ordnungsbegriffe[i]);
                                result.Add(resultInner);
                            }
                            #endregion
                            #endregion
                        }
                        #endregion
                    }
                    #endregion

                    // Completes at once only when the action asks for it and allows completion.
                    // Otherwise, with BreakOnFirstError off, what has been done so far is
                    // committed. With BreakOnFirstError on and no immediate completion, nothing is
                    // committed here; the commit then happens in Complete.
                    if (result.NoError() && action != null && action.CompleteAtOnce && !action.DontComplete)
                    {
                        ServiceResultBestandsdienste resultComplete = Complete();
                        result.Add(resultComplete);
                    }
                    else if (!BreakOnFirstError)
                    {
                        DataAccess.Commit(action, this, DatabaseAccess.CommitMode.UltimateCommit);
                    }
                }

                // The hook receives the helper, this collection and the result, and its return
                // value becomes the result.
                if (this.HookHelper != null && this.HookHelper.CallAtEndOfExecution != null)
                {
                    result = this.HookHelper.CallAtEndOfExecution(this.HookHelper, this, result);
                }

                // The trace records 0 for success and -1 for failure.
                tc.SetIntVal0(result.NoError() ? 0 : -1);
                tc.Done();
                LogStatus();
                return result;
                #endregion
            }
        }

        /// <summary>
        /// Completes every job in order, writes per-job transfer records when a destination is set,
        /// and commits. A failing job either stops the loop (BreakOnFirstError) or puts its client
        /// on resetList, so later jobs of that client are skipped, and the list is passed to
        /// Commit. Errors while writing records go into a separate result that only feeds the trace
        /// value, so they never prevent the commit.
        /// </summary>
        public ServiceResultBestandsdienste Complete()
        {
            using (TraceScope tc = new TraceScope(TracingOpcodes.Complete, ObjectId, param != null ? param.ActionName : null))
            using (new SuspendEnergySaveModeHelper())
            {

                #region Complete
                Log("Complete");

                ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(ValidationManager);
                ServiceResultBestandsdienste resultInner = new ServiceResultBestandsdienste(ValidationManager);
                int seqNr = 0;
                OrdnungsbegriffCollection resetList = new OrdnungsbegriffCollection();

                #region ComplteViaThread
                if (CountAuftraege > 0)
                {
                    int autraegeSeqNr = 0;

                    foreach (DeltaAuftrag auftrag in Auftraege())
                    {
                        using (var tcTmp = new TraceScope(TracingOpcodes.CompleteOB, ObjectId,
                            auftrag.OB != null ? auftrag.OB.ToString() : null))
                        {
                            // Client jobs are reduced to Bnr and Mnr, so a failure in one year
                            // blocks all years of that client; other jobs are keyed by their full
                            // OB. Example: client (1,5) fails for one year, and its job for the
                            // next year is then traced as "already with error".
                            Ordnungsbegriff obKomplett = (auftrag.OB != null && auftrag.OB.IsMandant()) ?
                                new Ordnungsbegriff(auftrag.OB.Bnr, auftrag.OB.Mnr) :
                                auftrag.OB;
                            if (resetList.FindOB(obKomplett) == null)
                            {
                                SetProgress(++autraegeSeqNr, CountAuftraege, auftrag.OB.GetOBName(DataAccess.MetaDataService, Ordnungsbegriff.PresentationMode.Komplett));

                                ServiceResultBestandsdienste resultOneOpt = auftrag.Complete();
                                result.Add(resultOneOpt);
                                if (!resultOneOpt.NoError())
                                {
                                    tcTmp.Error();
                                    if (BreakOnFirstError)
                                        break;
                                    else
                                        resetList.Add(obKomplett);
                                }
                                else
                                {
                                    // Counts successful completions; the commit rule below uses
                                    // it.
                                    seqNr++;
                                }

                                // Transfer records are written even for a job that has just
                                // failed, as long as the loop was not stopped. When an aggregation
                                // exists, each valid position's record comes from the
                                // aggregation's completed copy of that position.
                                if (param.DestinationId != Guid.Empty && action.WriteDeltaVerwaltPC)
                                {
                                    try
                                    {
                                        using (TraceScope tcVw = new TraceScope(TracingOpcodes.WriteVw, ObjectId,
                                            auftrag.OB.ToString()))
                                        {
                                            var vwPC = new DeltaVerwaltPCList();
                                            foreach (DeltaPosition position in auftrag.Positions())
                                            {
                                                if (position.IsValidDeltaPosition())
                                                {
                                                    if (deltaAggregation != null)
                                                    {
                                                        vwPC.Add(deltaAggregation.GetCompletedPosition(position).DeltaVerwaltPC);
                                                    }
                                                    else
                                                    {
                                                        vwPC.Add(position.DeltaVerwaltPC);
                                                    }
                                                }
                                            }
                                            if (vwPC.Count > 0)
                                            {
                                                tcVw.SetIntVal0(vwPC.Count);
                                                DataAccess.Write<IDeltaVerwaltPCList>(auftrag.OB, vwPC);

                                                // OB-Rz/Mdt: Update auf Mandantendatenbank
                                                if ((auftrag.OB.IsKanzlei()))
                                                {
                                                    // Kanzlei OBs also get a sequence-number increment
                                                    // on their database through a stored procedure,
                                                    // called with WJ 0 and fixed pool names.
                                                    DataAccess.ExecuteStoredProcedure(auftrag.OB.DatabaseInfo,
                                                        "TORDEREL.p_p_dzs_SeqNum_Incr", 
                                                        "MdtId", auftrag.OB.MdtId, 
                                                        "WJ", 0,
                                                        "Pool", "IRW_Data", 
                                                        "SubPool", "Transaction");
                                                }
                                            }
                                            tcVw.Done();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // The failure is logged in the Bestandsprotokoll with code
                                        // 100, the job name and its SendeNrBm, and it is collected
                                        // only in resultInner.
                                        if (param != null)
                                        {
                                            DataAccess.WriteBestandsprotokoll(auftrag.OB.DatabaseInfo, auftrag.OB, DeConst10144Bestprottyp.Bestandsmanager, param.ActionName,
                                                String.Concat("Exception ", auftrag.ObjektName, "/",
                                                auftrag.SendeNrBm), null);
                                        }
                                        ErrorHelper.AddException(resultInner, ex);
                                    }
                                }
                            }
                            else
                            {
                                tcTmp.SetText("already with error");
                            }
                            tcTmp.Done();
                        }
                    }
                }
                #endregion complteViaThread

                // Commits when everything succeeded, when the run continued past errors with at
                // least one success, or always for standard-data updates.
                if (result.NoError() || (!BreakOnFirstError && seqNr > 0) ||
                    ((param != null) && AuftragActionConstants.ActionName.IsUpdateStdData(param.ActionName)))
                {
                    DataAccess.Commit(action, this, resetList, DatabaseAccess.CommitMode.UltimateCommit);
                }

                tc.SetIntVal0(result.NoError() ?
                    (resultInner.NoError() ? 0 : -2) :
                    -1);

                // Resets the context cache, as Execute does at its start.
                DiensteService.ContextService.ResetCache(null);

                tc.Done();
                LogStatus();
                return result;
                #endregion
            }
        }

        #region ReadDeltaVerwaltRzAktualitaet
        /// <summary>
        /// Berechnung für DataAccess.ReadDeltaVerwaltRzAktualitaet
        /// </summary>
        public ServiceResultValueErrorContainerBase<IDeltaVerwaltAktualitaetList> ReadDeltaVerwaltRzAktualitaet
            (DatabaseInfo dbInfo, int mdtId, int bnr, int mnr)
        {
            // Reads the freshness list for one client, with both numbers required to be positive,
            // through a database function using the current year setting and destination 0. A zero
            // mdtId is first looked up from Bnr and Mnr.
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            Guard.ArgumentMatchesCondition(bnr > 0 && mnr > 0, "Only BM!");

            if (mdtId == 0)
            {
                mdtId = DataAccess.GetMdtId(dbInfo, bnr, mnr);
            }
            IExtendedSelectStatement pcbSelectStatement = DataAccess.SelectionService.
                CreateCompleteExtendedSelectStatement("DeltaVerwaltAktualitaet");
            var source = DataAccess.SelectionService.CreateExtendedFunctionSource("Torderel",
                "f_irw_Bestandsdienste_GetDeltaVerwaltAktualitaet", "DeltaVerwaltAktualitaet");
            source.FunctionParameters.Add("MdtId", mdtId);
            source.FunctionParameters.Add("WJ", null /* current usetting */);
            source.FunctionParameters.Add("DestinationNr", 0 /* default 0 */);
            pcbSelectStatement.From = source;

            IDeltaVerwaltAktualitaetList vwaList = DataAccess.
                Read<IDeltaVerwaltAktualitaetList>(dbInfo, pcbSelectStatement);

            // Entries whose LetztesSenden read throws, or whose LetztesHolen has no value so that
            // .Value throws, are removed. i advances only on success, so after a removal the next
            // entry is checked at the same index. Example: of three entries where the second lacks
            // LetztesHolen, two remain.
            if (vwaList != null && vwaList.Count > 0)
            {
                int i = 0;
                while (i < vwaList.Count)
                {
                    try
                    {
                        var letztesSenden = vwaList[i].LetztesSenden;
                        var letztesHolen = vwaList[i].LetztesHolen.Value;
                        i++;
                    }
                    catch (System.Exception)
                    {
                        vwaList.RemoveAt(i);
                    }
                }
            }
            return new ServiceResultValueErrorContainerBase<IDeltaVerwaltAktualitaetList>(ValidationManager, vwaList);
        }
        #endregion

        #region iterators

        /// <summary>
        /// Lazy: once Execute has built an aggregation, jobs come from it, otherwise from the
        /// collection itself. The choice is made when enumeration starts.
        /// </summary>
        public IEnumerable<IDeltaAuftrag> DeltaAuftraege()
        {
            if (deltaAggregation != null)
            {
                foreach (var destAuftrag in deltaAggregation.DeltaAuftraege())
                {
                    yield return destAuftrag;
                }
            }
            else
            {
                foreach (var auftrag in this.Auftraege())
                {
                    yield return auftrag as IDeltaAuftrag;
                }
            }
        }

        /// <summary>
        /// Uses the same source choice as DeltaAuftraege but yields the OBs. Without an
        /// aggregation, every job must be an IDeltaAuftrag or the cast throws.
        /// </summary>
        internal IEnumerable<Ordnungsbegriff> DeltaOrdnungsbegriffe()
        {
            if (deltaAggregation != null)
            {
                foreach (var ob in deltaAggregation.Ordnungsbegriffe())
                {
                    yield return ob;
                }
            }
            else
            {
                foreach (var auftrag in this.Auftraege())
                {
                    yield return ((IDeltaAuftrag)auftrag).OB;
                }
            }
        }

        #endregion
        #endregion
    }


}
