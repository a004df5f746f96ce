/*
 * Finds earlier fiscal years with changes not yet sent to the Rz, and builds the list of
 * Ordnungsbegriff entries for an Rz export. It compares the client's delta change log with the
 * last recorded transfer numbers. The two public PrepareExport2Rz overloads both lead into one
 * private overload. That overload filters entries by the overwrite year range, reads unsent
 * constraints, expands the overwrite entries and verifies the list. It then stores the overwrite
 * sets on the DeltaAuftragCollection and runs Execute on it. EndExport2Rz later calls Complete on
 * that same collection, so the collection carries state between the two calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Torderel.Framework.Diagnostics;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    /// <summary>
    /// BestandsdiensteService
    /// </summary>
    public partial class BestandsdiensteService : ServiceBase, IBestandsdiensteService, IBestandsdiensteBaseService
    {
        // Hilfsmethode, prueft, ob die Mandantenaenderungen im Vorjahr komplett im Rz sind.
        public Torderel.Irw.Kernel.ServiceResultValueErrorContainerBase<Int32?> ExistChangesInPrevYearRz(Torderel.Irw.Kernel.DatabaseInfo dbInfo, int bnr, int mnr, int wjBeginStart)
        {
            // Value stays null when no row qualifies, so null means no earlier year with unsent
            // changes.
            Torderel.Irw.Kernel.ServiceResultValueErrorContainerBase<System.Int32?> result = new Torderel.Irw.Kernel.ServiceResultValueErrorContainerBase<System.Int32?>(this.ValidationManager, null);

            // The client id is looked up from bnr and mnr and is used in both subqueries below.
            int mdtid = this.DataAccessService.GetMdtId(dbInfo, bnr, mnr, 0);

            StringBuilder sbmd = new StringBuilder();
            // Each log row gets a transaction number: delversion when it is not 0x7fffFFFF and is
            // larger than insversion, otherwise insversion. For example, ins 10 and del 12 give
            // 12, while ins 10 with del 0x7fffFFFF gives 10. The maximum is then taken per MdtId,
            // WJ and KostSystemNr.
            sbmd.AppendFormat("select tda.* from ( ");
            sbmd.AppendFormat("select MdtId, WJ, KostSystemNr, max(TransactionNr) as TransactionNr from ( ");
            sbmd.AppendFormat("select mdtid, wj, insversion, case when delversion=0x7fffFFFF then 0 else delversion end as delversion, ");
            sbmd.AppendFormat("case when delversion<>0x7fffFFFF and delversion>insversion then delversion else insversion end as TransactionNr, ");
            sbmd.AppendFormat("bereich, kostsystemnr, wgid, rueckid, investabz, status, entrytimestamp ");
            sbmd.AppendFormat("from Torderel.u_irw_DeltaAendprot where MdtId={0}) as t group by MdtId, WJ, KostSystemNr ) as tda ", mdtid);
            // Joined with the highest transaction number per MdtId and WJ returned by the transfer
            // function. A year with no match there has a NULL tdv.TransactionNr, and the
            // greater-than test in the WHERE clause then drops it.
            sbmd.AppendFormat("left outer join ( ");
            sbmd.AppendFormat("select MdtId, WJ, max(TransactionNr) as TransactionNr ");
            sbmd.AppendFormat("from torderel.f_irw_Bestandsdienste_GetLastDeltaVerwaltPC({0},null,null,null,null) ", mdtid);
            sbmd.AppendFormat("group by MdtId, WJ) as tdv ");
            // Only years after 0 and before wjBeginStart are kept, in ascending order, so the
            // first row is the earliest such year.
            sbmd.AppendFormat("on tda.MdtId=tdv.MdtId and tda.WJ=tdv.WJ where tda.TransactionNr>tdv.TransactionNr and tda.WJ>0 and tda.WJ<{0} order by MdtId, WJ", wjBeginStart);

            using (IDataReader dr = this.SqlDataAccessService.ExecuteReader(dbInfo, sbmd.ToString()))
            {
                // Only the first row is read, and column 1 of tda.* is WJ. The result is therefore
                // the earliest year with log entries newer than the last transfer.
                if (dr.Read())
                    result.Value = dr.GetInt32(1);
            }

            return result;
        }


        /// <summary>
        /// When the list is empty and the context is a client, one entry is created for the client
        /// from a computed start year. The call always forwards with no overwrite list and with
        /// overwriteWithDelete set to true.
        /// </summary>
        public Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.ServiceResultBestandsdienste PrepareExport2Rz(Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftragCollection deltaMappe, Torderel.Irw.Kernel.Context contextBmj, IEnumerable<Ordnungsbegriff> obList, int? wjToSyncRZ, int? wjOverwriteFrom, int? wjOverwriteTo, bool overwriteKanzlei)
        {
            Guard.ArgumentNotNull(contextBmj, "contextBmj");
            Guard.ArgumentNotNull(contextBmj.DatabaseInfo, "contextBmj.DatabaseInfo");

            /* Wenn keine Ordnungsbegriffe uebergeben werden, den Mandanten ab dem Wirtschaftsjahr automatisch senden
            */

            var obCol = new OrdnungsbegriffCollection(obList);
            if (obCol.Count == 0 && contextBmj.IsMandant /* Mdt ? */)
            {
                // The start year comes from wjToSyncRZ if it is at least 19940101, otherwise from
                // WjBegin if positive, otherwise from the calendar year. For example, a wjToSyncRZ
                // of 20 with WjBegin 0 and calendar year 2023 gives 2023*10000+101 = 20230101. The
                // entry has no end year.
                int minJahr = 19940101;
                int wj = 0;
                int? wjTo = null;
                if (wjToSyncRZ.HasValue && wjToSyncRZ.Value >= minJahr)
                    wj = wjToSyncRZ.Value;
                else if (contextBmj.WjBegin > 0)
                    wj = contextBmj.WjBegin;
                else
                    wj = contextBmj.CalendarYearOfWjBegin * 10000 + 101;

                obCol.Add(new Ordnungsbegriff(contextBmj.Consult, contextBmj.Client, wj, wjTo));
            }
            return PrepareExport2Rz(deltaMappe, contextBmj, obCol, null, wjOverwriteFrom, wjOverwriteTo, true, overwriteKanzlei);
        }

        public Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.ServiceResultBestandsdienste PrepareExport2Rz(
            Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftragCollection deltaMappe,
            Torderel.Irw.Kernel.Context contextBmj,
            IEnumerable<Ordnungsbegriff> obList,
            IEnumerable<Ordnungsbegriff> overwriteList,
            int? wjOverwriteFrom,
            int? wjOverwriteTo,
            bool overwriteKanzlei
            )
        {
            // This public overload never uses the delete rule for overwrites.
            return PrepareExport2Rz(deltaMappe, contextBmj, obList, overwriteList, wjOverwriteFrom, wjOverwriteTo, false, overwriteKanzlei);
        }

        private Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.ServiceResultBestandsdienste PrepareExport2Rz(
            Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftragCollection deltaMappe,
            Torderel.Irw.Kernel.Context contextBmj,
            IEnumerable<Ordnungsbegriff> obList,
            IEnumerable<Ordnungsbegriff> overwriteList,
            int? wjOverwriteFrom,
            int? wjOverwriteTo,
            bool overwriteWithDelete,
            bool overwriteKanzlei
            )
        {
            Guard.ArgumentNotNull(deltaMappe, "deltaMappe");
            Guard.ArgumentNotNull(contextBmj, "contextBmj");
            Guard.ArgumentNotNull(contextBmj.DatabaseInfo, "contextBmj.DatabaseInfo");
            Guard.ArgumentNotNullOrEmptyString(contextBmj.Datapath, "contextBmj.Datapath");

            Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.ServiceResultBestandsdienste finalResult = new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.ServiceResultBestandsdienste(this.ValidationManager);

            // Later steps use members of DeltaAuftragCollection, so deltaMappe must be that class
            // and not just the interface.
            Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept.DeltaAuftragCollection deltaMappeInt = deltaMappe as Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept.DeltaAuftragCollection;
            var bestandsdiensteParams = new Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.BestandsdiensteParams("Export2RZ");
            bestandsdiensteParams.DestinationId = Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept.DeltaVerwaltung.GetDestinationRz();
            bestandsdiensteParams.SourcePath = contextBmj.Datapath;
            var ordnungsBegriffs = new OrdnungsbegriffCollection();
            var ordnungsBegriffsOW = new OrdnungsbegriffCollection();
            // Without a positive overwrite start, both lists are taken unfiltered. Otherwise
            // Anlagenbuchfuehrung and Kostenrechnung entries are always kept, and other entries
            // are kept only with Wj 0 or a Wj inside the range. For example, with a range of
            // 20200101 to 20221231, Wj 20190101 is dropped and Wj 20210101 is kept. A missing
            // wjOverwriteTo means there is no upper bound.
            if (!wjOverwriteFrom.HasValue || wjOverwriteFrom.Value <= 0)
            {
                ordnungsBegriffs = new OrdnungsbegriffCollection(obList);
                ordnungsBegriffsOW = new OrdnungsbegriffCollection(overwriteList);
            }
            else
            {
                if (obList != null)
                {
                    foreach (Ordnungsbegriff o in obList)
                    {
                        if (o.IsAnlagenbuchfuehrung() || o.IsKostenrechnung())
                            ordnungsBegriffs.Add(o);
                        else if (o.Wj == 0 || !wjOverwriteFrom.HasValue || (o.Wj >= wjOverwriteFrom.Value && (!wjOverwriteTo.HasValue || o.Wj <= wjOverwriteTo.Value)))
                            ordnungsBegriffs.Add(o);
                    }
                }
                if (overwriteList != null)
                {
                    foreach (Ordnungsbegriff o in overwriteList)
                    {
                        if (o.IsAnlagenbuchfuehrung() || o.IsKostenrechnung())
                            ordnungsBegriffsOW.Add(o);
                        else if (o.Wj == 0 || !wjOverwriteFrom.HasValue || (o.Wj >= wjOverwriteFrom.Value && (!wjOverwriteTo.HasValue || o.Wj <= wjOverwriteTo.Value)))
                            ordnungsBegriffsOW.Add(o);
                    }
                }
            }
            // Verified with mode 0 before the count below, so hasOverwrites reflects only entries
            // supplied by the caller.
            ordnungsBegriffsOW = VerifyOrdnungsbegriffe(contextBmj.DatabaseInfo, ordnungsBegriffsOW, false, 0);

            bool hasOverwrites = ordnungsBegriffsOW.Count > 0;
            // This stays true unless the client block below runs, where it takes overwriteKanzlei.
            bool overwriteKanzleiStammdaten = true;
            // Falls OW mit DeleteSDKanzlei wird ueberschreiben Kanzleidaten  im RZ 
            var ordnungsBegriffsOwDelete = new OrdnungsbegriffCollection();

            // UnsendKonstraintsUeberpruefen
            OrdnungsbegriffCollection unsendOrdnungsBegriffsConsult = new OrdnungsbegriffCollection();
            OrdnungsbegriffCollection unsendOrdnungsBegriffsDistinctConsult = new OrdnungsbegriffCollection();
            OrdnungsbegriffCollection unsendOrdnungsBegriffsMdt = new OrdnungsbegriffCollection();
            OrdnungsbegriffCollection unsendOrdnungsBegriffsDistinctMdt = new OrdnungsbegriffCollection();

            OrdnungsbegriffCollection unsendJahr0StammdatenConstraintsCleared = new OrdnungsbegriffCollection();

            // The requested entries, plus the client master data entries with Wj > 0 returned by a
            // mode-2 verification, are checked for unsent constraints. The five collections are
            // filled by ReadUnsendSendConstraints.
            var unsendCheckList = new OrdnungsbegriffCollection(ordnungsBegriffs);
            unsendCheckList.AddConditional(VerifyOrdnungsbegriffe(contextBmj.DatabaseInfo, ordnungsBegriffs, false, 2).FilteredOBList(o => o.Wj > 0 && o.IsMandantenstammdaten()));
            ReadUnsendSendConstraints(contextBmj.DatabaseInfo, unsendCheckList, unsendOrdnungsBegriffsConsult, unsendOrdnungsBegriffsMdt, unsendOrdnungsBegriffsDistinctConsult, unsendOrdnungsBegriffsDistinctMdt, unsendJahr0StammdatenConstraintsCleared);

            int wjMin = 0;
            int wjMax = 0;
            // The || short-circuits: when a positive wjOverwriteFrom is given, GetWjMinMax is not
            // called and wjMin and wjMax stay 0.
            if (contextBmj.IsMandant && (wjOverwriteFrom.HasValue && wjOverwriteFrom.Value > 0 || unsendOrdnungsBegriffsDistinctMdt.GetWjMinMax(ref wjMin, ref wjMax)))
            {
                var ordnungsBegriffsTmpOW = new OrdnungsbegriffCollection();
                // The range becomes the union of the overwrite range and the unsent years. For
                // example, wjMin 20190101 with wjOverwriteFrom 20210101 gives 20190101, and wjMax
                // 20221231 with wjOverwriteTo 20201231 gives 20221231. A zero or missing bound
                // yields to the unsent value.
                int? wjVonTmp = wjMin != 0 && (!wjOverwriteFrom.HasValue || wjOverwriteFrom.Value == 0 || wjOverwriteFrom.Value > wjMin) ? wjMin : wjOverwriteFrom;
                int? wjBisTmp = wjMax != 0 && (!wjOverwriteTo.HasValue || wjOverwriteTo.Value == 0 || wjOverwriteTo.Value < wjMax) ? wjMax : wjOverwriteTo;
                ordnungsBegriffsTmpOW.Add(new Ordnungsbegriff(contextBmj.Consult, contextBmj.Client, wjVonTmp, wjBisTmp, 300));
                // The single range entry is expanded by a mode-1 verification. Only the resulting
                // Kanzlei or client master data entries are used below; all others are dropped.
                ordnungsBegriffsTmpOW = VerifyOrdnungsbegriffe(contextBmj.DatabaseInfo, ordnungsBegriffsTmpOW, overwriteKanzlei, 1);
                foreach (var owob in ordnungsBegriffsTmpOW)
                {
                    if (owob.IsKanzlei() || owob.IsMandantenstammdaten())
                    {
                        // Hier 3 Teile auftrennen: ein Teil der zum Ueberschreiben der Stammdaten fuehrt und 2 Teile, die normales Ueberscheiben der laufenden Daten darstellen
                        //Teil 1: Mandant mit Deleteregel ueberschreibt Kanzleistammdaten im RZ
                        if (!hasOverwrites && overwriteWithDelete && unsendOrdnungsBegriffsDistinctMdt.Count <= 0)
                        {
                            ordnungsBegriffsOwDelete.Add(new Ordnungsbegriff(owob.Bnr, owob.Mnr, owob.WjVon, owob.WjBis));
                            continue;
                        }

                        //Teil 2: Mandant ohne Deleteregel ueberschreibt das laufende Jahr beim Mandanten im RZ.
                        if (owob.Wj != 0)
                        {
                            // The _RepairDatenInRz flag is copied from the matching unsent entry
                            // for the same Bnr, Mnr and Wj.
                            if (unsendOrdnungsBegriffsDistinctMdt.Count > 0)
                            {
                                Ordnungsbegriff obS = unsendOrdnungsBegriffsDistinctMdt.FindOB(new Ordnungsbegriff(owob.Bnr, owob.Mnr, owob.Wj));
                                if (obS != null && obS.AsKeyValueList().GetBoolean("_RepairDatenInRz"))
                                    owob.AsKeyValueList().SetValue("_RepairDatenInRz", true);
                            }


                            ordnungsBegriffsOW.Add(owob);
                            //Aufnahme in DeltaAnlagedaten
                            int? tmpWjVon = deltaMappeInt.OverwriteDatumVon;
                            if (!tmpWjVon.HasValue || deltaMappeInt.OverwriteDatumVon.Value > owob.WjVon)
                                deltaMappeInt.OverwriteDatumVon = owob.WjVon;
                            int? tmpWjBis = deltaMappeInt.OverwriteDatumBis;
                            if (!tmpWjBis.HasValue || deltaMappeInt.OverwriteDatumBis.Value < owob.WjBis)
                                deltaMappeInt.OverwriteDatumBis = owob.WjBis;
                        }
                        else
                            ordnungsBegriffsOW.Add(owob);
                    }
                }
                overwriteKanzleiStammdaten = overwriteKanzlei;
            }

            // Unsent Kanzlei and client entries join the delete set. Both overwrite sets are then
            // merged into the main list. After that, the distinct unsent Kanzlei entries are added
            // to the overwrite set, which affects the mode choice and what is stored on the
            // collection.
            ordnungsBegriffsOwDelete.AddConditional(unsendOrdnungsBegriffsConsult);
            ordnungsBegriffsOwDelete.AddConditional(unsendOrdnungsBegriffsMdt);
            ordnungsBegriffs.Add(ordnungsBegriffsOW);
            ordnungsBegriffs.Add(ordnungsBegriffsOwDelete);
            ordnungsBegriffsOW.AddConditional(unsendOrdnungsBegriffsDistinctConsult);

            // Mode 3 is used when any delete or overwrite entries exist, otherwise mode 2.
            bestandsdiensteParams.Ordnungsbegriffe = VerifyOrdnungsbegriffe(contextBmj.DatabaseInfo, ordnungsBegriffs, overwriteKanzleiStammdaten, ((ordnungsBegriffsOwDelete.Count > 0 || ordnungsBegriffsOW.Count > 0 ? 3 : 2)));

            Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.OrdnungsbegriffCollection uje0 = null;
            // Returns the extended list and, through uje0, the year-0 master data constraints.
            // uje0 is kept on the collection with the overwrite sets for Execute.
            bestandsdiensteParams.Ordnungsbegriffe = AddUnsendJahr0Stammdaten(contextBmj.DatabaseInfo, bestandsdiensteParams.Ordnungsbegriffe, unsendJahr0StammdatenConstraintsCleared, out uje0);

            deltaMappeInt.OverwriteWithDelete = ordnungsBegriffsOwDelete;
            deltaMappeInt.OverwriteWithoutDelete = ordnungsBegriffsOW;
            deltaMappeInt.UnsendJahr0StammdatenConstraint = uje0;

            //3.4.2.2 Pruefung der Datenvollstaendigkeit AnlagenDaten
            if (bestandsdiensteParams.Ordnungsbegriffe != null && bestandsdiensteParams.Ordnungsbegriffe.Count > 0)
            {
                if (contextBmj != null && contextBmj.IsMandant && contextBmj.MdtId > 0)
                {
                    // Einstellige SKR-Kennzeichen des Mandanten zweistellig nachruesten.
                    using (DatabaseAccess dataAccessService = new DatabaseAccess(this))
                    {
                        StringBuilder sb = new StringBuilder();
                        // For example, '4' becomes '04'. Only rows with DelVersion 0x7fffFFFF are
                        // changed, and this happens before the completeness check reads the data.
                        sb.AppendFormat("update torderel.u_irw_allgemeinemdtdaten set skr='0'+skr where mdtid={0} and DelVersion=0x7fffFFFF and len(skr)=1 and skr>='0' and skr<='9';", contextBmj.MdtId);
                        dataAccessService.ExecuteNonQuery(contextBmj.DatabaseInfo, sb.ToString());
                    }
                }
                // Execute runs only when the completeness check reports no error; otherwise the
                // check result is returned.
                finalResult = CheckAnlagDataVollstaendig213(contextBmj.DatabaseInfo, bestandsdiensteParams.Ordnungsbegriffe);
                if (finalResult.NoError())
                    finalResult = deltaMappeInt.Execute(bestandsdiensteParams);
            }
            return finalResult;
        }

        public Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.ServiceResultBestandsdienste EndExport2Rz(Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.IDeltaAuftragCollection deltaMappe)
        {
            // deltaMappe must be a DeltaAuftragCollection, as in PrepareExport2Rz, and the result
            // of Complete is returned unchanged.
            Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept.DeltaAuftragCollection deltaMappeInt = deltaMappe as Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept.DeltaAuftragCollection;
            var complete = deltaMappeInt.Complete();
            return complete;
        }

        public Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.ServiceResultBestandsdienste<KeyValuePair<string, OrdnungsbegriffCollection>> PrepareImportFromRz(Torderel.Irw.Kernel.DatabaseInfo dbInfo, OrdnungsbegriffCollection obCol)
        {
            // Forwards with null as the third argument.
            return PrepareImportFromRz(dbInfo, obCol, null);
        }
    }
}
