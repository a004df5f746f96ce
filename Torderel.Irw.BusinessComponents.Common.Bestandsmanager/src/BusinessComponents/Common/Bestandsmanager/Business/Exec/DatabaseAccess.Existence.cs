/*
 * Answers existence and change-time questions about an Ordnungsbegriff key with hand-built SQL and
 * stored procedures, and wraps each answer in a ServiceResultBestandsdienste tied to
 * this.ValidationManager. The integer ExistOB is the core check and returns a status code. The
 * boolean ExistOB reduces that code to found or not found. When the caller passes addError,
 * ExistOB and ExistBmjZuordnungen also record an ErrorHelper message on the result.
 * CompareDateTime supports the optional actuality check by comparing the database's
 * LetzteAenderung with the key's own. EscapeSqlValue prepares every string value that is put
 * inside quotes in a query.
 */
using System;
using System.Data;
using System.Text;

using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    /// <summary>
    /// Zugriff auf die DBMpro.
    /// </summary>
    internal partial class DatabaseAccess : BuiltInDataProviderBase, IDisposable
    {
        /// <summary>
        /// Rebuilds both values from year down to second, which drops milliseconds and ticks, so
        /// two times within the same second count as equal. For example, 10:00:00.900 compared with
        /// 10:00:00.100 gives 0, and 10:00:01.000 compared with 10:00:00.999 gives 1.
        /// </summary>
        private int CompareDateTime(DateTime dt1, DateTime dt2)
        {
            int compareResult = 0;
            DateTime dtCmp1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, dt1.Hour, dt1.Minute, dt1.Second);
            DateTime dtCmp2 = new DateTime(dt2.Year, dt2.Month, dt2.Day, dt2.Hour, dt2.Minute, dt2.Second);
            if (dtCmp1 == dtCmp2) return 0;
            if (dtCmp1 > dtCmp2) return 1;
            if (dtCmp1 < dtCmp2) return -1;
            return compareResult;
        }

        private static string EscapeSqlValue(object value)
        {
            // Converts the value to text and doubles each single quote, so O'Brien becomes
            // O''Brien and stays inside the surrounding quoted literal.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// besstehen der Bestandsdienste
        /// </summary>
        public ServiceResultBestandsdienste<bool> ExistOB(
            Torderel.Irw.Kernel.DatabaseInfo dbInfo, Ordnungsbegriff ob, bool addError = false)
        {
            // Passes checkActuality as false, so the code can only be 0, 1 or -1 here. Both 1 and
            // -1 map to true.
            ServiceResultBestandsdienste<int> resultCheckOB = this.ExistOB(dbInfo, ob, addError, false);
            return new ServiceResultBestandsdienste<bool>(this.ValidationManager, resultCheckOB.Value != 0);
        }


        /// <summary>
        /// besstehen der Bestandsdienste
        /// </summary>
        /// <returns>0 = OB nicht vorhanden; -1 = OB vorhanden, Mandant; 1 = OB vorhanden, nicht der Mandant; -2 = OB vorhanden, neueres im Mandant bzw. Nachbartabelle</returns>
        public ServiceResultBestandsdienste<int> ExistOB(
            Torderel.Irw.Kernel.DatabaseInfo dbInfo, Ordnungsbegriff ob, bool addError,
            bool checkActuality)
        {
            // The result stays 0 when the key is not a client entry and its Typ is 0, because
            // neither branch below runs.
            int result = 0;
            // Remains null on the client branch and on the stored-procedure branch, so those calls
            // pass a null MdtId. It is set only for standard and Kanzlei keys.
            int? mdtId = null;

            ServiceResultBestandsdienste<int> resultCheckOB = new ServiceResultBestandsdienste<int>(this.ValidationManager, 0);

            // Mandant, außer Änderungsdienst bei zugeordneten Daten
            if (ob.IsMandant()
                && (ob.Overwrite != Ordnungsbegriff.OverwriteMode.OverwriteChange
                    || !ob.IsZugeordneteDatenTyp()))
            {
                // The procedure's integer return value becomes the status code directly, without
                // normalizing it as the later branch does.
                result = this.ExecuteStoredProcedure(dbInfo, "torderel.p_p_IRW_Bestandsdienste_CheckExistenceBM",
                    "MdtId", mdtId,
                    "bnr", ob.Bnr, "mnr", ob.Mnr);
                if (result == 0)
                {
                    // MDTID ermitteln, da die von fremden Rechenzentren mit eigenen IDs in die Ordnungsbegriffsliste geschrieben wurden
                    StringBuilder query = new StringBuilder();
                    // Keeps only live rows: RecyclerNr 0, the 0x7fffFFFF DelVersion used
                    // throughout this file, and a non-empty BdfvInfo. Bnr and Mnr are numbers and
                    // go into the text without quotes.
                    query.AppendFormat("select * from torderel.u_dzs_mdtidtab t1 join torderel.u_irw_mdtdatennumzus t2 on t1.mdtid=t2.mdtid where t1.BerNr={0} and t1.mdtnr={1} and t1.RecyclerNr=0 and t2.delversion=0x7fffFFFF and t2.BdfvInfo<>''", ob.Bnr, ob.Mnr);

                    using (IDataReader reader = this.ExecuteReader(dbInfo, query.ToString()))
                    {
                        if (reader.Read())
                        {
                            // A client found only through this join is reported as 1, not -1.
                            result = 1;
                        }
                    }
                }
            }
            else if (ob.Typ != 0)
            {
                string name = "Name";
                object val = ob.Name;
                // For Kontenfunktionen BpdUSchl keys the IN list covers types 5, 9, 15 and 26;
                // every other key matches only its own Typ.
                string types = ob.IsKontenfunktionenBpdUSchl() ? "5,9,15,26" : ob.Typ.ToString();

                // Nr replaces Name as the match column when the name is empty or Nr is positive. A
                // key with Name "X" and Nr 5 is therefore matched on Nr='5'.
                if (String.IsNullOrEmpty(ob.Name) || ob.Nr > 0)
                {
                    name = "Nr";
                    val = ob.Nr;
                }

                if (ob.IsStandard() || ob.IsKanzlei())
                {
                    mdtId = ob.MdtId;
                    if (mdtId == 0 && mdtId.HasValue)
                    {
                        // Looks up the id only when the key carries MdtId 0. Program tables, SKR
                        // keys and Typ 30 pass Nr in the Mnr position; all others pass Mnr.
                        mdtId = this.GetMdtId(dbInfo, ob.Bnr, (ob.IsProgrammtabellen() || ob.IsSKR() || ob.Typ == 30) ? System.Convert.ToInt32(ob.Nr) : ob.Mnr, 0); 
                    }
                    StringBuilder query = new StringBuilder();

                    // The max aggregates always return exactly one row, with NULLs when nothing
                    // matched, which is why column 0 is checked for DBNull rather than relying on
                    // Read.
                    query.AppendFormat("select max(t1.MdtId), max(LetzteAenderung) from torderel.u_irw_verwaltski t1 with(nolock) join torderel.u_dzs_mdtidtab t2 with(nolock) on t1.MdtId=t2.MdtId ");
                    // The column name goes into the text unquoted and only the value is quoted. A
                    // numeric Nr is therefore compared as a string literal.
                    query.AppendFormat("where t1.MdtId={0} and t1.WJ={1} and DelVersion=0x7fffFFFF and t1.Typ in ({2}) and t1.{3}='{4}'", mdtId.Value, ob.Wj, types, name, EscapeSqlValue(val));

                    using (IDataReader reader = this.ExecuteReader(dbInfo, query.ToString()))
                    {
                        if (reader.Read())
                        {
                            if (!reader.IsDBNull(0) && reader.GetInt32(0) > 0)
                            {
                                result = -1;

                                // check actuality (if changed after mfe)
                                if (checkActuality && ob.LetzteAenderung != null && !reader.IsDBNull(1))
                                {
                                    // Compares the database time against the key's time. A newer
                                    // database row gives -2, an equal one gives -1 and an older
                                    // one gives 1. For example, 12:00:05 against 12:00:03 gives
                                    // -2.
                                    int checkResult = CompareDateTime(reader.GetDateTime(1), ob.LetzteAenderung.Value);
                                    if (checkResult == 0)
                                    {
                                        result = -1;
                                    }
                                    else if (checkResult > 0)
                                    {
                                        result = -2;
                                    }
                                    else if (checkResult < 0)
                                    {
                                        result = 1;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Passes the chosen column name and its value as the last parameter pair, so
                    // the procedure receives either Name or Nr.
                    result = ExecuteStoredProcedure(dbInfo, "torderel.p_p_IRW_Bestandsdienste_CheckExistenceBM",
                        "MdtId", mdtId,
                        "bnr", ob.Bnr, "mnr", ob.Mnr,
                        "WJ", ob.Wj, "Typ", ob.Typ,
                        name, val);
                    // Any non-zero return is normalized to -1 so that this branch reports the same
                    // code as the standard branch.
                    if (result != 0)
                    {
                        result = -1;
                    }
                    
                    // check actuality (if changed after mfe)
                    if (result != 0 && ob.IsZugeordnet && ob.LetzteAenderung != null)
                    {
                        // The actuality check runs only for keys that are assigned, have
                        // LetzteAenderung and were called with checkActuality.
                        if (checkActuality)
                        {
                            // Any exception from the query or the reader is caught and discarded,
                            // and the result keeps the -1 set above.
                            try
                            {
                                StringBuilder query = new StringBuilder();
                                // Placeholder {0} is used twice and {1} is used twice, so the
                                // function arguments and the WHERE filter share the same Bnr and
                                // Mnr.
                                query.AppendFormat("select max(LetzteAenderung) from torderel.f_irw_VerwaltSKI_PC(null,{0},{1},null,null,0xffffFFFF) where BerNr={0} and MandNr={1} and WJ={2} and Typ={3} and {4}='{5}';",
                                    ob.Bnr, ob.Mnr, ob.Wj, ob.Typ, name, EscapeSqlValue(val));
                                using (IDataReader reader = this.ExecuteReader(dbInfo, query.ToString()))
                                {
                                    if (reader.Read() && !reader.IsDBNull(0))
                                    {
                                        int checkResult = CompareDateTime(reader.GetDateTime(0), ob.LetzteAenderung.Value);
                                        if (checkResult == 0)
                                        {
                                            result = -1;
                                        }
                                        else if (checkResult > 0)
                                        {
                                            result = -2;
                                        }
                                        else if (checkResult < 0)
                                        {
                                            result = 1;
                                        }
                                    }
                                }
                            }
                            catch(Exception)
                            {
                            }
                        }
                    }
                }
            }

            // The code is stored unchanged, so callers of this overload can still tell -2 and 1
            // apart from -1.
            resultCheckOB.Value = result;
            if (resultCheckOB.Value != 0)
            {
                if (addError)
                {
                    // Every non-zero code, including 1 and -2, adds error 00705 when addError is
                    // set.
                    ErrorHelper.Add(resultCheckOB, "00705", "Ordnungsbegriff", ob.GetOBName(this.MetaDataService, Ordnungsbegriff.PresentationMode.Querry));
                }
            }
            return resultCheckOB;
        }

        /// <summary>
        /// Prüft, ob der Bestand in der Fibu (PC oder RZ) vorhanden ist.
        /// </summary>
        /// <param name="dbInfo">dbInfo</param>
        /// <param name="bnr">Beraternummer</param>
        /// <param name="mnr">Mandantennummer</param>
        /// <param name="wj">Wirtschaftsjahr</param>
        /// <returns>Vorhanden?</returns>
        public ServiceResultBestandsdienste<bool> ExistOBFibuPcOrRz(Torderel.Irw.Kernel.DatabaseInfo dbInfo, int bnr, int mnr, int? wj)
        {
            // Starts as true. The value becomes false only when bit 1 is set and bits 2 and 8 are
            // both clear. For example, 1 gives false, while 0, 3 and 9 give true.
            ServiceResultBestandsdienste<bool> resultExist = new ServiceResultBestandsdienste<bool>(this.ValidationManager, true);
            int existence = this.ExecuteStoredProcedure(dbInfo, "TORDEREL.p_p_IRW_Bestandsdienste_CheckExistenceBM_FibuPcRz",
                "bnr", bnr, "mnr", mnr, "WJ", wj);
            if ((existence & 1) > 0 && (existence & 2) == 0 && (existence & 8) == 0)
            {
                resultExist.Value = false;
            }
            return resultExist;
        }

        /// <summary>
        /// Prüft ob der Bestandsdienst Bmj zugeordnet ist
        /// </summary>
        /// <param name="dbInfo">dbInfo</param>
        /// <param name="ob">Ordnungsbegriff</param>
        /// <param name="addError">Fehler zu Serviceresult hinzufügen?</param>
        /// <returns>Vorhanden?</returns>
        public ServiceResultBestandsdienste<bool> ExistBmjZuordnungen(Torderel.Irw.Kernel.DatabaseInfo dbInfo, Ordnungsbegriff ob, bool addError)
        {
            // Ergebnis des Zuordnungstestes 0 = OB nicht zugeordnet, 1 = OB zugeordnet
            int resultCheckZuordnung = 0;

            // Keys that are not standard or Kanzlei, or any key when the setup flag
            // CheckZuordnungenOnDelete is off, skip the query and report no assignment.
            if (ob.IsStandard() || ob.IsKanzlei())
            {
                if(DiensteService.Setup.SetupXml.CheckZuordnungenOnDelete)
                {
                    StringBuilder query = new StringBuilder();
                    // "top 1" is enough because a single row proves that an assignment exists.
                    query.AppendFormat("select top 1 * from torderel.v_irw_Bestandsdienste_ZuordnungenOBx where BerNr={0} and MandNr={1} and WJ={2} and Typ={3}", 
                        ob.Bnr, ob.Mnr, ob.Wj, ob.Typ);
                    // SKR keys filter by Nr and others by Name. With an empty name, any row of the
                    // same Typ and WJ counts as an assignment.
                    if (ob.IsSKR())
                    {
                        query.AppendFormat(" and Nr={0}", ob.Nr);
                    }
                    else if (!String.IsNullOrEmpty(ob.Name))
                    {
                        query.AppendFormat(" and Name='{0}'", EscapeSqlValue(ob.Name));
                    }

                    using (IDataReader reader = this.ExecuteReader(dbInfo, query.ToString()))
                    {
                        if (reader.Read())
                        {
                            resultCheckZuordnung = 1;
                        }
                    }
                }
            }
            ServiceResultBestandsdienste<bool> resultZuordnung = new ServiceResultBestandsdienste<bool>(this.ValidationManager, resultCheckZuordnung != 0);
            if (resultZuordnung.Value)
            {
                if (addError)
                {
                    // Error 00459 is added only when an assignment was found and addError is set.
                    ErrorHelper.Add(resultZuordnung, "00459",
                         "Ordnungsbegriff", ob.GetOBName(this.MetaDataService, Ordnungsbegriff.PresentationMode.Querry));
                }
            }
            return resultZuordnung;
        }


        /// <summary>
        /// Ermittelt die Anzahl der Bereiche
        /// </summary>
        /// <param name="dbInfo">dbInfo</param>
        /// <param name="ob">Ordnungsbegriff</param>
        /// <returns>Anzahl der Bereiche</returns>
        public ServiceResultBestandsdienste<int> GetAnzahlBereiche(
            Torderel.Irw.Kernel.DatabaseInfo dbInfo, Ordnungsbegriff ob)
        {
            // Keeps the key's own AnzahlBereiche unless the key is a Bmj client. In that case the
            // value is replaced with a count from the database.
            int anzBereiche = ob.AnzahlBereiche;
            if (ob.IsMandantBmj())
            {
                StringBuilder query = new StringBuilder();
                // The inner GROUP BY collapses duplicate (MdtId, BereichsId) pairs, so each area
                // is counted once if any of its rows spans ob.Wj.
                query.AppendFormat("select count(*) from (select MdtId, BereichsId from torderel.u_irw_bereich where mdtid={0} and DatumVon<={1} and DatumBis>={1} group by MdtId, BereichsId) as t;", ob.MdtId, ob.Wj);
                using (IDataReader reader = this.ExecuteReader(dbInfo, query.ToString()))
                {
                    if (reader.Read() && !reader.IsDBNull(0))
                    {
                        anzBereiche = reader.GetInt32(0);
                    }
                }
            }
            return new ServiceResultBestandsdienste<int>(this.ValidationManager, anzBereiche);
        }

        /// <summary>
        /// Prüft ob im MDT Daten vorhanden sind.
        /// </summary>
        /// <param name="dbInfo">Serverinformation.</param>
        /// <param name="ob">Ordnungsbegriff.</param>
        /// <returns>True wenn Daten existieren.</returns>
        public ServiceResultBestandsdienste<bool> ExistAnlagData(Torderel.Irw.Kernel.DatabaseInfo dbInfo, Ordnungsbegriff ob)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(dbInfo, "dbInfo");
            Torderel.Framework.Diagnostics.Guard.ArgumentMatchesCondition(ob.IsMandant(), "BM");

            ServiceResultBestandsdienste<bool> result = new ServiceResultBestandsdienste<bool>(ValidationManager, false);

            if (ob.IsMandant())
            {
                int mdtId = ob.MdtId;

                // An MdtId of 0 or below is resolved from Bnr and Mnr before querying.
                if (mdtId <= 0)
                {
                    mdtId = GetMdtId(dbInfo, ob.Bnr, ob.Mnr, 0);
                }

                StringBuilder query = new StringBuilder();
                // Unions one probe on each asset table, so a row from either InventarStamm or
                // Wirtschaftsgut makes the result true.
                query.AppendFormat("select top 1 1 as vorh from TORDEREL.u_anl_InventarStamm where MdtId={0} ", mdtId);
                query.AppendFormat("union select top 1 2 as vorh from TORDEREL.u_anl_Wirtschaftsgut where MdtId={0}", mdtId);

                // Runs through DiensteService.SqlDataAccessService instead of this.ExecuteReader,
                // which the other methods here use.
                using (IDataReader reader = DiensteService.SqlDataAccessService.ExecuteReader(dbInfo, query.ToString()))
                {
                    if (reader.Read())
                    {
                        result.Value = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// ermittelt letzte Änderung Anlagedaten
        /// </summary>
        /// <param name="dbInfo">Serverinformation.</param>
        /// <param name="ob">Ordnungsbegriff.</param>
        /// <returns>Zeitpunkt der letzten Änderung, sonst null.</returns>
        public ServiceResultBestandsdienste<DateTime?> GetAnlagActuality(Torderel.Irw.Kernel.DatabaseInfo dbInfo, Ordnungsbegriff ob)
        {
            Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(dbInfo, "dbInfo");
            Torderel.Framework.Diagnostics.Guard.ArgumentMatchesCondition(ob.IsMandant(), "BM");

            // The result stays null when the key is not a client entry or when no protocol row
            // exists.
            ServiceResultBestandsdienste<DateTime?> result = new ServiceResultBestandsdienste<DateTime?>(ValidationManager, null);

            if (ob.IsMandant())
            {
                int mdtId = ob.MdtId;

                if (mdtId <= 0)
                {
                    mdtId = GetMdtId(dbInfo, ob.Bnr, ob.Mnr, 0);
                }

                StringBuilder query = new StringBuilder();
                // max returns a single row that is NULL when the client has no protocol entries
                // with KostSystemNr 0. The DBNull check then leaves the result null.
                query.AppendFormat("select max(EntryTimestamp) from torderel.u_irw_deltaaendprot where MdtId={0} and KostSystemNr=0", mdtId);

                using (IDataReader reader = DiensteService.SqlDataAccessService.ExecuteReader(dbInfo, query.ToString()))
                {
                    if (reader.Read() && !reader.IsDBNull(0))
                    {
                        result.Value = reader.GetDateTime(0);
                    }
                }
            }

            return result;
        }
    }
}
