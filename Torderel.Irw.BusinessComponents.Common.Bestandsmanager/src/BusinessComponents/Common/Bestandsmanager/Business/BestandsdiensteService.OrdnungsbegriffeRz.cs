/*
 * Builds the list of client records and business years to fetch from the data centre, and flags
 * records for unconditional transfer there. ReadOrdnungsbegriffCollectionRz reads the client's
 * data-centre administration rows through ContextService. It turns each row into typed entries,
 * trims classic entries against neighbouring years, and adds area details, archive details and
 * assigned nodes. When no rows come back, it generates one entry per year from a start date up to
 * today. SaveOB4UnconditionalSend2Rz writes one constraint row per requested year, plus year 0,
 * through DatabaseAccess.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Torderel.Framework.Diagnostics;
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.Validation;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Setup;
    using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
    using Torderel.Irw.SystemComponents.Common.Interface;
    
    /// <summary>
    /// BestandsdiensteService class
    /// </summary>
    public partial class BestandsdiensteService : ServiceBase, IBestandsdiensteService, IBestandsdiensteBaseService
    {
        #region IBestandsdiensteService Members

        /// <summary>
        /// Returns an empty, error-free collection when wjBeginStart is null or 0. Rows of the data
        /// centre add error 00389 or 00391 to the result. A failed version save adds 00390, and
        /// read errors are copied from the context service.
        /// </summary>
        public ServiceResultBestandsdienste<OrdnungsbegriffCollection> ReadOrdnungsbegriffCollectionRz(DatabaseInfo dbInfo, int bnr, int mnr, int? wjBeginStart)
        {
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            // Both numbers must be positive. The guard raises with the key "BM" otherwise, before
            // anything is read.
            Guard.ArgumentMatchesCondition(bnr > 0 && mnr > 0, "BM");

            var data = new OrdnungsbegriffCollection();
            var result = new ServiceResultBestandsdienste<OrdnungsbegriffCollection>(ValidationManager, data);

            int jjjjmmtt1upload;
            // wjBeginStart is normalised to a yyyymmdd start date. Values below 9999 are read as a
            // year, so 2015 becomes 2015*10000+101 = 20150101. Larger values such as 20140701 are
            // taken as a full date unchanged.
            if (wjBeginStart == null || ((int)wjBeginStart) == 0)
            {
                jjjjmmtt1upload = 0; //kein Vollabgleich gewünscht
            }
            else if (((int)wjBeginStart) < 9999)
            {
                jjjjmmtt1upload = ((int)wjBeginStart) * 10000 + 101; //Rechnungslegungsperiode wird vorgebeben
            }
            else
            {
                jjjjmmtt1upload = (int)wjBeginStart;
            }
            // Only the fallback loop further down uses this. It generates one entry per year up to
            // this date.
            var today = DateTimeHelper.ConvertDateTimeToJJJJMMTT(DateTime.Now);

            if (jjjjmmtt1upload > 0)
            {
                // The third argument is left null. The same parameters are reused for the area
                // read and the lazy BMJ read below.
                var bmjReadParams = new ContextServiceBmjReadParams(bnr, mnr, null);

                var verwaltRzMainInfo = ContextService.ReadVerwaltRzIList(dbInfo, DatabaseAccess.DeactivateNuko(bmjReadParams));
                if (verwaltRzMainInfo.ErrorContainer.Count == 0)
                {
                    using (DatabaseAccess dba = new DatabaseAccess(this))
                    {
                        // These flags are set while scanning the rows and decide which entries and
                        // errors are added after the scan. addInfo collects details shared by all
                        // entries.
                        bool hasDataChanges = false;
                        bool hasDataRZKost = false;
                        bool hasDataRzFibu = false;
                        bool hasDataAnlag = false;
                        bool hasDataRzClassic = false;
                        bool budget = false;
                        OrdnungsbegriffAddInfo addInfo = new OrdnungsbegriffAddInfo();

                        OrdnungsbegriffCollection knoten = new OrdnungsbegriffCollection();
                        // First pass over all rows, before any entries are built. It must finish
                        // first, because hasDataChanges and budget depend on every row.
                        if (verwaltRzMainInfo.Value != null)
                        foreach (IVerwaltRzI verwaltIRZ in verwaltRzMainInfo.Value)
                        {
                            try
                            {
                                // The version is saved under the requested client. A failure is
                                // recorded against the row's own numbers and does not stop the
                                // loop.
                                dba.SaveAnwendungsversion(verwaltIRZ.VersionInfo, new Ordnungsbegriff(bnr, mnr), null);
                            }
                            catch (Exception ex)
                            {
                                ErrorHelper.Add(result, "00390", ex, new Ordnungsbegriff(verwaltIRZ.BerNr, verwaltIRZ.MandNr));
                            }
                            // hasDataChanges becomes true as soon as any row lacks one of the
                            // three year values, or compares not below "0100D". It then switches
                            // the second pass to plain entries without a type.
                            if (!(verwaltIRZ.FibuWJ != null && verwaltIRZ.AnlagWJ != null && verwaltIRZ.KostWJ != null
                                && dba.CompareAnwendungsversion("0100D", verwaltIRZ.VersionInfo) < 0))
                            {
                                hasDataChanges = true;
                            }
                            // Any row with DataVersion above 310 sets budget. This makes the
                            // method report 00389 and build no entries at all.
                            if (verwaltIRZ.DataVersion != null && verwaltIRZ.DataVersion > 310)
                            {
                                budget = true;
                            }
                        }

                        if (budget)
                        {
                            ErrorHelper.Add(result, "00389");
                        }
                        else if (verwaltRzMainInfo.Value != null)
                        {
                            // Remembers the row whose archive details are later copied onto
                            // matching entries.
                            IVerwaltRzI lastArchiveVerwaltRz = null;
                            foreach (IVerwaltRzI verwaltRzi in verwaltRzMainInfo.Value)
                            {
                                // Mode 1 adds entries for all kinds of data. Modes 2 and 3 add
                                // only entries marked as classic, and only when the matching setup
                                // switch is on. Any other mode adds nothing.
                                if (verwaltRzi.DatenhaltungImRZ == 1)
                                {
                                    hasDataRZKost = true;
                                    if (hasDataChanges)
                                    {
                                        // In change mode one untyped entry per business year is
                                        // enough; no per-type entries are built.
                                        data.AddConditional(new Ordnungsbegriff(verwaltRzi.BerNr, verwaltRzi.MandNr, new int?(verwaltRzi.WjBeg), verwaltRzi.WjEnd));
                                    }
                                    else
                                    {
                                        if (verwaltRzi.KostWJ != null && verwaltRzi.KostWJ > 0)
                                        {
                                            // Any present type, including this one, sets
                                            // hasDataRzFibu. The entry with type 300 is added for
                                            // every mode-1 year whatever types exist.
                                            data.AddConditional(new Ordnungsbegriff(verwaltRzi.BerNr, verwaltRzi.MandNr, new int?(verwaltRzi.WjBeg), verwaltRzi.WjEnd, 380));
                                            hasDataRzFibu = true;
                                        }
                                        if (verwaltRzi.AnlagWJ != null && verwaltRzi.AnlagWJ > 0)
                                        {
                                            data.AddConditional(new Ordnungsbegriff(verwaltRzi.BerNr, verwaltRzi.MandNr, new int?(verwaltRzi.WjBeg), verwaltRzi.WjEnd, 360));
                                            hasDataRzFibu = hasDataAnlag = addInfo.AnlagExists = true;
                                            // Keeps the latest change time over all rows. A null
                                            // on the row leaves the stored value untouched.
                                            if (verwaltRzi.AnlagLetzteAenderung != null && (addInfo.AnlagLetzteAenderung == null || addInfo.AnlagLetzteAenderung < verwaltRzi.AnlagLetzteAenderung))
                                            {
                                                addInfo.AnlagLetzteAenderung = (DateTime)verwaltRzi.AnlagLetzteAenderung;
                                            }
                                        }
                                        if (verwaltRzi.FibuWJ != null && verwaltRzi.FibuWJ > 0)
                                        {
                                            data.AddConditional(new Ordnungsbegriff(verwaltRzi.BerNr, verwaltRzi.MandNr, new int?(verwaltRzi.WjBeg), verwaltRzi.WjEnd, 340));
                                            hasDataRzFibu = true;
                                        }
                                        data.AddConditional(new Ordnungsbegriff(verwaltRzi.BerNr, verwaltRzi.MandNr, new int?(verwaltRzi.WjBeg), verwaltRzi.WjEnd, 300));
                                    }
                                }
                                else if (verwaltRzi.DatenhaltungImRZ == 2 && Setup.SetupXml.DatenHolenWithWinKrw)
                                {
                                    hasDataRzClassic = true;
                                    data.AddConditional(new Ordnungsbegriff(verwaltRzi.BerNr, verwaltRzi.MandNr, new int?(verwaltRzi.WjBeg), verwaltRzi.WjEnd, 340) { IsDatenInRzClassic = true });
                                }
                                else if (verwaltRzi.DatenhaltungImRZ == 3 && Setup.SetupXml.DatenHolenWithWinAnlag)
                                {
                                    data.AddConditional(new Ordnungsbegriff(verwaltRzi.BerNr, verwaltRzi.MandNr, new int?(verwaltRzi.WjBeg), verwaltRzi.WjEnd, 360) { IsDatenInRzClassic = true });
                                }
                                // Only rows with a positive ZmsdNr, a non-empty SddId and
                                // IstEOMandant set can become the archive row. The first such row
                                // is taken. A later one replaces it only when both
                                // LetzteArchivierung values are set and the new one is strictly
                                // later. For example, 2014 then 2015 replaces the first; 2015 then
                                // 2014, or any null, keeps the first.
                                if (verwaltRzi.ZmsdNr != null && verwaltRzi.ZmsdNr > 0 && verwaltRzi.SddId != null && verwaltRzi.SddId != Guid.Empty && verwaltRzi.IstEOMandant != null)
                                {
                                    if (lastArchiveVerwaltRz != null && (lastArchiveVerwaltRz.LetzteArchivierung == null || verwaltRzi.LetzteArchivierung == null || !(lastArchiveVerwaltRz.LetzteArchivierung < verwaltRzi.LetzteArchivierung)))
                                    {
                                        continue;
                                    }
                                    lastArchiveVerwaltRz = verwaltRzi;
                                }
                            }
                            // Client-level entries use year 0 and are only added when at least one
                            // mode-1 year produced data.
                            if (data.Count > 0)
                            {
                                if (hasDataRZKost)
                                {
                                    if (hasDataChanges)
                                    {
                                        data.AddConditional(new Ordnungsbegriff(bnr, mnr, 0));
                                    }
                                    else
                                    {
                                        data.AddConditional(new Ordnungsbegriff(bnr, mnr, new int?(0), new int?(0), 300));
                                        if (hasDataAnlag)
                                        {
                                            data.AddConditional(new Ordnungsbegriff(bnr, mnr, new int?(0), new int?(0), 360));
                                        }
                                    }
                                    // Area rows for the client are read only in this case. They go
                                    // to addInfo.BereichDataCol rather than into data, so every
                                    // entry later carries the same area list.
                                    ServiceResultValueBase<IVerwaltRzIrwIBereicheList> verwalRzBereicheResult = ContextService.ReadVerwaltRzIrwIBereicheList(dbInfo, DatabaseAccess.DeactivateNuko(bmjReadParams));
                                    if (verwalRzBereicheResult.Value != null)
                                    {
                                        foreach (IVerwaltRzIrwIBereiche existingRow in verwalRzBereicheResult.Value)
                                        {
                                            Ordnungsbegriff ordnungsbegriff = new Ordnungsbegriff(existingRow.BerNr, existingRow.MandNr, new int?(existingRow.WjBeg), new int?(existingRow.WjEnd));

                                            // set default
                                            ordnungsbegriff.Skr = existingRow.Skr ?? 0;
                                            ordnungsbegriff.LaengeSachKtoNr = existingRow.LaengeSachKtoNr ?? 0;
                                            ordnungsbegriff.Basiswaehrung = existingRow.Basiswaehrung ?? string.Empty;
                                            ordnungsbegriff.NationalesRecht = existingRow.NationalesRecht ?? string.Empty;
                                            ordnungsbegriff.AnzahlBereiche = existingRow.AnzahlBereiche ?? 1;
                                            ordnungsbegriff.BereichsId = (int)existingRow.BereichsId;
                                            ordnungsbegriff.Rechnungslegungszweck = existingRow.Rechnungslegungszweck ?? 0;
                                            ordnungsbegriff.RechnungslegungszweckFestgelegt = existingRow.RechnungslegungszweckFestgelegt ?? 0;
                                            ordnungsbegriff.AnlagBereich = existingRow.AnlagBereich ?? 0;
                                            ordnungsbegriff.UnternehmensnameKurz = existingRow.Name;
                                            ordnungsbegriff.Unternehmensbezeichnung = existingRow.Unternehmensbezeichnung;
                                            ordnungsbegriff.Mandantenname = existingRow.Mandantenname;
                                            ordnungsbegriff.IsEOMandant = existingRow.IstEOMandant;
                                            ordnungsbegriff.ZmsdNr = existingRow.ZmsdNr ?? 0;

                                            addInfo.BereichDataCol.Add(ordnungsbegriff);
                                        }
                                    }
                                }
                            }
                            if (data.Count > 0)
                            {
                                // Classic entries may overlap years held elsewhere. Each one is
                                // cut so it ends the day before the next year starts.
                                if (hasDataRzClassic)
                                {
                                    IVerwaltIList bmj = null;
                                    foreach (Ordnungsbegriff obg in data)
                                    {
                                        if (obg.IsDatenInRzClassic)
                                        {
                                            bool isInBmn = false;
                                            foreach (Ordnungsbegriff obg2 in data)
                                            {
                                                // If another entry starts strictly inside this one,
                                                // the end is moved to the day before it. For
                                                // example, 20150101–20151231 with a neighbour at
                                                // 20150701 becomes 20150101–20150630. The entry
                                                // compared with itself never matches either
                                                // condition.
                                                if (obg.WjVon < obg2.WjVon && obg.WjBis > obg2.WjVon)
                                                {
                                                    obg.SetWjBereich(new int?(obg.WjVon), new int?(DateTimeHelper.AddDaysToJJJJMMTT(obg2.WjVon, -1)));
                                                    isInBmn = true;
                                                }
                                                else if (DateTimeHelper.AddDaysToJJJJMMTT(obg.WjBis, 1) == obg2.WjVon)
                                                {
                                                    isInBmn = true;
                                                }
                                            }
                                            if (!isInBmn)
                                            {
                                                // The BMJ list is read at most once per call, and
                                                // only if some classic entry found no neighbour
                                                // among the entries. Its year starts then cut the
                                                // entry the same way.
                                                if (bmj == null)
                                                {
                                                    bmj = ContextService.ReadBmjList(dbInfo, bmjReadParams);
                                                }
                                                if (bmj != null)
                                                {
                                                    foreach (IVerwaltI bmjRow in bmj)
                                                    {
                                                        if (obg.WjVon < bmjRow.WjBeg && obg.WjBis > bmjRow.WjBeg)
                                                        {
                                                            obg.SetWjBereich(new int?(obg.WjVon), new int?(DateTimeHelper.AddDaysToJJJJMMTT(bmjRow.WjBeg, -1)));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Runs for every entry, classic or not. Archive details go only to
                            // entries of the archive row's client numbers. Every entry gets the
                            // one addInfo built above.
                            foreach (Ordnungsbegriff obg in data)
                            {
                                // The casts are safe here because a row only became
                                // lastArchiveVerwaltRz after its ZmsdNr, SddId and IstEOMandant
                                // were checked as present.
                                if (lastArchiveVerwaltRz != null && obg.Bnr == lastArchiveVerwaltRz.BerNr && obg.Mnr == lastArchiveVerwaltRz.MandNr)
                                {
                                    obg.ZmsdNr = (int)lastArchiveVerwaltRz.ZmsdNr;
                                    obg.SddId = (Guid)lastArchiveVerwaltRz.SddId;
                                    obg.IsEOMandant = (short)lastArchiveVerwaltRz.IstEOMandant;
                                    obg.Mandantenname = lastArchiveVerwaltRz.Mandantenname;
                                    obg.UnternehmensnameKurz = lastArchiveVerwaltRz.Name;
                                    obg.Unternehmensbezeichnung = lastArchiveVerwaltRz.Unternehmensbezeichnung;
                                }
                                obg.SetAdditionalBusinessInfo(addInfo);
                            }
                            // 00391 is reported when mode-1 rows exist, the rows are not in change
                            // mode, and no row had any of the three typed year values.
                            if (!hasDataRzFibu && !hasDataChanges)
                            {
                                if (hasDataRZKost)
                                {
                                    ErrorHelper.Add(result, "00391");
                                }
                            }
                        }
                        else
                        {
                            // Reached when the read returned no row list. One untyped entry is
                            // generated per year from the start date, stepping one year at a time
                            // while not after today. For example, 20130101 with today 20150615
                            // gives 20130101, 20140101 and 20150101, then the year-0 entry. A
                            // start after today adds nothing.
                            hasDataRZKost = hasDataChanges = true;
                            for (int wj = jjjjmmtt1upload; wj <= today; wj = DateTimeHelper.ConvertDateTimeToJJJJMMTT(DateTimeHelper.ConvertJJJJMMTTToDateTime(wj).AddYears(1)))
                            {
                                var ob = new Ordnungsbegriff(bnr, mnr, wj);
                                data.AddConditional(ob);
                            }
                            if (data.Count > 0)
                            {
                                data.AddConditional(new Ordnungsbegriff(bnr, mnr, 0));
                            }
                        }
                        // Nodes are added only when there is data and no error has been recorded
                        // so far, including 00390 from the version save.
                        if (data != null && data.Count > 0 && result.ErrorContainer.Count == 0)
                        {
                            // The node list is read by bnr alone, so it covers all clients under
                            // that number.
                            var readVerwaltRz = ContextService.ReadVerwaltRzKList(dbInfo, bnr);
                            var verwaltRzKList = readVerwaltRz.Value;
                            knoten.AddMappedObjectList(verwaltRzKList);
                            foreach (var obg in knoten)
                            {
                                obg.IsZugeordnet = true;
                                // Names are kept only for types 1, 2, 3, 18 and 19. Every other
                                // node's name is cleared before it is added.
                                if (obg.Typ != 2 && obg.Typ != 19 && obg.Typ != 18 &&
                                    obg.Typ != 1 && obg.Typ != 3 && !string.IsNullOrEmpty(obg.Name))
                                {
                                    obg.Name = string.Empty;
                                }
                                data.AddConditional(obg);
                            }
                        }
                    }
                }
                else //Br Nr / Mand Nr falsch
                {
                    result.ErrorContainer.AddRange(verwaltRzMainInfo.ErrorContainer);
                }
            }

            return result;
        }
        /// <summary>
        /// Returns a result to which this method never adds errors. Invalid numbers and failing
        /// writes both end in an empty result.
        /// </summary>
        public ServiceResultBestandsdienste SaveOB4UnconditionalSend2Rz(DatabaseInfo dbInfo, int bnr, int mnr, params object[] wjArgs)
        {
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            var result = new ServiceResultBestandsdienste(ValidationManager);

            // Non-positive numbers skip all writes silently, unlike the guard in
            // ReadOrdnungsbegriffCollectionRz.
            if (bnr > 0 && mnr > 0)
            {
                using (var dba = new DatabaseAccess(this))
                {
                    // The return value is not used here.
                    dba.GetMdtId(dbInfo, bnr, mnr);

                    // Year 0 is always written, even when no years are passed.
                    var candidates = new List<int> { 0 };
                    if (wjArgs != null)
                    {
                        foreach (var wjArg in wjArgs)
                        {
                            // Each argument is either a single int or a collection of ints. Every
                            // element is cast to int, so a different type throws here, before any
                            // row is written.
                            if (wjArg is IEnumerable)
                            {
                                foreach (int wj in (wjArg as IEnumerable))
                                {
                                    candidates.Add(wj);
                                }
                            }
                            else
                            {
                                candidates.Add((int)wjArg);
                            }
                        }
                    }

                    // Duplicate years are not removed. Because each write deletes before
                    // inserting, a repeated year still leaves one row.
                    foreach (var wj in candidates)
                    {
                        try
                        {
                            var strBuilder1 = new System.Text.StringBuilder();
                            var strBuilder2 = new System.Text.StringBuilder();

                            // The delete comes first so the key BerNr, MandNr, WjBeg with an empty
                            // ObjektName holds exactly one row after the insert. The insert stamps
                            // the server time and error code 0.
                            strBuilder1.AppendFormat("delete TORDEREL.u_irw_DeltaVerwaltPCConstraint where BerNr={0} and MandNr={1} and WjBeg={2} and ObjektName=''", bnr, mnr, wj);
                            strBuilder2.AppendFormat("INSERT INTO TORDEREL.u_irw_DeltaVerwaltPCConstraint(BerNr,MandNr,WjBeg,ObjektName,ErrorTimestamp,ErrorCode) VALUES({0},{1},{2},'',getdate(),0)", bnr, mnr, wj);

                            // A failure for one year is caught and ignored, so the remaining years
                            // are still written.
                            dba.ExecuteNonQuery(dbInfo, strBuilder1.ToString());
                            dba.ExecuteNonQuery(dbInfo, strBuilder2.ToString());
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            return result;
        }

        #endregion
    }
}
