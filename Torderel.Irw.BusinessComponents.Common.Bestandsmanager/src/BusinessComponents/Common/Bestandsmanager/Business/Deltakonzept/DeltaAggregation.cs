/*
 * Packs the change records of bookkeeping orders into fewer block records, and unpacks them again.
 * Aggregate groups the orders in dmappe by their clustered filing key and merges each group into
 * one new order. It then appends every valid position's header and data to a shared block
 * position, starting a new block once the written length exceeds the configured block size. Each
 * block's details are stored on the matching key in obCol, and posPosList maps every original
 * position to its block. DeltaAuftraege runs Aggregate lazily, and Deaggregate with
 * DeaggregatePosition reads the stored block details back and cuts each block into single records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Schema;
using System.Xml.Serialization;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept {
  /// <summary>
  /// Aggregation state for one order collection: auftragList, posPosList and obCol stay null until
  /// Aggregate runs, and Dispose clears them again.
  /// </summary>
  class DeltaAggregation : HlpStreamAccess, IDisposable  {

    public DeltaAggregation(Torderel.Framework.Validation.IValidationManager validationManager,
                                   DeltaAuftragCollection dmappe,
                                  DnstMetadataAction action,
                                  DnstMetadataActionEntry actionEntry) {
      
      this.validationManager = validationManager;
      this.dmappe = dmappe;
      this.action = action;
      this.actionEntry = actionEntry;
      if (this.actionEntry != null) {
        this.blockungRz = this.actionEntry.BlockungPositions;
      }
      // Falls back to Encoding.Default when InitRzEncoding returns null.
      this.Encode = (object)DataReader2StreamRz.InitRzEncoding("01",null) ?? Encoding.Default;
    }

    #region IDisposable Members
    /// <summary>
    /// Runs only if Dispose() was not called; it passes false, so the lists are left untouched and
    /// only the disposed flag is set.
    /// </summary>
    ~DeltaAggregation() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Repeated calls do nothing because of the disposed flag. Only the packed orders in
    /// auftragList are disposed; the orders in dmappe are not, and only the reference to dmappe is
    /// dropped.
    /// </summary>
    protected virtual void Dispose(bool disposing) {

      if (!disposed) {
        if (disposing) {
          if (this.posPosList!=null) {
            this.posPosList.Clear();
            this.posPosList = null;
          }
          if (this.auftragList!=null) {
            foreach (DeltaAuftrag auftrag in this.auftragList) {
              auftrag.Dispose();
            }
            this.auftragList.Clear();
            this.auftragList = null;
          }
          this.dmappe = null;
          if (this.obCol!=null) {
            this.obCol.Clear();
            this.obCol = null;
          }
        }

        // Indicate that the instance has been disposed.
        disposed = true;
      }
    }
    #endregion

    protected ObjectId ObjectId {
      get {
        return this.objectId;
      }
    }

    #region Methods
    /// <summary>
    /// Only these two block modes pack positions; with any other Blockung the orders are passed on
    /// unpacked.
    /// </summary>
    internal static bool HasValidAggregation(Blockung blockung) {
      return blockung == Blockung.Satzart2Position
        || blockung == Blockung.AllPositionsBySatzart;
    }
    public bool HasValidAggregation() {
      return HasValidAggregation(this.blockungRz.Blockung);
    }
    
    /// <summary>
    /// Does its work at most once, because a non-null auftragList makes later calls return an empty
    /// result. Exceptions are added to the result rather than thrown, so a failure midway leaves
    /// auftragList set and later calls skip the work.
    /// </summary>
    public ServiceResultBestandsdienste Aggregate() {
      ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(this.validationManager);
      try {
        if (auftragList==null 
           && dmappe!=null 
           && HasValidAggregation()) {
          using (TraceScope tsAgg = new TraceScope(TracingOpcodes.Aggregate, ObjectId)) {
            IBestandsdiensteCustomFormatter fmt = new SimpleFormatter();
            this.auftragList = new List<DeltaAuftrag>();
            obCol = new OrdnungsbegriffCollection();
            Ordnungsbegriff.CompareMode aggregateMode = action.OBClusterMode;
            // With ZAggregation, orders are grouped in WpAggregation form while obCol still
            // collects keys in ZAggregation form, so the group key and the key that receives the
            // block info can differ.
            Ordnungsbegriff.CompareMode groupMode = aggregateMode;
            if (groupMode == Ordnungsbegriff.CompareMode.ZAggregation)
              groupMode = Ordnungsbegriff.CompareMode.WpAggregation;
            posPosList = new Dictionary<DeltaPosition, DeltaPosition>();
            // This local dictionary hides the field of the same name. It maps each group key to
            // its source orders, while this.auftragList receives the merged orders.
            Dictionary<Ordnungsbegriff, List<DeltaAuftrag>> auftragList = new Dictionary<Ordnungsbegriff, List<DeltaAuftrag>>();
            foreach (DeltaAuftrag auftrag in dmappe.Auftraege()) {
              using (TraceScope ts = new TraceScope(TracingOpcodes.AggregateCollectOB, ObjectId, auftrag.OB.ToString())) {
                bool foundMatch = false;
                Ordnungsbegriff OBGrouped = auftrag.OB.AsClusterdOB(groupMode);
                obCol.AddConditional(auftrag.OB.AsClusterdOB(aggregateMode));
                foreach (KeyValuePair<Ordnungsbegriff, List<DeltaAuftrag>> ob2auftrag in auftragList) {
                  // Groups are scanned linearly and the first one whose key Contains the order's
                  // clustered key wins. The key of the first order in a group therefore decides
                  // which later orders join it.
                  if (ob2auftrag.Key.Contains(OBGrouped)) {
                    ob2auftrag.Value.Add(auftrag);
                    foundMatch = true;
                    ts.SetText("Found "+OBGrouped.ToString());
                    break;
                  }
                }
                if (!foundMatch) {
                  List<DeltaAuftrag> al = new List<DeltaAuftrag>();
                  al.Add(auftrag);
                  auftragList.Add(OBGrouped, al);
                  ts.SetText("Add "+OBGrouped.ToString());
                }
                ts.Done();
              }
            }
            // Builds one merged order per group. The header comes from the group's first order,
            // and RZKonsoOBData ends up as the last non-null value in the group.
            foreach (KeyValuePair<Ordnungsbegriff, List<DeltaAuftrag>> item in auftragList) {
              DeltaAuftrag auftragNew = this.dmappe.NewAuftrag() as DeltaAuftrag;
              this.auftragList.Add(auftragNew);
              auftragNew.OB = item.Key;
              auftragNew.Header = item.Value[0].Header;
              // Positions are bucketed by destination record type (Satzart), so records of one
              // type are written one after another.
              Dictionary<int, List<DeltaPosition>> posCollections = new Dictionary<int, List<DeltaPosition>>();
              foreach (DeltaAuftrag auftragOld in item.Value) {
                using (TraceScope ts = new TraceScope(TracingOpcodes.AggregateCollectSA, ObjectId,auftragOld.OB.ToString())) {
                  if (auftragOld.AendRzMADList!=null
                  && auftragOld.AendRzMADList.Count > 0) {
                    for (Int32 i = 0; i < auftragOld.AendRzMADList.Count; i++) {
                      auftragNew.AendRzMADList.Add(auftragOld.AendRzMADList[i]);
                    }
                  }
                  if (auftragOld.RZKonsoOBData != null) {
                    auftragNew.RZKonsoOBData = auftragOld.RZKonsoOBData;
                  }
                  if (auftragOld.OBDetails != null) {
                    foreach (Ordnungsbegriff ob in auftragOld.OBDetails) {
                      auftragNew.OBDetails.Add(ob);
                    }
                  }
                  foreach (DeltaPosition position in auftragOld.Positions()) {
                    // Positions that fail IsValidDeltaPosition are dropped and never enter
                    // posPosList.
                    if (position.IsValidDeltaPosition()) {
                      List<DeltaPosition> newList = null;
                      if (posCollections.TryGetValue(position.Destination.Satzart, out newList)) {
                        newList.Add(position);
                        ts.ExtraTrace("Ext " + position.Destination.Satzart.ToString());
                        if (AuftragActionConstants.ActionName.IsExport2RZ(position.ParentAuftrag.Action.Name))
                          Guard.ArgumentMatchesCondition(newList.Count == 1, "DeltaAggregation...newList.Count==1");
                      } else {
                        newList = new List<DeltaPosition>();
                        newList.Add(position);
                        posCollections.Add(position.Destination.Satzart, newList);
                        ts.ExtraTrace("Add " + position.Destination.Satzart.ToString());
                      }
                    }
                  }
                  ts.Done();
                }

              }
              using (TraceScope posAggr = new TraceScope(TracingOpcodes.AggregateData, ObjectId)) {

                // posAggregate and registerLength live outside the record-type loop, so a block
                // can continue across record types.
                DeltaPosition posAggregate = null;
                Int64 registerLength = 0;
                foreach (KeyValuePair<int, List<DeltaPosition>> posCollection in posCollections) {
                  foreach (DeltaPosition position in posCollection.Value) {
                    // A block opens for the first position and whenever the bytes written exceed
                    // BlockSize; a BlockSize of 0 or less means no limit. The check runs before
                    // writing, so with BlockSize 1000 and records of 600 bytes the block holds
                    // 600, then 1200, and the third record opens a new block.
                    if (posAggregate == null
                        || (registerLength > this.blockungRz.BlockSize && this.blockungRz.BlockSize > 0)) {
                      registerLength = 0L;
                      posAggregate = auftragNew.AddPosition() as DeltaPosition;
                      posAggregate.Header = "BL=" + ((int)this.blockungRz.Blockung).GetHashCode().ToString() + ";";
                      posAggregate.DeltaVerwaltPC = position.DeltaVerwaltPC;
                      (posAggregate.Destination as PositionEntry).GetFileName("_packed");
                      // The block is registered on the obCol key matching the group in aggregate
                      // mode, or else on the merged order's own key. The merged order's
                      // ZugeordneteDaten is appended to that key each time a block opens, and
                      // Deaggregate later reads these entries back.
                      Ordnungsbegriff ob = obCol.FindOB(item.Key.AsClusterdOB(aggregateMode)) ?? auftragNew.OB;
                      if (!string.IsNullOrEmpty(auftragNew.OB.ZugeordneteDaten)) {
                        ob.ZugeordneteDaten = string.IsNullOrEmpty(ob.ZugeordneteDaten) ? auftragNew.OB.ZugeordneteDaten : ob.ZugeordneteDaten + auftragNew.OB.ZugeordneteDaten;
                      }
                      ob.AddPositionInfo(posAggregate.Header, posAggregate.Source.FilterValueList.ToString(KeyValueList.FormatMode.TypedKeyWithoutAlias, fmt), (posAggregate.Destination as PositionEntry).GetFileName(), (posAggregate.Destination as PositionEntry).GetRelativeFileName(), auftragNew.OB.GetOBKey());
                    }

                    Stream dataStream = (posAggregate.Destination as PositionEntry).GetDataStream(1);
                    // Appends the record with its header to the block stream; the returned byte
                    // count advances registerLength.
                    registerLength += this.ExportDataWithInfo2Stream(dataStream,
                                              5,
                                              3,
                                              position.Header,
                                              0,
                                              0L,
                                              0, 0L,
                                              (position.Destination as PositionEntry).GetDataStream(-1));
                    // Resources are released after every record to keep memory bounded. Add throws
                    // on a position seen twice, which ends aggregation through the catch.
                    position.ReleaseResources();    // Out of memory
                    posAggregate.ReleaseResources();    // Out of memory
                    this.posPosList.Add(position, posAggregate);
                  }
                }
                posAggr.Done();
              }
            }
            tsAgg.Done();
          }
        }
      }
      catch (Exception e) {
        ErrorHelper.AddException(result, e);
      }
      return result;
    }

    /// <summary>
    /// Returns the shared obCol; before aggregation the enumeration of DeltaAuftraege() runs it
    /// first. Only when nothing is packed does it build a new, unshared collection from the keys
    /// of DeltaAuftraege().
    /// </summary>
    public OrdnungsbegriffCollection Ordnungsbegriffe() {
      if (this.obCol != null) {
        return this.obCol;
      }
      OrdnungsbegriffCollection obCol = new OrdnungsbegriffCollection();
      foreach (IDeltaAuftrag auftrag in this.DeltaAuftraege()) {
        obCol.Add(auftrag.OB);
      }
      return this.obCol ?? obCol;
    }
    public string GetForDeltaMappe() {
      return Ordnungsbegriffe().GetForDeltaMappe(true);
    }

    /// <summary>
    /// Copies the block's CCTimestamp and CCItem onto an original position, so each source record
    /// carries the stamps of the block it travelled in. Positions not in the map, or any call
    /// before aggregation, return the position unchanged.
    /// </summary>
    public DeltaPosition GetCompletedPosition(DeltaPosition position) {
      if (this.posPosList != null && position!=null) {
        DeltaPosition posAggr = null;
        if (this.posPosList.TryGetValue(position, out posAggr)) {
          position.DeltaVerwaltPC.CCTimestamp = posAggr.DeltaVerwaltPC.CCTimestamp;
          position.DeltaVerwaltPC.CCItem=posAggr.DeltaVerwaltPC.CCItem;
        }
      }
      return position;
    }
    /// <summary>
    /// Each PositionInfo entry on ob describes one block and, when set, the real key of its source
    /// order. That key is reduced to DetailAggregaten form and matched to an order in dmappe; if
    /// none matches, a new order is added with this action.
    /// </summary>
    public ServiceResultBestandsdienste  Deaggregate(Torderel.Irw.Kernel.DatabaseInfo dbInfo, Ordnungsbegriff ob) {
      ServiceResultBestandsdienste result = new ServiceResultBestandsdienste(this.validationManager);
      try {
        if (this.dmappe != null && ob !=null) {
          for (int idxPos = 0; idxPos < ob.PositionInfo.Count; idxPos++ ) {
            OrdnungsbegriffPosition posInfo = ob.PositionInfo[idxPos];
            Ordnungsbegriff obSplit = (string.IsNullOrEmpty(posInfo.RealOrdnungsbegriff) ? ob : new Ordnungsbegriff(posInfo.RealOrdnungsbegriff)).AsClusterdOB(Ordnungsbegriff.CompareMode.DetailAggregaten);
            if (this.dmappe.IsSaveAs) {
              // Save-as: the real key keeps its years and type, the client is the destination's
              // that Execute gave ob.
              obSplit.Bnr = ob.Bnr;
              obSplit.Mnr = ob.Mnr;
              obSplit.ZmsdNr = ob.ZmsdNr;
              obSplit.SddId = ob.SddId;
              obSplit.OBId = ob.OBId;
            }
            DeltaAuftrag deltaAuftrag = DeltaAuftragCollection.FindMatchingDeltaAuftrag(this.dmappe.Auftraege(), obSplit);
            if (deltaAuftrag==null) {
              deltaAuftrag = this.dmappe.AddAuftrag() as DeltaAuftrag;
              deltaAuftrag.Action = this.action;                // Serrung auf richtige Action
              deltaAuftrag.OB = obSplit;
              deltaAuftrag.OB.Datapath = dbInfo.Datapath;       // Datapath setzen nur weil auch auf Delta-Mappe 
            }
            DeltaPosition posCopy = deltaAuftrag.NewPosition() as DeltaPosition;
            posCopy.Header = posInfo.Header;
            posCopy.Source.DatabaseInfo = dbInfo;
            posCopy.Source.FilterValueList.Add(DnstMetadataHlp.SplitKeyAliasValueList(posInfo.AdditionalInfo));
            posCopy.Source.FilterValueList.ParentKeyValueList = deltaAuftrag.OB.AsKeyValueList();

            // A relative name is resolved against the order's temporary directory; otherwise the
            // stored complete path is used.
            if (!string.IsNullOrEmpty(posInfo.RelativeFilename)) {
              posCopy.Source.FileName = Path.Combine(deltaAuftrag.Source.TmpDir, posInfo.RelativeFilename);
            }
            else {
              posCopy.Source.FileName = posInfo.CompleteFilename;
            }

            DeaggregatePosition(deltaAuftrag,posCopy,posInfo);
          }
        }
      }
      catch (Exception e) {
        ErrorHelper.AddException(result, e);
      }
      return result;
    }
    /// <summary>
    /// For block positions, reads records until the source stream's end, adds one new position per
    /// record and returns true. Any other position is added unchanged and false is returned.
    /// </summary>
    public bool  DeaggregatePosition(DeltaAuftrag auftrag, DeltaPosition position, OrdnungsbegriffPosition obPos = null) {
      if (HasValidAggregation(position.Blockung)) {
        // The stream is released in finally only if it was opened here, that is, if it was null
        // before.
        Boolean posCopied = position.Source.DataStream == null;
        try {
          Stream dataSource = (position.Source as PositionEntry).GetDataStream();
          long maxLength = dataSource.Length;
          while (dataSource.Position < maxLength) {
            DeltaPosition positionCopy = auftrag.NewPosition() as DeltaPosition;
            auftrag.AddPosition(positionCopy);
            string header = null;
            Stream dataTarget = null;
            try {
              if (ImportDataWithInfoFromStream((position.Source as PositionEntry),position.Source.DataStream, ref header, ref dataTarget)) {
                positionCopy.Header = header;
                auftrag.DataAccess.IsValidObjektId(auftrag,positionCopy);
                // When the header has no B value, the record's application version is saved
                // through the order's data access.
                if (positionCopy.GetHeaderValue("B", null)==null) {
                  auftrag.DataAccess.SaveAnwendungsversion(positionCopy.Anwendungsversion, auftrag.OB, auftrag.ParentDeltaAuftragCollection.DbVersionIrw);
                }
                if (obPos!=null && !string.IsNullOrEmpty(obPos.AdditionalInfo)) {
                  positionCopy.Source.FilterValueList.Add(DnstMetadataHlp.SplitKeyAliasValueList(obPos.AdditionalInfo));
                }
                positionCopy.Source.FilterValueList.ParentKeyValueList = auftrag.OB.AsKeyValueList();
                (positionCopy.Source as PositionEntry).SetDataStream(null, dataTarget);
                // Releasing each record right away keeps memory bounded while large blocks are
                // split.
                positionCopy.ReleaseResources();    // Out of memory
              }
            }
            finally {
              if (dataTarget != null)
                dataTarget.Dispose();
            }
          }
        }
        finally {
          if (posCopied) {
            position.ReleaseResources();      // Out of memory
          }
        }
        return true;
      }
      else {
        auftrag.AddPosition(position);
      }
      return false;
    }
    /// <summary>
    /// Reads one record from the current position: a length prefix, then a header string, then the
    /// payload copied into data2, leaving dataSource at the next record. If the header does not
    /// start with a letter, the stream rewinds and the prefix is read again with 5 + wordNr until a
    /// header starting with a letter, or an empty one, is read.
    /// </summary>
    protected Boolean ImportDataWithInfoFromStream(PositionEntry positionEntry, Stream dataSource, ref string data1, ref Stream data2) {
      long startOfStreamPosition = dataSource.Position;

      long registerLength = 0;
      long registerDataLength = 0;
      int wordNr = 0;
      do {
        registerLength = this.ReadIntFromStream(dataSource, 5 + wordNr);
        registerDataLength = this.ReadStringFromStream(dataSource, 3, 0, ref data1);
        if (!string.IsNullOrEmpty(data1)
        && !Char.IsLetter(data1[0])) {
          wordNr += 1;
          dataSource.Position = startOfStreamPosition;
        }
        else {
          wordNr = 0;
        }
      } while (wordNr > 0);

      // The payload is the register length minus 3 and minus the header length; for example 100 -
      // 3 - 20 gives 77 bytes. Payloads at or above the threshold go to a file derived from the
      // position's packed file name, smaller ones to memory, and the caller disposes data2.
      long packLen = registerLength - 3L - registerDataLength;
      if (packLen >= 2097152L
      && positionEntry != null) {
        String fileName = positionEntry.GetFileName("_packed", string.Empty, null);
        Directory.CreateDirectory(Path.GetDirectoryName(fileName));
        data2 = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
      }
      else {
        data2 = new MemoryStream();
      }
      HlpStreamAccess.WriteStream2Stream(data2, dataSource, dataSource.Position, packLen);
      return true;
    }
    #endregion

    #region Properties
    /// <summary>
    /// Iterator, so Aggregate runs on first enumeration rather than at the call. It yields the
    /// packed orders after aggregation, otherwise the original orders of dmappe. An error of the
    /// aggregation run here ends the enumeration with an InvalidOperationException.
    /// </summary>
    public IEnumerable<IDeltaAuftrag> DeltaAuftraege() {
      ServiceResultBestandsdienste result = Aggregate();
      if (!result.NoError())
        throw new InvalidOperationException(result.ToString());
      if (this.auftragList!=null) {
        foreach (IDeltaAuftrag auftrag in this.auftragList) {
          yield return auftrag;
        }
      }
      else if (dmappe!=null) {
        foreach (IAuftrag auftrag in this.dmappe.Auftraege()) {
          yield return auftrag as IDeltaAuftrag;
        }
      }
    }
    #endregion

    #region Attributes
    private Torderel.Framework.Validation.IValidationManager validationManager;
    private DnstMetadataAction action;
    private DnstMetadataActionEntry actionEntry;
    private DnstMetadataBlockung blockungRz;

    private DeltaAuftragCollection dmappe;

    private List<DeltaAuftrag> auftragList;
    /// <summary>
    /// Maps each original position to the block position it was written into.
    /// </summary>
    private Dictionary<DeltaPosition, DeltaPosition> posPosList;

    /// <summary>
    /// Filing keys in aggregate form, each carrying the PositionInfo of the blocks built for it.
    /// </summary>
    private OrdnungsbegriffCollection obCol;

    private ObjectId objectId = ObjectId.New();
    private bool disposed;    // To detect redundant calls
    #endregion

  }
}
