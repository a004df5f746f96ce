/*
 * Enriches a client or firm record with business details, decides from a stored-procedure bitmask
 * which data format version the target needs, and resolves internal client ids and their
 * recycle-bin state. SetAdditionalBusinessInfo builds one OrdnungsbegriffAddInfo and hands that
 * same object to the record and to every entry of the optional collection. The GetDataVersionIrw
 * overloads all go through CheckDestinationDataVersion, and GetDbVersion embeds their result in
 * its version string. Several lookups are cached in instance dictionaries or fields
 * (mdtId2MdtIdVwRcy, importedSA, maxMdtIdSendeNrBm, dbLocalNr), so one instance returns the same
 * answer for a key until it is discarded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
	internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
	{
		public ServiceResultBestandsdienste SetAdditionalBusinessInfo(DatabaseInfo dbInfo, Ordnungsbegriff ob, OrdnungsbegriffCollection obCol)
		{
			Guard.ArgumentNotNull(dbInfo, "dbInfo");
			Guard.ArgumentNotNull(ob, "ob");
			// A non-zero MdtId is required even for the firm branch, which itself only uses Bnr
			// and Year.
			Guard.ArgumentMatchesCondition(ob.MdtId != 0, "ob.MdtId != 0");
			OrdnungsbegriffAddInfo ordnungsbegriffAddInfo = null;
			// For a client, the info collects asset-data state, ledger areas, last transfer
			// entries and SMG/SMDT/SMBJ/SGPJ timestamps. For a firm record of Typ 5 it collects
			// chart-of-accounts settings. Any other record leaves the info null and nothing is
			// set.
			if (ob.IsMandant())
			{
				ordnungsbegriffAddInfo = new OrdnungsbegriffAddInfo();
				ordnungsbegriffAddInfo.AnlagExists = ExistAnlagData(dbInfo, ob).Value;
				if (ordnungsbegriffAddInfo.AnlagExists)
				{
					// The actuality date is read only when asset data exists, so
					// AnlagLetzteAenderung keeps its default otherwise.
					ordnungsbegriffAddInfo.AnlagLetzteAenderung = GetAnlagActuality(dbInfo, ob).Value;
				}
				ContextServiceBmjReadParams parameters = new ContextServiceBmjReadParams(ob.Bnr, ob.Mnr, null)
				{
					RecyclerNr = GetRecyclerIdFromMdtId(dbInfo, ob.MdtId)
				};
				IVerwaltMdtBereichList bereichList = DiensteService.ContextService.ReadBmjBereiche(dbInfo, parameters).Value;
				if (bereichList != null && bereichList.Count > 0)
				{
					// The context info list is read once and then scanned for each area. An area
					// takes RZKonsoTeilnehmer from every entry with the same MdtId and WJ, so the
					// last match wins.
					IBusinessContextInfoList contextInfoList = DiensteService.ContextService.ReadBmjBusinessContextInfoList(dbInfo, ob.Bnr, ob.Mnr, null).Value;
					foreach (IVerwaltMdtBereich bereich in bereichList)
					{
						OrdnungsbegriffCollection ordnungsbegriffCollection = new OrdnungsbegriffCollection();
						// Only an area that maps to at least one record is added. The name and
						// number fields are shared, so each added area overwrites them and the
						// last area in the list supplies their final values.
						if (ordnungsbegriffCollection.AddMappedObject(null, bereich) > 0)
						{
							Ordnungsbegriff ordnungsbegriff = ordnungsbegriffCollection[0];
							if (contextInfoList != null)
							{
								foreach (IBusinessContextInfo contextInfo in contextInfoList)
								{
									if (contextInfo.MdtId == bereich.MdtId && contextInfo.WJ == bereich.WJ)
									{
										ordnungsbegriff.RZKonsoTeilnehmer = contextInfo.RZKonsoTeilnehmer;
									}
								}
							}
							ordnungsbegriffAddInfo.BereichDataCol.Add(ordnungsbegriff);
							ordnungsbegriffAddInfo.ZmsdNr = bereich.ZmsdNr;
							ordnungsbegriffAddInfo.UnternehmensnameKurz = bereich.Name;
							ordnungsbegriffAddInfo.Unternehmensbezeichnung = bereich.Unternehmensbezeichnung;
							ordnungsbegriffAddInfo.Mandantenname = bereich.Mandantenname;
							ordnungsbegriffAddInfo.IsEOMandant = bereich.IstEOMandant;
						}
					}
				}
				IDeltaVerwaltAktualitaetList aktualitaetList = null;
				DeltaAuftragCollection deltaAuftragCollection = new DeltaAuftragCollection(DiensteService, null);
				// The finally block disposes the collection even when the read throws.
				try
				{
					aktualitaetList = deltaAuftragCollection.ReadDeltaVerwaltRzAktualitaet(dbInfo, ob.MdtId, ob.Bnr, ob.Mnr).Value;
				}
				finally
				{
					deltaAuftragCollection?.Dispose();
				}
				if (aktualitaetList != null && aktualitaetList.Count > 0)
				{
					foreach (IDeltaVerwaltAktualitaet aktualitaet in aktualitaetList)
					{
						// Each of the three object kinds is added only when both its number and
						// its id are present. A row with a FIBU number but no FIBU id adds nothing
						// for FIBU.
						int? objektNr = aktualitaet.ObjektNrFibu0;
						if (objektNr.HasValue)
						{
							Guid? objektIdFibu = aktualitaet.ObjektIdFibu0;
							if (objektIdFibu.HasValue)
							{
								ordnungsbegriffAddInfo.SendDataCol.Add(new Ordnungsbegriff(ob.Bnr, ob.Mnr, aktualitaet.WJ)
								{
									ObjektName = "FIBU000",
									ObjektNr = aktualitaet.ObjektNrFibu0.Value,
									ObjektId = aktualitaet.ObjektIdFibu0.Value,
									LetzteAenderung = aktualitaet.LetztesSenden
								});
							}
						}
						objektNr = aktualitaet.ObjektNrAnlag;
						Guid? objektId;
						if (objektNr.HasValue)
						{
							objektId = aktualitaet.ObjektIdAnlag;
							if (objektId.HasValue)
							{
								ordnungsbegriffAddInfo.SendDataCol.Add(new Ordnungsbegriff(ob.Bnr, ob.Mnr, aktualitaet.WJ)
								{
									ObjektName = "ANL_000",
									ObjektNr = aktualitaet.ObjektNrAnlag.Value,
									ObjektId = aktualitaet.ObjektIdAnlag.Value,
									LetzteAenderung = aktualitaet.LetztesSenden
								});
							}
						}
						objektNr = aktualitaet.ObjektNrKost;
						if (objektNr.HasValue)
						{
							objektId = aktualitaet.ObjektIdKost;
							if (objektId.HasValue)
							{
								ordnungsbegriffAddInfo.SendDataCol.Add(new Ordnungsbegriff(ob.Bnr, ob.Mnr, aktualitaet.WJ)
								{
									ObjektName = "KOST000",
									ObjektNr = aktualitaet.ObjektNrKost.Value,
									ObjektId = aktualitaet.ObjektIdKost.Value,
									LetzteAenderung = aktualitaet.LetztesSenden
								});
							}
						}
					}
				}
				StringBuilder stringBuilder = new StringBuilder();
				// Takes the latest CCTimestamp per MdtId, WJ, ObjektName and ObjektId, limited to
				// object names starting with the four prefixes.
				stringBuilder.AppendFormat("select MdtId, WJ, ObjektName, ObjektId, max(CCTimestamp) as CCTimestamp from torderel.f_irw_Bestandsdienste_GetLastDeltaVerwaltPC({0},{1},{2},null,null) where (ObjektName like 'SMG%' or ObjektName like 'SMDT%' or ObjektName like 'SMBJ%' or ObjektName like 'SGPJ%') group by MdtId, WJ, ObjektName, ObjektId", ob.MdtId, ob.Bnr, ob.Mnr);
				using (IDataReader dataReader = ExecuteReader(dbInfo, stringBuilder.ToString()))
				{
					while (dataReader.Read())
					{
						// Rows with a null WJ, name, id or timestamp are skipped. Column 0 (MdtId)
						// is read but not used, and ObjektNr is fixed at 0 because the query
						// returns no number.
						if (!dataReader.IsDBNull(1) && !dataReader.IsDBNull(2) && !dataReader.IsDBNull(3) && !dataReader.IsDBNull(4))
						{
							ordnungsbegriffAddInfo.SendDataCol.Add(new Ordnungsbegriff(ob.Bnr, ob.Mnr, dataReader.GetInt32(1))
							{
								ObjektName = dataReader.GetString(2),
								ObjektNr = 0,
								ObjektId = dataReader.GetGuid(3),
								LetzteAenderung = dataReader.GetDateTime(4)
							});
						}
					}
				}
			}
			else if (ob.IsKanzlei() && ob.Typ == 5)
			{
				IVerwaltKanzleiList kanzleiList = DiensteService.ContextService.ReadKanzleiList(dbInfo, ob.Bnr, ob.Year).Value;
				if (kanzleiList != null && kanzleiList.Count > 0)
				{
					// Only the first firm entry is used. A null LaengePersKtoNr becomes 0.
					IVerwaltKanzlei verwaltKanzlei = kanzleiList[0];
					ordnungsbegriffAddInfo = new OrdnungsbegriffAddInfo();
					Ordnungsbegriff kanzleiBereich = new Ordnungsbegriff
					{
						Skr = verwaltKanzlei.BasisSKR,
						NationalesRecht = verwaltKanzlei.NationalesRecht,
						LaengeSachKtoNr = verwaltKanzlei.LaengeSachKtoNr,
						LaengePersKtoNr = (verwaltKanzlei.LaengePersKtoNr ?? 0)
					};
					ordnungsbegriffAddInfo.BereichDataCol.Add(kanzleiBereich);
				}
			}
			if (ordnungsbegriffAddInfo != null)
			{
				ob.SetAdditionalBusinessInfo(ordnungsbegriffAddInfo);
				if (obCol != null)
				{
					foreach (Ordnungsbegriff obEntry in obCol)
					{
						obEntry.SetAdditionalBusinessInfo(ordnungsbegriffAddInfo);
					}
				}
			}
			// A fresh result on the shared ValidationManager is always returned, whichever branch
			// ran.
			return new ServiceResultBestandsdienste(base.ValidationManager);
		}

		/// <summary>
		/// Returns the OR of all flag bits found, and 0 when dbInfo is null or nothing matches. A
		/// collection is checked entry by entry. A client record with position info is checked
		/// through the records built from each non-empty RealOrdnungsbegriff. Only a client Fibu
		/// record with a fiscal year calls the stored procedure. The recursive calls pass a null
		/// list, so they go straight to the per-record branches.
		/// </summary>
		internal ServiceResultBestandsdienste<int> CheckDestinationDataVersion(DatabaseInfo dbInfo, OrdnungsbegriffCollection obList, Ordnungsbegriff ob, StringBuilder msgInfo)
		{
			ServiceResultBestandsdienste<int> serviceResultBestandsdienste = new ServiceResultBestandsdienste<int>(base.ValidationManager, 0);
			if (dbInfo != null)
			{
				if (obList != null)
				{
					foreach (Ordnungsbegriff listOb in obList)
					{
						serviceResultBestandsdienste.Value |= CheckDestinationDataVersion(dbInfo, null, listOb, msgInfo).Value;
					}
				}
				else if (ob != null && ob.IsMandantBmj() && ob.IsFinanzbuchfuehrung())
				{
					// MdtId is passed as null, so the procedure identifies the client by bnr, mnr
					// and WJ.
					serviceResultBestandsdienste.Value = ExecuteStoredProcedure(dbInfo, "torderel.p_p_IRW_Bestandsdienste_CheckBM_For_Save_V31", "MdtId", null, "bnr", ob.Bnr, "mnr", ob.Mnr, "WJ", ob.Wj);
					if (msgInfo != null && serviceResultBestandsdienste.Value > 0)
					{
						StringBuilder stringBuilder = new StringBuilder();
						if ((serviceResultBestandsdienste.Value & 1) > 0)
						{
							stringBuilder.AppendFormat(", E-Bilanz");
						}
						if ((serviceResultBestandsdienste.Value & 2) > 0)
						{
							stringBuilder.AppendFormat(", Nutzung Skontosammelkonto RHB");
						}
						if ((serviceResultBestandsdienste.Value & 4) > 0)
						{
							stringBuilder.AppendFormat(", abweichende USt-Art: Istversteuerung bei Zahlung");
						}
						// Every known bit appends ", text", and Substring(2) drops the leading
						// separator. For example, a value of 5 gives "E-Bilanz, abweichende
						// USt-Art: Istversteuerung bei Zahlung". A value with only unknown bits,
						// such as 8, leaves the builder empty, so "?" is written.
						msgInfo.AppendFormat("{0}\r\n>{1}\r\n", ob.GetOBName(MetaDataService, Ordnungsbegriff.PresentationMode.ForMessage), (stringBuilder.Length > 2) ? stringBuilder.ToString().Substring(2) : "?");
					}
				}
				else if (ob != null && ob.IsMandant() && ob.PositionInfo != null && ob.PositionInfo.Count > 0)
				{
					foreach (OrdnungsbegriffPosition position in ob.PositionInfo)
					{
						if (!string.IsNullOrEmpty(position.RealOrdnungsbegriff))
						{
							Ordnungsbegriff realOb = new Ordnungsbegriff(position.RealOrdnungsbegriff);
							serviceResultBestandsdienste.Value |= CheckDestinationDataVersion(dbInfo, null, realOb, msgInfo).Value;
						}
					}
				}
			}
			return serviceResultBestandsdienste;
		}

		public int GetDbLocalNr(DatabaseInfo dbInfo)
		{
			// A negative dbLocalNr means it has not been loaded yet. The first call stores the
			// procedure result and later calls reuse it.
			if (dbLocalNr < 0)
			{
				dbLocalNr = ExecuteStoredProcedure(GetDatabaseInfo(dbInfo, false), "TORDEREL.p_p_DZS_GetDatabaseNr");
			}
			return dbLocalNr;
		}

		public int GetDataVersionIrw(DatabaseInfo dbInfo, DeltaAuftrag dauftrag)
		{
			ServiceResultBestandsdienste<int> serviceResultBestandsdienste = null;
			bool foundFibuOb = false;
			DeltaAuftragCollection parentDeltaAuftragCollection = dauftrag.ParentDeltaAuftragCollection;
			// Prefers the first Fibu record in the parent collection with the same Bnr, Mnr and Wj
			// as the order's record. Only when none matches is the order's own record checked.
			foreach (Ordnungsbegriff parentOb in parentDeltaAuftragCollection.DeltaOrdnungsbegriffe())
			{
				if (parentOb.Bnr == dauftrag.OB.Bnr && parentOb.Mnr == dauftrag.OB.Mnr && parentOb.Wj == dauftrag.OB.Wj && parentOb.IsFinanzbuchfuehrung())
				{
					serviceResultBestandsdienste = CheckDestinationDataVersion(dbInfo, null, parentOb, null);
					foundFibuOb = true;
					break;
				}
			}
			if (!foundFibuOb)
			{
				serviceResultBestandsdienste = CheckDestinationDataVersion(dbInfo, null, dauftrag.OB, null);
			}
			// Any set flag bit, or a missing result, gives 310; otherwise the result is 300.
			if (serviceResultBestandsdienste == null || serviceResultBestandsdienste.Value != 0)
			{
				return 310;
			}
			return 300;
		}

		public int GetDataVersionIrw(DatabaseInfo dbInfo, Ordnungsbegriff ob)
		{
			ServiceResultBestandsdienste<int> serviceResultBestandsdienste = CheckDestinationDataVersion(dbInfo, null, ob, null);
			if (serviceResultBestandsdienste == null || serviceResultBestandsdienste.Value != 0)
			{
				return 310;
			}
			return 300;
		}

		public int GetDataVersionIrw(DatabaseInfo dbInfo, OrdnungsbegriffCollection obList)
		{
			ServiceResultBestandsdienste<int> serviceResultBestandsdienste = CheckDestinationDataVersion(dbInfo, obList, null, null);
			if (serviceResultBestandsdienste == null || serviceResultBestandsdienste.Value != 0)
			{
				return 310;
			}
			return 300;
		}

		public string GetDbVersion(DatabaseInfo dbInfo)
		{
			return GetDbVersion(dbInfo, null);
		}

		internal string GetDbVersion(DatabaseInfo dbInfo, OrdnungsbegriffCollection obList)
		{
			string result = string.Empty;
			try
			{
				// The version string has the form "00000120@DbUnterVersion@<300 or
				// 310>-MetadatenVersion@ProgrammVersion@<generalized version>". If no row is read,
				// only "@" and the generalized version remain.
				IExtendedSelectStatement statement = SelectionService.CreateCompleteExtendedSelectStatement("DatabaseVersion");
				using (IDataReader dataReader = ExecuteReader(dbInfo, statement))
				{
					if (dataReader.Read())
					{
						// When called through the public overload, obList is null, so
						// CheckDestinationDataVersion returns 0 and the data version part is 300.
						result = "00000120@" + dataReader["DbUnterVersion"].ToString() + "@" + GetDataVersionIrw(dbInfo, obList).ToString() + "-" + dataReader["MetadatenVersion"].ToString() + "@" + dataReader["ProgrammVersion"].ToString();
					}
				}
				result = result + "@" + GetGeneralizedVersion(withBuildNumberForPC: true);
			}
			catch (Exception)
			{
			}
			return result;
		}

		public int GetMdtId(DatabaseInfo dbInfo, int bnr, int mnr, int rcy)
		{
			return DiensteService.DataAccessService.GetMdtId(GetDatabaseInfo(dbInfo, false), bnr, mnr, rcy);
		}

		/// <summary>
		/// Recycler number 0 is passed here.
		/// </summary>
		public int GetMdtId(DatabaseInfo dbInfo, int bnr, int mnr)
		{
			return GetMdtId(dbInfo, bnr, mnr, 0);
		}

		public int GetMdtIdSkr(DatabaseInfo dbInfo, int skr)
		{
			// Uses consultant number 0 with the chart-of-accounts number in the client position.
			return DiensteService.DataAccessService.GetMdtId(GetDatabaseInfo(dbInfo, false), 0, skr, 0);
		}

		public int GetMdtIdBranchenloesung(DatabaseInfo dbInfo, int brlId, int skr)
		{
			// Encodes the pair as one client number. For example, brlId 12 and skr 3 give 1203.
			return DiensteService.DataAccessService.GetMdtId(GetDatabaseInfo(dbInfo, false), 0, brlId * 100 + skr, 0);
		}

		/// <summary>
		/// Returns the pair of the id from p_p_dzs_GetVerwaltMdtIdFromMdtId and the RecyclerNr from
		/// u_dzs_mdtidtab. It caches the pair under the mdtId text joined with the database path,
		/// so the same id in another database is looked up separately.
		/// </summary>
		private KeyValuePair<int, int> GetMdtIdVw(DatabaseInfo dbInfo, int mdtId)
		{
			Guard.ArgumentNotNull(dbInfo, "dbInfo");
			Guard.ArgumentNotNullOrEmptyString(dbInfo.Datapath, "dbInfo.Datapath");
			Guard.ArgumentMatchesCondition(mdtId > 0, "mdtId");
			KeyValuePair<int, int> mdtIdVwRcy = new KeyValuePair<int, int>(1, 0);
			string key = mdtId + dbInfo.Datapath;
			if (!mdtId2MdtIdVwRcy.TryGetValue(key, out mdtIdVwRcy))
			{
				int mdtIdVw = ExecuteStoredProcedure(dbInfo, "torderel.p_p_dzs_GetVerwaltMdtIdFromMdtId", "MdtId", mdtId);
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.AppendFormat("select RecyclerNr from torderel.u_dzs_mdtidtab where mdtid={0}", mdtId);
				using (IDataReader dataReader = ExecuteReader(dbInfo, stringBuilder.ToString()))
				{
					// Only a found row is cached. When the table has no row for the id, nothing is
					// stored and the next call queries again.
					if (dataReader.Read())
					{
						mdtIdVwRcy = new KeyValuePair<int, int>(mdtIdVw, dataReader.GetInt32(0));
						mdtId2MdtIdVwRcy.Add(key, mdtIdVwRcy);
					}
				}
			}
			return mdtIdVwRcy;
		}

		public int GetMdtIdInRealData(DatabaseInfo dbInfo, Ordnungsbegriff ob)
		{
			int result = ob.MdtId;
			// A client record, or any record without an MdtId, is resolved again from Bnr and Mnr
			// with recycler number 0. Other records keep their own MdtId.
			if (ob.IsMandant() || ob.MdtId == 0)
			{
				result = GetMdtId(dbInfo, ob.Bnr, ob.Mnr);
			}
			return result;
		}

		public int GetRecyclerIdFromMdtId(DatabaseInfo dbInfo, int mdtId)
		{
			return GetMdtIdVw(dbInfo, mdtId).Value;
		}

		public bool IsMdtIdInRealData(DatabaseInfo dbInfo, int mdtId)
		{
			// These three checks compare the cached RecyclerNr with 0, 1 and 2 respectively.
			return GetMdtIdVw(dbInfo, mdtId).Value == 0;
		}

		public bool IsMdtIdInRecycler(DatabaseInfo dbInfo, int mdtId)
		{
			return GetMdtIdVw(dbInfo, mdtId).Value == 1;
		}

		public bool IsMdtIdInSchatten(DatabaseInfo dbInfo, int mdtId)
		{
			return GetMdtIdVw(dbInfo, mdtId).Value == 2;
		}

		/// <summary>
		/// Answers true unless a database check runs and finds no row. It also answers true when
		/// the context is not a client, has MdtId 0, or the position's selection has no validity
		/// ranges.
		/// </summary>
		private bool IsSatzartWithData(Context contextBmj, PositionEntry positionEntry)
		{
			bool? result = default(bool?);
			if (contextBmj != null && contextBmj.MdtId != 0 && contextBmj.IsMandant && positionEntry?.DnstMetadataSelection != null && positionEntry.DnstMetadataSelection.IsDataWithGueltigkeit)
			{
				bool isKnown = false;
				OrdnungsbegriffCollection importedObs;
				// The cache is keyed by the moved key when present, otherwise by the record type,
				// so positions sharing a moved key share one entry.
				int key = positionEntry.DnstMetadataSelection.MovedKey ?? positionEntry.Satzart;
				if (importedSA.TryGetValue(key, out importedObs))
				{
					foreach (Ordnungsbegriff importedOb in importedObs)
					{
						// A cached entry matches the same consultant and client when either fiscal
						// year is 0 or both are equal. For example, a cached Wj of 0 covers every
						// WjBegin.
						if (importedOb.Bnr == contextBmj.Consult && importedOb.Mnr == contextBmj.Client && (importedOb.Wj == 0 || contextBmj.WjBegin == 0 || importedOb.Wj == contextBmj.WjBegin))
						{
							isKnown = true;
						}
					}
				}
				if (!isKnown)
				{
					StringBuilder stringBuilder = new StringBuilder();
					stringBuilder.AppendFormat("select top 1 * from {0} where MdtId={1}", positionEntry.TableName, contextBmj.MdtId);
					if (contextBmj.WjBegin != 0)
					{
						// With a fiscal-year start, only rows whose DatumVon to DatumBis range
						// contains that start count.
						stringBuilder.AppendFormat(" and {0} between DatumVon and DatumBis", contextBmj.WjBegin);
					}
					using (IDataReader dataReader = ExecuteReader(contextBmj.DatabaseInfo, stringBuilder.ToString()))
					{
						if (!dataReader.Read())
						{
							result = false;
						}
					}
					// After the query, the client is recorded under the key whatever the query
					// found. Later calls for the same client and key therefore skip the query and
					// report true.
					if (importedObs == null)
					{
						importedSA[key] = new OrdnungsbegriffCollection();
					}
					if (!isKnown)
					{
						importedSA[key].Add(new Ordnungsbegriff(contextBmj));
					}
				}
				else
				{
					result = true;
				}
			}
			return result ?? true;
		}

		public IMdtDatenNumZusList ReadMdtDatenNumZus(DatabaseInfo dbInfo, int mdtId)
		{
			IExtendedSelectStatement extendedSelectStatement = SelectionService.CreateCompleteExtendedSelectStatement("MdtDatenNumZus");
			extendedSelectStatement.Where.And.Compare("MdtDatenNumZus", "MdtId", mdtId);
			// Only rows whose DelVersion equals DataAccessConstants.MaxDelVersionValue are read.
			extendedSelectStatement.Where.And.Compare("MdtDatenNumZus", "DelVersion", DataAccessConstants.MaxDelVersionValue);
			return Read<IMdtDatenNumZusList>(GetDatabaseInfo(dbInfo, false), extendedSelectStatement);
		}

		public Guid GetOBId(DatabaseInfo dbInfo, Ordnungsbegriff ob)
		{
			IMdtDatenNumZusList mdtDatenNumZusList = ReadMdtDatenNumZus(dbInfo, ob.MdtId);
			if (mdtDatenNumZusList != null && mdtDatenNumZusList.Count > 0)
			{
				// Returns the first row's ObId. Without rows, a new random Guid is returned, which
				// differs on every call.
				return mdtDatenNumZusList[0].ObId;
			}
			return Guid.NewGuid();
		}

		/// <summary>
		/// The cache is keyed by MdtId, although the query filters by BerNr and MandNr. The result
		/// is 0 when the protocol has no row or max returns NULL.
		/// </summary>
		public int GetLastSendeNrBm(DatabaseInfo dbInfo, Ordnungsbegriff ob)
		{
			int lastSendeNr = 0;
			if (!maxMdtIdSendeNrBm.TryGetValue(ob.MdtId, out lastSendeNr))
			{
				StringBuilder stringBuilder = new StringBuilder();
				stringBuilder.AppendFormat("select max(LfdNr) from torderel.u_irw_bestandsprotokoll with(nolock) where Aktion={0} and BerNr={1} and MandNr={2}", DeConst10144Bestprottyp.Daten_Senden, ob.Bnr, ob.Mnr);
				using (IDataReader dataReader = ExecuteReader(dbInfo, stringBuilder.ToString()))
				{
					if (dataReader.Read() && !dataReader.IsDBNull(0))
					{
						lastSendeNr = dataReader.GetInt32(0);
					}
				}
				// The value is cached even when it is 0, so repeated calls for the same MdtId do
				// not query again.
				maxMdtIdSendeNrBm[ob.MdtId] = lastSendeNr;
			}
			return lastSendeNr;
		}
	}
}
