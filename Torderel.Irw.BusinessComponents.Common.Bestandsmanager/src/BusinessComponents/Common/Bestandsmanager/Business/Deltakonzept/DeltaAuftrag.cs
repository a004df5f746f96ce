/*
 * Holds one transfer order whose header is a key/value list keyed by short codes such as SNR, ONM,
 * ONR, AKT, KAT, OBN and OID, and most typed properties simply read or write those keys. The
 * Header property turns the whole list into text or parses it back. Create sets the current
 * Ordnungsbegriff and takes a lock through Lock. It then either adds one position per position
 * info entry, or, given a selection list, works out the send number, overwrite flags and range,
 * object action, object count and transaction range and writes them into the header. Complete
 * later imports each position into one or more destination Ordnungsbegriffe, or, for the other
 * actions, checks, copies to the recycler and completes the positions. The access permit taken by
 * Lock is held until Dispose, and Lock does nothing while a permit is already held.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

using Torderel.Framework.Diagnostics;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.DataAccessDependent.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept
{

	internal partial class DeltaAuftrag : Auftrag.Auftrag, IDeltaAuftrag
	{
		#region properties

		/// <summary>
		/// Backing store of the header: every header property below reads or writes it by key, and
		/// the Header setter replaces its whole content.
		/// </summary>
		private KeyValueList keyList = new KeyValueList();

		/// <summary>The current Ordnungsbegriff (not inherited by the base.OB).</summary>
		private Ordnungsbegriff currentOB = new Ordnungsbegriff();

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.ParentDeltaAuftragCollection" />
		public DeltaAuftragCollection ParentDeltaAuftragCollection
		{
			// Yields null when the owning collection is not a DeltaAuftragCollection;
			// DeltaVerwaltung below assumes the order belongs to such a collection.
			get { return ParentAuftragCollection as DeltaAuftragCollection; }
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.DeltaVerwaltung" />
		public DeltaVerwaltung DeltaVerwaltung
		{
			get { return ParentDeltaAuftragCollection.DeltaVerwaltung; }
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.OB" />
		public Ordnungsbegriff OB
		{
			// Kept apart from the base Ordnungsbegriff; Create replaces it, and Complete
			// temporarily swaps it to each result Ordnungsbegriff while a position is imported.
			get { return currentOB; }
			set { currentOB = value; }
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.HeaderKeyList" />
		public KeyValueList HeaderKeyList
		{
			get { return keyList; }
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.Header" />
		public string Header
		{
			get
			{
				// Writes the key list in long format and then appends "ZC=<comment>;" only when
				// the destination action entry has a non-empty comment; Destination must be a
				// DnstMetadataActionEntry.
				IBestandsdiensteCustomFormatter formatter = new SimpleFormatter();
				StringBuilder str = new StringBuilder(keyList.ToString(KeyValueList.FormatMode.Long, formatter));
				string comment = (Destination as Metadata.DnstMetadataActionEntry).Comment;
				if (!string.IsNullOrEmpty(comment))
					str.AppendFormat("{0}={1};", "ZC", comment);

				return str.ToString();
			}
			set
			{
				// Clears before adding, so a parsed header never mixes with old keys, then passes
				// the list to CorrectType with the same kind of formatter the getter uses.
				keyList.Clear();
				keyList.Add(Metadata.DnstMetadataHlp.SplitKeyAliasValueList(value));
				DeltamanagerConstants.Header.CorrectType(keyList, new SimpleFormatter());
			}
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.AendRzMADList" />
		public IAendRzMADList AendRzMADList
		{
			get { return aendRzMADList; }
		}
		private IAendRzMADList aendRzMADList = new AendRzMADList();

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.RZKonsoOBData" />
		public RZKonsoOBData RZKonsoOBData
		{
			get { return rzKonsoOBData; }
			set { rzKonsoOBData = value; }
		}
		private RZKonsoOBData rzKonsoOBData;
		
    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.OBDetails" />
		public OrdnungsbegriffCollection OBDetails
		{
			get { return obDetails; }
		}
		private OrdnungsbegriffCollection obDetails = new OrdnungsbegriffCollection();

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.DbId" />
		public Guid DbId
		{
			// Unboxing cast: requires the DB key to be present and to hold a Guid; Create stores
			// it from GetDatabaseId.
			get { return (Guid) keyList.GetValue("DB"); }
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.SendeNrBm" />
    public int SendeNrBm
		{
			get
			{
				// A missing SNR key reads as 0 rather than failing the cast.
				object value = keyList.GetValue("SNR");
				return (value == null) ? 0 : (int) value;
			}
			set
			{
				// Also pushes the number to every position that has a DeltaVerwaltPC, skipping
				// those without one; positions added later are not updated by this setter.
				keyList.SetValue("SNR", value);
				foreach (DeltaPosition position in Positions())
				{
					if (position.DeltaVerwaltPC !=null)
					{
						position.DeltaVerwaltPC.SendeNrBm = value;
					}
				}
			}
		}
    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.ObjektName" />
		public string ObjektName
		{
			get { return keyList.GetValue("ONM") as string; }
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.ObjektNr" />
		public int ObjektNr
		{
			get 
			{ 
				// Casting to int? lets a missing ONR read as 0; a value of another boxed type
				// would still fail the cast.
				int? result = (int?) keyList.GetValue("ONR");
				return result ?? 0;
			}
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.ObjektId" />
		public Guid ObjektId
		{
			get { return (Guid) keyList.GetValue("OID"); }
		}
		
    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.ObjektAktion" />
		public string ObjektAktion
		{
			get { return keyList.GetValue("AKT") as string; }
			set { keyList.SetValue("AKT", value); }
		}

    #region OverwriteDatumVonBis

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.OverwriteOBJ" />
    public bool OverwriteOBJ { get; set; }

    internal int? OverwriteDatumVon { get; set; }
    internal int? OverwriteDatumBis { get; set; }

    /// <summary>
    /// Returns true if both overwrite dates are set.
    /// </summary>
    public bool IsOverwriteDatumVonBis()
    {
      // One date alone does not count as an overwrite range.
      return OverwriteDatumVon.HasValue && OverwriteDatumBis.HasValue;
    }

    #endregion OverwriteDatumVonBis

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.IsKomplettbestueckungOBJ" />
		public bool IsKomplettbestueckungOBJ
		{
			get
			{
        // True only for the actions "E" and "K", which Create chooses in its action block.
        return (ObjektAktion == "E")
               || (ObjektAktion == "K");
			}
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.Category" />
		public int Category
		{
			get
			{
				// When GetInt32 gives null, -1 is returned, so a missing category differs from
				// category value 0.
				int? result = keyList.GetInt32("KAT");
				return result ?? -1;
			}
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.KomplettbestueckungOB" />
		public string KomplettbestueckungOB
		{
			get { return keyList.GetValue("OBN") as string; }
			set { keyList.SetValue("OBN", value); }
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.IsKomplettbestueckungOB" />
		public bool IsKomplettbestueckungOB
		{
			get
			{
        // Create only ever writes "J" or "N" here, so "M" can only arrive through the setter or a
        // parsed header.
        return (KomplettbestueckungOB == "J") ||
               (KomplettbestueckungOB == "M");
			}
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.MinTransactionNumber" />
		public int MinTransactionNumber
		{
			get { return minTransactionNumber; }
			set { minTransactionNumber = value; }
		}
		/// <summary>
		/// Starts at 0; Create sets it to 1 or to the last recorded transaction number plus one.
		/// </summary>
		private int minTransactionNumber;

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.MaxTransactionNumber" />
		public int MaxTransactionNumber
		{
			get { return maxTransactionNumber; }
			set { maxTransactionNumber = value; }
		}
		/// <summary>
		/// Default upper bound; Create replaces it with the stored transaction number when a
		/// destination id is known.
		/// </summary>
		private int maxTransactionNumber = DataAccessConstants.MaxDelVersionValue;

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.Satzarten" />
		public List<int> Satzarten
		{
			get { return satzartenList; }
		}
		private List<int> satzartenList = new List<int>();

		/// <summary>
		/// Held from a successful Lock until Dispose(true); while non-null, Lock takes no further
		/// permit.
		/// </summary>
		private IAccessPermit permission;
		
    /// <summary>List of transaction numbers for enclosed transactions.</summary>
		private List<int> enclosedTransactionNumberList;
		/// <summary>
		/// Guards Dispose so the permit is released at most once.
		/// </summary>
		private bool disposed;
		#endregion properties

		#region construction
    /// <summary>
    /// Finalizer path: Dispose(false) skips the permit, only marks the object disposed and calls
    /// the base.
    /// </summary>
    ~DeltaAuftrag() { Dispose(false); }

    /// <summary>
    /// The base Dispose runs in the finally block, so it runs even when disposing the permit
    /// throws.
    /// </summary>
    protected override void Dispose(bool disposing)
		{
			try
			{
				if (!disposed)
				{
					if (disposing)
					{
						if (permission != null)
						{
							permission.Dispose();
							permission = null;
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

    /// <summary>
    /// Return a caption of the receiver in the format "SNR ObjektName/ObjektAktionObjektNr-KomplettbestueckungOB:Ordnungsbegriff"
    /// </summary>
    /// <returns>Formatted string.</returns>
		public override string ToString()
		{
			if (OB != null)
			{
				StringBuilder str = new StringBuilder();
				// Example: SNR 3, ObjektName "X", action "K", ObjektNr 1 and OBN "J" give " 3 X/K1
				// -J:" followed by the Ordnungsbegriff text, because {0,2} right-pads to two and
				// {3,-2} left-aligns to two.
				str.AppendFormat("{0,2} {1}/{2}{3,-2} -{4}:{5}", SendeNrBm, ObjektName, ObjektAktion, ObjektNr, KomplettbestueckungOB, OB.ToString());
				return str.ToString();
			}
			else
			{
				return base.ToString();
			}
		}
		#endregion construction

    #region helper

    public override Auftrag.Position NewPosition()
    {
      // Links the new position back to this order through ParentAuftrag; the four-argument
      // AddDeltaPosition below creates positions through this method without calling AddPosition.
      return new DeltaPosition { ParentAuftrag = this };
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.AddDeltaPosition()" />
		public IDeltaPosition AddDeltaPosition()
		{
			// Yields null when the base AddPosition returns a position that is not an
			// IDeltaPosition.
			return AddPosition() as IDeltaPosition;
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.AddDeltaPosition(DatabaseInfo,OrdnungsbegriffPosition,string,Stream)" />
		public void AddDeltaPosition(DatabaseInfo dbInfo, OrdnungsbegriffPosition obPos,string header, Stream stm)
		{
			// Create fills the position from the database info, position info, header and stream;
			// DeaggregatePosition then receives both this order and the position.
			DeltaPosition position = NewPosition() as DeltaPosition;
			position.Create(dbInfo, obPos, header, stm);
      // The aggregation lives only for this one call and is disposed right after deaggregating.
      using (DeltaAggregation aggregation = new DeltaAggregation(DataAccess.ValidationManager, ParentDeltaAuftragCollection, Action, Action.Source))
      {
        aggregation.DeaggregatePosition(this, position);
      }
		}

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.DeltaPositions()" />
	  public IEnumerable<IDeltaPosition> DeltaPositions()
		{
			// Lazy: each position's data stream is loaded before it is handed out and its
			// resources are released when the caller asks for the next one, so a yielded position
			// must not be used after that step. If the caller stops early, the current position is
			// not released here.
			foreach (DeltaPosition position in Positions())
			{
				(position.Destination as Auftrag.PositionEntry).GetDataStream(-1);
				yield return position;
				position.ReleaseResources();
			}
		}

    /// <summary>
    /// Returns the detail Ordnungsbegriffe, or the current Ordnungsbegriff if there are none.
    /// </summary>
    public IEnumerable<Ordnungsbegriff> Ordnungsbegriffe()
    {
      // Falls back to the current Ordnungsbegriff, so at least one element is always yielded,
      // though that element may be null.
      if (OBDetails == null || OBDetails.Count == 0)
      {
        yield return OB;
      }
      else
      {
        foreach (Ordnungsbegriff detail in OBDetails)
        {
          yield return detail;
        }
      }
    }

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.HasCheckStatus(Metadata.PositionCheckStatus)" />
    public bool HasCheckStatus(Metadata.PositionCheckStatus checkStatusPosition)
    {
      // Stops at the first position with the status; GetCntCheckStatus below walks all positions
      // instead.
      foreach (DeltaPosition position in Positions())
      {
        if (position.CheckStatus == checkStatusPosition)
        {
          return true;
        }
      }
      return false;
    }

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.GetCntCheckStatus(Metadata.PositionCheckStatus)" />
    public int GetCntCheckStatus(Metadata.PositionCheckStatus checkStatusPosition)
    {
      int result = 0;
      foreach (DeltaPosition position in Positions())
      {
        if (position.CheckStatus == checkStatusPosition)
          result++;
      }
      return result;
    }

    /// <summary>
    /// Add all <see cref="IDeltaVerwaltPC"/>-elements to a collection.
    /// </summary>
    /// <param name="deltaVerwaltPCBmj">List to which the delta objects should be added.</param>
    /// <returns>The number of <see cref="IDeltaVerwaltPC"/>-objects.</returns>
		public int GetDeltaVerwaltPCList(IDeltaVerwaltPCList deltaVerwaltPCBmj)
		{
			// Prüfung vom Zuordnungs-Bestand wird von Frontend nicht aufgerufen, weil das Senden 
			// der BMJ & PC-Daten schon validiert worden ist
			if (deltaVerwaltPCBmj != null)
			{
				foreach (DeltaPosition deltaPosition in Positions())
				{
          if (deltaPosition.IsValidDeltaPosition())
            deltaVerwaltPCBmj.Add(deltaPosition.DeltaVerwaltPC);
				}
			}

      // A null list gives 0; otherwise the list's own Count is returned.
      return deltaVerwaltPCBmj == null ? 0 : deltaVerwaltPCBmj.Count;
		}

    public override Metadata.DnstMetadataSelection FindSelection(int satzart, string objektName)
    {
      // A null or empty objektName falls back to the header's ONM; the lookup uses currentOB, not
      // the base Ordnungsbegriff.
      return Action.FindSelection(satzart, currentOB, string.IsNullOrEmpty(objektName) ? ObjektName : objektName);
    }

		/// <summary>
		/// Try to permit the internal block for the current object. Save the result in the property <see cref="permission"/>.
		/// </summary>
		private ServiceResultBestandsdienste Lock()
		{
			// Only AccessPermitException is turned into a result error; other exceptions
			// propagate. With a permit already held or no current Ordnungsbegriff, an empty result
			// is returned.
			var result = new ServiceResultBestandsdienste(DataAccess.ValidationManager);
			if (permission == null && currentOB != null)
			{
				try
				{
					string blockMode = null;
					string blockName = null;
					// The source entry's lock constants take priority; the destination entry is
					// asked only when the source one returns false. Both must be
					// DnstMetadataActionEntry instances.
					if (!(Source as Metadata.DnstMetadataActionEntry).GetAccessPermitConstant(DataAccess.DiensteService, currentOB, ref blockMode, ref blockName))
						(Destination as Metadata.DnstMetadataActionEntry).GetAccessPermitConstant(DataAccess.DiensteService, currentOB, ref blockMode, ref blockName);
					// An empty block mode means no lock is needed, and the result stays free of
					// errors.
					if (!string.IsNullOrEmpty(blockMode))
					{
						Context context = currentOB.AsContext();
						// The context's MdtId is replaced by the one found in the real data before
						// the lock is requested.
						context.MdtId = DataAccess.GetMdtIdInRealData(currentOB.DatabaseInfo, currentOB);
						DeltaAuftragCollection AuBiParent = ParentDeltaAuftragCollection;
						// The collection keeps a register of locks, so two orders in one
						// collection never lock the same context, mode and name twice; when an
						// entry already exists, no permit is taken and permission stays null.
						if (AuBiParent == null || !AuBiParent.HasLockEntry(context, blockMode,blockName))
						{
							permission = DataAccess.DiensteService.AccessManager.GetNewAccessPermit(context, blockMode, blockName);
							// The entry is registered only when a permit was actually obtained.
							if (permission != null && AuBiParent != null)
								AuBiParent.AddLockEntry(context, blockMode, blockName);
						}
					}
				}
				catch (AccessPermitException accessPermitException)
				{
					// The lock failure is recorded as an error in the result instead of being
					// thrown; reading the ConnectionId is best effort, and any failure there is
					// ignored.
					result.ErrorContainer.AddLockError(accessPermitException, currentOB, DataAccess.MetaDataService);

					try
					{
						result.AccessPermitExceptionInfo = Convert.ToString(accessPermitException.MessageObject.AdditionalData["ConnectionId"]);
					}
					catch { }
				}
			}
			return result;
		}
		#endregion helper

    #region methods

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.Create(Metadata.DnstMetadataSelectionList,Ordnungsbegriff)" />
		public ServiceResultBestandsdienste<bool> Create(Metadata.DnstMetadataSelectionList selList, Ordnungsbegriff ob)
		{
			// A null ob throws before any state changes.
			Guard.ArgumentNotNull(ob, "ob");
			var result = new ServiceResultBestandsdienste<bool>(DataAccess.ValidationManager) { Value = false };
			// Set before Lock so the lock targets the new Ordnungsbegriff; if a permit from an
			// earlier call is still held, Lock takes no new one.
			currentOB = ob;
			ServiceResultBestandsdienste IWResult = Lock();
			result.Add(IWResult);
			// After a lock error, Value stays false and neither positions nor header values are
			// produced.
			if (result.NoError())
			{
        if (selList == null)
        {
          // durch den aus dem Absenderbestand übernommenen OB
          for (int i = 0; i < currentOB.PositionInfo.Count; i++)
            AddDeltaPosition(currentOB.DatabaseInfo, currentOB.PositionInfo[i], null, null);
          // Value is true only when at least one position now exists.
          result.Value = CountPositions > 0;
        }
        else
        {
          DeltaAuftragCollection parent = ParentDeltaAuftragCollection;
          Guid destinationId = parent.DestinationId;
          
          // Einbeziehung mitversendeter Transaktionen für den Export
          if (!string.IsNullOrEmpty(selList.ExportEnclosedTransactions))
            enclosedTransactionNumberList = new List<int>();
          
          // Wenn kein Holen, ermittle vorhandene DEL-Versionsnummer.
          if (destinationId != Guid.Empty)
            maxTransactionNumber = DataAccess.GetTransactionNumber(currentOB.DatabaseInfo, currentOB);

          // Without a destination id the send number stays 1 and no previous send data are looked
          // up.
          int sendeNrBm = 1;

          // OB neu holen, versenden
          bool overwriteOBJ = true;
          // OB = deaktiv & re-aktivieren, versenden
          bool forceOverwriteOBJ = false;
          // OB künstlich gesperrt (mit ChkDate abgleichen)
          bool isBlocked = false;
          // OB gelöscht, Wechsel aktiv zu reaktivert
          bool isDeletedToActivated = false;
          // OB gelöscht, verwalteter Mindestens-WJ wurde geändert (auf kleinere Spanne)
          bool isDeletedAndManagedWJchanged = false;
          // These flags are filled by Check4Overwrite only when a destination id is known;
          // otherwise their initial values apply.
          bool isReplaceAll = false;
          if (destinationId != Guid.Empty)
          {
            // Continues the numbering recorded for this Ordnungsbegriff and destination, e.g. a
            // last number of 4 gives 5.
            sendeNrBm = DeltaVerwaltung.GetLastSendeNrBm(currentOB, destinationId) + 1;
            parent.Check4Overwrite(OB, ref overwriteOBJ, ref forceOverwriteOBJ, ref isDeletedAndManagedWJchanged, ref isBlocked, ref isDeletedToActivated, ref isReplaceAll);

            // Uses the collection's overwrite range unchanged.
            if (isDeletedAndManagedWJchanged)
            {
              // auf Überschreiben setzen, da der OB sonst nicht versendet wird.
              OverwriteDatumVon = parent.OverwriteDatumVon;
              OverwriteDatumBis = parent.OverwriteDatumBis;
            }
          }

          string objektName;
          // Defaults for the action and counts, refined by the action block below.
          string objektAktion = "S";
          int objektNr = 0;
          int anzahlBereiche = 0;
          int wjBegin = 0;
          int wjEnd = 0;
          Guid objektId;
          bool isZpErsatz;
          // Fills objektName, objektNr, objektId and isZpErsatz; the result depends on
          // forceOverwriteOBJ, which is passed in.
          DeltaVerwaltung.GetObjektData(this, OB.AsKeyValueList(), selList, out objektName, out objektNr, out objektId, out isZpErsatz, forceOverwriteOBJ);
          // Ist OB erstmalig oder soll Überschrieben werden als Gelöscht vorhanden, wird Änderung auf Elementar versendet.
          if (!overwriteOBJ && !forceOverwriteOBJ && DeltaVerwaltung.IsOBWithDeletedWj(currentOB, destinationId, objektName, null, ref wjBegin, ref wjEnd))
          {
            // Es kann nur die Minimum-BM-Wj abweichen -> Überschreiben auf MD einschränken
            // LetztesWJ ist immer verwaltet ( = aktuelle GWJ) -> keine Prüfung
            if (ob.IsMandantenstammdaten() && ob.Wj == 0)
            {
              // A range is computed only when both business years are known; otherwise no range is
              // set here.
              if (wjBegin > 0 && wjEnd > 0)
              {
                // Überschreiben auf Bestandsbereich ermitteln
                isDeletedAndManagedWJchanged = true;
                // Takes the earlier start: parent start 5 and wjBegin 8 give 5, and a missing
                // parent start gives wjBegin.
                OverwriteDatumVon = (parent.OverwriteDatumVon.HasValue &&parent.OverwriteDatumVon.Value < wjBegin) ? parent.OverwriteDatumVon : wjBegin;
                // The parent end is kept unless it is missing or lies before wjEnd.
                OverwriteDatumBis = parent.OverwriteDatumBis;
                if (!parent.OverwriteDatumBis.HasValue || parent.OverwriteDatumBis.Value < wjEnd)
                {
                  // Reads the BMJ list starting at wjBegin and takes the end of the first entry;
                  // the constant is used when no entry with an end exists.
                  IVerwaltIList verwaltung = DataAccess.ReadBmjList(currentOB.DatabaseInfo, new ContextServiceBmjReadParams(currentOB.Bnr, currentOB.Mnr, wjBegin) { OnlyFibu = false });
                  if (verwaltung != null && verwaltung.Count >= 1 && verwaltung[0].WjEnd.HasValue)
                  {
                    OverwriteDatumBis = verwaltung[0].WjEnd;
                  }
                  else
                  {
                    OverwriteDatumBis = 99991231;
                  }
                }
              }
            }
            else
            {
              // Änderung auf ElementarBestand, da OB vorher gelöscht war
              forceOverwriteOBJ = true;
              // Queried again because the object data depend on forceOverwriteOBJ, which has just
              // become true.
              DeltaVerwaltung.GetObjektData(this, OB.AsKeyValueList(), selList, out objektName, out objektNr, out objektId, out isZpErsatz, forceOverwriteOBJ);
            }
          }

          // The public flag is set when either the regular or the forced overwrite applies.
          OverwriteOBJ = overwriteOBJ || forceOverwriteOBJ;

          #region AnzahlInhalt&Aktion&Komplettbestueckung

          // Example: with category Replace and objektNr 0 from GetObjektData, the count becomes 1
          // and the action "K". SaveData gets "K" here only for type 321.
          if (selList.Category == Metadata.DataCategory.ChkDate || selList.Category == Metadata.DataCategory.Replace || (selList.Category == Metadata.DataCategory.SaveData && OB.Typ == 321))
          {
            objektAktion = "K";
          }
		      // Save categories and ChkDate always send a count of 0.
		      if (selList.Category == Metadata.DataCategory.SaveData || selList.Category == Metadata.DataCategory.SaveWithChkDFld || selList.Category == Metadata.DataCategory.ChkDate)
			    {
				    objektNr = 0;
			    }
			    else
			    {
				    // Other categories send the next object number, e.g. 0 from GetObjektData
				    // becomes 1.
				    objektNr++;

            // AddFibuN always gets "K"; other non-save categories get it only for the first
            // object.
            if (selList.Category == Metadata.DataCategory.AddFibuN ||
                (objektNr == 1 && !Metadata.Check.IsDataCategorySave(selList.Category)))
				    {
              objektAktion = "K";
				    }
            
            // For the first Replace object, isZpErsatz on Anlagenbuchfuehrung data without forced
            // overwrite changes the action to "E".
            if (objektNr == 1 && selList.Category == Metadata.DataCategory.Replace)
            {
              if (isZpErsatz 
                  && !forceOverwriteOBJ 
                  && currentOB.IsAnlagenbuchfuehrung())
              {
                // zu holender Bestand von ZPUC_E04_EXPORT21, ZPUC_E04_FR_EXPORT22
                objektAktion = "E";
              }
            }
			    }

          // Runs last, so forced overwrite or reactivation always wins with "E", whatever the
          // category chose above.
          if (forceOverwriteOBJ 
              || isDeletedToActivated)
          {
            objektAktion = "E";
            // Bei Zeitgesteuerte Übergabe von Bestand von von StammeB & ZPUC32 auf FU-B 
            // AnzahlInhalt = null im Kopzahsatz. Wenn Categorie speichern 
            // - ist AnzahlInhalt schon = 0 (aus vorgherigen If-Block)
            // - wird die Kopfzahl über die Dankapplikation gesetzt, unabhängig von der Anzahl der versendeten Positionen
            if (selList.Category != Metadata.DataCategory.SaveData 
                && selList.Category != Metadata.DataCategory.SaveWithChkSNr 
                && selList.Category != Metadata.DataCategory.SaveWithChkDFld 
                && selList.Category != Metadata.DataCategory.ChkDate)
            {
              objektNr =1; //eigentlich wird AnzahlInhalt später in die KG von Position übertragen.
            }
          }
          #endregion

          // The object name is also written into the Ordnungsbegriff's own key list, besides the
          // header.
          OB.AsKeyValueList().AddWithoutParents("ObjektName", null, objektName);
          keyList.SetValue("ONM", objektName);
          keyList.SetValue("ONR", objektNr);
          keyList.SetValue("AKT", objektAktion);
			    // Stored as an int; the Category property reads it back with -1 for a missing
			    // value.
			    keyList.SetValue("KAT", (int)selList.Category);			    
          switch (selList.Category)
          {
            case Metadata.DataCategory.ChkDate:
              // A missing last-change date falls back to DateTime.MinValue, which formats as
              // "000101010000".
              DateTime checkDate = ob.LetzteAenderung ?? DateTime.MinValue;
              keyList.SetValue("DAT", checkDate.ToString("yyyyMMddHHmm"));
              break;
            case Metadata.DataCategory.SaveWithChkDFld:
              anzahlBereiche = DataAccess.GetAnzahlBereiche(currentOB.DatabaseInfo, currentOB).Value;
              // Zero-padded to twelve digits with the invariant culture, e.g. 42 becomes
              // "000000000042".
              keyList.SetValue("DAT", anzahlBereiche.ToString("000000000000", CultureInfo.InvariantCulture));
              break;
          }

          // Reflects only the regular overwrite flag, not the forced one.
          KomplettbestueckungOB = overwriteOBJ ? "J" : "N";
          SendeNrBm = sendeNrBm;
          minTransactionNumber = 1;
          // Starts at 1 for overwrite, forced overwrite, a changed year range or a blocked object;
          // otherwise it continues after the last transaction sent, e.g. 17 gives 18.
          if (!overwriteOBJ && !forceOverwriteOBJ && !isDeletedAndManagedWJchanged && !isBlocked)
            minTransactionNumber = DeltaVerwaltung.GetLastTransactionNr(currentOB, destinationId, objektName) + 1;

          keyList.SetValue("DJ0", OB.IsMandant() ? "J" : "N");
          keyList.SetValue("REP", isReplaceAll ? "A" : "N");
          keyList.SetValue("OID", objektId);
					// An empty or missing Format setting falls back to "02".
					string format = Action.Destination.Settings.GetString("Format");
					keyList.SetValue("FV", 
						!string.IsNullOrEmpty(format) ? format : "02");
					// The default code page is padded to five digits, e.g. 1252 becomes "01252".
					keyList.SetValue("CP", Encoding.Default.CodePage.ToString("00000"));
          keyList.SetValue("DB", DataAccess.GetDatabaseId(currentOB.DatabaseInfo));
          // The user name is cut to at most 25 characters before symbols are stripped.
          string user = Environment.UserName.Length > 25 ? Environment.UserName.Substring(0, 25) : Environment.UserName;
          keyList.SetValue("USR", KeyValueList.StrWithoutSymbols(user));
         
          // Logs through the Header getter, so the destination comment appears in the log as well.
          Log("{0,-20} {1}", ob.ToString(), Header);
          result.Value = true;
        }
      }
			return result;
		}

    /// <summary>
    /// Adds the given transaction number to the enclosed transaction list. 
    /// </summary>
    /// <param name="transNr">Transaction number that shall be added.</param>
    internal void AddEnclosedTransactionNumber(int transNr)
    {
      // A null list means enclosed transactions are not tracked, so the call does nothing;
      // duplicates are ignored.
      if (enclosedTransactionNumberList != null)
      {
        if (!enclosedTransactionNumberList.Contains(transNr))
          enclosedTransactionNumberList.Add(transNr);        
      }
    }

    /// <summary>
    /// Returns true if the given satzart is enclosed within the 
    /// Deltaverwaltung ohne already exported transactions.
    /// </summary>
    /// <param name="satzart">Satzart.</param>
    /// <param name="transNr1">Transaction number.</param>
    /// <param name="transNr2">Transaction number.</param>
    /// <returns>True if from actual record is not exported jet.</returns>
    internal bool IsEnclosedTransactionNumber(int satzart, int transNr1, int transNr2)
    {
      // True unless tracking is on, satzart is 9931 and neither number is listed. Example: with
      // list {5}, numbers 5 and 7 give true, numbers 6 and 7 give false.
      return enclosedTransactionNumberList == null || satzart != 9931 ||
             enclosedTransactionNumberList.Contains(transNr1) ||
             enclosedTransactionNumberList.Contains(transNr2);
    }

    /// <seealso cref="Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftrag.Complete()" />
		public ServiceResultBestandsdienste Complete()
		{
			var result = new ServiceResultBestandsdienste(DataAccess.ValidationManager);
			// An order without positions completes with an empty result and touches nothing.
			if (CountPositions > 0)
			{
			  if (AuftragActionConstants.ActionName.IsImport(Action.Name))
			  {
          // Import path: the Ordnungsbegriff is prepared first, and the lock is tried only if
          // preparing succeeded.
          ServiceResultBestandsdienste msgResult = DataAccess.PrepareOB(Action, ParentAuftragCollection, OB.DatabaseInfo, OB);
			    result.Add(msgResult);
			    if (result.NoError())
			    {
            msgResult = Lock();
				    result.Add(msgResult);
			    }
			    if (result.NoError())
			    {
            int positionScount = 0;
            string lastObName = null;
            OrdnungsbegriffCollection obInCollection = null;

            foreach (DeltaPosition position in Positions())
            {
              // A new destination check runs for the first position, after an empty name, or when
              // a position's non-empty name differs ignoring case; && binds tighter than ||. Names
              // "A", "a", "B" trigger checks at the first and third position, while positions with
              // empty names reuse the previous result.
              if (positionScount++ == 0 ||string.IsNullOrEmpty(lastObName) || 
                  !string.IsNullOrEmpty(position.ObjektName) && string.Compare(lastObName, position.ObjektName, StringComparison.InvariantCultureIgnoreCase) != 0)
              {
                lastObName = position.ObjektName;
                // vollstaendige Liste von Ergebnis-OB ist immer noetig: fuer ReplaceKopiermethode.IntegrateAll muss man Bestaende in allen OB-Ergebnisse sichern
                obInCollection = new OrdnungsbegriffCollection();
                msgResult = DataAccess.CheckOrDeleteDestinationOB(Action, OB.DatabaseInfo, OB, position, obInCollection);
                result.Add(msgResult);
                // Skipping ends the whole loop, so no later positions are imported.
                if (msgResult.SkipOrdnungsbegriff)
                  break;
              }
              if (result.NoError())
              {
                // Position in den OB importieren
                if (obInCollection != null && obInCollection.Count > 0)
                {
                  // For each result Ordnungsbegriff, OB is swapped in, the position is completed
                  // with true, and OB is restored before the next one.
                  foreach (Ordnungsbegriff obResult in obInCollection)
                  {
                    Ordnungsbegriff tempOB = OB;
                    OB = obResult;
                    msgResult = position.Complete(true);
                    OB = tempOB;
                    result.Add(msgResult);
                    if (!result.NoError())
                      break;
                  }
                }
                else
                {
                  // holen mit Loeschung / normales holen
                  if (!AuftragActionConstants.ActionName.IsDatenHolen(Action.Name) || OB.IsValid())
                  {
                    msgResult = position.Complete(false);
                    result.Add(msgResult);
                  }
                }
              }
              // The first error stops the import of all further positions.
              if (!result.NoError())
                break;
            }
          }
			  }
			  else
			  {
          // Delete OB
          if (AuftragActionConstants.ActionName.IsDelete(Action.Name) && ParentDeltaAuftragCollection != null)
          {
            if (ParentDeltaAuftragCollection.CheckZugeordnetInUse)
            {
              // Vorsichtsmaßnahme, Prüfung darf im Frontend nicht simuliert werden
              ServiceResultBestandsdienste<bool> resultCheck = DataAccess.ExistBmjZuordnungen(currentOB.DatabaseInfo, currentOB, true);
              result.Add(resultCheck);
            }
            
            if (result.NoError())
            {
              // copy objekt in recycler bin
              ServiceResultBestandsdienste copyResult = DataAccess.Copy2Recycler(Action, ParentDeltaAuftragCollection, currentOB.DatabaseInfo, currentOB);
              result.Add(copyResult);
            }
          }

				  if (result.NoError())
				  {
					  // Every action that is not an import ends here; each position is completed
					  // and released at once, and the first error stops the loop.
					  foreach (DeltaPosition position in Positions())
					  {
						  ServiceResultBestandsdienste msgResult = position.Complete(false);
						  position.ReleaseResources();
						  result.Add(msgResult);
						  if (!result.NoError())
							  break;
					  }
				  }
			  }
			}
			return result;
		}
		#endregion methods
	}
}
