/*
 * Tracks what has already been transferred to a destination so that exports only carry changes.
 * The read methods resolve an object id and the last object, send or transaction number from
 * delta-management rows. Those rows are loaded once per client through MatchingRows and then kept
 * in a per-instance cache. ExistChanges picks a change test by the selection's check mode and
 * returns a code: 1 for a change, -1 for none, 0 when the generic test is not yet decided, or 900
 * together with a DELETE marker in the filter values. Later calls on the same instance never see
 * rows written after the cache for that client was filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Torderel.Framework.Data.StatementManager;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;
using HashValue = Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.ServiceResultBestandsdienste<bool>;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept {
	/// <summary>
	///	Provides methods to access verwaltung.
	/// </summary>
	class DeltaVerwaltung {
		/// <summary>
		/// Shared access object used for every query here; it also provides the selection, metadata
		/// and service helpers.
		/// </summary>
		Exec.DatabaseAccess dataAccess;
		/// <summary>
		/// Cache of delta-management rows keyed by MdtId. It is filled on the first lookup for a
		/// client and never refreshed or evicted. A null result is cached as well, so an empty
		/// client is not queried twice.
		/// </summary>
		Dictionary<int, IDeltaVerwaltPCList> mdt2deltaVerwaltPC = new Dictionary<int, IDeltaVerwaltPCList>();

		/// <summary>
		///	Constructor with current working <see cref="Business.Exec.DatabaseAccess"/>.
		/// </summary>
		public DeltaVerwaltung(Exec.DatabaseAccess dataAccess) {
			this.dataAccess = dataAccess;
		}

		/// <summary>
		///	Returns destinationId (guid) of RZ.
		/// </summary>
		public static Guid GetDestinationRz() {
			// Builds a fixed Guid from constant components, so every call returns an equal value
			// that can be compared against stored destination ids.
			return new Guid(-564801730, (short)-21802, 18499, 189, 143, 150, 103, 211, 29, 239, 137);
		}

		/// <summary>
		///	Returns generalizedObId (guid) for OB not defined
		/// </summary>
		public static Guid GetGeneralizedObId() {
			// Like GetDestinationRz, this returns the same constant Guid on every call.
			return new Guid(946768558, 4326, 19072, 160, 130, 38, 98, 176, 227, 172, 124);
		}

		/// <summary>
		///	Gets nr and Id for current data object.
		/// </summary>
		/// <param name="dauftrag">Current working delta auftrag.</param>
		/// <param name="filterValueList">filterValues.</param>
		/// <param name="selList">IrwSelectionMetadata for object.</param>
		/// <param name="objektName">name of object</param>
		///	<param name="objektNr">nr of object.</param>
		///	<param name="objektId">id of object.</param>
		/// <param name="objektIdConflict">true, if nr and id exist in table and are conflicting.</param>
		/// <param name="overwrite">true, if data in rz should be overwritten.</param>
		///	<returns>True, if action was successful.</returns>
		public bool GetObjektData(DeltaAuftrag dauftrag, KeyValueList filterValueList, DnstMetadataSelectionList selList, out string objektName, out int objektNr, out Guid objektId, out bool objektIdConflict, bool overwrite) {
			// The three guards throw before any out parameter is assigned, so callers only see
			// defaults on a successful path.
			Guard.ArgumentNotNull(dauftrag, "dauftrag");
			Guard.ArgumentNotNull(selList, "selList");
			Guard.ArgumentNotNull(filterValueList, "filterValueList");

			objektName = null;
			objektNr = 0;
			objektId = Guid.Empty;
			objektIdConflict = false;
			// A VerwaltTyp of 0 means the selection has no management type, and then DateiName and
			// DateiNr are not read from the filter values.
			int objektTyp = selList.VerwaltTyp;
			long? localNr = 0;
			string localName = null;
			KeyValue local;
			if (objektTyp != 0) {
				local = filterValueList.Find("DateiName"); //direkte Bestimmung aus Selektionsdaten
				if (local != null) localName = local.GetString();
				local = filterValueList.Find("DateiNr");
				if (local != null) {
					localNr = local.GetInt32();
					// GetInt32 can yield null for a value that is not an int, so the raw value is
					// tried as a long. If that also fails, localNr stays null and is sent as 0
					// below.
					if (localNr == null) localNr = local.Value as long?; //nur falls gueltig
				}
			}

			// A numeric ContextForObjekt replaces the type taken from the selection. If the text
			// is not numeric, int.TryParse sets objektTyp to 0.
			if (!string.IsNullOrEmpty(selList.ContextForObjekt)) int.TryParse(selList.ContextForObjekt, out objektTyp);
			// For example, a four-letter object name with DateiNr 5 becomes that name plus "005",
			// and a missing name becomes "????000".
			objektName = GetValidatedObjektName(selList.ObjektName, localNr);

			// For asset-accounting and cost-accounting types the fiscal year is sent as 0. The
			// local name is blanked for type 100. Overwrite is passed as 1 only if overwrite was
			// requested and the type is not 360 with a nonzero fiscal year.
			using (IDataReader reader = dauftrag.DataAccess.ExecuteReader(dauftrag.OB.DatabaseInfo, "TORDEREL.p_p_IRW_Bestandsdienste_GetObjektId",
				"MdtId", dauftrag.OB.MdtId,
				"WJ", (Ordnungsbegriff.IsAnlagenbuchfuehrung(objektTyp) || Ordnungsbegriff.IsKostenrechnung(objektTyp) ? 0 : dauftrag.OB.Wj),
				"LocalNr", localNr ?? 0,
				"LocalName", (localName != null && objektTyp != 100 ? localName : string.Empty),
				"Typ", objektTyp,
				"ObjektName", objektName,
				"Overwrite", (!overwrite || (objektTyp == 360 && dauftrag.OB.Wj != 0) ? 0 : 1))) {
				if (reader.Read())
					objektId = reader.GetGuid(reader.GetOrdinal("ObjektId"));
			}
			// The procedure must return a row with a non-empty ObjektId; otherwise the guard
			// throws and no number is looked up.
			Guard.ArgumentMatchesCondition(!objektId.Equals(Guid.Empty), "objektId");

			Guid destinationId = dauftrag.ParentDeltaAuftragCollection.DestinationId;
			// The conflict flag is set here when the last matching row carries a different
			// ObjektId. In that case objektNr is 0.
			objektNr = GetLastDeltaNr(dauftrag.OB, destinationId, objektName, objektId, ref objektIdConflict);

			// For this category the number comes from the last BMJ send number instead, which
			// overrides the delta number. The conflict flag from the step above is still kept.
			if (selList.Category == DataCategory.SaveWithChkSNr) {
				objektNr = dauftrag.DataAccess.GetLastSendeNrBmjObjekt(dauftrag.OB.DatabaseInfo, dauftrag.OB, objektName);
			}
			return true;
		}

		/// <summary>
		///	Validates string objektName, e.g. adds nr after 4 letters.
		/// </summary>
		public static string GetValidatedObjektName(string objektName, long? nr) {
			// Empty or null names become "????", so the four-letter padding below still applies.
			if (string.IsNullOrEmpty(objektName))
				objektName = "????";
			if (objektName.Length == 4) {
				// Only names of exactly four characters get a three-digit suffix, for example nr
				// 42 gives "042". A null nr counts as 0, and longer names pass through unchanged.
				objektName += (nr ?? 0).ToString("000");
			}
			return objektName;
		}

		/// <summary>
		///	Gets OB for current data OB.
		/// </summary>
		/// <param name="curOB">current OB.</param>
		/// <param name="sel">selection data.</param>
		/// <param name="objektName">object name.</param>
		/// <returns>OB for object</returns>
		public static Ordnungsbegriff GetObjektOB(Ordnungsbegriff curOB, DnstMetadataSelection sel, string objektName) {
			// The result always copies Bnr, Mnr and Wj. Typ, ObjektName, Nr and Name are only set
			// when the selection has a management type and the name has a numeric tail after four
			// characters.
			Ordnungsbegriff objektOB = new Ordnungsbegriff(curOB.Bnr, curOB.Mnr, curOB.Wj);
			if (sel != null && sel.VerwaltTyp != 0) {
				int verwaltTyp = sel.VerwaltTyp;
				long nrObjekt = 0;
				long nr = curOB.Nr;
				string name = curOB.Name;
				objektOB.Typ = verwaltTyp;
				// Substring(4) takes the digits after the four-letter prefix, for example
				// "ABCD012" gives nrObjekt 12. A name without a numeric tail leaves the OB with
				// only its type set.
				if (!string.IsNullOrEmpty(objektName) && long.TryParse(objektName.Substring(4), out nrObjekt)) {
					objektOB.ObjektName = objektName;
					objektOB.Nr = nrObjekt;
					if (verwaltTyp == 2
					|| verwaltTyp == 1
					|| verwaltTyp == 3
					|| verwaltTyp == 100
					|| verwaltTyp == 19
					|| verwaltTyp == 18
					|| verwaltTyp == 35
					|| verwaltTyp == 30) {
						// The prefix letter is "B" for type 30, "S" for a standard OB and "K" for
						// an office OB; every other case gets "I".
						string schutzfrist = verwaltTyp == 30 ? "B"
							: (objektOB.IsStandard() ? "S"
							: (objektOB.IsKanzlei() ? "K" : "I"));
						// For type 3, when the current OB already refers to the same number, the
						// first letter of its own name is reused as the prefix.
						if (verwaltTyp == 3 && !string.IsNullOrEmpty(name)
							&& nr == nrObjekt) schutzfrist = name.Substring(0, 1);
						StringBuilder sbObjektName = new StringBuilder();
						// Worked cases: standard type 3 with prefix "S" and nr 5 gives
						// "S00000000005" (eleven digits). Type 2 with nr 5 gives "S05". Standard
						// type 3 whose inherited prefix is "R" falls to the last branch: "R" plus
						// the raw tail "012" gives "R012".
						if (objektOB.IsStandard() && verwaltTyp == 3
							&& !schutzfrist.StartsWith("R", StringComparison.InvariantCultureIgnoreCase))
							sbObjektName.AppendFormat("{0}{1:00000000000}", schutzfrist, nrObjekt);
						else if (verwaltTyp == 2
							|| verwaltTyp == 1
							|| (verwaltTyp == 3 && objektOB.IsStandard() == false)
							|| verwaltTyp == 100)
							sbObjektName.AppendFormat("{0}{1:00}", schutzfrist, nrObjekt);
						else
							sbObjektName.AppendFormat("{0}{1}", schutzfrist, objektName.Substring(4));
						objektOB.Name = sbObjektName.ToString();
					}
				}
			}
			return objektOB;
		}

		/// <summary>
		///	Gets Id for current data object.
		/// </summary>
		/// <param name="dbAccess">database access object.</param>
		/// <param name="dbInfo">Datapath an dbLocalNr.</param>
		/// <param name="mdtId">MdtId for all</param>
		/// <param name="wj">Wj for all</param>
		/// <param name="typ">Verwalttyp om object.</param>
		/// <param name="nr">nr of object</param>
		///	<param name="name">name of object.</param>
		///	<param name="objektId">id of object.</param>
		/// <param name="objektName">name of object</param>
		/// <param name="overwrite">true, if data in rz should be overwritten.</param>
		///	<returns>True, if action was successful.</returns>
		public static Guid GetObjektId(DatabaseAccess dbAccess, DatabaseInfo dbInfo, int mdtId, int wj, int typ, long? nr, string name, Guid? objektId, string objektName, bool overwrite) {
			// Unlike GetObjektData, this static variant takes all its keys directly, and the type
			// must be nonzero.
			Guard.ArgumentNotNull(dbAccess, "dbAccess");
			Guard.ArgumentNotNull(dbInfo, "dbInfo");
			Guard.ArgumentMatchesCondition(typ != 0, "typ");

			// The id is only resolved through the stored procedure when the caller does not supply
			// one. The fiscal-year and local-name rules match those in GetObjektData.
			if (objektId == null || objektId == Guid.Empty) {
				objektId = Guid.Empty;
				using (IDataReader reader = dbAccess.ExecuteReader(dbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_GetObjektId",
					"MdtId", mdtId,
					"WJ", (Ordnungsbegriff.IsAnlagenbuchfuehrung(typ) || Ordnungsbegriff.IsKostenrechnung(typ) ? 0 : wj),
					"LocalNr", nr ?? 0,
					"LocalName", (!string.IsNullOrEmpty(name) && typ != 100 ? name : string.Empty),
					"Typ", typ,
					"ObjektName", objektName,
					"Overwrite", overwrite)) {
					// With no result row, objektId stays Guid.Empty and the guard further down
					// throws.
					if (reader.Read())
						objektId = reader.GetGuid(reader.GetOrdinal("ObjektId"));
				}
			} else {
				// The supplied id is stored on the object's row; without such a row one is added.
				DatabaseAccess.DnstConnection connection = dbAccess.GetConnection(dbInfo, true);
				using (SqlCommand cmd = dbAccess.CreateCommand("UPDATE TORDEREL.u_irw_DeltaVerwaltNr SET ObjektId=@ObjektId where MdtId=@MdtId and WJ=@WJ and Typ=@Typ and Nr=@Nr and Name=@Name", CommandType.Text, false)) {
					cmd.Connection = connection.Connection;
					cmd.Transaction = connection.Transaction;
					cmd.Parameters.AddWithValue("@ObjektId", objektId.Value);
					cmd.Parameters.AddWithValue("@MdtId", mdtId);
					cmd.Parameters.AddWithValue("@WJ", (Ordnungsbegriff.IsAnlagenbuchfuehrung(typ) || Ordnungsbegriff.IsKostenrechnung(typ) ? 0 : wj));
					cmd.Parameters.AddWithValue("@Typ", typ);
					cmd.Parameters.AddWithValue("@Nr", nr ?? 0);
					cmd.Parameters.AddWithValue("@Name", (!string.IsNullOrEmpty(name) && typ != 100 ? name : string.Empty));
					if (cmd.ExecuteNonQuery() == 0) {
						cmd.CommandText = "INSERT INTO TORDEREL.u_irw_DeltaVerwaltNr(MdtId,WJ,Typ,Nr,[Name],ObjektId,ObjektName) VALUES (@MdtId,@WJ,@Typ,@Nr,@Name,@ObjektId,@ObjektName)";
						cmd.Parameters.AddWithValue("@ObjektName", objektName ?? string.Empty);
						cmd.ExecuteNonQuery();
					}
				}
			}
			// Both paths must end with a non-empty id, or the guard throws.
			Guard.ArgumentMatchesCondition(!objektId.Value.Equals(Guid.Empty), "objektId");
			return objektId.Value;
		}

		/// <summary>
		///	Gets matching verwaltung row using input parameters.
		/// </summary>
		public IDeltaVerwaltPC GetLastMatchingRow(DatabaseInfo dbInfo, int mdtId, int? wj, int? dbLocalNr,
			Guid? destinationId, string objektName, int? satzart = null) {
			// The row with the highest SendePosition wins. On equal positions the strict
			// comparison keeps the first one seen, which is the lowest SendeNrBm given the cache's
			// sort order. If nothing matches, the result is null.
			IDeltaVerwaltPC lastMatchingRow = null;
			// A null filter argument, or an empty object name, means that criterion is not
			// applied.
			foreach (IDeltaVerwaltPC dVerwaltPC in MatchingRows(dbInfo, mdtId, wj, dbLocalNr, destinationId, objektName, satzart)) {
				if (lastMatchingRow == null || lastMatchingRow.SendePosition < dVerwaltPC.SendePosition)
					lastMatchingRow = dVerwaltPC;
			}
			return lastMatchingRow;
		}

		/// <summary>
		///	Gets nr of last send.
		/// </summary>
		public int GetLastSendeNrBm(Ordnungsbegriff ob, Guid destinationId, int? satzart = null) {
			// Matches on client, database-local number, destination and record type only. Fiscal
			// year and object name are not filtered.
			IDeltaVerwaltPC dVerwaltPC = GetLastMatchingRow(ob.DatabaseInfo, ob.MdtId, null, dataAccess.GetDbLocalNr(ob.DatabaseInfo), destinationId, null, satzart);
			int sendeNrBm = (dVerwaltPC == null) ? 0 : dVerwaltPC.SendeNrBm;
			int sendeNrBmData = dataAccess.GetLastSendeNrBm(ob.DatabaseInfo, ob);
			// The number stored with the data wins only if it is above 1 and above the delta row's
			// number. For example, a row value of 7 with a data value of 9 gives 9, while a data
			// value of 1 gives 7.
			if (sendeNrBmData > 1 && sendeNrBmData > sendeNrBm)
				return sendeNrBmData;
			return sendeNrBm;
		}

		/// <summary>
		///	Gets wjBeg-range, if OB was deleted.
		/// </summary>
		public bool IsOBWithDeletedWj(Ordnungsbegriff ob, Guid destinationId, string objektName, int? satzart, ref int wjVon, ref int wjBis) {
			bool isWjOBDeleted = false;
			// Both range values are reset to 0, so callers get 0..0 whenever no deletion is found.
			wjVon = wjBis = 0;
			// Requires a consultant and a client number, plus either a fiscal year or a
			// client-level data type.
			if (ob.Bnr != 0 && ob.Mnr != 0 && (ob.Wj != 0 || ob.IsMandantendatenTyp())) {
				IDeltaVerwaltPC dvPC = GetLastMatchingRow(ob.DatabaseInfo, ob.MdtId, ((ob.IsAnlagenbuchfuehrung() || ob.IsKostenrechnung()) ? 0 : ob.Wj), null, destinationId, objektName, satzart);
				// The log is only consulted if nothing was sent yet or the last send has a
				// timestamp. A row without a timestamp skips the check entirely.
				if (dvPC == null || dvPC.CCTimestamp != null) {
					StringBuilder sb = new StringBuilder();
					sb.AppendFormat("select min(WjBeg) as WjVon, max(WjBeg) as WjBis from torderel.u_irw_bestandsprotokoll as bp with(nolock) where ");
					// Asset-accounting and cost-accounting OBs, and those without a fiscal year,
					// search all fiscal years of the client instead of one.
					if (ob.Wj != 0 && !ob.IsAnlagenbuchfuehrung() && !ob.IsKostenrechnung())
						sb.AppendFormat("bp.BerNr={0} and bp.MandNr={1} and bp.WjBeg={2} and ", ob.Bnr, ob.Mnr, ob.Wj);
					else
						sb.AppendFormat("bp.BerNr={0} and bp.MandNr={1} and ", ob.Bnr, ob.Mnr);
					sb.AppendFormat("bp.Aktion=116 ");
					// Once a send has happened, only deletion entries (Aktion 116) logged after
					// that send count.
					if (dvPC != null && dvPC.CCTimestamp != null)
						sb.AppendFormat("and bp.EntryTimestamp>'{0}' ", dvPC.CCTimestamp.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture));
					sb.AppendFormat("group by BerNr, MandNr");
					using (IDataReader reader = dataAccess.ExecuteReader(ob.DatabaseInfo, sb.ToString())) {
						// Only the first grouped row is read: column 0 sets both bounds, and
						// column 1 may then widen the upper bound.
						if (reader.Read() && !reader.IsDBNull(0)) {
							isWjOBDeleted = true;
							if (!reader.IsDBNull(0))
								wjVon = wjBis = reader.GetInt32(0);
							if (!reader.IsDBNull(1))
								wjBis = reader.GetInt32(1);
						}
					}
				}
			}
			return isWjOBDeleted;
		}

		/// <summary>
		///	Gets transaction nr of last matching verwaltung row.
		/// </summary>
		public int GetLastTransactionNr(Ordnungsbegriff ob, Guid destinationId, string objektName, int? satzart = null) {
			// The fiscal year is 0 for asset and cost accounting, as in the other getters. Without
			// a matching row the result is 0.
			IDeltaVerwaltPC dVerwaltPC = GetLastMatchingRow(ob.DatabaseInfo, ob.MdtId, (ob.IsAnlagenbuchfuehrung() || ob.IsKostenrechnung() ? 0 : ob.Wj), null, destinationId, objektName, satzart);
			return dVerwaltPC != null ? dVerwaltPC.TransactionNr : 0;
		}

		/// <summary>
		///	Gets objekt nr of last matching verwaltung row.
		/// </summary>
		public int GetLastDeltaNr(Ordnungsbegriff ob, Guid destinationId, string objektName, Guid? objektId, ref bool objektIdConflict) {
			// Unlike the sibling getters, only cost accounting forces the fiscal year to 0 here.
			// The record type is never filtered.
			IDeltaVerwaltPC dVerwaltPC = GetLastMatchingRow(ob.DatabaseInfo, ob.MdtId, ob.IsKostenrechnung() ? 0 : ob.Wj, null, destinationId, objektName, null);
			// A conflict needs both ids present and different. A row without an ObjektId, or a
			// caller without one, never counts as a conflict.
			objektIdConflict = dVerwaltPC != null && objektId != null && dVerwaltPC.ObjektId != null && dVerwaltPC.ObjektId != objektId;
			if (dVerwaltPC != null && !objektIdConflict)
				return dVerwaltPC.ObjektNr;
			return 0;
		}

		/// <summary>
		///	Gets matching verwaltung last send timestamp.
		/// </summary>
		public DateTime? GetLastSendeTimestamp(Ordnungsbegriff ob, Guid destinationId, string objektName, int? satzart) {
			// Null when no row matches or the matching row has no timestamp.
			IDeltaVerwaltPC dVerwaltPC = GetLastMatchingRow(ob.DatabaseInfo, ob.MdtId, (ob.IsAnlagenbuchfuehrung() || ob.IsKostenrechnung() ? 0 : ob.Wj), null, destinationId, objektName, satzart);
			return (dVerwaltPC != null) ? (DateTime?)dVerwaltPC.CCTimestamp : null;
		}

		/// <summary>
		///	Gets last version info for specified ob.
		/// </summary>
		public string GetLastVersionInfo(Ordnungsbegriff ob, Guid destinationId, string objektName, int? satzart) {
			IDeltaVerwaltPC dVerwaltPC = GetLastMatchingRow(ob.DatabaseInfo, ob.MdtId, (ob.IsAnlagenbuchfuehrung() || ob.IsKostenrechnung() ? 0 : ob.Wj), null, destinationId, objektName, satzart);
			return (dVerwaltPC != null) ? dVerwaltPC.VersionInfo : null;
		}

		internal static string GetStmtStapelSelection(int mdtId, int wj, int selMode, int minTransactionNumber, int maxTransactionNumber,
			bool top1, bool allChanges, bool onlyVisibleData) {
			// Example: mdtId 12, wj 5, selMode 1, maxTransactionNumber 500, top1 set and
			// allChanges unset gives "select top 1 Stapelidentifikator, Stapelkategorie from
			// TORDEREL.f_irw_Bestandsdienste_Export_StapelSelection(12, 5, 500) where selMode=1".
			// The minimum number only enters through the filter built next.
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("select {4} Stapelidentifikator, Stapelkategorie from TORDEREL.{5}({0}, {1}, {3}) where selMode={2}",
				mdtId, wj, selMode, maxTransactionNumber, top1 ? "top 1" : "",
				allChanges ? "f_irw_Bestandsdienste_Export_StapelSelection_WithBearbeitungsschritt" : "f_irw_Bestandsdienste_Export_StapelSelection");
			// When the helper returns a range filter, allChanges also ORs in batches whose
			// MaxVersion reaches either bound. This catches batches that were edited after
			// creation.
			string changeLimitation = Exec.DatabaseAccess.GetTransactionNumerAsWhere(null, minTransactionNumber, maxTransactionNumber);
			if (!string.IsNullOrEmpty(changeLimitation)) {
				StringBuilder sbChangeLimitation = new StringBuilder();
				if (allChanges) sbChangeLimitation.AppendFormat(" or (MaxVersion>={0} or MaxVersion>={1})", minTransactionNumber, maxTransactionNumber);
				sb.AppendFormat(" and (({0}){1})", changeLimitation, sbChangeLimitation.ToString());
			}
			// The visibility filter only applies to positive modes and restricts to batches with
			// the maximum DelVersion sentinel, meaning not deleted.
			if (selMode > 0) {
				if (onlyVisibleData)
					sb.AppendFormat(" and DelVersion=0x7fffFFFF");
			}
			return sb.ToString();
		}

		static string EscapeSqlLiteral(string value) {
			// Doubles single quotes so the object names embedded below stay within their quoted
			// literal. Null passes through as null.
			return value == null ? null : value.Replace("'", "''");
		}

		public int ExistChanges(DnstMetadataSelection dnstSelection, DatabaseInfo dbInfo, Guid destinationId, Ordnungsbegriff ob, string objektName,
			KeyValueList filterValueList, string groupBy, int minTransactionNumber, int maxTransactionNumber, OrdnungsbegriffCollection obDetails, bool isOverwrite, bool isOverwriteWithoutDelete) {
			// Stays 0 only if the generic branch at the end is reached and its delegate returns 0,
			// or if a branch sets nothing.
			int changeFound = 0;
			if (dnstSelection.Existence.CheckMode == ExistenceCheck.ChangeRzMAD
				|| dnstSelection.Existence.CheckMode == ExistenceCheck.ChangeGP) {
				// A minimum transaction number of 0 or 1 means a first transfer, which always
				// counts as a change in every branch that tests it.
				if (minTransactionNumber <= 1) { changeFound = 1; }
				else {
					int parameter = dnstSelection.Existence.CheckMode == ExistenceCheck.ChangeRzMAD ? 0 : 1;
					// The six address-related export functions share the same argument tail. The
					// third argument is 0 for ChangeRzMAD and 1 for ChangeGP.
					string statement = ob.MdtId.ToString() + ", null, null," + parameter.ToString() + ", null, null)";
					KeyValueList filterList = new KeyValueList();
					filterList.Add("AdressatIRW", "TORDEREL.f_irw_Bestandsdienste_Export_AdressatIRW(" + statement);
					filterList.Add("AdressatIRWMdt", "TORDEREL.f_irw_Bestandsdienste_Export_AdressatIRWMdt(" + statement);
					filterList.Add("Adresse", "TORDEREL.f_irw_Bestandsdienste_Export_Adresse(" + statement);
					filterList.Add("BankVerbindung", "TORDEREL.f_irw_Bestandsdienste_Export_BankVerbindung(" + statement);
					filterList.Add("Finanzamtverbindung", "TORDEREL.f_irw_Bestandsdienste_Export_Finanzamtverbindung(" + statement);
					filterList.Add("Kommunikation", "TORDEREL.f_irw_Bestandsdienste_Export_Kommunikation_Norm(" + statement);
					object hashValue;
					// The first call hashes the data as of the minimum transaction number. The
					// second call hashes as of the maximum and is handed the first hash, and its
					// Value reports whether they differ.
					dataAccess.DiensteService.GetHashValue(dbInfo, ob.MdtId, ((ob.Wj <= 0) ? null : (int?)ob.Wj), null, filterList, minTransactionNumber, null, out hashValue);
					HashValue hash = dataAccess.DiensteService.GetHashValue(dbInfo, ob.MdtId, ((ob.Wj <= 0) ? null : (int?)ob.Wj), null, filterList, maxTransactionNumber, hashValue, out hashValue);
					changeFound = hash.Value ? 1 : -1;
				}
			} else if (dnstSelection.Existence.CheckMode == ExistenceCheck.ChangeDateTime) {
				bool isTableAccessable = true;
				// For type 350, a change is only possible if the existence table has at least one
				// row matching the selection; otherwise the result stays -1.
				if (ob.Typ == 350) {
					isTableAccessable = false;
					changeFound = -1;
					if (!string.IsNullOrEmpty(dnstSelection.Existence.TableName)) {
						ITableData tableData = dataAccess.MetaDataService.Table(dnstSelection.Existence.TableName);
						if (tableData != null) {
							ISelectStatement stmt = dnstSelection.CurrentDbSelection.Clone();
							dnstSelection.AddToWhere(dataAccess, stmt.From, stmt.Where, filterValueList);
							StringBuilder sb = new StringBuilder();
							sb.AppendFormat("select top 1 {0} from {1} where {2}", dnstSelection.Existence.FieldName, tableData.FullTableName, stmt.Where.BuildSqlStatement());
							using (IDataReader reader = dataAccess.ExecuteReader(dbInfo, sb.ToString())) {
								if (reader.Read())
									isTableAccessable = true;
							}
						}
					}
				}
				if (isTableAccessable) {
					if (minTransactionNumber <= 1) { changeFound = 1; }
					else {
						changeFound = -1;
						DateTime? lastAendDateAENV = null;
						StringBuilder sb = new StringBuilder();
						// The latest send timestamp for this client, fiscal year and object name
						// is the baseline. If there is no baseline at all, the data counts as
						// changed.
						sb.AppendFormat("select max(CCTimestamp) as CCTimestamp from torderel.u_irw_deltaverwaltpc where MdtId={0} and WJ={1} and ObjektName='{2}'",
							ob.MdtId, ob.Wj, EscapeSqlLiteral(objektName));
						using (IDataReader reader = dataAccess.ExecuteReader(dbInfo, sb.ToString())) {
							if (reader.Read() && !reader.IsDBNull(0))
								lastAendDateAENV = reader.GetDateTime(0);
						}
						if (!lastAendDateAENV.HasValue) { changeFound = 1; }
						else {
							if (!string.IsNullOrEmpty(dnstSelection.Existence.TableName)) {
								ITableData tableData = dataAccess.MetaDataService.Table(dnstSelection.Existence.TableName);
								if (tableData != null) {
									ISelectStatement stmt = dnstSelection.CurrentDbSelection.Clone();
									dnstSelection.AddToWhere(dataAccess, stmt.From, stmt.Where, filterValueList);
									sb = new StringBuilder();
									// A change is found when the newest value of the existence
									// field in the filtered table is later than the baseline. Null
									// values never count.
									sb.AppendFormat("select max({0}) as {0} from {1} where {2}", dnstSelection.Existence.FieldName, tableData.FullTableName, stmt.Where.BuildSqlStatement());
									using (IDataReader reader = dataAccess.ExecuteReader(dbInfo, sb.ToString())) {
										if (reader.Read()) {
											DateTime? lastAendData = reader.IsDBNull(0) ? (DateTime?)null : reader.GetDateTime(0);
											if (lastAendData.HasValue && lastAendData.Value > lastAendDateAENV.Value)
												changeFound = 1;
										}
									}
								}
							}
							// If the table shows no change, the management entry of the same type
							// and name is checked. It counts when it was inserted or deleted since
							// the minimum transaction, or last modified after the baseline.
							if (changeFound < 0 && ob.Typ > 0) {
								sb = new StringBuilder();
								sb.AppendFormat("select top 1 * from torderel.f_irw_verwaltski({0},null,null,{1},null,1) "
												+ "where Typ={2} and [Name]='{3}' and "
												+ "(InsVersion>={4} or (DelVersion>={4} and DelVersion<>0x7fffFFFF) or LetzteAenderung>'{5}')",
												ob.MdtId, ob.Wj, ob.Typ, EscapeSqlLiteral(ob.Name), minTransactionNumber,
												lastAendDateAENV.Value.ToString("yyyy-MM-ddTHH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture));
								using (IDataReader reader = dataAccess.ExecuteReader(dbInfo, sb.ToString())) {
									if (reader.Read()) changeFound = 1;
								}
							}
						}
					}
				}
			} else if (dnstSelection.Existence.CheckMode == ExistenceCheck.ChangeFibuStapel) {
				// The mode is the number after the four-character prefix of the object name, for
				// example a tail of "002" gives mode 2. A non-numeric tail makes Convert throw.
				int selMode = Convert.ToInt32(ob.ObjektName.Substring(4));
				// Batch details are only collected for modes 0 and 1 when a collection is
				// supplied. Only then is the top-1 limit dropped so that every changed batch is
				// read.
				bool fibuDetails = obDetails != null && (selMode == 0 || selMode == 1);
				string stmt = GetStmtStapelSelection(ob.MdtId, ob.Wj, selMode, minTransactionNumber, maxTransactionNumber, !fibuDetails, true, true);
				using (IDataReader reader = dataAccess.ExecuteReader(dbInfo, stmt)) {
					changeFound = -1;
					if (reader.Read()) {
						changeFound = 1;
						if (fibuDetails) {
							do {
                                // Each changed batch becomes its own copy of the OB, with the
                                // batch identifier from column 0.
                                Ordnungsbegriff ordnungsbegriff = new Ordnungsbegriff(ob);
                                ordnungsbegriff.Stapelidentifikator = reader.GetInt32(0);
                                obDetails.Add(ordnungsbegriff);
							} while (reader.Read());
						}
					} else if (selMode == 0 && minTransactionNumber <= 1) {
						changeFound = 1;
					} else if (selMode > 0) {
						IDeltaVerwaltPC dVerwaltPC = GetLastMatchingRow(ob.DatabaseInfo, ob.MdtId, ob.Wj, null, destinationId, ob.ObjektName, null);
						// Bit 32 of AdditionalInfo on the last row suppresses the existence checks
						// below. A missing AdditionalInfo counts as 0.
						if (dVerwaltPC != null && ((dVerwaltPC.AdditionalInfo ?? 0) & 32) == 0) {
							// With no visible batch at all from transaction 1 on, the object is
							// marked for deletion at the destination with code 900.
							stmt = GetStmtStapelSelection(ob.MdtId, ob.Wj, selMode, 1, maxTransactionNumber, true, false, true);
							using (IDataReader reader2 = dataAccess.ExecuteReader(dbInfo, stmt)) {
								if (!reader2.Read()) {
									filterValueList.AddWithoutParents("AdditionalInfo2", null, "DELETE");
									changeFound = 900;
								} else {
									// If batches exist, the range query is repeated without the
									// visibility filter, so batches deleted within the range also
									// count as a change.
									stmt = GetStmtStapelSelection(ob.MdtId, ob.Wj, selMode, minTransactionNumber, maxTransactionNumber, true, false, false);
									using (IDataReader reader3 = dataAccess.ExecuteReader(dbInfo, stmt)) {
										if (reader3.Read()) {
											changeFound = 1;
										}
									}
								}
							}
						}
						if (changeFound < 0) {
							// Still no change: a first-time object, or overwrite without delete,
							// is sent as a deletion marker instead of being skipped.
							if (dVerwaltPC == null || isOverwriteWithoutDelete) {
								filterValueList.AddWithoutParents("AdditionalInfo2", null, "DELETE");
								changeFound = 900;
							}
						}
					}
				}
			} else if (dnstSelection.Existence.CheckMode == ExistenceCheck.ChangeRZKonso) {
				changeFound = -1;
				if (ob.IsMandantBmj()) {
					// The division keeps the leading digits of WjBis. For example, 20231231 gives
					// 2023, which passes while the current year is at most 2025.
					if (ob.WjBis / 10000 >= DateTime.Now.Year - 2) {
						StringBuilder sb = new StringBuilder();
						sb.AppendFormat("select ts from torderel.f_irw_GetTimestamp_RzKonsolidierung({0},{1})", ob.MdtId, ob.Wj);
						using (IDataReader reader1 = dataAccess.ExecuteReader(dbInfo, sb.ToString())) {
							if (reader1.Read()) {
								string tsKonso = reader1.GetString(0);
								IDeltaVerwaltPC dVerwaltPC = GetLastMatchingRow(ob.DatabaseInfo, ob.MdtId, ob.Wj, null, destinationId,
								ob.ObjektName, null);
								// A timestamp beginning with "1" is sent when nothing was sent
								// yet, this is a first transfer, no timestamp is stored, or the
								// stored one differs. The new value is recorded in
								// AdditionalInfo2.
								if (!string.IsNullOrEmpty(tsKonso) && tsKonso.StartsWith("1")) {
									if (dVerwaltPC == null || minTransactionNumber <= 1 || string.IsNullOrEmpty(dVerwaltPC.AdditionalInfo2)
										|| string.Compare(tsKonso, dVerwaltPC.AdditionalInfo2, StringComparison.InvariantCultureIgnoreCase) != 0) {
										changeFound = 1; filterValueList.AddWithoutParents("AdditionalInfo2", null, tsKonso);
									}
								} else if (!tsKonso.Equals("AT", StringComparison.CurrentCultureIgnoreCase)) {
									if (isOverwrite || (dVerwaltPC != null && ((dVerwaltPC.AdditionalInfo ?? 0) & 32) == 0)) {
										filterValueList.AddWithoutParents("AdditionalInfo2", null, "DELETE");
										changeFound = 900;
									}
								}
							}
						}
					}
				}
			} else if (dnstSelection.Existence.CheckMode == ExistenceCheck.ChangeRZInaktiv) {
				changeFound = -1;
				if (ob.IsMandant()) {
					bool? isInactiv = null;
					bool? isRZI = null;
					int transactionNr = 0;
					StringBuilder sb = new StringBuilder();
					// Only the protocol row with the maximum DelVersion sentinel, meaning not
					// deleted, is read. Its InsVersion serves as the transaction number of the
					// status change.
					sb.AppendFormat("select InsVersion, Aktion, AktionInfo from torderel.u_irw_rzInaktivProtokoll where MdtId={0} and WJ={1} and DelVersion=0x7fffFFFF", ob.MdtId, ob.Wj);
					using (IDataReader reader1 = dataAccess.ExecuteReader(dbInfo, sb.ToString())) {
						if (reader1.Read()) {
							transactionNr = reader1.GetInt32(0);
							// Aktion 320 marks the client as inactive. Any other action means the
							// entry is not an inactivity.
							isInactiv = reader1.GetInt32(1) == DeConst10144Bestprottyp.Mandat_Im_Rz_Deaktivieren;
							isRZI = string.Compare(reader1.GetString(2), "RZI", StringComparison.InvariantCultureIgnoreCase) == 0;
						}
					}
					// Entries tagged "RZI" in AktionInfo are ignored, so nothing is sent for them.
					if (isInactiv.HasValue && (!isRZI.HasValue || !isRZI.Value)) {
						IDeltaVerwaltPC dVerwaltPC = GetLastMatchingRow(ob.DatabaseInfo, ob.MdtId, ob.Wj, null, destinationId,
							ob.ObjektName, null);
						// Acts only if the status change is newer than the last send. An
						// inactivity is sent as a change, while a reactivation becomes a deletion
						// marker unless the record type is 9110.
						if (dVerwaltPC == null || dVerwaltPC.TransactionNr < transactionNr) {
							if (isInactiv.Value) { changeFound = 1; }
							else if (dnstSelection.Satzart != 9110) {
								filterValueList.AddWithoutParents("AdditionalInfo2", null, "DELETE");
								changeFound = 900;
							}
						}
					}
				}
			} else {
				// For unique objects after the first transfer, one earlier send is enough to
				// report no change. Otherwise 0 lets the generic test below decide.
				if (minTransactionNumber > 1 && (dnstSelection.Existence.CheckMode == ExistenceCheck.Uniquely)) {
					int sendeNr = GetLastSendeNrBm(ob, destinationId, dnstSelection.Satzart);
					changeFound = (sendeNr > 0) ? -1 : 0;
				}
				if (changeFound == 0) {
					// The generic test may return 0 or -1. The asset-accounting checks below only
					// run when it reports no change.
					changeFound = dataAccess.ExistChanges(dnstSelection, dbInfo, destinationId, ob, objektName, filterValueList,
						groupBy, minTransactionNumber, maxTransactionNumber);
					if (changeFound < 0 && ob.IsAnlagenbuchfuehrung()) {
						StringBuilder sb = new StringBuilder();
						// Deletions beyond the maximum are treated as 0 so that they drop out of
						// the maximum. Any insert or delete within the range for cost system "0"
						// makes max(InsVersion) non-null and counts as a change.
						sb.AppendFormat("SELECT max(InsVersion) AS InsVersion,max(DelVersion) AS DelVersion FROM (SELECT InsVersion,(case when DelVersion>{2} then 0 else DelVersion end) AS DelVersion "
							+ "FROM [Torderel].[u_irw_DeltaAendprot] WHERE (MdtId={0}) AND (KostSystemNr='0') AND "
							+ "(((InsVersion>={1} AND InsVersion<={2}) OR (InsVersion<{1} AND (DelVersion>={1} AND DelVersion<={2}))))) AS t",
							ob.MdtId, minTransactionNumber, maxTransactionNumber);
						using (IDataReader reader = dataAccess.ExecuteReader(dbInfo, sb.ToString())) {
							if (reader.Read() && !reader.IsDBNull(0))
								changeFound = 1;
						}
					}
					if (changeFound < 0 && ob.IsAnlagenbuchfuehrung()) {
						StringBuilder sb = new StringBuilder();
						// Lists fiscal years with asset data that have no ANL_000 row under the
						// latest ANL_000 ObjektId. Any such year means it still has to be sent.
						sb.AppendFormat("select t1.WJ from (select distinct WJ from torderel.f_irw_verwalti({0},null,null,null) where AnlagWJ<>0) as t1 ", ob.MdtId);
						// subselect, wenn notwendig: liefert das letzte ObjektID des Dateityps ANL_000
						sb.AppendFormat("left outer join (select distinct WJ from torderel.u_irw_deltaverwaltpc where MdtId={0} and WJ>0 and objektname='ANL_000' and objektId in (", ob.MdtId);
						sb.AppendFormat("select top 1 ObjektId from torderel.u_irw_deltaverwaltpc where MdtId={0} and objektname='ANL_000' order by SendePosition desc)) as t2 ", ob.MdtId);
						sb.AppendFormat("on t1.WJ=t2.WJ where t2.WJ is null");
						using (IDataReader reader = dataAccess.ExecuteReader(dbInfo, sb.ToString())) {
							if (reader.Read()) {
								changeFound = 1;
							}
						}
					}
				}
			}
			// Callers distinguish 1 (send), -1 (skip), 0 (undecided) and 900 (send as deletion,
			// with AdditionalInfo2 already set to DELETE).
			return changeFound;
		}

		/// <summary>
		/// As an iterator this runs lazily. The cache is filled on the first enumeration for a
		/// client, not when the method is called.
		/// </summary>
		IEnumerable<IDeltaVerwaltPC> MatchingRows(DatabaseInfo dbInfo, int mdtId, int? wj, int? dbLocalNr,
			Guid? destinationId, string objektName, int? satzart) {
			IDeltaVerwaltPCList deltaVerwaltPCList = null;
			// The query for a client runs once per instance, and every later filter works on the
			// cached list.
			if (!mdt2deltaVerwaltPC.TryGetValue(mdtId, out deltaVerwaltPCList)) {
				using (TraceScope traceScope = new TraceScope(TracingOpcodes.ReadVw, dbInfo.Datapath, new int[] { 0, mdtId })) {
					IExtendedSelectStatement stmt = dataAccess.SelectionService.CreateCompleteExtendedSelectStatement("DeltaVerwaltPC");
					IExtendedFunctionSource src = dataAccess.SelectionService.CreateExtendedFunctionSource("Torderel", "f_irw_Bestandsdienste_GetLastDeltaVerwaltPC", "DeltaVerwaltPC");
					src.FunctionParameters.Add("MdtId", mdtId);
					src.FunctionParameters.Add("bnr", null);
					src.FunctionParameters.Add("mnr", null);
					src.FunctionParameters.Add("WJ", null);
					// Reads all fiscal years and consultant or client numbers of the client at
					// once. Destination number 0 is passed, so the destination argument here does
					// not filter rows.
					src.FunctionParameters.Add("DestinationNr", (int)0);
					stmt.From = src;
					IField field1 = stmt.SelectFields.GetFieldByOutputProperty("MdtId");
					IField field2 = stmt.SelectFields.GetFieldByOutputProperty("WJ");
					IField field3 = stmt.SelectFields.GetFieldByOutputProperty("SendeNrBm");
					// The sort by MdtId, WJ and SendeNrBm sets which row GetLastMatchingRow keeps
					// when SendePositions are equal.
					stmt.SortFields.Add(field1.AsSortField(SortOrder.Ascending));
					stmt.SortFields.Add(field2.AsSortField(SortOrder.Ascending));
					stmt.SortFields.Add(field3.AsSortField(SortOrder.Ascending));
					deltaVerwaltPCList = dataAccess.Read<IDeltaVerwaltPCList>(dbInfo, stmt);
					// Dictionary.Add throws on a duplicate key. The TryGetValue check above
					// prevents that within single-threaded use.
					mdt2deltaVerwaltPC.Add(mdtId, deltaVerwaltPCList);
					traceScope.SetIntVal0((deltaVerwaltPCList == null) ? 0 : deltaVerwaltPCList.Count);
					traceScope.Done();
				}
			}
			if (deltaVerwaltPCList != null) {
				foreach (IDeltaVerwaltPC deltaVerwaltPC in deltaVerwaltPCList) {
					if (deltaVerwaltPC.MdtId != mdtId) continue; //Cache kann sonst falsche Eintraege liefern
					if (wj != null && deltaVerwaltPC.WJ != wj.Value) continue;
					if (dbLocalNr != null && deltaVerwaltPC.DbLocalNr != dbLocalNr.Value) continue;
					// Object names compare case-insensitively with ordinal rules. The filter is
					// skipped for null or empty names.
					if (!string.IsNullOrEmpty(objektName) && !deltaVerwaltPC.ObjektName.Equals(objektName, StringComparison.OrdinalIgnoreCase)) continue;
					if (satzart != null && deltaVerwaltPC.Satzart != satzart.Value) continue;
					yield return deltaVerwaltPC;
				}
			}
		}
	}
}
