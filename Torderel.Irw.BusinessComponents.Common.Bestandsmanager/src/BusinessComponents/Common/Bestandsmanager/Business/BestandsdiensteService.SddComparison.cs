/*
 * Reconciles a client master record (ZentralerMdtParams) with the local record read through
 * ContextService.ReadBmj, the LUE listing, NUMZUS and SDD, in that fixed order; each step reads
 * the ZmsdNr and SddId left by the step before, sets existence flags and may replace or clear
 * those values. Only after this comparison can it create an SDD record through
 * SddSynchronisationService.NewSddMdt and store the resulting numbers with WriteMdtDaten. The
 * other methods open a DatabaseAccess for one call and wrap its result with ValidationManager.
 * GetHashValue turns table names into a KeyValueList and forwards them to a wider overload.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using TORDEREL.Interop.DMTServer;
using TORDEREL.Interop.DMTInfoServerII;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.BusinessComponents.Sdd.Common.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business
{
    /// <summary>
    /// Implements the service <see cref="IBestandsdiensteService"/>.
    /// </summary>
    public partial class BestandsdiensteService : ServiceBase, IBestandsdiensteService, IBestandsdiensteBaseService
    {
        #region Methods
        /// <summary>
        /// Reads and compares with SDD.
        /// </summary>
        /// <param name="dbInfo">The database information.</param>
        /// <param name="zmp">The zmp.</param>
        public ServiceResultBestandsdienste<ZentralerMdtParams> ReadAndCompareWithSdd(DatabaseInfo dbInfo, ZentralerMdtParams zmp)
        {
            // Both null checks come first because every later step dereferences dbInfo or zmp.
            Guard.ArgumentNotNull(dbInfo, "dbInfo");
            Guard.ArgumentNotNull(zmp, "zmp");
            // A non-zero Bnr and Mnr are both required; they form the filter and NUMZUS key below.
            Guard.ArgumentMatchesCondition(zmp.Bnr != 0 && zmp.Mnr != 0, "IsMandant");

            // The scope traces only the read-and-compare phase and is closed by Done at the end of
            // this block; a missing WJ is traced as 0.
            using (var traceScope = new TraceScope(TracingOpcodes.EoReadZM, null, 0, zmp.Bnr, zmp.Mnr, zmp.WJ ?? 0))
            {
                // BM
                zmp.VerwaltI = ContextService.ReadBmj(dbInfo, new ContextServiceBmjReadParams(zmp.Bnr, zmp.Mnr, (zmp.WJ ?? 0) <= 0 ? default(int?) : zmp.WJ) { OnlyFibu = false });
                // When no local record is found, VerwaltI stays null, no values are filled in, the
                // LUE context uses MdtId 0 and WJ 0, and the final write-back cannot run.
                if (zmp.VerwaltI != null)
                {
                    // WJ takes the year of the record actually read, so it is set before the
                    // write-back uses zmp.WJ.Value.
                    zmp.WJ = zmp.VerwaltI.WJ;
                    // A positive ZmsdNr from the local record is copied only when the caller gave
                    // none (null or not positive); a caller value always wins.
                    if (zmp.VerwaltI.ZmsdNr != null && zmp.VerwaltI.ZmsdNr > 0 && (zmp.ZmsdNr == null || zmp.ZmsdNr <= 0))
                        zmp.ZmsdNr = zmp.VerwaltI.ZmsdNr.Value;
                    // The SddId is filled in the same way, only when the caller's is null or
                    // empty.
                    if (zmp.VerwaltI.SddId != null && zmp.VerwaltI.SddId != Guid.Empty && (zmp.SddId == null || zmp.SddId == Guid.Empty))
                        zmp.SddId = zmp.VerwaltI.SddId.Value;
                    // The names are filled only when empty; they later feed NewSddMdt if a record
                    // has to be created.
                    if (String.IsNullOrEmpty(zmp.UnternehmensnameKurz))
                        zmp.UnternehmensnameKurz = zmp.VerwaltI.Name;
                    if (String.IsNullOrEmpty(zmp.Unternehmensbezeichnung))
                        zmp.Unternehmensbezeichnung = zmp.VerwaltI.Unternehmensbezeichnung;
                    if (String.IsNullOrEmpty(zmp.Mandantenname))
                        zmp.Mandantenname = zmp.VerwaltI.Mandantenname;
                    if (String.IsNullOrEmpty(zmp.NationalesRecht))
                        zmp.NationalesRecht = zmp.VerwaltI.NationalesRecht;

                    traceScope.SetIntVals(zmp.VerwaltI.ZmsdNr ?? 0, zmp.Bnr, zmp.Mnr, zmp.VerwaltI.WJ);
                    traceScope.ExtraTrace("BM in IRW");
                }

                // A failure anywhere in the LUE lookup is ignored; the LUE flags keep their
                // earlier values and the NUMZUS step still runs.
                try
                {
                    // LUE
                    StringBuilder filterString = new StringBuilder();
                    // Example: Bnr 1234, Mnr 5, ZmsdNr 42 gives "WHERE (Berater=1234 AND
                    // Mandant=5) OR MandantenNummer=42", so rows may match this BM or only the
                    // number.
                    filterString.AppendFormat("WHERE (Berater={0} AND Mandant={1})", zmp.Bnr, zmp.Mnr);
                    if (zmp.ZmsdNr != null && zmp.ZmsdNr > 0)
                        filterString.AppendFormat(" OR MandantenNummer={0}", zmp.ZmsdNr.Value);

                    var luep = LeistungsUebersichtService.GetServiceParams();
                    luep.FilterOptions = LeistungsUebersichtFilterOptions.CustomWhereClause;
                    luep.CustomFilterString = filterString.ToString();
                    // Without a local record the context carries MdtId 0 and WJ 0.
                    var context = new Context(dbInfo, zmp.VerwaltI != null ? zmp.VerwaltI.MdtId : 0, zmp.Bnr, zmp.Mnr, zmp.VerwaltI != null ? zmp.VerwaltI.WJ : 0);

                    var lueXml = LeistungsUebersichtService.Browse(context, luep);

                    // A null or empty answer skips parsing, so every LUE flag stays false.
                    if (!String.IsNullOrEmpty(lueXml))
                    {
                        using (var tr = new StringReader(lueXml))
                        {
                            XPathDocument rsxp = new XPathDocument(tr);
                            XPathNavigator lueXp = rsxp.CreateNavigator();

                            XPathNodeIterator iterator = lueXp.Select("/RESPONSE/Dienstleistung");
                            while (iterator.MoveNext())
                            {
                                // A row is skipped unless MandantenNummer, Berater and Mandant all
                                // parse as integers; wj stays 0 without a parsable BeginnWJ and is
                                // used only for tracing.
                                int zmsdNrInLue = 0, bnrInLue, mnrInLue, wj = 0;
                                if (int.TryParse(GetAttributeValue(iterator.Current, "@MandantenNummer"), out zmsdNrInLue)
                                    && int.TryParse(GetAttributeValue(iterator.Current, "@Berater"), out bnrInLue)
                                    && int.TryParse(GetAttributeValue(iterator.Current, "@Mandant"), out mnrInLue)
                                    )
                                {
                                    DateTime dt;
                                    if (DateTime.TryParse(GetAttributeValue(iterator.Current, "@BeginnWJ"), out dt))
                                        wj = dt.ConvertDateTimeToJJJJMMTT();

                                    traceScope.SetIntVals(zmsdNrInLue, zmp.Bnr, zmp.Mnr, wj);
                                    traceScope.ExtraTrace("LUE");

                                    Guid sddIdInLue;
                                    // Rows are handled in document order and each reads the
                                    // current ZmsdNr. Example: ZmsdNr 42 and a row for this BM
                                    // with 43 give LueOtherZm true, LueZmExists false and ZmsdNr
                                    // 43. With a null ZmsdNr both flags are false.
                                    if (zmp.Bnr == bnrInLue && zmp.Mnr == mnrInLue)
                                    {
                                        zmp.LueBmExists = true;
                                        zmp.LueOtherZm = zmp.ZmsdNr != null && zmp.ZmsdNr != zmsdNrInLue;
                                        zmp.LueZmExists = zmp.ZmsdNr != null && zmp.ZmsdNr == zmsdNrInLue;
                                        zmp.ZmsdNr = zmsdNrInLue;
                                        // The SddId is replaced only when the row's MandantenID
                                        // parses as a Guid.
                                        if (Guid.TryParse(GetAttributeValue(iterator.Current, "@MandantenID"), out sddIdInLue))
                                            zmp.SddId = sddIdInLue;
                                    }
                                    else
                                    {
                                        // A row for another BM matched only by its number, so the
                                        // number is cleared and is not used for this BM.
                                        // ValidZmDeleted is ORed and therefore stays true once
                                        // set; it is set when the cleared number was below
                                        // 1000000000.
                                        zmp.LueZmExists = zmp.LueOtherBm = true;

                                        // Wird ZM noch woanders verwaltet?
                                        zmp.ValidZmDeleted = zmp.ValidZmDeleted || (zmp.ZmsdNr != null && zmp.ZmsdNr < 1000000000);

                                        // ZM kann SDD-Guid aber noch in MDT.Datei gespeichert sein
                                        // dieser Zustand bleibt erhalten (bei neuer NumZus allerdings anpassen)
                                        zmp.ZmsdNr = null;
                                    }
                                }
                            }
                        }
                    }
                    // These two lines only trace the LUE flags.
                    traceScope.ExtraTrace(String.Format("BM{0} exists in LUE{1}", !zmp.LueBmExists ? " don't" : String.Empty,
                        zmp.LueOtherZm ? " (other ZM)" : String.Empty));
                    traceScope.ExtraTrace(String.Format("ZM{0} exists in LUE{1}", !zmp.LueZmExists ? " don't" : String.Empty,
                        zmp.LueOtherBm ? " (other BM)" : String.Empty));
                }
                catch (Exception)
                { }

                // The NUMZUS answer is a pair: Key is the number stored for this BM, and Value is
                // a string that this code compares only with "1". Errors are ignored, as in the
                // LUE step.
                try
                {
                    // ZM in NUMZUS zu BM sichtbar?
                    var resultNumZus = ContextBusinessSddService.GetZmsdAndKlassifizierungFromBM(zmp.Bnr, zmp.Mnr);
                    // Example: LUE left ZmsdNr 43 and NUMZUS holds 44. NumzusOtherZm becomes true,
                    // and ZmsdNr becomes 44 only if it was null or UpdateIrwIfNecessary is set.
                    if (resultNumZus.Value.Key != 0)
                    {
                        zmp.NumzusBmExists = true;
                        if (zmp.ZmsdNr != null && zmp.ZmsdNr != resultNumZus.Value.Key)
                            zmp.NumzusOtherZm = true;
                        if (zmp.ZmsdNr == null || zmp.UpdateIrwIfNecessary)
                            zmp.ZmsdNr = resultNumZus.Value.Key;
                    }
                    else if (resultNumZus.Value.Value == "1")
                    {
                        // With no number but Value "1", a ZmsdNr below 1000000000 is cleared and
                        // ValidZmDeleted is set; numbers from 1000000000 up are kept.
                        zmp.NumzusBmAnwSpez = true;

                        // Wird ZM noch woanders verwaltet?
                        if (zmp.ZmsdNr != null && zmp.ZmsdNr < 1000000000)
                        {
                            zmp.ValidZmDeleted = true;
                            zmp.ZmsdNr = default(int?);
                        }
                    }
                    traceScope.SetIntVals(resultNumZus.Value.Key, zmp.Bnr, zmp.Mnr, 0);
                    traceScope.ExtraTrace(String.Format("BM{0} exists in NUMZUS{1}", !zmp.NumzusBmExists ? " don't" : String.Empty,
                        zmp.NumzusBmAnwSpez ? " (anwspez)" : String.Empty));
                }
                catch (Exception)
                { }

                // The ownership check runs only for numbers from 1 to 999999999.
                if (zmp.ZmsdNr != null && zmp.ZmsdNr > 0 && zmp.ZmsdNr < 1000000000)
                {
                    try
                    {
                        // Key and Value are compared with Bnr and Mnr. If either is 0 the entry
                        // counts as incomplete, and existence then rests on IsInNumZus alone.
                        var result = ContextBusinessSddService.GetBmFromGuidOrZmsd(default(Guid?), zmp.ZmsdNr.Value);
                        zmp.NumzusIncomplete = result.Value.Key == 0 || result.Value.Value == 0;
                        zmp.NumzusZmExists = !zmp.NumzusIncomplete || ContextBusinessSddService.IsInNumZus(zmp.ZmsdNr.Value).Value;
                        // NumzusOtherBm is set only for a complete entry whose Bnr or Mnr differs
                        // from this one.
                        zmp.NumzusOtherBm = zmp.NumzusZmExists && !zmp.NumzusIncomplete && (result.Value.Key != zmp.Bnr || result.Value.Value != zmp.Mnr);

                        traceScope.SetIntVals(zmp.ZmsdNr ?? 0, result.Value.Key, result.Value.Value, 0);
                        traceScope.ExtraTrace(String.Format("ZM{0} exists in NUMZUS{1}", !zmp.NumzusZmExists ? " don't" : String.Empty,
                            zmp.NumzusOtherBm ? " (other bm)" : String.Empty));
                    }
                    catch (Exception)
                    { }
                }

                // ZM in SDD verwaltet?
                if (zmp.ZmsdNr != null && zmp.ZmsdNr > 0)
                {
                    // Starting from Guid.Empty keeps a failed lookup equal to "not found".
                    var resultSddId = new ServiceResultValueBase<Guid>(Guid.Empty);
                    try
                    {
                        resultSddId = ContextBusinessSddService.GetSddGuid(zmp.ZmsdNr.Value);
                        if (resultSddId.Value != Guid.Empty
                            && (zmp.ZmsdNr < 1000000000 || zmp.SddId == resultSddId.Value
                                || (!zmp.OnlyCaptureAnwSpezZmWithMatchingSddId && (zmp.SddId == null || zmp.SddId == Guid.Empty))))
                        {
                            zmp.SddExists = true;
                            zmp.SddId = resultSddId.Value;
                        }
                        else if (zmp.ZmsdNr >= 1000000000)
                        {
                            zmp.ZmsdNr = default(int?);
                        }

                        traceScope.SetIntVals(zmp.ZmsdNr ?? 0, zmp.Bnr, zmp.Mnr, 0);
                        traceScope.ExtraTrace(String.Format("ZM{0} exists in SDD", !zmp.SddExists ? " don't" : String.Empty));
                    }
                    catch (Exception)
                    { }
                }
                // The summary trace reports all five existence flags after every step has run.
                traceScope.SetIntVals(zmp.ZmsdNr ?? 0, zmp.Bnr, zmp.Mnr, 0);
                traceScope.SetText(String.Format("ZM{0} exists in SDD, ZM{1} exists in LUE, ZM{2} exists in NUMZUS, BM{3} exists in LUE, BM{4} exists in NUMZUS",
                    !zmp.SddExists ? " don't" : String.Empty,
                    !zmp.LueZmExists ? " don't" : String.Empty,
                    !zmp.NumzusZmExists ? " don't" : String.Empty,
                    !zmp.LueBmExists ? " don't" : String.Empty,
                    !zmp.NumzusBmExists ? " don't" : String.Empty));
                traceScope.Done();
            }

            // iRetVal stays null unless the creation below produces a positive number; it is
            // passed to WriteMdtDaten.
            int? iRetVal = null;
            if (zmp.CreateSddIfNecessary && !zmp.SddExists)
            {
                // On an Altbestand data path nothing is created and ZmsdNr becomes 0. Being
                // non-null, it can still reach the write-back if an SddId is present.
                if (EnvironmentService.IsAltbestandDataPath(dbInfo.Datapath))
                {
                    zmp.ZmsdNr = 0;
                }
                else
                {
                    using (var traceScope = new TraceScope(TracingOpcodes.EoCreateZM, null, 0, zmp.Bnr, zmp.Mnr, zmp.WJ ?? 0))
                    {
                        traceScope.SetText("NewSddMdt");
                        // Defaults are applied before truncation. With no name, Mnr 5 gives
                        // "Mandant 5". A 20-character short name is copied whole into the longer
                        // fields first and only then cut to 15 characters.
                        if (String.IsNullOrEmpty(zmp.UnternehmensnameKurz))
                            zmp.UnternehmensnameKurz = "Mandant " + zmp.Mnr;
                        if (String.IsNullOrEmpty(zmp.Unternehmensbezeichnung))
                            zmp.Unternehmensbezeichnung = zmp.UnternehmensnameKurz;
                        if (String.IsNullOrEmpty(zmp.Mandantenname))
                            zmp.Mandantenname = zmp.UnternehmensnameKurz;
                        if (zmp.Mandantenname.Length > 30)
                            zmp.Mandantenname = zmp.Mandantenname.Substring(0, 30);
                        if (zmp.Unternehmensbezeichnung.Length > 60)
                            zmp.Unternehmensbezeichnung = zmp.Unternehmensbezeichnung.Substring(0, 60);
                        if (zmp.UnternehmensnameKurz.Length > 15)
                            zmp.UnternehmensnameKurz = zmp.UnternehmensnameKurz.Substring(0, 15);

                        // A null ZmsdNr makes anwSpez true, so zmp.ZmsdNr.Value is read below only
                        // when it has a value.
                        bool anwSpez = zmp.NumzusBmAnwSpez || zmp.NumzusOtherBm || zmp.ZmsdNr == null || zmp.ZmsdNr >= 1000000000;
                        Context context = new Context(dbInfo, 0, zmp.Bnr, zmp.Mnr, zmp.WJ ?? 0)
                        {
                            ClientName = zmp.UnternehmensnameKurz,
                            ZmsdNumber = !anwSpez ? zmp.ZmsdNr.Value : 0
                        };
                        if (!String.IsNullOrEmpty(zmp.NationalesRecht))
                            context.NationalesRecht = zmp.NationalesRecht;

                        try
                        {
                            // The byte is IsEOMandant when given, otherwise 0 for anwSpez and 1
                            // otherwise. Its result is read from context below, not from a return
                            // value.
                            SddSynchronisationService.NewSddMdt(context, Guid.Empty, !anwSpez ? zmp.ZmsdNr.Value : 0, (byte)(zmp.IsEOMandant ?? (anwSpez ? 0 : 1)), zmp.Mandantenname, zmp.Unternehmensbezeichnung, zmp.UnternehmensnameKurz, true, anwSpez);
                        }
                        catch (Exception)
                        {
                            // Wenn die Anlage in SDD nicht geklappt hat, kann es sein, dass ein ZM ohne Anlage gewünscht war (Bnr-Änderung)
                            if (!anwSpez)
                            {
                                // After a failed creation, a non-anwSpez number that already has
                                // an SDD guid is adopted into context. For anwSpez, ZmsdNumber
                                // stays 0 and nothing is recorded.
                                var resultSddId = ContextBusinessSddService.GetSddGuid(zmp.ZmsdNr.Value);
                                if (resultSddId.Value != Guid.Empty)
                                {
                                    context.ZmsdNumber = zmp.ZmsdNr.Value;
                                    context.SddId = resultSddId.Value;
                                    traceScope.ExtraTrace("ZM in SDD (error in write2sdd)");
                                }

                            }
                        }

                        // Only a positive number from context is copied back into zmp, sets
                        // iRetVal to 1 and is registered in NUMZUS under the context's Consult and
                        // Client.
                        if (context.ZmsdNumber > 0)
                        {
                            zmp.ZmsdNr = context.ZmsdNumber;
                            zmp.SddId = context.SddId;
                            iRetVal = 1;

                            ContextBusinessSddService.UpdateNumZus(zmp.ZmsdNr.Value, context.Consult, context.Client, zmp.Mandantenname);
                        }
                    }
                }
            }

            // The write-back needs a local record, UpdateIrwIfNecessary, and a non-null ZmsdNr and
            // SddId, at least one of which differs from or is missing in the local record.
            if (zmp.VerwaltI != null && zmp.UpdateIrwIfNecessary && zmp.ZmsdNr != null && zmp.SddId != null && (zmp.VerwaltI.ZmsdNr == null || zmp.VerwaltI.ZmsdNr != zmp.ZmsdNr || zmp.VerwaltI.SddId == null || zmp.VerwaltI.SddId != zmp.SddId))
            {
                using (DatabaseAccess dbAccess = new DatabaseAccess(this))
                {
                    dbAccess.WriteMdtDaten(dbInfo, new Ordnungsbegriff(zmp.Bnr, zmp.Mnr, zmp.WJ.Value), zmp.VerwaltI.ObId, zmp.ZmsdNr, zmp.SddId, null, iRetVal, null, null);
                }
            }
            // The result carries the same zmp that the steps above changed.
            return new ServiceResultBestandsdienste<ZentralerMdtParams>(ValidationManager, zmp);
        }

        /// <summary>
        /// Writes the administration protocol.
        /// </summary>
        /// <param name="dbInfo">The database information.</param>
        /// <param name="ob">The order term.</param>
        /// <param name="aktion">The action.</param>
        /// <param name="aktioninfo">The action information.</param>
        public ServiceResultBestandsdienste<int> WriteBestandsprotokoll(DatabaseInfo dbInfo, Ordnungsbegriff ob, int aktion, string aktioninfo)
        {
            // This overload passes null as errorInfo.
            return WriteBestandsprotokoll(dbInfo, ob, aktion, aktioninfo, null);
        }

        /// <summary>
        /// Writes the administration protocol.
        /// </summary>
        /// <param name="dbInfo">The database information.</param>
        /// <param name="ob">The order term.</param>
        /// <param name="aktion">The action.</param>
        /// <param name="aktioninfo">The action information.</param>
        /// <param name="errorInfo">The error information.</param>
        public ServiceResultBestandsdienste<int> WriteBestandsprotokoll(DatabaseInfo dbInfo, Ordnungsbegriff ob, int aktion, string aktioninfo, string errorInfo)
        {
            // A DatabaseAccess is opened per call and disposed once the result is built; the
            // integer from WriteBestandsprotokoll is passed through unchanged.
            using (DatabaseAccess dbAccess = new DatabaseAccess(this))
            {
                int retVal = dbAccess.WriteBestandsprotokoll(dbInfo, ob, aktion, aktioninfo, errorInfo, null);
                return new ServiceResultBestandsdienste<int>(ValidationManager, retVal);
            }
        }

        /// <summary>
        /// Writes the SKI.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="vwTyp">The code.</param>
        /// <param name="vwName">Name of the branching.</param>
        /// <param name="vwNr">The branching number.</param>
        /// <returns>
        /// bFag
        /// </returns>
        public ServiceResultValueErrorContainerBase<int> WriteVerwaltSKI(Context context, int vwTyp, string vwName, long? vwNr)
        {
            // Same pattern: the integer from dbAccess.WriteVerwaltSKI is returned inside the
            // error-container result.
            using (DatabaseAccess dbAccess = new DatabaseAccess(this))
            {
                int retVal = dbAccess.WriteVerwaltSKI(context, vwTyp, vwName, vwNr);
                return new ServiceResultValueErrorContainerBase<int>(ValidationManager, retVal);
            }
        }

        /// <summary>
        /// enables a client to get hashvalues for IRW-Tables.
        /// </summary>
        /// <param name="contextBmj">The context of the client</param>
        /// <param name="tables">List of tablenames to be taken into account for determining hash values</param>
        /// <param name="hv1">The current hash value of the client.</param>
        /// <param name="hv2">The new hash value of the client</param>
        /// <returns>The service result</returns>
        public ServiceResultBestandsdienste<bool> GetHashValue(Context contextBmj, IEnumerable<string> tables, object hv1, out object hv2)
        {
            // hv2 is assigned before any check, so the out parameter is set on every path; the
            // result is false when the context is null, is not a Mandant, or tables is null.
            hv2 = null;
            if (contextBmj != null && contextBmj.IsMandant && tables != null)
            {
                KeyValueList tablesKeyPair = new KeyValueList();
                foreach (string table in tables)
                {
                    // Each table name becomes a key with a null value, which is the shape the
                    // wider overload receives.
                    tablesKeyPair.Add(table, null);
                }
                // MdtId and ObId come from the context, and both parameters passed as null are
                // left unset.
                return GetHashValue(contextBmj.DatabaseInfo, contextBmj.MdtId, null, contextBmj.ObId, tablesKeyPair, null, hv1, out hv2);
            }
            return new ServiceResultBestandsdienste<bool>(ValidationManager, false);
        }
        #endregion Methods
    }
}
