/*
 * Compares the bookkeeping master data of a source and a target data set for one client before
 * they are merged. Each side is loaded once into a CheckBmInfo from its Ordnungsbegriff entries.
 * The constructor groups the entries into one CheckBmjInfo per fiscal year and records the highest
 * Fibu, Anlag and Kost years. The caller then passes the source CheckBmInfo to the check methods
 * of the target instance, and each check fills StringBuilders with readable lines or
 * comma-separated years. CheckBereichRechnungslegungszweck also adds an Ordnungsbegriff, carrying
 * the overwrite mode it chose, to a caller-supplied collection for each fiscal year whose areas
 * must be overwritten or restored.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using BesmanInterfaces = Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Irw.SystemComponents.Data.MetaData.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    /// <summary>
    /// Container for the two nested check types; it declares no members of its own.
    /// </summary>
    internal class CheckBM
    {
        /// <summary>
        /// Per-fiscal-year snapshot of one side: the dates, whether Fibu or Anlag data exist, the
        /// chart settings and the area-to-purpose mapping that the checks compare.
        /// </summary>
        internal class CheckBmjInfo
        {
            /// <summary>
            /// A value of -1 marks a setting as not loaded, and the checks skip a comparison when
            /// either side is below 0 (or below 1 for the Kanzlei checks), so a year without data
            /// never reports a difference.
            /// </summary>
            public CheckBmjInfo()
            {
                this.Skr = -1;
                // Chained assignment: LaengePersKtoNr is set to -1 first and that value is then
                // assigned to LaengeSachKtoNr.
                this.LaengeSachKtoNr = LaengePersKtoNr = -1;
                this.NutzungKtoFktKanz = -1;
                this.RechnungslegungszweckFestgelegt = -1;
                // The collections are created here so the constructor of CheckBmInfo can add to
                // them without null checks.
                this.BereichsId2Rechnungslegungszweck = new Dictionary<int, int>();
                this.BereichsId2RLZDefault = new Dictionary<int, int>();
                this.AnlagBereiche = new List<int>();
            }
            public int Bnr { get; set; }
            public int Mnr { get; set; }
            /// <summary>
            /// Begin and end of the fiscal year as JJJJMMTT integers; the checks divide by 10000 to
            /// get the year, so 20210101 / 10000 gives 2021.
            /// </summary>
            public int WjVon { get; set; }
            public int WjBis { get; set; }
            /// <summary>
            /// Set when any included entry of this fiscal year is Anlagenbuchfuehrung or
            /// Finanzbuchfuehrung respectively, not only the entry that created the record.
            /// </summary>
            public bool Anlag { get; set; }
            public bool Fibu { get; set; }

            /// <summary>
            /// Compared between source and target; -1 means unknown and disables the comparison.
            /// </summary>
            public int Skr { get; set; }

            /// <summary>
            /// Compared for equality in CheckSkrAndSKL and for order (source shorter than target)
            /// in the Kanzlei checks.
            /// </summary>
            public int LaengeSachKtoNr { get; set; }

            public int LaengePersKtoNr { get; set; }

            /// <summary>
            /// The Kanzlei checks only look at source years where this is greater than 0.
            /// </summary>
            public int NutzungKtoFktKanz { get; set; }

            /// <summary>
            /// Raised to at least the number of mapped areas, so it never undercounts the entries
            /// in BereichsId2Rechnungslegungszweck.
            /// </summary>
            public int AnzahlBereiche { get; set; }

            /// <summary>
            /// -1 means unknown, 0 means the purpose is not fixed; the constructor forces it to 1
            /// when more than one area is mapped.
            /// </summary>
            public int RechnungslegungszweckFestgelegt { get; set; }

            /// <summary>
            /// Maps area id to accounting purpose; GetBereicheList and GetBereich enumerate it in
            /// its enumeration order.
            /// </summary>
            public Dictionary<int, int> BereichsId2Rechnungslegungszweck { get; set; }

            /// <summary>
            /// Filled from the same area entries as BereichsId2Rechnungslegungszweck, keyed by the
            /// same area id.
            /// </summary>
            public Dictionary<int, int> BereichsId2RLZDefault { get; set; }

            /// <summary>
            /// Distinct positive AnlagBereich values from the area entries; the area checks compare
            /// element 0 against purpose values.
            /// </summary>
            public List<int> AnlagBereiche { get; set; }

            /// <summary>
            /// Returns the pair at position index in the dictionary's enumeration order by counting
            /// while iterating; the callers use index 0 to get the first mapped area.
            /// </summary>
            public KeyValuePair<int, int> GetBereich(int index)
            {
                int inc = 0;
                foreach (KeyValuePair<int, int> pair in this.BereichsId2Rechnungslegungszweck)
                {
                    // Post-increment compares the old count, so index 0 matches the first pair.
                    if (inc++ == index)
                        return pair;
                }
                // An out-of-range index or an empty map yields the default pair (key 0, value 0),
                // not an exception.
                return new KeyValuePair<int, int>();
            }
        }

        /// <summary>
        /// Holds all fiscal years of one side of the merge plus the year maxima, and runs every
        /// check with itself as target and the argument as source.
        /// </summary>
        internal class CheckBmInfo
        {
            /// <summary>
            /// Loads every entry of obCol (onlyMandant is false) and leaves the services and the
            /// extra collection null, so area display falls back to the metadata service only and
            /// no settings are read.
            /// </summary>
            public CheckBmInfo(IMetaDataService metadataService, BesmanInterfaces.OrdnungsbegriffCollection obCol)
                : this(metadataService, null, obCol, null, false)
            {
            }

            /// <summary>
            /// Loads only entries accepted by the onlyMandant filter and keeps obColExt to fill
            /// AnlagMaxWj when the main entries give none.
            /// </summary>
            public CheckBmInfo(IMetaDataService metadataService, BesmanInterfaces.IBestandsdiensteService bestandsdiensteService, BesmanInterfaces.OrdnungsbegriffCollection obCol, BesmanInterfaces.OrdnungsbegriffCollection obColExt)
                : this(metadataService, bestandsdiensteService, obCol, obColExt, true)
            {
            }

            /// <summary>
            /// Single pass over obCol that fills WjList and the maxima; entries with Wj 0 only
            /// affect CompleteOBInfo, AnlagExists, AnlagLetzteAenderung and KostMaxWj.
            /// </summary>
            private CheckBmInfo(IMetaDataService metadataService, BesmanInterfaces.IBestandsdiensteService bestandsdiensteService, BesmanInterfaces.OrdnungsbegriffCollection obCol, BesmanInterfaces.OrdnungsbegriffCollection obColExt, bool onlyMandant)
            {
                // Only obCol is guarded; a null metadataService or bestandsdiensteService is
                // allowed and handled by the methods that use them.
                Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(obCol, "obCol");

                this.MetaDataService = metadataService; 
                this.BestandsdiensteService = bestandsdiensteService;
                this.WjList = new Dictionary<int, CheckBmjInfo>();

                // Remember the first nonzero Bnr and Mnr so the guard below can require all
                // included entries to belong to the same client.
                int dbnr = 0;
                int mnr = 0;
                foreach (BesmanInterfaces.Ordnungsbegriff ob in obCol)
                {
                    // With onlyMandant false every entry passes; with true only entries whose
                    // IsMandant() returns true.
                    if (ob.IsMandant() || !onlyMandant)
                    {
                        // Fails once a later entry has a different Bnr or Mnr than an earlier
                        // nonzero one; a zero value on the first entry lets the next entry set it.
                        Torderel.Framework.Diagnostics.Guard.ArgumentMatchesCondition((dbnr == 0 || dbnr == ob.Bnr) && (mnr == 0 || mnr == ob.Mnr), "BM different");
                        dbnr = ob.Bnr;
                        mnr = ob.Mnr;

                        // Only the first included entry provides the additional info, so the area
                        // data below always comes from that one entry's BereichDataCol.
                        if (this.CompleteOBInfo == null)
                        {
                            this.CompleteOBInfo = ob.GetAdditionalBusinessInfo();
                        }

                        // AnlagLetzteAenderung is taken from the first Anlag entry only; later
                        // Anlag entries do not replace it.
                        if (ob.IsAnlagenbuchfuehrung())
                        {
                            AnlagExists = true;
                            if (!AnlagLetzteAenderung.HasValue)
                                AnlagLetzteAenderung = ob.AnlagLetzteAenderung;
                        }
                        // KostMaxWj stays 0 when no Kostenrechnung entry is included;
                        // CheckAnlagJUe reads 0 on the source side as no cost accounting.
                        if (ob.IsKostenrechnung() && ob.WjVon > KostMaxWj)
                        {
                            KostMaxWj = ob.WjBis;
                        }
                        // Entries without a fiscal year cannot be placed in WjList.
                        if (ob.Wj != 0)
                        {
                            // Type 0, master data, Fibu and Anlag entries always qualify; with
                            // onlyMandant false every entry with a year qualifies.
                            if (
                                ob.Typ == 0
                                || !onlyMandant
                                || ob.IsMandantenstammdaten()
                                || ob.IsFinanzbuchfuehrung()
                                || ob.IsAnlagenbuchfuehrung()
                               )
                            {
                                CheckBmjInfo info = null;
                                // The first entry seen for a Wj creates the record and loads its
                                // settings; later entries of the same Wj only add the Anlag and
                                // Fibu flags below.
                                if (!WjList.TryGetValue(ob.Wj, out info))
                                {
                                    info = new CheckBmjInfo { Bnr = ob.Bnr, Mnr = ob.Mnr, WjVon = ob.WjVon, WjBis = ob.WjBis };

                                    WjList[ob.Wj] = info;

                                    // Start with the entry's own chart settings; matching area
                                    // entries below overwrite them.
                                    info.Skr = ob.Skr;
                                    info.LaengeSachKtoNr = ob.LaengeSachKtoNr;
                                    info.LaengePersKtoNr = ob.LaengePersKtoNr;
                                    info.NutzungKtoFktKanz = ob.NutzungKtoFktKanz;
                                    // Area data is optional; without it the mapping stays empty
                                    // and RechnungslegungszweckFestgelegt stays -1, which makes
                                    // CheckBereichRechnungslegungszweck skip this year.
                                    if (CompleteOBInfo != null && CompleteOBInfo.BereichDataCol != null && CompleteOBInfo.BereichDataCol.Count > 0)
                                    {
                                        BesmanInterfaces.OrdnungsbegriffCollection foundCol = CompleteOBInfo.BereichDataCol;
                                        // Only area entries of the same client and fiscal year
                                        // apply; each one contributes one area id, and the last
                                        // one processed decides the scalar settings.
                                        foreach (BesmanInterfaces.Ordnungsbegriff bob in foundCol.FilteredOBList(o => (o.Bnr == ob.Bnr && o.Mnr == ob.Mnr && o.Wj == ob.Wj)))
                                        {
                                            info.Skr = bob.Skr;
                                            info.LaengeSachKtoNr = bob.LaengeSachKtoNr;
                                            info.LaengePersKtoNr = bob.LaengePersKtoNr;
                                            info.NutzungKtoFktKanz = bob.NutzungKtoFktKanz;
                                            info.AnzahlBereiche = bob.AnzahlBereiche;
                                            info.RechnungslegungszweckFestgelegt = bob.RechnungslegungszweckFestgelegt;
                                            // A repeated area id overwrites the earlier purpose,
                                            // so each id appears once.
                                            info.BereichsId2Rechnungslegungszweck[bob.BereichsId] = bob.Rechnungslegungszweck;
                                            info.BereichsId2RLZDefault[bob.BereichsId] = bob.RLZDefault;
                                            // More than one mapped area counts as a fixed purpose
                                            // even when the entry reports 0 or -1, for example two
                                            // areas with Festgelegt 0 become 1.
                                            if (info.RechnungslegungszweckFestgelegt <= 0 && info.BereichsId2Rechnungslegungszweck.Count > 1)
                                            {
                                                info.RechnungslegungszweckFestgelegt = 1;
                                            }
                                            // Example: AnzahlBereiche reported as 1 while three
                                            // ids are mapped becomes 3.
                                            if (info.AnzahlBereiche < info.BereichsId2Rechnungslegungszweck.Count)
                                            {
                                                info.AnzahlBereiche = info.BereichsId2Rechnungslegungszweck.Count;
                                            }

                                            // Zero or duplicate AnlagBereich values are not added,
                                            // so the list holds distinct positive values in the
                                            // order first seen.
                                            if (bob.AnlagBereich > 0 && !info.AnlagBereiche.Contains(bob.AnlagBereich))
                                                info.AnlagBereiche.Add(bob.AnlagBereich);
                                        }
                                    }
                                }
                                // Runs for every qualifying entry, including those whose Wj
                                // already had a record, so one record can end up with both Fibu
                                // and Anlag set.
                                if (ob.IsAnlagenbuchfuehrung())
                                {
                                    info.Anlag = true;
                                    if (ob.WjVon > AnlagMaxWj)
                                    {
                                        AnlagMaxWj = ob.WjVon;
                                    }
                                }
                                if (ob.IsFinanzbuchfuehrung())
                                {
                                    info.Fibu = true;
                                    if (ob.WjVon > FibuMaxWj)
                                    {
                                        FibuMaxWj = ob.WjVon;
                                    }
                                }
                            }
                        }
                    }
                }

                // Fallback only when Anlag entries exist but none produced a year maximum, for
                // example because they carried Wj 0; the extra collection is scanned without the
                // client guard.
                if (obColExt != null && AnlagExists && AnlagMaxWj == 0)
                {
                    foreach (BesmanInterfaces.Ordnungsbegriff ob in obColExt)
                    {
                        if (ob.IsAnlagenbuchfuehrung() && ob.WjVon > AnlagMaxWj)
                        {
                            AnlagMaxWj = ob.WjVon;
                        }
                    }
                }
            }

            /// <summary>
            /// Turns an accounting purpose code into its display text; without a metadata service,
            /// or when no description is found, the numeric code is returned as text.
            /// </summary>
            private string GetDeDisplayString(int rechnungslegungszweck)
            {
                string displayStr = null;
                if (this.MetaDataService != null)
                {
                    // Purpose 0 gets a fixed text instead of a metadata lookup.
                    if (rechnungslegungszweck == 0)
                    {
                        displayStr = "Nicht Festgelegt";
                    }
                    else
                    {
                        // Looks up the code as a single value of data element 10010.
                        Framework.Dataelements.ISingleValue valueDescr = this.MetaDataService.GetDataelementSingleValue(10010, rechnungslegungszweck);
                        if (valueDescr != null)
                        {
                            displayStr = valueDescr.DisplayString;
                        }
                    }
                }

                // Example: code 7 with no description returns "7".
                return displayStr ?? rechnungslegungszweck.ToString();
            }

            /// <summary>
            /// Builds one line of area purposes joined by "/", optionally followed by the area id
            /// in parentheses, such as "A (1)/B (2)" for ids 1 and 2 whose descriptions are A and
            /// B.
            /// </summary>
            private string GetBereicheList(Dictionary<int, int> bereichsId2Rechnungslegungszweck, bool withBereichsId)
            {
                StringBuilder listBereiche = new StringBuilder();
                foreach (KeyValuePair<int, int> pair in bereichsId2Rechnungslegungszweck)
                {
                    // The separator is omitted while the builder is still empty, so the first
                    // entry has no leading "/".
                    listBereiche.AppendFormat("{0}{1}", listBereiche.Length == 0 ? string.Empty : "/", GetDeDisplayString(pair.Value));
                    if (withBereichsId)
                    {
                        listBereiche.AppendFormat(" ({0})", pair.Key);
                    }
                }
                return listBereiche.ToString();
            }

            /// <summary>
            /// Finds a fiscal year record by key relative to wj: wjDiff 0 wants an exact key, a
            /// positive wjDiff the first key above wj, a negative one the last key below wj, all in
            /// enumeration order; returns false when none qualifies.
            /// </summary>
            private bool TryGetBmjInfo(int wj, int wjDiff, out CheckBmjInfo bmjInfo)
            {
                bmjInfo = null;
                foreach (KeyValuePair<int, CheckBmjInfo> pair in WjList)
                {
                    if (wjDiff == 0 && pair.Key == wj)
                    {
                        bmjInfo = pair.Value;
                        break;
                    }
                    else if (wjDiff > 0 && pair.Key > wj)
                    {
                        bmjInfo = pair.Value;
                        break;
                    }
                    else if (wjDiff < 0 && pair.Key <= wj)
                    {
                        // On an exact key the search stops and keeps the last lower key seen; for
                        // keys 20190101, 20200101, 20210101 in that order and wj 20210101, the
                        // result is 20200101.
                        if (pair.Key == wj)
                            break;
                        bmjInfo = pair.Value;
                    }
                }
                return bmjInfo != null;
            }

            /// <summary>
            /// Reports fiscal years that overlap but have different begin or end dates, one line
            /// per differing source date formatted as "Quelle: &lt;date&gt;  Ziel: &lt;date&gt;";
            /// returns true when either list has content.
            /// </summary>
            public bool CheckWjVonBis(CheckBmInfo srcBmInfo, out StringBuilder errorWjBeginParam, out StringBuilder errorWjEndParam)
            {
                Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(srcBmInfo, "srcBmInfo");
                errorWjBeginParam = new StringBuilder();
                errorWjEndParam = new StringBuilder();

                List<int> sortCheckWjVon = new List<int>();
                List<int> sortCheckWjBis = new List<int>();

                // Every source year is compared with every target year, so cost grows with the
                // product of both year counts.
                foreach (CheckBmjInfo srcInfo in srcBmInfo.WjList.Values)
                {
                    foreach (CheckBmjInfo destInfo in WjList.Values)
                    {
                        // A target year overlaps when it contains the source begin or the source
                        // end; a target wholly inside the source range meets neither of the first
                        // two conditions.
                        if (
                            (destInfo.WjVon <= srcInfo.WjVon && destInfo.WjBis >= srcInfo.WjVon)
                            || (destInfo.WjVon <= srcInfo.WjBis && destInfo.WjBis >= srcInfo.WjBis)
                            || (destInfo.WjVon > srcInfo.WjVon && destInfo.WjBis < srcInfo.WjBis)
                            )
                        {
                            // Each source begin date is reported once even if it overlaps several
                            // target years, tracked through sortCheckWjVon.
                            if (destInfo.WjVon != srcInfo.WjVon && !sortCheckWjVon.Contains(srcInfo.WjVon))
                            {
                                sortCheckWjVon.Add(srcInfo.WjVon);
                                errorWjBeginParam.AppendFormat("Quelle: {0:d}  Ziel: {1:d}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(srcInfo.WjVon), Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(destInfo.WjVon));
                            }
                            // A target end whose year part is 9999 never produces an end-date
                            // line; each source end date is reported once.
                            if (destInfo.WjBis != srcInfo.WjBis && destInfo.WjBis / 10000 != 9999 && !sortCheckWjBis.Contains(srcInfo.WjBis))
                            {
                                sortCheckWjBis.Add(srcInfo.WjBis);
                                errorWjEndParam.AppendFormat("Quelle: {0:d}  Ziel: {1:d}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(srcInfo.WjBis), Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(destInfo.WjBis));
                            }
                        }
                    }
                }
                // Example: source 20200101 to 20201231 and target 20200701 to 20210630 overlap at
                // the source end, so both a begin line and an end line are written.
                return errorWjBeginParam.Length > 0 || errorWjEndParam.Length > 0;
            }

            /// <summary>
            /// Decides whether Anlag data lags behind the later fiscal years; the source Anlag
            /// maximum is used when it is set, otherwise the target's, and the higher of the two
            /// Fibu maxima is used.
            /// </summary>
            public bool CheckAnlagJUe(CheckBmInfo srcBmInfo)
            {
                Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(srcBmInfo, "srcBmInfo");
                int anlagMaxWj = (srcBmInfo.AnlagMaxWj > 0) ? srcBmInfo.AnlagMaxWj : AnlagMaxWj;
                int fibuMaxWj = (srcBmInfo.FibuMaxWj > FibuMaxWj) ? srcBmInfo.FibuMaxWj : FibuMaxWj;
                // True when an Anlag year exists and is earlier than the highest Fibu year, or the
                // source has no cost-accounting year and the target's exceeds the Anlag year;
                // example: Anlag 20200101 against Fibu 20220101 gives true.
                return anlagMaxWj > 0 && (anlagMaxWj < fibuMaxWj || (srcBmInfo.KostMaxWj == 0 && KostMaxWj > anlagMaxWj));
            }

            /// <summary>
            /// True only when both sides have Anlag data with a last-change time and the source's
            /// time is strictly earlier; a missing time on either side gives false.
            /// </summary>
            public bool CheckAnlagLetzteAenderung(CheckBmInfo srcBmInfo)
            {
                Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(srcBmInfo, "srcBmInfo");

                return srcBmInfo.AnlagExists
                    && srcBmInfo.AnlagLetzteAenderung.HasValue
                    && AnlagExists
                    && this.AnlagLetzteAenderung.HasValue
                    && srcBmInfo.AnlagLetzteAenderung.Value < AnlagLetzteAenderung.Value;
            }

            /// <summary>
            /// Compares chart of accounts and account number length for years where only part of
            /// the bookkeeping is imported; differing years are listed as comma-separated years
            /// such as "2020,2021". Note the out order: SKR list first, length list second.
            /// </summary>
            public bool CheckSkrAndSKL(CheckBmInfo srcBmInfo, out StringBuilder errorSKRParam, out StringBuilder errorSKLParam)
            {
                Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(srcBmInfo, "srcBmInfo");
                errorSKLParam = new StringBuilder();
                errorSKRParam = new StringBuilder();

                foreach (CheckBmjInfo srcInfo in srcBmInfo.WjList.Values)
                {
                    CheckBmjInfo destInfo = null;
                    // The target record is looked up under the source's begin date, so a source
                    // year only takes part when the target has a key equal to that date.
                    if (WjList.TryGetValue(srcInfo.WjVon, out destInfo))
                    {
                        // fibuImports: the source year brings Fibu while only the target has Anlag
                        // data; anlagImport: the source year brings only Anlag while the target
                        // year has Fibu.
                        bool fibuImports = srcInfo.Fibu && !srcBmInfo.AnlagExists && AnlagExists;
                        bool anlagImport = srcInfo.Anlag && !srcInfo.Fibu && destInfo.Fibu;

                        bool checkImport = fibuImports || anlagImport;
                        if (checkImport)
                        {
                            // Both lengths must be known (0 or more) before a difference counts.
                            if (srcInfo.LaengeSachKtoNr >= 0 && destInfo.LaengeSachKtoNr >= 0 && srcInfo.LaengeSachKtoNr != destInfo.LaengeSachKtoNr)
                            {
                                // Years are written as WjVon / 10000, comma-separated with no
                                // leading comma.
                                errorSKLParam.AppendFormat("{0}{1}", errorSKLParam.Length == 0 ? string.Empty : ",", srcInfo.WjVon / 10000);
                            }
                            if (srcInfo.Skr >= 0 && destInfo.Skr >= 0 && srcInfo.Skr != destInfo.Skr)
                            {
                                errorSKRParam.AppendFormat("{0}{1}", errorSKRParam.Length == 0 ? string.Empty : ",", srcInfo.WjVon / 10000);
                            }
                        }
                    }
                }

                // Second phase, only when the per-year comparison found nothing and CheckAnlagJUe
                // reports lagging Anlag data: the highest Fibu year is compared with the highest
                // Anlag year across both sides.
                if (errorSKLParam.Length == 0 && errorSKRParam.Length == 0 && CheckAnlagJUe(srcBmInfo))
                {
                    CheckBmjInfo infoSrc = null;
                    CheckBmjInfo infoDest = null;
                    // The Fibu record is taken from the source when its Fibu maximum is at least
                    // the target's, otherwise from the target; the Anlag record from the source
                    // whenever the source has Anlag data.
                    bool isSrcFibuHighest = srcBmInfo.FibuMaxWj >= FibuMaxWj;
                    bool isSrcAnlagHighest = srcBmInfo.AnlagExists;
                    // The year reported for this phase follows the same choice: source Fibu
                    // maximum, else source Anlag maximum, else target Fibu maximum.
                    int wj = isSrcFibuHighest ? srcBmInfo.FibuMaxWj : (isSrcAnlagHighest ? srcBmInfo.AnlagMaxWj : FibuMaxWj);
                    if (isSrcFibuHighest)
                    {
                        srcBmInfo.WjList.TryGetValue(srcBmInfo.FibuMaxWj, out infoSrc);
                    }
                    else
                    {
                        WjList.TryGetValue(FibuMaxWj, out infoSrc);
                    }
                    if (isSrcAnlagHighest)
                    {
                        srcBmInfo.WjList.TryGetValue(srcBmInfo.AnlagMaxWj, out infoDest);
                    }
                    else
                    {
                        WjList.TryGetValue(AnlagMaxWj, out infoDest);
                    }
                    // Either record may be missing when the maximum is 0 or not a key of WjList,
                    // and then nothing is compared.
                    if (infoSrc != null && infoDest != null)
                    {
                        if (infoSrc.LaengeSachKtoNr >= 0 && infoDest.LaengeSachKtoNr >= 0 && infoSrc.LaengeSachKtoNr != infoDest.LaengeSachKtoNr)
                        {
                            errorSKLParam.AppendFormat("{0}{1}", errorSKLParam.Length == 0 ? string.Empty : ",", wj / 10000);
                        }
                        if (infoSrc.Skr >= 0 && infoDest.Skr >= 0 && infoSrc.Skr != infoDest.Skr)
                        {
                            errorSKRParam.AppendFormat("{0}{1}", errorSKRParam.Length == 0 ? string.Empty : ",", wj / 10000);
                        }
                    }
                }
                return errorSKLParam.Length > 0 || errorSKRParam.Length > 0;
            }

            /// <summary>
            /// For source years marked by NutzungKtoFktKanz, compares with the target's Mnr 0
            /// record of the same Bnr and calendar year: a different chart, or a source account
            /// length shorter than the target's, is reported.
            /// </summary>
            public bool CheckKanzleiSkrAndSKL(CheckBmInfo srcBmInfo, out StringBuilder errorSKRParam, out StringBuilder errorSKLParam)
            {
                Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(srcBmInfo, "srcBmInfo");
                errorSKLParam = new StringBuilder();
                errorSKRParam = new StringBuilder();

                foreach (CheckBmjInfo srcInfo in srcBmInfo.WjList.Values)
                {
                    // Source years without NutzungKtoFktKanz greater than 0 are not checked.
                    if (srcInfo.NutzungKtoFktKanz > 0)
                    {
                        // search the appropriate destination mandant...
                        foreach (CheckBmjInfo destInfo in WjList.Values)
                        {
                            // Years are matched by the calendar year of the begin date, not the
                            // full date, so 20210101 and 20210701 match.
                            if (srcInfo.Bnr == destInfo.Bnr && destInfo.Mnr == 0 && srcInfo.WjVon / 10000 == destInfo.WjVon / 10000)
                            {
                                // The chart check runs first and breaks, so a year with both a
                                // chart and a length difference is only listed under SKR.
                                if (srcInfo.Skr > 0 && destInfo.Skr > 0 && srcInfo.Skr != destInfo.Skr)
                                {
                                    errorSKRParam.AppendFormat("{0}{1}", errorSKRParam.Length == 0 ? string.Empty : ",", srcInfo.WjVon / 10000);
                                    break;
                                }
                                // Only a shorter source length counts; a longer one is accepted.
                                // Both values must be greater than 0.
                                if (srcInfo.LaengeSachKtoNr > 0 && destInfo.LaengeSachKtoNr > 0 && srcInfo.LaengeSachKtoNr < destInfo.LaengeSachKtoNr)
                                {
                                    errorSKLParam.AppendFormat("{0}{1}", errorSKLParam.Length == 0 ? string.Empty : ",", srcInfo.WjVon / 10000);
                                    break;
                                }
                            }
                        }
                    }
                }
                return errorSKLParam.Length > 0 || errorSKRParam.Length > 0;
            }

            /// <summary>
            /// Database variant of the Kanzlei check: for a Kanzlei entry of type 5, queries the
            /// rows with recyclernr 0 and nutzungktofktkanz greater than 0 for each source year's
            /// Bnr and calendar year and compares them with the source settings.
            /// </summary>
            public bool CheckKanzleiSkrAndSKL(ISqlDataAccessService sqlDataAccessService, DatabaseInfo dbInfo, BesmanInterfaces.Ordnungsbegriff ob, CheckBmInfo srcBmInfo, out StringBuilder errorSKRParam, out StringBuilder errorSKLParam)
            {
                Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(sqlDataAccessService, "sqlDataAccessService");
                Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(dbInfo, "dbInfo");
                Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(srcBmInfo, "srcBmInfo");
                errorSKLParam = new StringBuilder();
                errorSKRParam = new StringBuilder();

                // For any other entry both lists stay empty and the method returns false.
                if (ob.IsKanzlei() && ob.Typ == 5)
                {
                    foreach (CheckBmjInfo srcInfo in srcBmInfo.WjList.Values)
                    {
                        // Length check runs only for a known positive source length.
                        if (srcInfo.LaengeSachKtoNr > 0)
                        {
                            {
                                StringBuilder sbSql = new StringBuilder();
                                // Bnr and year are integers formatted into the statement; the
                                // query returns the smallest length of the matching rows.
                                sbSql.AppendFormat("select convert(int, min(LaengeSachKtoNr)) from torderel.f_irw_verwalti(null,{0},null,{1}) where recyclernr=0 and nutzungktofktkanz>0", srcInfo.Bnr, srcInfo.WjVon / 10000);
                                using (IDataReader reader = sqlDataAccessService.ExecuteReader(dbInfo, sbSql.ToString()))
                                {
                                    // No rows or a null minimum produce no message; a minimum
                                    // below the source length reports the year, for example
                                    // minimum 4 against source 6.
                                    if (reader.Read() && !reader.IsDBNull(0) && reader.GetInt32(0) < srcInfo.LaengeSachKtoNr)
                                    {
                                        errorSKLParam.AppendFormat("{0}{1}", errorSKLParam.Length == 0 ? string.Empty : ",", srcInfo.WjVon / 10000);
                                    }
                                }
                            }
                        }
                        // Chart check runs only for a known positive source chart.
                        if (srcInfo.Skr > 0)
                        {
                            {
                                StringBuilder sbSql = new StringBuilder();
                                sbSql.AppendFormat("select distinct convert(int, Skr) from torderel.f_irw_verwalti(null,{0},null,{1}) where recyclernr=0 and nutzungktofktkanz>0", srcInfo.Bnr, srcInfo.WjVon / 10000);
                                using (IDataReader reader = sqlDataAccessService.ExecuteReader(dbInfo, sbSql.ToString()))
                                {
                                    // Any distinct chart value differing from the source lists the
                                    // year once and stops reading.
                                    while (reader.Read())
                                    {
                                        if (!reader.IsDBNull(0) && reader.GetInt32(0) != srcInfo.Skr)
                                        {
                                            errorSKRParam.AppendFormat("{0}{1}", errorSKRParam.Length == 0 ? string.Empty : ",", srcInfo.WjVon / 10000);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return errorSKLParam.Length > 0 || errorSKRParam.Length > 0;
            }

            /// <summary>
            /// Compares the accounting-purpose areas per fiscal year, fills the readable lists, and
            /// adds an Ordnungsbegriff with the chosen overwrite mode to obColStammdatenBereiche
            /// for each year that must be overwritten or restored.
            /// </summary>
            public bool CheckBereichRechnungslegungszweck(CheckBmInfo srcBmInfo, out StringBuilder errorSrcBereichNfParam, out StringBuilder errorDestBereichNfParam,
                out StringBuilder errorSrcBereichDiffParam, out StringBuilder errorDestBereichDiffParam,
                out StringBuilder errorSrcBereichsIdDiffParam, out StringBuilder errorDestBereichsIdDiffParam,
                BesmanInterfaces.OrdnungsbegriffCollection obColStammdatenBereiche)
            {
                Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(srcBmInfo, "srcBmInfo");

                errorSrcBereichNfParam = new StringBuilder();
                errorDestBereichNfParam = new StringBuilder();

                errorSrcBereichDiffParam = new StringBuilder();
                errorDestBereichDiffParam = new StringBuilder();

                errorSrcBereichsIdDiffParam = new StringBuilder();
                errorDestBereichsIdDiffParam = new StringBuilder();

                // foundDestBereiche keeps each target year once in the target diff list;
                // overwriteDestBereiche and diffChecked carry the first pass's result per source
                // begin date into the second pass.
                List<int> foundDestBereiche = new List<int>();
                Dictionary<int, BesmanInterfaces.Ordnungsbegriff.OverwriteMode> overwriteDestBereiche = new Dictionary<int, BesmanInterfaces.Ordnungsbegriff.OverwriteMode>();
                Dictionary<int, bool> diffChecked = new Dictionary<int, bool>();

                // Holds the negation of the CreateMissingBereicheAnlag setting; false when no
                // service or no settings are available, which is always the case for the
                // two-argument constructor.
                bool createMissingBereicheAnlag = ((this.BestandsdiensteService != null) && (this.BestandsdiensteService.ReadSettings() != null)) ?
                    !this.BestandsdiensteService.ReadSettings().CreateMissingBereicheAnlag : false;

                // Every source year gets Unchanged and false first, so the second pass can index
                // both dictionaries even when no target year matched.
                foreach (CheckBmjInfo srcInfo in srcBmInfo.WjList.Values)
                {
                    overwriteDestBereiche[srcInfo.WjVon] = BesmanInterfaces.Ordnungsbegriff.OverwriteMode.Unchanged;
                    diffChecked[srcInfo.WjVon] = false;

                    foreach (CheckBmjInfo destInfo in WjList.Values)
                    {
                        // impAchtung: the source year has Fibu and neither side has Anlag data; it
                        // only affects the overwrite mode, not the error lists.
                        bool fibuImports = srcInfo.Fibu && !srcBmInfo.AnlagExists && AnlagExists;
                        bool anlagImport = srcInfo.Anlag && !srcInfo.Fibu && destInfo.Fibu;
                        bool impAchtung = srcInfo.Fibu && !srcBmInfo.AnlagExists && !AnlagExists;

                        bool checkImport = fibuImports || anlagImport;
                        // Only years with the same begin date and a known Festgelegt value (0 or
                        // more) on both sides are compared.
                        if (srcInfo.WjVon == destInfo.WjVon && srcInfo.RechnungslegungszweckFestgelegt >= 0 && destInfo.RechnungslegungszweckFestgelegt >= 0)
                        {
                            // First estimate from the area counts; the detailed comparisons below
                            // can still set both flags.
                            bool bereicheAdded = destInfo.BereichsId2Rechnungslegungszweck.Count < srcInfo.BereichsId2Rechnungslegungszweck.Count;
                            bool bereicheLost = destInfo.BereichsId2Rechnungslegungszweck.Count > srcInfo.BereichsId2Rechnungslegungszweck.Count;

                            // True when the source year has Anlag data with more than one area, or
                            // when a target Anlag year with several areas would receive more areas
                            // from a non-Anlag source year.
                            bool anlagAndAutoImportDifferentNumberOfBereiche = 
                                (srcInfo.Anlag && srcInfo.AnzahlBereiche > 1) || 
                                (!srcInfo.Anlag && destInfo.Anlag && destInfo.AnzahlBereiche > 1 && srcInfo.AnzahlBereiche > destInfo.AnzahlBereiche);

                            bool bereicheChanged = false;
                            bool srcBereichNotFound = false;
                            // A target with no fixed purpose receiving fixed purposes counts as
                            // areas added.
                            if (destInfo.RechnungslegungszweckFestgelegt == 0 && srcInfo.RechnungslegungszweckFestgelegt != 0)
                            {
                                bereicheAdded = true;
                                if (AnlagExists && !srcBmInfo.AnlagExists)
                                {
                                    // When only the target has Anlag data, the source areas are
                                    // listed as not found if the inverted setting is true or the
                                    // target's first Anlag area is not among the source purposes.
                                    if (createMissingBereicheAnlag || (destInfo.AnlagBereiche.Count > 0 && !srcInfo.BereichsId2Rechnungslegungszweck.ContainsValue(destInfo.AnlagBereiche[0])))
                                    {
                                        errorSrcBereichNfParam.AppendFormat("{0:d}: {1}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(srcInfo.WjVon), GetBereicheList(srcInfo.BereichsId2Rechnungslegungszweck, false));
                                        srcBereichNotFound = true;
                                    }
                                }
                                // Otherwise the purpose the source assigns to the target's first
                                // area id must equal the target's first Anlag area; a mismatch
                                // writes both sides with their area ids.
                                if (!srcBereichNotFound && AnlagExists && !srcBmInfo.AnlagExists && destInfo.AnlagBereiche.Count > 0)
                                {
                                    // GetBereich(0) returns the first area of the target mapping,
                                    // or key 0 when it is empty.
                                    if (srcInfo.BereichsId2Rechnungslegungszweck.ContainsKey(destInfo.GetBereich(0).Key))
                                    {
                                        if (srcInfo.BereichsId2Rechnungslegungszweck[destInfo.GetBereich(0).Key] != destInfo.AnlagBereiche[0])
                                        {
                                            errorSrcBereichsIdDiffParam.AppendFormat("{0:d}: {1}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(srcInfo.WjVon), GetBereicheList(srcInfo.BereichsId2Rechnungslegungszweck, true));
                                            errorDestBereichsIdDiffParam.AppendFormat("{0:d}: {1}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(destInfo.WjVon), GetBereicheList(destInfo.BereichsId2Rechnungslegungszweck, true));
                                        }
                                    }
                                }
                            }
                            bool destBereichNotFound = false;
                            // Mirror case: the source has no fixed purpose while the target has
                            // one, so areas count as lost.
                            if (destInfo.RechnungslegungszweckFestgelegt != 0 && srcInfo.RechnungslegungszweckFestgelegt == 0)
                            {
                                bereicheLost = true;
                                if (srcBmInfo.AnlagExists)
                                {
                                    // Unlike the case above, this only requires that the source
                                    // has Anlag data, not that the target lacks it.
                                    if (createMissingBereicheAnlag || (srcInfo.AnlagBereiche.Count > 0 && !destInfo.BereichsId2Rechnungslegungszweck.ContainsValue(srcInfo.AnlagBereiche[0])))
                                    {
                                        errorDestBereichNfParam.AppendFormat("{0:d}: {1}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(srcInfo.WjVon), GetBereicheList(destInfo.BereichsId2Rechnungslegungszweck, false));
                                        destBereichNotFound = true;
                                    }
                                }
                                // Mirror of the area-id comparison above, with source and target
                                // swapped.
                                if (!destBereichNotFound && !AnlagExists && srcBmInfo.AnlagExists && srcInfo.AnlagBereiche.Count > 0)
                                {
                                    if (destInfo.BereichsId2Rechnungslegungszweck.ContainsKey(srcInfo.GetBereich(0).Key))
                                    {
                                        if (destInfo.BereichsId2Rechnungslegungszweck[srcInfo.GetBereich(0).Key] != srcInfo.AnlagBereiche[0])
                                        {
                                            errorSrcBereichsIdDiffParam.AppendFormat("{0:d}: {1}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(srcInfo.WjVon), GetBereicheList(srcInfo.BereichsId2Rechnungslegungszweck, true));
                                            errorDestBereichsIdDiffParam.AppendFormat("{0:d}: {1}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(destInfo.WjVon), GetBereicheList(destInfo.BereichsId2Rechnungslegungszweck, true));
                                        }
                                    }
                                }
                            }
                            // Both sides have fixed purposes, so the areas are compared id by id.
                            if (srcInfo.RechnungslegungszweckFestgelegt != 0 && destInfo.RechnungslegungszweckFestgelegt != 0)
                            {
                                // look if the destInfo bereiche are a subset of the srcInfo bereiche (which is allowed)
                                bool exactlySameBereiche = true;
                                // A source id missing in the target means areas are added; the
                                // same id with another purpose clears exactlySameBereiche.
                                foreach (KeyValuePair<int, int> pair in srcInfo.BereichsId2Rechnungslegungszweck)
                                {
                                    if (!destInfo.BereichsId2Rechnungslegungszweck.ContainsKey(pair.Key))
                                    {
                                        bereicheAdded = true;
                                    }
                                    else if (destInfo.BereichsId2Rechnungslegungszweck[pair.Key] != pair.Value)
                                    {
                                        exactlySameBereiche = false;
                                    }
                                }

                                // A target id missing in the source means areas are lost.
                                foreach (KeyValuePair<int, int> pair in destInfo.BereichsId2Rechnungslegungszweck)
                                {
                                    if (!srcInfo.BereichsId2Rechnungslegungszweck.ContainsKey(pair.Key))
                                    {
                                        bereicheLost = true;
                                    }
                                }
                                // Added or lost areas only become an error for a partial import
                                // when the source has no Anlag data or areas are lost, and in
                                // addition the inverted setting is true or the Anlag area counts
                                // differ.
                                if (checkImport)
                                {
                                    if (bereicheAdded || bereicheLost)
                                    {
                                        if (!srcBmInfo.AnlagExists || bereicheLost)
                                        {
                                            if (createMissingBereicheAnlag || anlagAndAutoImportDifferentNumberOfBereiche)
                                            {
                                                bereicheChanged = true;
                                            }
                                        }
                                    }
                                }

                                // Reported when a shared id changes purpose, when the import rule
                                // above applies, or when areas are both added and lost; example:
                                // source {1,2} and target {2,3} report because id 1 is added and
                                // id 3 lost.
                                if (!exactlySameBereiche || bereicheChanged || (bereicheAdded && bereicheLost != false))
                                {
                                    errorSrcBereichDiffParam.AppendFormat("{0:d}: {1}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(srcInfo.WjVon), GetBereicheList(srcInfo.BereichsId2Rechnungslegungszweck, false));
                                    // Each target year is written at most once even if several
                                    // source years report against it.
                                    if (!foundDestBereiche.Contains(destInfo.WjVon))
                                    {
                                        errorDestBereichDiffParam.AppendFormat("{0:d}: {1}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(destInfo.WjVon), GetBereicheList(destInfo.BereichsId2Rechnungslegungszweck, false));
                                        foundDestBereiche.Add(destInfo.WjVon);
                                    }
                                }
                            }

                            // calculate the ob overwrite mode, based on the bereichsId2Rechnungslegungszweck
                            BesmanInterfaces.Ordnungsbegriff.OverwriteMode overwriteMode = BesmanInterfaces.Ordnungsbegriff.OverwriteMode.Unchanged;
                            // The overwrite mode is only chosen for partial imports or for a Fibu
                            // source where neither side has Anlag data.
                            if (checkImport || impAchtung)
                            {
                                if (bereicheAdded || bereicheLost)
                                {
                                    if (bereicheLost)
                                    {
                                        if (srcInfo.Fibu || !destInfo.Fibu)
                                        {
                                            overwriteMode = BesmanInterfaces.Ordnungsbegriff.OverwriteMode.Restore;
                                        }
                                    }
                                    // Evaluated after the lost case, so OverwriteBwBereich
                                    // replaces Restore when areas are both lost and added and the
                                    // source year has no Fibu.
                                    if (bereicheAdded)
                                    {
                                        if (!srcInfo.Fibu)
                                        {
                                            overwriteMode = BesmanInterfaces.Ordnungsbegriff.OverwriteMode.OverwriteBwBereich;
                                        }
                                    }
                                }
                            }
                            // The matching target year's mode replaces the Unchanged set at the
                            // top of the source loop.
                            overwriteDestBereiche[srcInfo.WjVon] = overwriteMode;

                            // Marks the source year for the second pass whenever the area sets
                            // differ in any direction.
                            diffChecked[srcInfo.WjVon] = bereicheAdded || bereicheLost;
                            // Only years with a real overwrite mode are handed to the caller,
                            // keyed by the source client and begin date.
                            if (overwriteMode != BesmanInterfaces.Ordnungsbegriff.OverwriteMode.Unchanged)
                            {
                                obColStammdatenBereiche.Add(new BesmanInterfaces.Ordnungsbegriff(srcInfo.Bnr, srcInfo.Mnr, srcInfo.WjVon) { Overwrite = overwriteMode });
                            }
                        }
                    }
                }

                // ... und noch mal alle kombinationen checken, da wir vielleicht ein TBWVerwaltung-Override hatten welches zum Import der anderen im obigen loop macht...
                if (errorSrcBereichNfParam.Length == 0 &&
                    errorDestBereichNfParam.Length == 0 &&
                    errorSrcBereichDiffParam.Length == 0)
                {
                    // Runs only when the first pass reported no missing areas and no source
                    // differences, and revisits the source years flagged in diffChecked.
                    foreach (CheckBmjInfo srcInfo in srcBmInfo.WjList.Values)
                    {
                        // Every source begin date was added to diffChecked in the first pass, so
                        // this lookup cannot miss.
                        if (diffChecked[srcInfo.WjVon])
                        {
                            BesmanInterfaces.Ordnungsbegriff.OverwriteMode impOverwriteMode = overwriteDestBereiche[srcInfo.WjVon];
                            foreach (CheckBmjInfo destInfo in WjList.Values)
                            {
                                if (srcInfo.WjVon <= destInfo.WjVon) // nur diejenigen, die wir importieren, die anderen sind eigentlich egal
                                {
                                    bool bereicheChanged = false;
                                    // fibu import to anlage and we have anlage import, check the anlage bereiche for additional bereiche in srcInfo
                                    // anlage import to fibu and we have fibu import, check the fibu bereiche for additional bereiche in srcInfo
                                    if ((srcInfo.Anlag || (srcBmInfo.AnlagExists && destInfo.WjVon > srcInfo.WjVon)) &&
                                        ((impOverwriteMode == BesmanInterfaces.Ordnungsbegriff.OverwriteMode.Restore) ||
                                        (!srcInfo.Fibu && destInfo.Fibu && impOverwriteMode == BesmanInterfaces.Ordnungsbegriff.OverwriteMode.Unchanged)))
                                    {
                                        // Looks for target purposes missing in this source year
                                        // that another source year does have, either later or
                                        // earlier with Anlag data, which means the purpose would
                                        // appear in the source elsewhere.
                                        foreach (KeyValuePair<int, int> destPair in destInfo.BereichsId2Rechnungslegungszweck)
                                        {
                                            if (!srcInfo.BereichsId2Rechnungslegungszweck.ContainsValue(destPair.Value))
                                            {
                                                // All source years are searched, including the
                                                // current one, which cannot match because its own
                                                // purposes were just found to lack the value.
                                                foreach (CheckBmjInfo anlageInfo in srcBmInfo.WjList.Values)
                                                {
                                                    if (anlageInfo.BereichsId2Rechnungslegungszweck.ContainsValue(destPair.Value))
                                                    {
                                                        if (anlageInfo.WjVon > srcInfo.WjVon ||
                                                            (anlageInfo.WjVon < srcInfo.WjVon && anlageInfo.Anlag))
                                                        {
                                                            bereicheChanged = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Fibu to anlage, we don't have FIBU, so always check the anlage
                                    else if (!srcBmInfo.AnlagExists)
                                    {
                                        // find out the destInfo is above a anlage wj...
                                        if (destInfo.Anlag || (AnlagExists && destInfo.WjVon > AnlagMaxWj))
                                        {
                                            // A Restore mode already brings the target back, so a
                                            // source without Anlag data is only checked when the
                                            // mode is not Restore.
                                            if (impOverwriteMode != BesmanInterfaces.Ordnungsbegriff.OverwriteMode.Restore)
                                            {
                                                // For each source purpose missing in this target
                                                // year, another target year that has it, later or
                                                // earlier with Anlag data, counts as a change.
                                                foreach (KeyValuePair<int, int> srcPair in srcInfo.BereichsId2Rechnungslegungszweck)
                                                {
                                                    if (!destInfo.BereichsId2Rechnungslegungszweck.ContainsValue(srcPair.Value))
                                                    {
                                                        // Searches the target years, since only the target
                                                        // has Anlag data in this branch.
                                                        foreach (CheckBmjInfo anlageInfo in WjList.Values)
                                                        {
                                                            if (anlageInfo.BereichsId2Rechnungslegungszweck.ContainsValue(srcPair.Value))
                                                            {
                                                                if (anlageInfo.WjVon > srcInfo.WjVon ||
                                                                    (anlageInfo.WjVon < srcInfo.WjVon && anlageInfo.Anlag))
                                                                {
                                                                    bereicheChanged = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // A change adds the source year to the source diff list; the
                                    // target year is added once through foundDestBereiche.
                                    if (bereicheChanged)
                                    {
                                        errorSrcBereichDiffParam.AppendFormat("{0:d}: {1}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(srcInfo.WjVon), GetBereicheList(srcInfo.BereichsId2Rechnungslegungszweck, false));
                                        if (!foundDestBereiche.Contains(destInfo.WjVon))
                                        {
                                            errorDestBereichDiffParam.AppendFormat("{0:d}: {1}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(destInfo.WjVon), GetBereicheList(destInfo.BereichsId2Rechnungslegungszweck, false));
                                            foundDestBereiche.Add(destInfo.WjVon);
                                        }
                                        // Stops checking further target years for this source year
                                        // once a change has been found, so each source year is
                                        // listed at most once by this pass.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // The target diff and target area-id lists are not part of the result; they only
                // accompany the source lists.
                return errorSrcBereichNfParam.Length > 0 || errorDestBereichNfParam.Length > 0
                    || errorSrcBereichDiffParam.Length > 0 || errorSrcBereichsIdDiffParam.Length > 0;
            }

            /// <summary>
            /// Reports area ids that both sides use with different nonzero purposes; purpose 0 on
            /// either side never counts as a difference.
            /// </summary>
            public bool CheckBereichsId(CheckBmInfo srcBmInfo, out StringBuilder errorSrcBereichsIdDiffParam, out StringBuilder errorDestBereichsIdDiffParam)
            {
                Torderel.Framework.Diagnostics.Guard.ArgumentNotNull(srcBmInfo, "srcBmInfo");

                errorSrcBereichsIdDiffParam = new StringBuilder();
                errorDestBereichsIdDiffParam = new StringBuilder();

                // Every source year is compared with every target year regardless of date, so one
                // source year can be listed several times.
                foreach (CheckBmjInfo srcInfo in srcBmInfo.WjList.Values)
                {
                    foreach (CheckBmjInfo destInfo in WjList.Values)
                    {
                        bool diffBereichsId = false;
                        // Any single id with differing purposes marks the pair; example: id 3 with
                        // purpose 1 in the source and 2 in the target.
                        foreach (KeyValuePair<int, int> pairSrcBereiche in srcInfo.BereichsId2Rechnungslegungszweck)
                        {
                            diffBereichsId |= destInfo.BereichsId2Rechnungslegungszweck.ContainsKey(pairSrcBereiche.Key)
                                && destInfo.BereichsId2Rechnungslegungszweck[pairSrcBereiche.Key] != 0
                                && pairSrcBereiche.Value != 0
                                && destInfo.BereichsId2Rechnungslegungszweck[pairSrcBereiche.Key] != pairSrcBereiche.Value;
                        }

                        // Both lists get one line each for the pair, with area ids shown in
                        // parentheses.
                        if (diffBereichsId)
                        {
                            errorSrcBereichsIdDiffParam.AppendFormat("{0:d}: {1}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(srcInfo.WjVon), GetBereicheList(srcInfo.BereichsId2Rechnungslegungszweck, true));
                            errorDestBereichsIdDiffParam.AppendFormat("{0:d}: {1}\n", Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTimeWithValidationAndExceptionHandling(destInfo.WjVon), GetBereicheList(destInfo.BereichsId2Rechnungslegungszweck, true));
                        }
                    }
                }
                // Both lists are always filled together, so testing the source list is enough.
                return errorSrcBereichsIdDiffParam.Length > 0;
            }

            /// <summary>
            /// Keyed by the Wj of the entry that created each record; several checks look it up by
            /// begin date.
            /// </summary>
            public Dictionary<int, CheckBmjInfo> WjList { get; set; }

            /// <summary>
            /// Additional info of the first included entry; null when no entry was included or it
            /// supplied none.
            /// </summary>
            public BesmanInterfaces.OrdnungsbegriffAddInfo CompleteOBInfo { get; set; }

            /// <summary>
            /// Highest begin date among Fibu entries with a fiscal year; 0 when none.
            /// </summary>
            public int FibuMaxWj { get; set; }

            /// <summary>
            /// True when any included entry is Anlagenbuchfuehrung, even one without a fiscal year.
            /// </summary>
            public bool AnlagExists { get; set; }

            /// <summary>
            /// Null when no Anlag entry was included; then CheckAnlagLetzteAenderung returns false.
            /// </summary>
            public DateTime? AnlagLetzteAenderung { get; set; }

            /// <summary>
            /// Highest begin date among Anlag entries with a fiscal year, or from the extra
            /// collection when that stays 0; 0 when none is found.
            /// </summary>
            public int AnlagMaxWj { get; set; }

            /// <summary>
            /// Set from the end date of a Kostenrechnung entry whose begin exceeds the stored
            /// value; 0 when none.
            /// </summary>
            public int KostMaxWj { get; set; }
            /// <summary>
            /// May be null; GetDeDisplayString then shows purpose codes as numbers.
            /// </summary>
            private IMetaDataService MetaDataService { get; set; }

            /// <summary>
            /// Null for the two-argument constructor; used only to read the area setting in
            /// CheckBereichRechnungslegungszweck.
            /// </summary>
            private BesmanInterfaces.IBestandsdiensteService BestandsdiensteService { get; set; }
        }
    }
}
