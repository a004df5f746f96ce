/*
 * Provides general data-store services. IsValidDir tests whether a folder is writable by creating
 * and then deleting a random file. CreateTmpImportDir builds temporary import folders under the
 * data path's IRWTrafoWin32 folder, and NormalizeTmpImportDir cuts that folder off the path again.
 * Backup names are built through DBMClient, and deletions go through DatabaseAccess. ReorgKanzlei
 * runs fixed steps for one firm number: a date-overlap procedure, then merging or merge-log
 * cleanup, then a Service Broker statistics request, then removal of stale BDFV folders.
 * AddUnsendJahr0Stammdaten filters extra entries per client against the years already in a
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.DBMpro;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Setup;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
	public partial class BestandsdiensteService : ServiceBase, IBestandsdiensteService, IBestandsdiensteBaseService
	{
		#region Private Methods

		/// <summary>
		/// If either collection is null, returns obColOrg itself and an empty out list. Otherwise
		/// returns a new collection with every original entry plus the extra entries that pass both
		/// year checks; extra entries that fail the fibu check go to the out list instead.
		/// </summary>
		private OrdnungsbegriffCollection AddUnsendJahr0Stammdaten(  DatabaseInfo dbInfo
		                                                            , OrdnungsbegriffCollection obColOrg
		                                                            , OrdnungsbegriffCollection obColUnsendJahr0Stammdaten
		                                                            , out OrdnungsbegriffCollection obColUnsendJahr0StammdatenConstraint)
		{
			OrdnungsbegriffCollection retVal = obColOrg;
			obColUnsendJahr0StammdatenConstraint = new OrdnungsbegriffCollection();

			if (   obColOrg != null
			    && obColUnsendJahr0Stammdaten != null)
			{
				retVal = new OrdnungsbegriffCollection();

				// Each group from GroupedOBList is handled on its own; the bounds and year lists
				// below start empty for every group.
				foreach (OrdnungsbegriffCollection obColSingleMandant in obColOrg.GroupedOBList(Ordnungsbegriff.CompareMode.BnrMnrWj))
				{
					int? minFibuJahr = null;
					int? maxFibuJahr = null;
					int? minWj       = null;
					int? maxWj       = null;

					List<int> fibuJahre      = new List<int>();
					List<int> mandantenjahre = new List<int>();

					// Ends up as the last IsMandant entry of the group. Its Bnr and Mnr select the
					// extra entries; if it stays null, the group contributes only its original
					// entries.
					Ordnungsbegriff obMandanten0 = null;

					foreach (Ordnungsbegriff ob in obColSingleMandant)
					{
						retVal.Add(ob);

						if (ob.IsMandant() == true)
						{
							obMandanten0 = ob;

							int myWj = ob.Wj;

							// A Wj of 0 never counts toward the bounds or the year lists.
							if (myWj != 0)
							{
								if (   minWj.HasValue == false
								    || myWj < minWj.Value)
								{
									minWj = myWj;
								}

								if (   maxWj.HasValue == false
								    || myWj > maxWj.Value)
								{
									maxWj = myWj;
								}

								if (ob.IsFinanzbuchfuehrung() == true)
								{
									if (   minFibuJahr.HasValue == false
									    || myWj < minFibuJahr.Value)
									{
										minFibuJahr = myWj;
									}

									if (   maxFibuJahr.HasValue == false
									    || myWj > maxFibuJahr.Value)
									{
										maxFibuJahr = myWj;
									}

									if (fibuJahre.Contains(myWj) == false)
									{
										fibuJahre.Add(myWj);
									}
								}
								else
								{
									if (ob.IsMandantenstammdaten() == true)
									{
										if (mandantenjahre.Contains(myWj) == false)
										{
											mandantenjahre.Add(myWj);
										}
									}
								}
							}
						}
					}

					if (obMandanten0 != null)
					{
						var isReAccessAllowed = EnvironmentService.IsDerivatKanzleiRechnungswesen() == false;
						var checkReLimits     = true;

						#region Check if mandant 0 needs handling due to whether re limits

						// The database decides whether limits apply only when the group has no
						// fibu year; in every other case checkReLimits stays true.
						if (fibuJahre.Count == 0)
						{
							StringBuilder sbSql = new StringBuilder();

							sbSql.AppendFormat(
								"select count(*) from torderel.f_irw_verwalti(null,{0},{1},null) where fibuwj=1 " +
								"union " +
								"select count(*) from torderel.f_irw_VerwaltRzI({0},{1},null) where fibuwj=1",
								obMandanten0.Bnr,
								obMandanten0.Mnr
								);

							using (IDataReader rdr = SqlDataAccessService.ExecuteReader(dbInfo, sbSql.ToString()))
							{
								// Becomes true again when any row read has a non-null positive
								// count; all rows are read.
								checkReLimits = false;

								while (rdr.Read())
								{
									if (   rdr.IsDBNull(0) == false
									    && rdr.GetInt32(0) > 0)
									{
										checkReLimits = true;
									}
								}
							}
						}

						#endregion

						#region Iterate over unsend jahr 0 and append them depending on whether mandant zero has a bound range

						// Example with access allowed, minWj 3, maxWj 7, fibuJahre {5},
						// mandantenjahre {4} and checkReLimits true. Wj 5 is OK and in range, so
						// it is added. Wj 6 and Wj 9 are not fibu years, so they go to the out
						// list. An OK entry whose year is already a Mandantenstammdaten year, or
						// lies out of range, lands in neither result.
						foreach (Ordnungsbegriff ob in obColUnsendJahr0Stammdaten)
						{
							if (   ob.Bnr == obMandanten0.Bnr
							    && ob.Mnr == obMandanten0.Mnr)
							{
								int myWj = ob.Wj;

								// With access allowed, the year must lie within minWj..maxWj;
								// without access, only the upper bound maxWj applies.
								bool isObInMIRange =   (   isReAccessAllowed == true
								                        && minWj.HasValue == true
								                        && maxWj.HasValue == true
								                        && myWj >= minWj.Value
								                        && myWj <= maxWj.Value)
								                    || (   isReAccessAllowed == false
								                        && maxWj.HasValue == true
								                        && myWj <= maxWj.Value);

								// Without access, years up to minFibuJahr also count as OK; if no
								// limit check is needed, every entry is OK.
								bool isObOK =   fibuJahre.Contains(myWj) == true
								             || (   isReAccessAllowed == false
								                 && minFibuJahr.HasValue == true
								                 && myWj <= minFibuJahr.Value)
								             || checkReLimits == false;

								if (isObOK == false)
								{
									obColUnsendJahr0StammdatenConstraint.Add(ob);
								}
								else
								{
									if (mandantenjahre.Contains(myWj) == false)
									{
										if (isObInMIRange == true)
										{
											retVal.Add(ob);
										}
									}
								}
							}
						}

						#endregion
					}
				}
			}

			return retVal;
		}

		/// <summary>
		/// True only for a positive Wj on an entry that is Mandantenstammdaten.
		/// </summary>
		private static bool IsMandantenstammdatenJahr(Ordnungsbegriff ob)
		{
			return    ob.Wj > 0
			       && ob.IsMandantenstammdaten() == true;
		}

		#endregion

		#region IBestandsdiensteService Members

		public string GetTmpDir(string dirOffset = null)
		{
			return DatabaseAccess.GetTmpDir(dirOffset);
		}

		/// <summary>
		/// Only an UnauthorizedAccessException during creation yields false. A null or empty path,
		/// and any other exception, yield true. The delete in finally runs even when creation
		/// failed, and its exceptions are ignored.
		/// </summary>
		public bool IsValidDir(string path)
		{
			if (string.IsNullOrEmpty(path) == false)
			{
				string fname = Path.Combine(path, Path.GetRandomFileName());

				try
				{
					using (new FileStream(fname, FileMode.CreateNew, FileAccess.Write))
					{
					}
				}
				catch (UnauthorizedAccessException)
				{
					return false;
				}
				catch (Exception)
				{
				}
				finally
				{
					try
					{
						File.Delete(fname);
					}
					catch (Exception)
					{
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Without dbInfo or Datapath, the result carries null and no folder is created. Otherwise
		/// the layout is Datapath\IRWTrafoWin32\&lt;sub&gt; with the subfolders IRW, AN, KOST and
		/// KR. A non-empty tmpSubDir is used as &lt;sub&gt;; otherwise DatabaseAccess.GetTmpSubDir
		/// supplies it.
		/// </summary>
		public ServiceResultBestandsdienste<TmpImportDirs> CreateTmpImportDir(DatabaseInfo dbInfo, string tmpSubDir)
		{
			TmpImportDirs tmpDirs = null;

			if (   dbInfo != null
			    && string.IsNullOrEmpty(dbInfo.Datapath) == false)
			{
				tmpDirs = new TmpImportDirs();

				string importDataPath = Path.Combine(dbInfo.Datapath, "IRWTrafoWin32");

				// uebernommenen TempSubDir merken

				if (string.IsNullOrEmpty(tmpSubDir) == false)
				{
					tmpDirs.TmpSubDir = tmpSubDir;
				}
				else
				{
					tmpDirs.TmpSubDir = DatabaseAccess.GetTmpSubDir(importDataPath);
				}

				// Leereten Vorlauf Ordner generieren für das importieren von IRW Ordnungsbegriffen

				tmpDirs.TmpDir    = Path.Combine(importDataPath, tmpDirs.TmpSubDir);
				tmpDirs.TmpDirIrw = Path.Combine(tmpDirs.TmpDir, "IRW");

				// neu mit DZS Nebendaten

				tmpDirs.TmpDirAnlag = Path.Combine(tmpDirs.TmpDir, "AN");
				tmpDirs.TmpDirKost  = Path.Combine(tmpDirs.TmpDir, "KOST");
				tmpDirs.TmpDirKrw   = Path.Combine(tmpDirs.TmpDir, "KR");

				// Directory.CreateDirectory does nothing for folders that already exist, so a
				// repeated call with the same tmpSubDir does not fail.
				Directory.CreateDirectory(importDataPath);
				Directory.CreateDirectory(tmpDirs.TmpDir);
				Directory.CreateDirectory(tmpDirs.TmpDirIrw);
				Directory.CreateDirectory(tmpDirs.TmpDirAnlag);
				Directory.CreateDirectory(tmpDirs.TmpDirKost);
				Directory.CreateDirectory(tmpDirs.TmpDirKrw);
			}

			return new ServiceResultBestandsdienste<TmpImportDirs>(ValidationManager, tmpDirs);
		}

		/// <summary>
		/// Works on the object returned by Clone. For Datapath D:\Data\IRWTrafoWin32\X, the
		/// case-insensitive match is at index 8, and cutting one character earlier drops the
		/// separator too, giving D:\Data. A path without the folder name, or one that starts with
		/// it, is left as is.
		/// </summary>
		public ServiceResultBestandsdienste<DatabaseInfo> NormalizeTmpImportDir(DatabaseInfo dbInfo)
		{
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(dbInfo, "dbInfo");

			DatabaseInfo dbInfo_  = dbInfo.Clone() as DatabaseInfo;
			int          index_   = dbInfo_.Datapath.IndexOf("IRWTrafoWin32", StringComparison.CurrentCultureIgnoreCase);

			if (index_ > 0)
			{
				dbInfo_.Datapath = dbInfo_.Datapath.Substring(0, index_ - 1);
			}

			return new ServiceResultBestandsdienste<DatabaseInfo>(ValidationManager, dbInfo_);
		}

		/// <summary>
		/// The last argument is true exactly when path is non-empty. The using blocks dispose the
		/// client before the DatabaseAccess it was built on.
		/// </summary>
		public bool CreateBackupFileName(string path, OrdnungsbegriffCollection obList, ref string fileName, ref string description)
		{
			using (DatabaseAccess dbAcess    = new DatabaseAccess(this))
			using (DBMClient      dbmClient = new DBMClient(dbAcess))
			{
				return dbmClient.CreateBackupFileName(path, obList, ref fileName, ref description, string.IsNullOrEmpty(path) == false);
			}
		}

		/// <summary>
		/// withDBs selects the database-aware deletion, which also uses dbInfo and
		/// closeConnections. Otherwise only the files and folders under delPath are removed, and
		/// those two arguments are ignored.
		/// </summary>
		public void DeleteDBFilesAndDirectory(DatabaseInfo dbInfo, string delPath, bool withSubfolder = true, bool withDBs = false, bool closeConnections = false)
		{
			if (withDBs == true)
			{
				DatabaseAccess.DeleteDBFilesAndDirectory(this.DbManager, dbInfo, delPath, withSubfolder, closeConnections);
			}
			else
			{
				DatabaseAccess.DeleteFilesAndDirectory(delPath, withSubfolder);
			}
		}

		public IBestandsmanagerSetup ReadSettings()
		{
			return Setup.SetupXml;
		}

		/// <summary>
		/// Result codes: 0 when the overlap procedure returns 0, -1 for any other return value, and
		/// -9999 when an exception occurs before that procedure returns. Later steps never change
		/// the result, and exceptions anywhere in the method end in the outer catch. Each step
		/// records its value and a label on the trace scope.
		/// </summary>
		public ServiceResultBestandsdienste<int> ReorgKanzlei(DatabaseInfo dbInfo, int bnr, int wj)
		{
			Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(dbInfo, "dbInfo");

			int result = -9999;

			try
			{
				using (TraceScope tracingScope = new TraceScope(TracingOpcodes.ReorgKanzlei, dbInfo.Datapath, bnr))
				using (DatabaseAccess dbAccess = new DatabaseAccess(this))
				{
					// Runs first and alone determines the result.
					int storedProcRetVal = DataAccessService.ExecuteStoredProcedure(dbInfo, "TORDEREL.p_p_irw_Reorg_BPD_DatumVonBisUeberschneidung", "bnr", bnr);

					tracingScope.SetIntVal0(storedProcRetVal);
					tracingScope.ExtraTrace("BPD");

					if (storedProcRetVal == 0)
					{
						result = 0;
					}
					else
					{
						result = -1;
					}

					#region Mische Unbedingt auf

					// A non-zero wj merges account functions in a firm context for that year. A wj
					// of zero instead deletes the merge-log rows of the firm's client number 0.
					if (wj != 0)
					{
						Context context = ContextService.CreateContextKanzlei(dbInfo, bnr, wj);

						if (context != null)
						{
							try
							{
								// The trace records the error count, or -1 for a null result. An
								// exception here is caught, so the statistics request and folder
								// cleanup still run.
								ServiceResultErrorContainerRefreshInfoBase retVal = ContextBusinessIrwService.MischeKontofunktionen(context, true);

								tracingScope.SetIntVal0(retVal == null
								                        ? -1
								                        : retVal.ErrorContainer.Count);
							}
							catch (Exception)
							{
							}

							tracingScope.ExtraTrace("Mische Unbedingt");
						}
					}
					else
					{
						StringBuilder sbSql = new StringBuilder();

						sbSql.AppendFormat("delete torderel.u_irw_tmpmischerlog where mdtid in (select MdtId from torderel.u_dzs_mdtidtab where bernr={0} and mdtnr=0);", bnr);

						storedProcRetVal = dbAccess.ExecuteNonQuery(dbInfo, sbSql.ToString());

						tracingScope.SetIntVal0(storedProcRetVal);
						tracingScope.ExtraTrace("MischerLog");
					}

					#endregion

					#region STATISTICS

					// Requests a statistics update by passing a Service Broker message type to the
					// send-order procedure.
					storedProcRetVal = DataAccessService.ExecuteStoredProcedure(dbInfo, "TORDEREL.p_irw_async_sendOrder", "MessageType", @"http://schemas.torderel.de/SQL/ServiceBroker/StatisticsUpdate");

					tracingScope.SetIntVal0(storedProcRetVal);
					tracingScope.ExtraTrace("STATISTICS");

					#endregion

					#region Bereinigung der Statistikdateien aus dem Ordner "IRWTrafoWin32"


					string oldIrwStatisticDatabases = Path.Combine(dbInfo.Datapath, "IRWTrafoWin32");

					// Lists the BDFV* folders under IRWTrafoWin32, while names collects the
					// BdfvInfo values the query returns; folders matching those values are kept.
					List<string> directories = DatabaseAccess.GetDirectories(Path.Combine(oldIrwStatisticDatabases, "BDFV*.*"), false);

					List<string> names = new List<string>();

					using (IDataReader rdr = dbAccess.ExecuteReader(dbInfo, "select BdfvInfo from torderel.u_irw_mdtdatennumzus where delversion=0x7fffFFFF and BdfvInfo<>'' and BdfvInfo is not null"))
					{
						while (rdr.Read() == true)
						{
							names.Add(rdr.GetString(0));
						}
					}

					int tmpInt;

					foreach (string directory in directories)
					{
						// Skips the path, the separator and the four-character BDFV prefix, then
						// parses the next eight characters. Folders where those characters are not
						// a number are left alone; a shorter name makes Substring throw, which
						// ends the method through the outer catch.
						if (Int32.TryParse(directory.Substring(oldIrwStatisticDatabases.Length + 1 + 4, 8), out tmpInt))
						{
							bool toKeep = false;

							foreach (string name in names)
							{
								// A folder is kept when its path contains any listed value,
								// ignoring case.
								if (directory.IndexOf(name, 0, StringComparison.InvariantCultureIgnoreCase) >= 0)
								{
									toKeep = true;
								}
							}

							if (toKeep == false)
							{
								// An unlisted folder is deleted, including its databases and with
								// connections closed, only when its number is smaller than today's
								// JJJJMMTT number from DateTimeHelper. Folders numbered today or
								// later remain.
								if (tmpInt < DateTimeHelper.ConvertDateTimeToJJJJMMTT(DateTime.Now))
								{
									DatabaseAccess.DeleteDBFilesAndDirectory(DbManager, dbInfo, directory, true, true);
								}
							}
						}
					}
					#endregion

					tracingScope.Done();
				}
			}
			catch (Exception)
			{
			}

			return new ServiceResultBestandsdienste<Int32>(ValidationManager, result);
		}

		#endregion
	}
}
