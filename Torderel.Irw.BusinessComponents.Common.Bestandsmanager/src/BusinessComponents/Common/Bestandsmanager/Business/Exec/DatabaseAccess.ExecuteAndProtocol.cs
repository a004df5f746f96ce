/*
 * Provides the database calls for inventory management: plain SQL, readers, stored procedures, and
 * reads and writes of mapped data object lists, all routed through DiensteService with the
 * connection resolved by GetDatabaseInfo. Stored procedure calls take alternating name and value
 * arguments, and most of the higher-level writers (protocol, status, SKI administration,
 * transaction numbers) go through ExecuteStoredProcedure. Send numbers, send positions and the
 * database identifier are cached after their first lookup, so later calls reuse earlier results
 * instead of querying again. The int-returning wrappers return the Value of the matching
 * ServiceResult-returning methods, so failures surface as the sentinel value rather than as
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Torderel.Irw.Kernel;
using System.Data.SqlClient;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;


using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.GlobalShares.DatenelementConstants;


#pragma warning disable 0219, 1591

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
  /// <summary>
	/// Zugriffe auf die Datenbank.
	/// </summary>
  ///
  internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
	{
    /// <summary>
    /// Returns the highest LfdNr among protocol rows with Aktion 303 for the given Bnr, Mnr, Wj and
    /// Typ, which is the action WriteBestandsprotokoll uses for its per-object entries with
    /// ObjektNr as LfdNr. The result is cached per key, and once cached it is returned without
    /// querying the database again.
    /// </summary>
    public int GetLastSendeNrBmjObjekt(Torderel.Irw.Kernel.DatabaseInfo dbInfo, Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.Ordnungsbegriff ob, string objektName)
		{
			int result = 0;
			// The cache lookup compares only Bnr, Mnr, Wj and Typ, so two keys that differ only in
			// other fields share one cached value.
			foreach (KeyValuePair<Ordnungsbegriff, int> item in this.maxMdtIdSendeNrBmjObjekt)
			{
				if (item.Key.Bnr == ob.Bnr && item.Key.Mnr == ob.Mnr && item.Key.Wj == ob.Wj && item.Key.Typ == ob.Typ)
					return item.Value;
			}
			System.Text.StringBuilder sb = new StringBuilder();

			sb.AppendFormat("select max(LfdNr) from torderel.u_irw_bestandsprotokoll with(nolock) where Aktion={0} and BerNr={1} and MandNr={2} and WjBeg={3} and Typ={4}", DeConst10144Bestprottyp.Daten_Senden_Sendenr, ob.Bnr, ob.Mnr, ob.Wj, ob.Typ);

			using (System.Data.IDataReader dr = this.ExecuteReader(dbInfo, sb.ToString()))
			{
				// An empty result or a NULL max leaves result at 0.
				if (dr.Read() && !dr.IsDBNull(0))
				{
					result = dr.GetInt32(0);
				}
			}

			// A 0 from an empty table is cached too, so a missing entry is not queried again.
			this.maxMdtIdSendeNrBmjObjekt.Add(new KeyValuePair<Ordnungsbegriff, int>(ob, result));

			return result;
		}

		/// <summary>
		/// Hands out increasing send positions per MdtId. The first call reads the stored maximum,
		/// and later calls count on from the cached value. Example: stored max 7 gives 8, then the
		/// next call gives 9 without a query; with no rows the first call gives 1.
		/// </summary>
		public int GetNextSendePosition(Torderel.Irw.Kernel.DatabaseInfo dbInfo, int mdtId)
		{
			// DKONZ220 - MdtId-Position einlesen
			int maxPos = 0;
			if (!maxMdtIdSendePosition.TryGetValue(mdtId, out maxPos))
			{
				StringBuilder sb = new StringBuilder();
				sb.AppendFormat("select max(SendePosition) from torderel.u_irw_deltaverwaltpc with(nolock) where MdtId={0}", mdtId);

				using (System.Data.IDataReader dr = this.ExecuteReader(dbInfo, sb.ToString()))
				{
					if (dr.Read() && !dr.IsDBNull(0))
					{
						maxPos = dr.GetInt32(0);
					}
				}
			}

			// The pre-increment both advances the cache and yields the returned value, so each
			// call within this instance gets a distinct position.
			maxMdtIdSendePosition[mdtId] = ++maxPos;

			return maxPos;
		}

		private int ExecuteNonQuery(Torderel.Irw.Kernel.DatabaseInfo dbInfo, string stmt, bool withTimeout)
		{
			// Returns the result's Value, which is 0 on success and not set to 0 when the
			// statement throws.
			return this.ExecuteNonQuery2(dbInfo, stmt, withTimeout).Value;
		}

		/// <summary>
		/// Runs a text statement and reports failures on the returned result instead of throwing.
		/// With withTimeout the command keeps its default timeout and the cancel manager uses
		/// DefaultTimeout; without it both are unlimited.
		/// </summary>
		private ServiceResultBestandsdienste<int> ExecuteNonQuery2(Torderel.Irw.Kernel.DatabaseInfo dbInfo, string stmt, bool withTimeout)
		{
			ServiceResultBestandsdienste<int> serviceResult = new ServiceResultBestandsdienste<int>(base.ValidationManager, -9999);

			using (System.Data.SqlClient.SqlCommand cmd = CreateCommand(stmt, CommandType.Text, withTimeout))
			{
				try
				{
					using (TimeoutCancelManager cancelManager = TimeoutCancelManager.StartNew(withTimeout ? TimeoutCancelManager.DefaultTimeout : -1))
					{
						DiensteService.SqlDataAccessService.ExecuteNonQuery(GetDatabaseInfo(dbInfo, false), cmd, cancelManager);
					}

					// Value is assigned only after the statement returned; on an exception the
					// catch leaves it unchanged and records the error on the result.
					serviceResult.Value = 0;
				}
				catch (Exception ex)
				{
					// The exception is traced and added to the result but not rethrown, so callers
					// must inspect the result.
					Tracer.Information(TraceCategories.Default, ex);
					ErrorHelper.AddException(serviceResult, ex);
				}
			}

			return serviceResult;
		}

		public int ExecuteNonQuery(Torderel.Irw.Kernel.DatabaseInfo dbInfo, string stmt)
		{
			return this.ExecuteNonQuery(dbInfo, stmt, false);
		}

		public ServiceResultBestandsdienste<int> ExecuteNonQuery2(Torderel.Irw.Kernel.DatabaseInfo dbInfo, string stmt)
		{
			return this.ExecuteNonQuery2(dbInfo, stmt, false);
		}

		public int ExecuteStoredProcedure(Torderel.Irw.Kernel.DatabaseInfo dbInfo, string spname, params object[] arg)
		{
			return this.ExecuteStoredProcedure2(dbInfo, spname, arg).Value;
		}

		/// <summary>
		/// Runs a stored procedure whose name and value parameters come from arg as alternating
		/// pairs. The integer result is read from the parameter that CreateParameter returns once
		/// the call has completed.
		/// </summary>
		public ServiceResultBestandsdienste<int> ExecuteStoredProcedure2(Torderel.Irw.Kernel.DatabaseInfo dbInfo, string spname, params object[] arg)
		{
			ServiceResultBestandsdienste<int> serviceResult = new ServiceResultBestandsdienste<int>(base.ValidationManager, -9999);

			using (System.Data.SqlClient.SqlCommand cmd = CreateCommand(spname, CommandType.StoredProcedure, false))
			{
				try
				{
					using (TimeoutCancelManager cancelManager = TimeoutCancelManager.Infinite)
					{
						SqlParameter param = CreateParameter(cmd, arg);

						DiensteService.SqlDataAccessService.ExecuteNonQuery(GetDatabaseInfo(dbInfo, false), cmd, cancelManager);
						// Convert.ToInt32 turns a null parameter value into 0, while a value that
						// is not convertible throws and is caught below.
						serviceResult.Value = Convert.ToInt32(param.Value, System.Globalization.CultureInfo.InvariantCulture);
					}

				}
				catch (Exception ex)
				{
					Tracer.Information(TraceCategories.Default, ex);
					ErrorHelper.AddException(serviceResult, ex);
				}
			}

			return serviceResult;
		}

		/// <summary>
		/// Same steps as ExecuteStoredProcedure2, but without a catch, so exceptions reach the
		/// caller and nothing is recorded on the result.
		/// </summary>
		public ServiceResultBestandsdienste<int> ExecuteStoredProcedure3(Torderel.Irw.Kernel.DatabaseInfo dbInfo, string spname, params object[] arg)
		{
			ServiceResultBestandsdienste<int> serviceResult = new ServiceResultBestandsdienste<int>(base.ValidationManager, -9999);

			using (System.Data.SqlClient.SqlCommand cmd = CreateCommand(spname, CommandType.StoredProcedure, false))
			{
					using (TimeoutCancelManager cancelManager = TimeoutCancelManager.Infinite)
					{
						SqlParameter param = CreateParameter(cmd, arg);

						DiensteService.SqlDataAccessService.ExecuteNonQuery(GetDatabaseInfo(dbInfo, false), cmd, cancelManager);
						serviceResult.Value = Convert.ToInt32(param.Value, System.Globalization.CultureInfo.InvariantCulture);
					}

			}

			return serviceResult;
		}

		/// <summary>
		/// Flattens the filter entries, including those from parent lists, into alternating key and
		/// value arguments for the stored procedure.
		/// </summary>
		public int ExecuteStoredProcedure(Torderel.Irw.Kernel.DatabaseInfo dbInfo, string spname, KeyValueList filterValueList)
		{
			List<object> paramList = new List<object>();

			foreach (KeyValue item in filterValueList.EntriesWithParents)
			{
				paramList.Add(item.Key);
				paramList.Add(item.Value);
			}

			return this.ExecuteStoredProcedure(dbInfo, spname, paramList.ToArray());
		}

		/// <summary>
		/// Calls the stored procedure named by the selection's AliasName, with one argument pair
		/// per where-clause entry, in the clause's order. Returns -9998 when the selection is null,
		/// is not a stored procedure or has no name.
		/// </summary>
		public int ExecuteStoredProcedure(DatabaseInfo dbInfo, Bestandsmanager.Business.Metadata.DnstMetadataSelection dnstSelection, KeyValueList filterValueList)
		{
			if (dnstSelection != null && dnstSelection.DataType == Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata.DataType.StoredProcedure)
			{
				string spName = dnstSelection.AliasName;
				List<object> paramList = new List<object>();

				foreach (KeyValue alias in dnstSelection.WhereClause.Entries)
				{
					object objValue = null;
					if (filterValueList != null)
					{
						// A value from the filter list, matched by key and alias, takes precedence
						// over the where clause's own value.
						KeyValue filter = filterValueList.Find(alias.Key, alias.Alias);
						if (filter != null)
							objValue = filter.Value;
					}

					// The where clause's fixed value is used only for Equal comparisons; otherwise
					// the parameter is passed as null.
					if (objValue == null && alias.Value != null && alias.CompareType == Torderel.Framework.Data.StatementManager.CompareType.Equal)
						objValue = alias.Value;

					paramList.Add(alias.Key);
					paramList.Add(objValue);
				}

				if (!string.IsNullOrEmpty(spName)) return this.ExecuteStoredProcedure(dbInfo, spName, paramList.ToArray());
			}

			return -9998;
		}

    /// <summary>
    /// The cancel manager is disposed as soon as the reader is returned, so it covers only the call
    /// that opens the reader. The caller owns the reader and must dispose it.
    /// </summary>
    public System.Data.IDataReader ExecuteReader(Torderel.Irw.Kernel.DatabaseInfo dbInfo, string stmt)
		{
			using (TimeoutCancelManager cancelManager = TimeoutCancelManager.Infinite)
			{
        return DiensteService.SqlDataAccessService.ExecuteReader(GetDatabaseInfo(dbInfo, false), stmt, cancelManager);
			}
		}

    public System.Data.IDataReader ExecuteReader(Torderel.Irw.Kernel.DatabaseInfo dbInfo, Torderel.Framework.Data.StatementManager.ISelectStatement sel)
    {
      ((Torderel.Framework.Data.StatementManager.ISqlStatementBuilder)sel).BuildSqlStatement();
      using (TimeoutCancelManager cancelManager = TimeoutCancelManager.Infinite)
			{
        return DiensteService.DataAccessService.ExecuteReader(GetDatabaseInfo(dbInfo, false), sel, cancelManager);
			}
		}

    /// <summary>
    /// Reads from a stored procedure, with arg holding alternating parameter names and values as in
    /// ExecuteStoredProcedure.
    /// </summary>
    public System.Data.IDataReader ExecuteReader(Torderel.Irw.Kernel.DatabaseInfo dbInfo, string spname, params object[] arg)
		{
			using (TimeoutCancelManager cancelManager = TimeoutCancelManager.Infinite)
			{
        return DiensteService.DataAccessService.ExecuteReader(GetDatabaseInfo(dbInfo, false), spname, cancelManager, arg);
			}
		}

		/// <summary>
		/// A CommandTimeout of 0 means the command may run without a time limit in ADO.NET, which
		/// applies to every command created without withTimeout.
		/// </summary>
		public SqlCommand CreateCommand(string cmdText, CommandType cmdType, bool withTimeout)
		{
      System.Data.SqlClient.SqlCommand cmd = DiensteService.SqlDataAccessService.CreateCommand(cmdText, cmdType);

			if (!withTimeout)
			{
				cmd.CommandTimeout = 0;
			}

			return cmd;
		}

		public SqlParameter CreateParameter(string pName, object pValue, SqlDbType dbType, int size, ParameterDirection direction)
		{
			return DiensteService.SqlDataAccessService.CreateParameter(pName, null, pValue, dbType, size, direction);
		}

		public SqlParameter CreateParameter(SqlCommand cmd, params object[] arg)
		{
			return DiensteService.SqlDataAccessService.CreateParameter(cmd, arg);
		}

		/// <summary>
		/// Maps the rows of the select into a list of type T, with no time limit on the read.
		/// </summary>
		public T Read<T>(DatabaseInfo dbInfo, Torderel.Framework.Data.StatementManager.ISelectStatement sel) where T : IExtendedMappedDataObjectList
		{
			using (TimeoutCancelManager cancelManager = TimeoutCancelManager.Infinite)
			{
				return DiensteService.DataAccessService.Read<T>(GetDatabaseInfo(dbInfo, false), sel, cancelManager);
			}
		}

		/// <summary>
		/// Sets the transaction description on the clone returned by Context.Clone rather than on
		/// the passed context, then writes the list through the data access service.
		/// </summary>
		public ServiceResultValueRefreshInfoBase<int> Write<T>(Context context, T data) where T : IExtendedMappedDataObjectList
		{
			Context currentContext = context.Clone() as Context;
			
      currentContext.TransactionDescription = "Bestandsverwaltung";

			return DiensteService.DataAccessService.Write(currentContext, data);
		}

		public ServiceResultValueRefreshInfoBase<int> Write<T>(Ordnungsbegriff ob, T data) where T : IExtendedMappedDataObjectList
		{
			Context context = ob.AsContext();
      // For a Mandant in Kostenrechnung the write uses WjBegin 0 instead of the Ordnungsbegriff's
      // fiscal year.
      if(ob.IsMandant() && ob.IsKostenrechnung()) context.WjBegin = 0;
      return Write(context, data);
		}

		/// <summary>
		/// Determines the transaction number from the data access service and, when that yields 0
		/// or the target is not a Mandant, takes the larger of it and the last value of the
		/// sequence pool. Example: service 0 and sequence 42 give 42; if both are at most 0 the
		/// result is 1.
		/// </summary>
		public int GetTransactionNumber(DatabaseInfo dbInfo, int mdtId, bool isMandant)
		{
			int transNr = DiensteService.DataAccessService.GetTransactionNumber(dbInfo, mdtId);

			if (transNr == 0 || isMandant == false)
			{
				// The sequence lookup returns -9999 on failure, which the comparison below never
				// prefers over transNr.
				int lastTransNrBBF = this.ExecuteStoredProcedure(dbInfo, "torderel.p_p_dzs_SeqNum_GetLast", "MdtId", mdtId, "WJ", 0, "Pool", "IRW_Data", "SubPool", "Transaction");

				if (lastTransNrBBF > transNr) transNr = lastTransNrBBF;
			}

			// The result is therefore always at least 1.
			if (transNr <= 0) transNr = 1;

			return transNr;
		}

		public int GetTransactionNumber(DatabaseInfo dbInfo, Ordnungsbegriff ob)
		{
			return GetTransactionNumber(dbInfo, ob.MdtId, ob.IsMandant());
		}

    /// <summary>
    /// Writes one inventory protocol entry and returns the stored procedure's result. Action 100 is
    /// first mapped to a specific action from aktioninfo. Returns 0 without writing when an
    /// Export2RZ job collection holds no job for this Bnr and Mnr.
    /// </summary>
    public int WriteBestandsprotokoll(DatabaseInfo dbInfo, Ordnungsbegriff ob, int aktion, string aktioninfo, string errorinfo, Bestandsmanager.Business.Auftrag.AuftragCollection auftragCol)
    {

      bool isValidAktion = true;
      Int32? lfdNrNummerkreis = null;

      Dictionary<Int32, DeltaAuftrag> dictAuftragSKIZeit = new Dictionary<Int32, DeltaAuftrag>();

      // set lfdNr from auftrag (nr=NummernkreisObjekt, typ and aktionDetail set during exectuction of process)
      if (aktion == DeConst10144Bestprottyp.Bestandsmanager)
      {
        // Unlisted aktioninfo values leave aktion at 100.
        switch (aktioninfo)
        {
          case "Export2RZ":
            {
              aktion = DeConst10144Bestprottyp.Daten_Senden;

              if (auftragCol != null)
              {
                foreach (DeltaAuftrag auftrag in auftragCol.Auftraege())
                {
                  // Only jobs for the same Bnr and Mnr count; the highest SendeNrBm among them
                  // becomes the entry's LfdNr. Example: send numbers 4 and 9 give LfdNr 9.
                  if (auftrag != null && auftrag.OB.Bnr == ob.Bnr && auftrag.OB.Mnr == ob.Mnr)
                  {
                    
                    if (lfdNrNummerkreis == null || lfdNrNummerkreis < auftrag.SendeNrBm) lfdNrNummerkreis = auftrag.SendeNrBm;

                    DeltaAuftrag existingDaten = null;
                    // For Typ 0 targets, category 6 jobs of the same fiscal year are kept one per
                    // job type, always the one with the highest ObjektNr. These become the extra
                    // Aktion 303 entries below.
                    if (ob.Typ == 0 && auftrag.OB.Wj == ob.Wj && (auftrag.Category == 6))
                    {
                      if (!dictAuftragSKIZeit.TryGetValue(auftrag.OB.Typ, out existingDaten) ||
                          auftrag.ObjektNr > existingDaten.ObjektNr)
                      {
                        dictAuftragSKIZeit[auftrag.OB.Typ] = auftrag;
                      }
                    }
                  }
                }

                // A null collection leaves the action valid with LfdNr null; only a collection
                // without a matching job suppresses the entry.
                if (lfdNrNummerkreis == null)
                {
                  isValidAktion = false;
                }
              }
              
              break;
            }
          case "Export2Path":
              aktion = DeConst10144Bestprottyp.Kopieren;
            break;
          case "Copy2NewOB":
            aktion = DeConst10144Bestprottyp.Speichern_Unter; 
            break;
          case "Export2DDM": 
          case "Export4DDM": 
            aktion = DeConst10144Bestprottyp.Sichern; 
            break;
          case "Transfer2Path":
            aktion = DeConst10144Bestprottyp.Transfer;
            break;
          case "ImportPC":
            aktion = DeConst10144Bestprottyp.Einspielen;
            break;
          case "ImportRZ":
            aktion = DeConst10144Bestprottyp.Daten_Holen;
            break;
          case "DeleteData":
            {
              // Deleting the data of a Mandant with Typ 0 is protocolled as 115, all other
              // deletions as 110.
              if (ob.IsMandant() && ob.Typ == 0)
              {
                aktion = DeConst10144Bestprottyp.Loeschen_Mandant;
              }
              else
              {
                aktion = DeConst10144Bestprottyp.Loeschen;
              }
              break;
            }
          case "Copy2Recycler":
          case "Move2Recycler":
            aktion = DeConst10144Bestprottyp.Kopiere_In_Den_Papierkorb; 
            break;
          case "DeleteRecycler": aktion = DeConst10144Bestprottyp.Loeschen_Im_Papierkorb; break;
          case "ImportRecycler": aktion = DeConst10144Bestprottyp.Kopiere_Aus_Dem_Papierkorb; break;
        }
      }

      // only if valid aktion (Aktion Export without content will not be written)
      if (isValidAktion)
      {
        if (!string.IsNullOrEmpty(errorinfo))
        {
          // Mandant entries with Typ 0 are written without Typ, Name and Nr, followed by one
          // Aktion 303 entry per collected job type, with the object name appended to AktionInfo
          // and ObjektNr as LfdNr.
          if (ob.IsMandant() && ob.Typ == 0)
          {
            
            // A ZmsdNr of 0 or below is passed as null.
            var result = this.ExecuteStoredProcedure(dbInfo, "torderel.p_p_IRW_WriteBestandsprotokoll",
                                              "Aktion", aktion, "AktionInfo", aktioninfo,
                                              "bnr", ob.Bnr, "mnr", ob.Mnr, "WJ", ob.Wj,
                                              "ZmsdNr", ob.ZmsdNr <= 0 ? (int?)null : ob.ZmsdNr,
                                              "LfdNr", lfdNrNummerkreis, "Username", Environment.UserName, "VersionInfo", GetProgrammVersion(true), "ErrorInfo", errorinfo);

            foreach (KeyValuePair<Int32, DeltaAuftrag> keyValuePairOfTypeAndAuftrag in dictAuftragSKIZeit)
            {
                 this.ExecuteStoredProcedure(dbInfo, "torderel.p_p_IRW_WriteBestandsprotokoll",
                                              "Aktion", DeConst10144Bestprottyp.Daten_Senden_Sendenr, "AktionInfo", aktioninfo + "-"
                                              + keyValuePairOfTypeAndAuftrag.Value.ObjektName,
                                              "bnr", ob.Bnr, "mnr", ob.Mnr, "WJ", ob.Wj,
                                              "ZmsdNr", ob.ZmsdNr <= 0 ? (int?)null : ob.ZmsdNr,
                                              "Typ", keyValuePairOfTypeAndAuftrag.Key, 
                                              "LfdNr", keyValuePairOfTypeAndAuftrag.Value.ObjektNr, "Username", Environment.UserName, "VersionInfo", GetProgrammVersion(true), "ErrorInfo", errorinfo);

            }
            
            // Only the main entry's result is returned; the results of the 303 entries are
            // discarded.
            return result;
          }
          else
          {
            return this.ExecuteStoredProcedure(dbInfo, "torderel.p_p_IRW_WriteBestandsprotokoll",
                                            "Aktion", aktion, "AktionInfo", aktioninfo,
                                            "bnr", ob.Bnr, "mnr", ob.Mnr, "WJ", ob.Wj,
                                            "ZmsdNr", ob.ZmsdNr <= 0 ? (int?)null : ob.ZmsdNr,
                                            "Typ", ob.Typ, "Name", ob.Name, "Nr", ob.Nr,
                                            "LfdNr", lfdNrNummerkreis, "Username", Environment.UserName, "VersionInfo", GetProgrammVersion(true), "ErrorInfo", errorinfo);
          }
        }
        else
        {
          // Same branches as above without ErrorInfo.
          if (ob.IsMandant() && ob.Typ == 0)
          {
            var result = this.ExecuteStoredProcedure(dbInfo, "torderel.p_p_IRW_WriteBestandsprotokoll",
                                              "Aktion", aktion, "AktionInfo", aktioninfo,
                                              "bnr", ob.Bnr, "mnr", ob.Mnr, "WJ", ob.Wj,
                                              "ZmsdNr", ob.ZmsdNr <= 0 ? (int?)null : ob.ZmsdNr,
                                              "LfdNr", lfdNrNummerkreis, "Username", Environment.UserName, "VersionInfo", GetProgrammVersion(true));

            foreach (KeyValuePair<Int32, DeltaAuftrag> keyValuePairOfTypeAndAuftrag in dictAuftragSKIZeit)
            {
              this.ExecuteStoredProcedure(dbInfo, "torderel.p_p_IRW_WriteBestandsprotokoll",
                                           "Aktion", DeConst10144Bestprottyp.Daten_Senden_Sendenr, "AktionInfo", aktioninfo + "-"
                                           + keyValuePairOfTypeAndAuftrag.Value.ObjektName,
                                           "bnr", ob.Bnr, "mnr", ob.Mnr, "WJ", ob.Wj,
                                           "ZmsdNr", ob.ZmsdNr <= 0 ? (int?)null : ob.ZmsdNr,
                                           "Typ", keyValuePairOfTypeAndAuftrag.Key,
                                           "LfdNr", keyValuePairOfTypeAndAuftrag.Value.ObjektNr, "Username", Environment.UserName, "VersionInfo", GetProgrammVersion(true));
            }

            return result;
          }
          else
          {
            return this.ExecuteStoredProcedure(dbInfo, "torderel.p_p_IRW_WriteBestandsprotokoll",
                                            "Aktion", aktion, "AktionInfo", aktioninfo,
                                            "bnr", ob.Bnr, "mnr", ob.Mnr, "WJ", ob.Wj,
                                            "ZmsdNr", ob.ZmsdNr <= 0 ? (int?)null : ob.ZmsdNr,
                                            "Typ", ob.Typ, "Name", ob.Name, "Nr", ob.Nr,
                                            "LfdNr", lfdNrNummerkreis, "Username", Environment.UserName, "VersionInfo", GetProgrammVersion(true));
          }
        }
      }

      // Reached only when the export found no matching job.
      return 0;
    }

		/// <summary>
		/// Writes or removes the status row for one administered object; deleteOnly selects
		/// writeMode -1, otherwise 0.
		/// </summary>
		public int WriteBestandsstatus(Torderel.Irw.Kernel.DatabaseInfo dbInfo, Int32 bnr, Int32 mnr, Int32 wj, Int32 vwTyp, string vwName, long? vwNr, Int32 aktion, string aktionInfo, Int32 statusInfo, bool deleteOnly)
		{
      Guard.ArgumentNotNull(dbInfo, "dbInfo");

			return ExecuteStoredProcedure(dbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Write_Bestandsstatus",
				"bnr", bnr,
				"mnr", mnr,
				"WJ", wj,
				"Typ", vwTyp,
				"Name", vwName,
				"Nr", vwNr,
				"Aktion", aktion,
				"AktionInfo", aktionInfo,
				"StatusInfo", statusInfo,
				"writeMode", deleteOnly ? -1 : 0);
		}

		/// <summary>
		/// Writes the SKI administration entry only when bnr, mnr or wj is 0, or vwTyp is 1, and
		/// otherwise returns 0 without writing. Example: all three nonzero with vwTyp 2 skips the
		/// write.
		/// </summary>
		public int WriteVerwaltSKI(Torderel.Irw.Kernel.DatabaseInfo dbInfo, Int32 bnr, Int32 mnr, Int32 wj, Int32 vwTyp, string vwName, long? vwNr)
		{
      Guard.ArgumentNotNull(dbInfo, "dbInfo");
      // vwTyp must be a valid value of the Verwalttyp data element before anything is written.
      Guard.OperationIsValid(Torderel.Irw.GlobalShares.DatenelementConstants.DeConst10119Verwalttyp.IsValidValue(vwTyp));

			bool isValidAktion = true;
			if (bnr != 0 && mnr != 0 && wj != 0 && vwTyp != 1)
			{
				isValidAktion = false;
			}
			if (isValidAktion)
			return ExecuteStoredProcedure(dbInfo, "TORDEREL.p_p_IRW_WriteVerwaltSKI",
				"bnr", bnr,
				"mnr", mnr,
				"WJ", wj,
				"Typ", vwTyp,
				"Name", vwName,
				"Nr", vwNr
			);

			return 0;
		}

		/// <summary>
		/// Takes Consult as bnr, Client as mnr and WjBegin as wj from the context.
		/// </summary>
		public int WriteVerwaltSKI(Context context, int vwTyp, string vwName, long? vwNr)
		{
      Guard.ArgumentNotNull(context, "context");

      return this.WriteVerwaltSKI(context.DatabaseInfo, context.Consult, context.Client, context.WjBegin, vwTyp, vwName, vwNr);
		}

		/// <summary>
		/// Determines the database identifier once per connection object and keeps it there;
		/// Guid.Empty marks it as not yet read.
		/// </summary>
		public Guid GetDatabaseId(DatabaseInfo dbInfo)
		{
			DnstConnection dnstConnection = GetConnection(dbInfo, false);

			if (dnstConnection.DatabaseId == Guid.Empty)
			{
        Torderel.Irw.SystemComponents.Data.Interface.IExtendedSelectStatement sel = this.SelectionService.CreateCompleteExtendedSelectStatement("DatabaseID");
				// Only rows flagged Active = 1 are considered, and the first one read wins.
				sel.Where.And.Compare("DatabaseID", "Active", 1, Torderel.Framework.Data.StatementManager.CompareType.Equal);

        		IDatabaseIDList list = this.Read<IDatabaseIDList>(dbInfo, sel);
				if (list.Count > 0)
				{
					dnstConnection.DatabaseId = list[0].DbId;
				}
				else
        {
          // When no active row exists, this fixed identifier is stored, so later calls no longer
          // query the table.
          dnstConnection.DatabaseId = new Guid(0x52692DFE, 0x6B33, 0x46C6, 0x88, 0x0D, 0xA0, 0x18, 0x5E, 0xEE, 0x6E, 0x5E);
				}
			}

			return dnstConnection.DatabaseId;
		}
	}    
}
