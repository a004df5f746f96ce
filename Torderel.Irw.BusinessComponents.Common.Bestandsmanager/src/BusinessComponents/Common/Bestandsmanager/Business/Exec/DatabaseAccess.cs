/*
 * Prepares the data for one exported position and exposes it as a data reader. A stored-procedure
 * position is executed directly, and a position with a mapped object list gets a reader over that
 * list's container. Otherwise a select statement is taken from the position or built from its
 * table name, extended with filter and transaction-number conditions, optionally unioned with
 * date-clamped rows and optionally re-sorted, then executed. GetSelectStatementWithWhere clones
 * the statement before adding conditions, so the position's own statement stays unchanged and can
 * feed both halves of the union. Dispose releases the prepared, moved and deletion-path state,
 * rolls back and closes every cached connection, and leaves those fields null.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;

using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Framework.ResourceDataModel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.AppFrame.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;
#endregion

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
	internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
	{
		#region private fields

		/// <summary>
		/// Connections keyed by string, each possibly holding an open transaction; Dispose rolls
		/// back pending transactions and closes every entry.
		/// </summary>
		private Dictionary<string, DnstConnection> connectionList = new Dictionary<string, DnstConnection>();

		private int dbLocalNr = -1;

		private string minAnwendungsversion;

		private OrdnungsbegriffCollection preparedOB = new OrdnungsbegriffCollection();

		private IDzsDZip dynazip;
		/// <summary>
		/// Null by default; Dispose deletes each listed path only when the list is set, ignoring
		/// failures.
		/// </summary>
		private List<string> delPathList;

		private bool disposed;

		private OrdnungsbegriffCollection lueOB = new OrdnungsbegriffCollection();
		private RecyclerMode? userSettingsRecycler;
		private bool? userSettingsSicherungsumfangKanzlei;
		private bool? userSettingsSicherungsumfangStandard;
		private OrdnungsbegriffCollection recycledOB = new OrdnungsbegriffCollection();

		private Dictionary<int, Ordnungsbegriff> readMdtOBId =
			new Dictionary<int, Ordnungsbegriff>();

		private Dictionary<string, KeyValuePair<int, int>> mdtId2MdtIdVwRcy =
			new Dictionary<string, KeyValuePair<int, int>>();

		private List<int> correctSaveAsMdtId = new List<int>();
		private List<int> correctUebertragMdtId = new List<int>();

		private Dictionary<int, Guid> mdtId2CurrentAnlagGuid = new Dictionary<int, Guid>();
		private Dictionary<int, int> maxMdtIdTransNr = new Dictionary<int, int>();
		private Dictionary<int, int> maxMdtIdSeqNr = new Dictionary<int, int>();
		private Dictionary<int, int> maxMdtIdSendeNrBm = new Dictionary<int, int>();
		private List<KeyValuePair<Ordnungsbegriff, int>> maxMdtIdSendeNrBmjObjekt = new List<KeyValuePair<Ordnungsbegriff, int>>();
		private Dictionary<int, int> maxMdtIdSendePosition = new Dictionary<int, int>();
		private OrdnungsbegriffCollection checkedOBJ = new OrdnungsbegriffCollection();
		private Dictionary<int, OrdnungsbegriffCollection> movedBMJ = new Dictionary<int, OrdnungsbegriffCollection>();
		private Dictionary<Guid, object> resolvedColumns = new Dictionary<Guid, object>();

		private List<string> anwendungsversionList = new List<string>();

		private OrdnungsbegriffCollection savedOBForLaterTechReorg = new OrdnungsbegriffCollection();

		private Dictionary<int, OrdnungsbegriffCollection> importedSA =
			new Dictionary<int, OrdnungsbegriffCollection>();

		private Dictionary<string, OrdnungsbegriffCollection> cachedValues =
			new Dictionary<string, OrdnungsbegriffCollection>();

		#endregion

		#region constructors / destructor

		/// <summary>
		/// Passes the service to the base with a null second argument; the properties below all
		/// read their services from DiensteService.
		/// </summary>
		public DatabaseAccess(BestandsdiensteService diensteService)
			: base(diensteService, null)
		{
		}

		#endregion

		#region properties

		public IEnvironmentService EnvironmentService
		{
			get { return DiensteService.EnvironmentService; }
		}

		public IMetaDataService MetaDataService
		{
			get { return DiensteService.MetaDataService; }
		}

		public IExtendedSqlStatementService SelectionService
		{
			get { return DiensteService.SelectionService; }
		}

		public IExtendedTypeCatalogService TypeCatalogService
		{
			get { return DiensteService.TypeCatalogService; }
		}

		public IContextBusinessSddService ContextBusinessSddService
		{
			get { return DiensteService.ContextBusinessSddService; }
		}

		public IResourceDataManager ResourceDataManager
		{
			get { return DiensteService.ResourceDataManager; }
		}

		#endregion

		#region dispose pattern

		/// <summary>
		/// The finalizer passes false, which skips all cleanup, because connections and collections
		/// are managed objects that may already have been finalized.
		/// </summary>
		~DatabaseAccess()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization after a full dispose keeps the finalizer from running
			// Dispose(false) later.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// The disposed flag turns repeated calls into no-ops; it is set on the finalizer path
			// too, even though nothing is cleaned up there.
			if (disposed != true)
			{
				if (disposing)
				{
					// connectionList acts as the guard for all managed cleanup, since it is nulled
					// at the end of this block.
					if (connectionList != null)
					{
						preparedOB.Clear();
						preparedOB = null;
						lueOB.Clear();
						lueOB = null;
						movedBMJ.Clear();
						movedBMJ = null;
						if (delPathList != null)
						{
							foreach (string path in delPathList)
							{
								// A failing delete is swallowed, so the remaining paths and the
								// connection cleanup still run.
								try
								{
									DeleteFilesAndDirectory(path, true);
								}
								catch (Exception) { }
							}
							delPathList = null;
						}
						foreach (
                            var connectionAndTransaction in connectionList)
						{
							// Pending transactions are rolled back before disposal, so no
							// uncommitted work is left open when the connection closes.
							if (connectionAndTransaction.Value.Transaction != null)
							{
								if (connectionAndTransaction.Value.IsPendingTransaction)
								{
									connectionAndTransaction.Value.Transaction.Rollback();
								}
                                connectionAndTransaction.Value.Transaction.Dispose();
								connectionAndTransaction.Value.Transaction = null;
							}
							// The connection is closed only after its transaction has been
							// released.
							if (connectionAndTransaction.Value.Connection != null)
							{
                                connectionAndTransaction.Value.Connection.Close();
							    connectionAndTransaction.Value.Connection.Dispose();
							    connectionAndTransaction.Value.Connection = null;
							}
						}
						connectionList.Clear();
						connectionList = null;
						dynazip = null;
					}
				}
				disposed = true;
			}
		}

		#endregion

		#region public methods

		/// <summary>
		/// Value becomes true when a reader exists at the end, or, on the select path, when the
		/// position names a file. A stored-procedure position therefore yields false unless a
		/// reader was already set. Exceptions are recorded on the result instead of being thrown.
		/// </summary>
		public override ServiceResultBestandsdienste<bool> Export(Context contextBmj, Position position)
		{
			ServiceResultBestandsdienste<bool> result = new ServiceResultBestandsdienste<bool>(
				ValidationManager);
			try
			{
				PositionEntry pos = position.Source as PositionEntry;
				DeltaPosition dPos = position as DeltaPosition;
				DeltaAuftrag dAuftrag = position.ParentAuftrag as DeltaAuftrag;
				OPCode opCode = TracingOpcodes.ExportData;
				string opCodeInfo;
				// Delta positions get a detailed trace text built from object name, record type,
				// object number, flags, category and send number. Other positions are traced by
				// table name, falling back to the metadata selection's table.
				if (dAuftrag != null && dPos != null && pos != null)
				{
					opCodeInfo =
						String.Concat(dPos.ObjektName ?? String.Empty, " - ", pos.Satzart, " - ", dPos.ObjektNr,
						" - ", dPos.KomplettbestueckungOB ?? "?", dPos.ObjektAktion ?? "?", dPos.Category,
						" - ", dAuftrag.SendeNrBm);
				}
				else
				{
					opCodeInfo = (String.IsNullOrEmpty(pos.TableName) ? ((pos.DnstMetadataSelection != null) ? pos.DnstMetadataSelection.TableName : null) : pos.TableName);
				}
				// The trace client is the order's OB number when that OB is an SKR, otherwise the
				// context's client. Done is reached only on success, so a thrown exception leaves
				// the scope without it.
				using (TraceScope exportTrace = new TraceScope(opCode, opCodeInfo, contextBmj.Consult,
					dAuftrag != null && dAuftrag.OB.IsSKR() ? dAuftrag.OB.Nr : contextBmj.Client, contextBmj.WjBegin))
				{
					// Stored-procedure positions are executed without creating a reader here.
					if (pos.DnstMetadataSelection != null &&
						pos.DnstMetadataSelection.DataType == DataType.StoredProcedure)
					{
						ExecuteStoredProcedure(contextBmj.DatabaseInfo, pos.DnstMetadataSelection,
							pos.FilterValueList);
					}
					else if (pos.DataReader == null)
					{
						// An already set reader is left untouched; a mapped object list is read
						// straight from its data container without querying the database.
						if (pos.MappedDataObjectList != null)
						{
							pos.DataReader = pos.MappedDataObjectList.DataContainer.CreateDataReader();
						}
						else
						{
							bool isCreatedSelectStatement = false;
							// Wenn kein explizites SelectStatement vordefiniert ist,
							// dann kann anhand des Tabellennames ein einfaches SelectStatement erstellt werden.
							// Aufgrund der Tabellendefinition wird versucht ein MetadataSelection zu erstellen.
							if (pos.SelectStatement == null && !String.IsNullOrEmpty(pos.TableName))
							{
								// Marks the statement as generated here, which later tells the
								// where builder to also append the statement-level filter values.
								isCreatedSelectStatement = true;
								if (pos.DnstMetadataSelection == null)
								{
									pos.DnstMetadataSelection = new DnstMetadataSelection();
									pos.DnstMetadataSelection.Create(this, pos.DatabaseInfo, pos.TableName, null, null);
								}
								if (pos.DnstMetadataSelection != null)
								{
									// die entsprechende "SELECT ..."-Anweisung vom Metadaten-Objekt auslesen.
									pos.SelectStatement = pos.DnstMetadataSelection.CurrentDbSelection;
								}
								else
								{
									// manuell die entsprechende "SELECT ..."-Anweisung erzeugen.
									pos.SelectStatement = SelectionService.CreateSelectStatement();
									pos.SelectStatement.From =
										SelectionService.CreateTable(pos.TableName, String.Empty);
								    pos.SelectStatement.SelectFields.AddField("*");
								}
							}
							// A position with neither a statement nor a table name gets no reader,
							// so Value stays false unless a file name is set.
							if (pos.SelectStatement != null)
							{
								// manche Griff-SKR's per Template sind mit einem besonderen Gueltigkeitszeitraum angelegt
								ISelectStatement sqlStatement = null;
								// The union variant is tried first for orders that override the
								// validity dates. It returns null when its preconditions fail or
								// building throws, and then the plain where statement is used.
								if(dAuftrag != null && dAuftrag.IsOverwriteDatumVonBis())
								{
									sqlStatement = GetSelectStatementWithWhereAndUnion(dAuftrag, dPos, pos, isCreatedSelectStatement);
								}
								if (sqlStatement == null)
								{
									sqlStatement = GetSelectStatementWithWhere(pos, pos.SelectStatement, isCreatedSelectStatement);
								}

								// ggf. Direction der Daten SqlQuery.SortFields gemaess Einstellungsinformationen
								// in der Tabelle MDT definieren.
								if (sqlStatement.SortFields.Count == 0 && pos.Settings.GetBoolean("SortAlways"))
								{
									// Sorting from the settings is applied only when the statement
									// has no sort fields of its own.
									sqlStatement = ModifySortOrder(pos, sqlStatement);
								}
								pos.DataReader = this.ExecuteReader(pos.DatabaseInfo, sqlStatement);
							}
							// A file-based position counts as successful even when no reader
							// exists.
							if (!String.IsNullOrEmpty(pos.FileName))
							{
								result.Value = true;
							}
						}
					}

					if (pos.DataReader != null)
					{
						result.Value = true;
					}
					exportTrace.Done();
				}
			}
			catch (Exception ex)
			{
				ErrorHandling.AddException(result, ex, position);
			}
			return result;
		}

		/// <summary>
		/// Replaces all sort fields of the statement with the column order that the order function
		/// returns for the table name, read in its Position order. Single quotes are doubled so the
		/// name stays inside the string literal. The statement is changed in place and returned.
		/// </summary>
		private ISelectStatement ModifySortOrder(PositionEntry positionEntry, ISelectStatement selectStmt)
		{
			string commandText = string.Format("SELECT Spalte, descending FROM TORDEREL.f_irw_getOrder('{0}') ORDER BY Position", (positionEntry.TableName ?? string.Empty).Replace("'", "''"));

			selectStmt.SortFields.Clear();
			// An unnamed table serves as the owner for the sort fields created below.
			ITable cmdTable = SelectionService.CreateTable(string.Empty, string.Empty);

			using (IDataReader reader = ExecuteReader(positionEntry.DatabaseInfo, commandText))
			{
				while (reader.Read())
				{
					IField cmdField = cmdTable.CreateField(reader.GetString(0), string.Empty);
					
					SortOrder direction;
					// A second column equal to 1 sorts descending and any other value ascending;
					// rows (A,0),(B,1) give A ASC, B DESC.
					if (reader.GetInt32(1) == 1)
					{
						direction = SortOrder.DESC;
					}
					else
					{
						direction = SortOrder.ASC;
					}

					selectStmt.SortFields.Add(cmdField.AsSortField(direction));
				}
			}

			return selectStmt;
		}

		/// <summary>
		/// Public entry that always includes the transaction-number condition.
		/// </summary>
		public ISelectStatement GetSelectStatementWithWhere(PositionEntry positionEntry, ISelectStatement selectStmt, bool addFilter2Where)
		{
			return GetSelectStatementWithWhere(positionEntry, selectStmt, true, addFilter2Where);
		}

		/// <summary>
		/// Works on a clone, so the caller's statement is not modified, and without a metadata
		/// selection the clone is returned with no added conditions. Filter values are first added
		/// through the From source. The transaction-number range follows for versioned data outside
		/// the Replace and ChkDate categories, and the statement-level filter is added only when
		/// addFilter2Where is set.
		/// </summary>
		private ISelectStatement GetSelectStatementWithWhere(PositionEntry positionEntry, ISelectStatement selectStmt, bool addTrans2Where, bool addFilter2Where)
		{
			ISelectStatement sqlStmt = selectStmt.Clone();
			// where-Klausel mit den Bedingungen hierzu erweitern.
			// uebergebene Felder muessen Tabellenunabhaengig sein, um sicher zu stellen
			// dass das SelectStatement auf unterschiedlichen DB-Typen funktioniert.
			if (positionEntry.DnstMetadataSelection != null)
			{
				positionEntry.DnstMetadataSelection.AddToWhere(this, sqlStmt.From, sqlStmt.Where, positionEntry.FilterValueList);

				if (addTrans2Where &&
					positionEntry.DnstMetadataSelection.IsVersionizedData &&
					positionEntry.DnstMetadataSelection.Category != DataCategory.Replace &&
					positionEntry.DnstMetadataSelection.Category != DataCategory.ChkDate)
				{
					DeltaPosition dposition = positionEntry.ParentPosition as DeltaPosition;
					// The transaction condition needs both a table source and a DeltaPosition
					// parent; without either one it is skipped.
					ITable table = DnstMetadataSelection.GetTableSource(selectStmt.From);
					if (table != null && dposition != null)
					{
						IOrCondition transNrWhere = GetTransactionNumerAsWhere(SelectionService, table, dposition.MinTransactionNumber, dposition.MaxTransactionNumber);
						// A null condition from the helper means no range restriction is added.
						if (transNrWhere != null)
						{
							sqlStmt.Where.And.Add(transNrWhere);
						}
					}
				}

				if (addFilter2Where)
				{
					positionEntry.DnstMetadataSelection.AddToWhere(this, sqlStmt, positionEntry.FilterValueList);
				}
			}
			return sqlStmt;
		}

		/// <summary>
		/// Returns null unless the order overrides validity dates, the minimum transaction number
		/// exceeds 1 and the data carries validity dates. Any exception while building also yields
		/// null, so that Export falls back to the plain statement.
		/// </summary>
		private ISelectStatement GetSelectStatementWithWhereAndUnion(DeltaAuftrag dauftrag, DeltaPosition dposition, PositionEntry positionEntry, bool addFilter2Where)
		{
			ISelectStatement sqlStmt = null;
			if (dauftrag != null && dauftrag.IsOverwriteDatumVonBis() && dposition != null && dposition.MinTransactionNumber > 1 && positionEntry != null && positionEntry.DnstMetadataSelection != null && positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit)
			{
				try
				{
					// First branch: rows filtered by the transaction range in the usual way.
					ISelectStatement existingRows = GetSelectStatementWithWhere(positionEntry, positionEntry.SelectStatement, true, addFilter2Where);

					// Second branch skips the usual transaction condition and receives its own
					// version and date conditions below.
					ISelectStatement existingRowsWithStartDate = GetSelectStatementWithWhere(positionEntry, positionEntry.SelectStatement, false, addFilter2Where);

					// Start Gültigkeitsdatum abwandeln
					IFieldCollection fieldCollection = existingRowsWithStartDate.SelectFields.Clone();
					// The select list is rebuilt so that DatumVon and DatumBis become expressions
					// clamped to the override range. They keep their output names so both union
					// branches line up. For an override start of 100, a row with DatumVon 80
					// reports 100 and one with 120 keeps 120. All other fields are kept unchanged.
					existingRowsWithStartDate.SelectFields.Clear();
					foreach (IForSelect item in fieldCollection)
					{
						IField itemAsField = item as IField;
						if (itemAsField != null && itemAsField.OutputName.Equals("DatumVon"))
						{
							existingRowsWithStartDate.SelectFields.Add(SelectionService.CreateValueField("(case when DatumVon<" + dauftrag.OverwriteDatumVon.Value + " then " + dauftrag.OverwriteDatumVon.Value + " else DatumVon end)", "DatumVon"));
						}
						else if (itemAsField != null && itemAsField.OutputName.Equals("DatumBis"))
						{
							existingRowsWithStartDate.SelectFields.Add(SelectionService.CreateValueField("(case when DatumBis>" + dauftrag.OverwriteDatumBis.Value + " then " + dauftrag.OverwriteDatumBis.Value + " else DatumBis end)", "DatumBis"));
						}
						else
						{
							existingRowsWithStartDate.SelectFields.Add(item);
						}
					}

					// The extra conditions for the second branch combine a date comparison against
					// the override range with a version comparison against the position's minimum
					// and maximum transaction numbers.
					IAndCondition andCondition = SelectionService.CreateAndCondition();
					ITable deltaTable = DnstMetadataSelection.GetTableSource(existingRowsWithStartDate.From);
					IField deltaTableDatumVonField = deltaTable.CreateField(@"DatumVon", string.Empty);
					IField deltaTableDatumBisField = deltaTable.CreateField(@"DatumBis", string.Empty);
					IField deltaTableInsVersionField = deltaTable.CreateField(@"InsVersion", string.Empty);
					IField deltaTableDelVersionField =deltaTable.CreateField(@"DelVersion", string.Empty);
					andCondition.Add(deltaTableDatumBisField.Compare(dauftrag.OverwriteDatumVon.Value, CompareType.GreaterOrEqual).And(deltaTableDatumVonField.Compare(dauftrag.OverwriteDatumBis, CompareType.LessOrEqual)));
					andCondition.Add(deltaTableInsVersionField.Compare(dposition.MinTransactionNumber, CompareType.LessOrEqual).And(deltaTableDelVersionField.Compare(dposition.MinTransactionNumber, CompareType.LessOrEqual).Or(deltaTableDelVersionField.Compare(dposition.MaxTransactionNumber, CompareType.GreaterOrEqual))));
					existingRowsWithStartDate.Where.And.Add(andCondition);
					// Ende Gültigkeitsdatum abwandeln

					IExtendedUnion union = SelectionService.CreateExtendedUnion();

					// Sort fields are saved and removed from both branches, because the union is
					// wrapped as table t and the saved sort is reapplied on the outer select.
					ISortFieldCollection sortFields = existingRows.SortFields.Clone();
					existingRows.SortFields.Clear(); // cleared to union all
					existingRowsWithStartDate.SortFields.Clear();
					union.Statements.Add(existingRows);

					union.Statements.Add(existingRowsWithStartDate);
					sqlStmt = SelectionService.CreateExtendedSelectStatement();
					IExtendedUnionAsTable unionTable = union.AsExtendedTable(string.Empty, "t");
					sqlStmt.From = unionTable;

					// The outer select takes every field of the union table.
					sqlStmt.SelectFields.Add(unionTable.CreateFieldCollection());

					sqlStmt.SortFields.Add(sortFields);
				}
				catch (Exception) { }
			}
			return sqlStmt;
		}
		#endregion
	}
}
