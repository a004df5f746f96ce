/*
 * Handles the export, import and deletion of special record types (the Satzart number of a
 * position) for one position of a delta order. Each public method branches on the Satzart and does
 * one of three things: it builds a query and hands the result to the position entry as a
 * DataReader or mapped list, it calls stored procedures or SQL text directly, or it passes the
 * position on to the general DataAccess Export, Import or Delete. Export and Delete read from
 * position.Source, and Import writes to position.Destination. All three report through a
 * ServiceResultBestandsdienste<bool> whose Value starts false and is changed only by branches that
 * handled the position. Import and Delete both use CheckForCurrentWjPosition to find the
 * neighbouring years before a stored procedure clears a year range of a table. Most context values
 * are formatted straight into SQL text, and EscapeSqlString doubles quotes in object names.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Irw.GlobalShares.DatenelementConstants;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface;
using Torderel.Irw.SystemComponents.Data.Interface;
using Torderel.Framework.Data.StatementManager;
using ActionName = Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface.AuftragActionConstants.ActionName;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
    /// <summary>
    /// Datenlieferant für eingebaute Sonderverarbeitung.
    /// </summary>
    /// <remarks>
    /// Die Klasse kann auch jeweils für einzelne Datensätze verwendet werden. Wenn diese Klasse verwendet wird, darf ausschließlich der Teil Customizing angepasst werden.
    /// Der Teil Core darf nicht angepasst werden!
    /// </remarks>
    internal class BuiltInDataProvider : BuiltInDataProviderBase
    {
        /// <summary>
        /// Konstruktor der Klasse.
        /// </summary>
        /// <param name="diensteService">Service der Handling für die Service-Layer bereitstellt.</param>
        /// <param name="dataAccess">Datenzugriff für Verarbeitung sonstiger Datensätze</param>
        public BuiltInDataProvider(BestandsdiensteService diensteService, DatabaseAccess dataAccess) : base(diensteService, dataAccess) { }


        #region ExportPosition

        /// <summary>
        /// Methode zum Export einer Position
        /// </summary>
        /// <remarks>
        /// Die Methode wird von dem Framework aufgerufen. 
        /// Das Framework stellt mehrere Klassen für das Paaren von Datensätzen zur Verfügung z. B. Auftrag.Position.
        /// Der Datensatz kann je nach Position auf direktem Wege aus der Datenbank geladen werden,
        /// oder die Klasse erwartet einen gepaarten Datensatz von dem Framework geliefert zu bekommen.
        /// </remarks>
        /// <param name="contextBmj">Bei Mandantenweisen Sonderverarbeitungen auch Mandant-Jahr Informationen</param>
        /// <param name="position">Position</param>
        public override ServiceResultBestandsdienste<bool> Export(Context contextBmj, Position position)
        {
            // Value stays false unless a branch sets it to true or replaces services with the
            // result of DataAccess.Export. A Satzart that no branch matches, or a branch whose
            // preconditions fail, therefore returns false without recording any error.
            ServiceResultBestandsdienste<bool> services = new ServiceResultBestandsdienste<bool>(base.ValidationManager, false);
            try
            {
                // deltaPos and deltaAuftrag come from as-casts, so they are null when the position
                // or its parent order is not a delta type. Only the 9120 and 900 branches test for
                // null; several later branches use them directly.
                var deltaPos = position as DeltaPosition;
                var deltaAuftrag = position.ParentAuftrag as DeltaAuftrag;
                var posEntry = position.Source as PositionEntry;
                if (posEntry.Satzart == 9120)
                {
                    // tmpList collects the AendSdd rows that are handed over as mapped objects. It
                    // is assigned to the entry after the inner try, so the position reports
                    // success with whatever was gathered even if a read or write inside failed; such
                    // failures are recorded in services.
                    var tmpList = new AendSddList();

                    try
                    {
                        // Set when Datapath contains \RWDAT\Trafo\ in any letter case. Its only
                        // effect is to skip the change-reading step further down.
                        var isTrafo = contextBmj.Datapath.IndexOf(@"\RWDAT\Trafo\", StringComparison.CurrentCultureIgnoreCase) >= 0;

                        if (deltaPos != null && deltaAuftrag != null)
                        {
                            // Any one of the three flags isRecycler, isActionNameWithoutCurrentSdd
                            // and hasErstbestSdd lets Typ 0 rows into the query and changes how
                            // the two passes below fill tmpList.
                            var isRecycler = DataAccess.IsMdtIdInRecycler(contextBmj.DatabaseInfo, contextBmj.MdtId);
                            var isActionNameWithoutCurrentSdd = ActionName.IsActionWithoutCurrentSddStream(deltaAuftrag.Action.Name);
                            var hasErstbestSdd = false;

                            // hasErstbestSdd becomes true only when the first row has
                            // ErstbestueckungSdd set and AbgleichKernstammdaten above zero. A null
                            // or empty list leaves it false.
                            IMdtDatenNumZusList mdtDatenNumZusList = DataAccess.ReadMdtDatenNumZus(contextBmj.DatabaseInfo, contextBmj.MdtId);
                            if (mdtDatenNumZusList != null && mdtDatenNumZusList.Count > 0)
                            {
                                if (mdtDatenNumZusList[0].ErstbestueckungSdd != null && mdtDatenNumZusList[0].AbgleichKernstammdaten != null && mdtDatenNumZusList[0].AbgleichKernstammdaten.Value > 0)
                                {
                                    hasErstbestSdd = true;
                                }
                            }


                            IExtendedSelectStatement selStmt = DataAccess.SelectionService.CreateCompleteExtendedSelectStatement("AendSdd");
                            selStmt.Where.And.Compare("AendSdd", "MdtId", contextBmj.MdtId, CompareType.Equal);
                            // With none of the flags set, Typ 0 rows are already excluded in SQL,
                            // so hasTypUmstellung below can only become true when a flag is set.
                            if (!(isRecycler || isActionNameWithoutCurrentSdd || hasErstbestSdd))
                                selStmt.Where.And.Compare("AendSdd", "Typ", 0, CompareType.NotEqual);
                            // A null read is replaced by an empty list, so the passes below simply
                            // run zero times.
                            var tmpListBase = DataAccess.Read<IAendSddList>(contextBmj.DatabaseInfo, selStmt);
                            if (tmpListBase == null)
                                tmpListBase = new AendSddList();
                            var listBase = tmpListBase;

                            var hasTypUmstellung = false;
                            var hasTypStammdaten = false;
                            // Two passes run over the same rows. Pass 0 copies rows into tmpList
                            // and sets the type flags; pass 1 may add Typ 0 copies of Typ 1 rows.
                            // Because pass 0 has finished before pass 1 starts, the
                            // hasTypUmstellung test in pass 1 always sees every row.
                            for (int i = 0; i < 2; i++)
                            {
                                foreach (var aendSdd in listBase)
                                {
                                    hasTypUmstellung |= (aendSdd.Typ == 0);
                                    hasTypStammdaten |= (aendSdd.Typ == 1);
                                    // Pass 0 keeps every row when hasErstbestSdd is set and
                                    // otherwise only rows whose Typ is not 0. Example: rows A (Typ
                                    // 0) and B (Typ 1) with hasErstbestSdd false give [B].
                                    if (i == 0)
                                    {
                                        if (aendSdd.Typ != 0 || hasErstbestSdd)
                                            tmpList.Add(aendSdd);
                                    }
                                    else if (i == 1 && aendSdd.Typ == 1 && hasErstbestSdd && hasTypUmstellung)
                                        continue;
                                    else if (i == 1 && aendSdd.Typ == 1 && (isRecycler || isActionNameWithoutCurrentSdd))
                                    {
                                        // The Typ change is made on the result of Copy, not on the
                                        // row that was read, so the list ends up with both
                                        // versions. Example: recycler set, one row B with Typ 1
                                        // gives [B, copy of B with Typ 0]. With hasErstbestSdd and
                                        // a Typ 0 row A, pass 0 gives [A, B] and pass 1 skips B.
                                        var tmpAendSdd = aendSdd.Copy();
                                        tmpAendSdd.Typ = 0;
                                        tmpList.Add(tmpAendSdd);
                                    }
                                }
                            }

                            // Changes are read only in the ordinary case: a non-empty SddId, none
                            // of the three flags, and a path outside the Trafo directory.
                            if (deltaPos != null && contextBmj.SddId != Guid.Empty && !(isRecycler || isActionNameWithoutCurrentSdd || hasErstbestSdd || isTrafo))
                            {
                                try
                                {
                                    // Auflösung der Standarddaten
                                    DateTime? lastSendeTimestamp = deltaPos.DeltaVerwaltung.GetLastSendeTimestamp(deltaPos.ParentDeltaAuftrag.OB, deltaPos.ParentDeltaAuftragCollection.DestinationId, null, 9120);
                                    // Uses the last send timestamp recorded for Satzart 9120 for
                                    // this order's OB and destination. ReadSddChanges returns a
                                    // pair whose Key holds AendSdd changes and whose Value holds
                                    // AendRzMAD entries; the as-casts yield null if either part
                                    // has another type.
                                    var posServices = DataAccess.ContextBusinessSddService.ReadSddChanges(contextBmj, null, lastSendeTimestamp);
                                    // listBase now holds the change rows, and only the first of
                                    // them is appended to tmpList.
                                    listBase = posServices.Value.Key as IAendSddList;
                                    var aenRzMADList = posServices.Value.Value as IAendRzMADList;
                                    if (listBase != null && listBase.Count > 0)
                                        tmpList.Add(listBase[0]);

                                    // The Typ 2 row is kept up to date only for actions that
                                    // IsExport2RZ accepts, and only when a non-null AendRzMAD list
                                    // came back.
                                    if ((deltaAuftrag != null) && (aenRzMADList != null) && (ActionName.IsExport2RZ(deltaAuftrag.Action.Name)))
                                    {
                                        // Reads the stored Typ 2 rows of the client. Only the
                                        // first row is compared and updated; a new row is appended
                                        // to this same list so that the later Write stores it.
                                        selStmt = DataAccess.SelectionService.CreateCompleteExtendedSelectStatement("AendSdd");
                                        selStmt.Where.And.Compare("AendSdd", "MdtId", contextBmj.MdtId, CompareType.Equal);
                                        selStmt.Where.And.Compare("AendSdd", "Typ", 2, CompareType.Equal);
                                        var tmpAenSddList = DataAccess.Read<IAendSddList>(contextBmj.DatabaseInfo, selStmt);
                                        if (tmpAenSddList == null)
                                            tmpAenSddList = new AendSddList();
                                        var aenSddList = tmpAenSddList;

                                        var filteredAenRzMADList = new AendRzMADList();
                                        // Entries whose Kennziffer equals "102" (any case) are
                                        // left out of the serialized text only. The unfiltered
                                        // aenRzMADList is still appended to the order further
                                        // down.
                                        foreach (var aenRzMAD in aenRzMADList)
                                        {
                                            if (string.IsNullOrEmpty(aenRzMAD.Kennziffer) ||
                                                !aenRzMAD.Kennziffer.Equals("102", StringComparison.InvariantCultureIgnoreCase))
                                                filteredAenRzMADList.Add(aenRzMAD);
                                        }

                                        string result = HlpStreamAccess.ReadXmlFromMappedObject(filteredAenRzMADList);

                                        var hasSddChanged = true;
                                        var aenSdd = (aenSddList != null && aenSddList.Count > 0) ? aenSddList[0] : null;

                                        // Position of the first '>' in the serialized text, or -1
                                        // when ReadXmlFromMappedObject returned null.
                                        var idxString = result != null ? result.IndexOf(">") : -1;

                                        // The data counts as unchanged only when the stored
                                        // AendData equals the whole text of result, which is what
                                        // is stored below. An empty stored value, an empty result
                                        // or no '>' all count as changed.
                                        if (aenSdd != null && !string.IsNullOrEmpty(aenSdd.AendData) && !string.IsNullOrEmpty(result) && idxString >= 0 && aenSdd.AendData.Equals(result, StringComparison.CurrentCulture))
                                            hasSddChanged = false;

                                        if (hasSddChanged)
                                        {
                                            // An empty serialization skips storing, but the
                                            // AendRzMAD entries are still appended below because
                                            // that step sits outside this test.
                                            if (!string.IsNullOrEmpty(result))
                                            {
                                                if (aenSdd == null)
                                                {
                                                    // A new row is added both to aenSddList, which is
                                                    // written, and to tmpList, which is exported. It
                                                    // carries Typ 2, the current time, the machine name
                                                    // and the user name.
                                                    aenSdd = aenSddList.NewAendSdd();
                                                    aenSdd.MdtId = contextBmj.MdtId;
                                                    aenSdd.AendData = result;
                                                    aenSdd.AendTimestamp = DateTime.Now;
                                                    aenSdd.WSName = Environment.MachineName;
                                                    aenSdd.Username = Environment.UserName;
                                                    aenSdd.Typ = 2;
                                                    aenSddList.Add(aenSdd);
                                                    tmpList.Add(aenSdd);
                                                }
                                                else
                                                {
                                                    // Typ 2 rows that the first read already put into
                                                    // tmpList also get the new text, so the exported
                                                    // rows match what is stored.
                                                    aenSdd.AendData = result;
                                                    foreach (var aendSdd in tmpList)
                                                    {
                                                        if (aendSdd.Typ == 2)
                                                        {
                                                            aendSdd.AendData = result;
                                                        }
                                                    }
                                                }
                                                // Writes the whole aenSddList, covering both a newly
                                                // added row and an updated one.
                                                DataAccess.Write<IAendSddList>(contextBmj, aenSddList);
                                            }

                                            // Every entry of aenRzMADList, including those with
                                            // Kennziffer 102, is appended to the order's
                                            // AendRzMADList. This happens only when the data
                                            // changed.
                                            var addList = deltaAuftrag.AendRzMADList;
                                            for (int i = 0; i < aenRzMADList.Count; i++)
                                            {
                                                addList.Add(aenRzMADList[i]);

                                            }
                                        }
                                    }

                                }
                                catch (Exception ex)
                                {
                                    ErrorHandling.AddException(services, ex, position);
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandling.AddException(services, ex, position);
                    }

                    // Runs whether or not the inner block failed, so a 9120 position always
                    // reports true with the rows collected up to that point.
                    posEntry.MappedDataObjectList = tmpList;
                    services.Value = true;
                }

                //
                // Sonderbehandlung 900
                //
                else if (posEntry.Satzart == 900)
                {
                    // Nothing happens unless the order, the position and its DeltaVerwaltPC all
                    // exist; in that case services keeps Value false.
                    if (deltaAuftrag != null)
                    {
                        if (deltaPos != null)
                        {
                            if (deltaPos.DeltaVerwaltPC != null)
                            {
                                var exportForRz = false;
                                // An AdditionalInfo2 of "DELETE" (any case) marks the position for
                                // export even when the object is not FIBU100.
                                if (!string.IsNullOrEmpty(deltaPos.DeltaVerwaltPC.AdditionalInfo2) && deltaPos.DeltaVerwaltPC.AdditionalInfo2.Equals("DELETE", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    exportForRz = true;
                                }
                                // For FIBU100 an RZKonsoOBData object is built and attached to the
                                // order before the position is exported.
                                if (deltaAuftrag.ObjektName.Equals("FIBU100", StringComparison.InvariantCultureIgnoreCase))
                                {
                                    var rzKonsoOBData = new RZKonsoOBData();
                                    deltaAuftrag.RZKonsoOBData = rzKonsoOBData;
                                    rzKonsoOBData.BerNr = contextBmj.Consult;
                                    rzKonsoOBData.MandNr = contextBmj.Client;
                                    rzKonsoOBData.WjBeginn = contextBmj.WjBegin;
                                    // OnlyFibu is cleared and DeactivateNuko is applied to the
                                    // read parameters. WjEnde comes from the first BMJ row's WjEnd
                                    // and falls back to the context's WjEnd when there is no row
                                    // or the value is null.
                                    var contextServiceBmjReadParams = new ContextServiceBmjReadParams(contextBmj.Consult, contextBmj.Client, contextBmj.WjBegin);
                                    contextServiceBmjReadParams.OnlyFibu = false;

                                    IVerwaltIList list = DataAccess.ReadBmjList(contextBmj.DatabaseInfo, DatabaseAccess.DeactivateNuko(contextServiceBmjReadParams));
                                    if (list != null && list.Count >= 1 && list[0].WjEnd != null)
                                        rzKonsoOBData.WjEnde = list[0].WjEnd.Value;
                                    else
                                        rzKonsoOBData.WjEnde = contextBmj.WjEnd;

                                    // Aktion takes the first element of ObjektAktion, and
                                    // SendeNrBm fills both send numbers. The Guids use format "N",
                                    // which gives 32 hex digits without hyphens.
                                    rzKonsoOBData.Aktion = deltaAuftrag.ObjektAktion[0];
                                    rzKonsoOBData.ArchivSendenummerBM = deltaAuftrag.SendeNrBm.ToString();
                                    rzKonsoOBData.DB_ID = DataAccess.GetDatabaseId(contextBmj.DatabaseInfo).ToString("N");
                                    rzKonsoOBData.ObjektID = deltaAuftrag.ObjektId.ToString("N");
                                    rzKonsoOBData.ObjektSendenummer = deltaAuftrag.ObjektNr.ToString();
                                    rzKonsoOBData.UstSendenummerBM = deltaAuftrag.SendeNrBm.ToString();
                                    // An '@' at index 1 means that characters 2–5 and 7–10 hold
                                    // two numbers. Example: "A@0000_0003" gives from 0 and to 3,
                                    // so the value is 1. "A@0002_0000" gives -1. Text that
                                    // TryParse cannot read counts as 0, so it also gives -1.
                                    if (!string.IsNullOrEmpty(deltaPos.DeltaVerwaltPC.AdditionalInfo2) && deltaPos.DeltaVerwaltPC.AdditionalInfo2[1] == '@')
                                    {
                                        int mergeFromModel = 0;
                                        int mergeToModel = 0;
                                        int.TryParse(deltaPos.DeltaVerwaltPC.AdditionalInfo2.Substring(2, 4), out mergeFromModel);
                                        int.TryParse(deltaPos.DeltaVerwaltPC.AdditionalInfo2.Substring(7, 4), out mergeToModel);
                                        if (mergeFromModel > 0 || mergeToModel == 0)
                                            rzKonsoOBData.SsdUstRZEinzelwerte = -1;
                                        else if (mergeToModel > 0)
                                            rzKonsoOBData.SsdUstRZEinzelwerte = 1;
                                    }
                                    // Every FIBU100 position is exported. The Gesamt counter
                                    // counts each one, and the Send counter counts only those for
                                    // which SendData returned true.
                                    exportForRz = true;
                                    deltaAuftrag.ParentDeltaAuftragCollection.CntRZKonsoOBDataFibu100Gesamt++;
                                    if (rzKonsoOBData.SendData())
                                        deltaAuftrag.ParentDeltaAuftragCollection.CntRZKonsoOBDataFibu100Send++;
                                }
                                // The result of the general export replaces services, including
                                // its Value.
                                if (exportForRz)
                                    services = DataAccess.Export(contextBmj, position);
                            }
                        }
                    }
                }
                // Sonderbehanflung Fixkosten für kzfa032j + Fixkosten und Kosteninfo für kzfa035j
                else if (posEntry.Satzart == 1001 || posEntry.Satzart == 1007 || posEntry.Satzart == 1012)
                {
                    var currentAlias = posEntry.DnstMetadataSelection.AliasName;
                    StringBuilder sb = new StringBuilder();
                    // Raw SQL joins the position's table with u_anl_wirtschaftsgut on MdtId, WgId
                    // and Bereich. MdtId and the year bounds are formatted directly into the text.
                    sb.AppendFormat("select t.* from torderel.{0} as t with(nolock) ", posEntry.DnstMetadataSelection.TableName);
                    sb.AppendFormat("inner join torderel.u_anl_wirtschaftsgut as wg with(nolock) ");
                    sb.AppendFormat("on t.MdtId=wg.MdtId and t.WgId=wg.WgId and t.Bereich=wg.Bereich ");

                    // A WjBegin of 0 selects rows with LebAkte '1' regardless of date. Otherwise
                    // BewegDatum must lie between WjBegin and WjEnd, both JJJJMMTT integers turned
                    // into dates by a SQL function, for example 20230101 to 20231231.
                    if (contextBmj.WjBegin == 0)
                        sb.AppendFormat("where (t.MdtId={0}) and (LebAkte='1')", contextBmj.MdtId);
                    else
                        sb.AppendFormat("where (t.MdtId={0}) and ((BewegDatum between TORDEREL.f_KRW_JJJJMMTTtoDATETIME({1}) and TORDEREL.f_KRW_JJJJMMTTtoDATETIME({2})))", contextBmj.MdtId, contextBmj.WjBegin, contextBmj.WjEnd);

                    posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, sb.ToString());
                    services.Value = true;
                }
                // Sonderbehanflung Datum für aenderkit_99901
                else if (posEntry.Satzart == 1016)
                {
                    // Works on a clone of the current DB selection. The metadata where clause and
                    // the FilterValueList are added to the clone's From and Where.
                    var sel = posEntry.DnstMetadataSelection.CurrentDbSelection.Clone();
                    var currentAlias = posEntry.DnstMetadataSelection.AliasName;

                    posEntry.DnstMetadataSelection.AddToWhere(DataAccess, sel.From, sel.Where, posEntry.FilterValueList);

                    var field = sel.SelectFields.GetFieldByOutputName("GueltigAb");
                    // Keeps rows whose GueltigAb lies before the end of the fiscal year, using
                    // WjEnd converted from JJJJMMTT with CompareType.Lower.
                    sel.Where.And.Compare(field, Kernel.DateTimeHelper.ConvertJJJJMMTTToDateTime(contextBmj.WjEnd), CompareType.Lower);

                    posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, sel);
                    services.Value = true;
                }
                // Sonderbehanflung SKI AfaTabnr für AfA_StarreAfA und AfA_DegressiveAfA
                else if (posEntry.Satzart == 1202 || posEntry.Satzart == 1203)
                {
                    var sel = posEntry.DnstMetadataSelection.CurrentDbSelection.Clone();
                    posEntry.DnstMetadataSelection.AddToWhere(DataAccess, sel.From, sel.Where, posEntry.FilterValueList);

                    var src1 = sel.SelectFields.GetFieldByOutputName("AfaTabNr");

                    // The same four AfaTabNr values are used by Delete for Satzart 1202/1203, so
                    // both lists have to change together.
                    var inCond = DataAccess.SelectionService.CreateInCondition(src1, new object[] { 2002, 2003, 5001, 5101 });
                    sel.Where.And.Add(inCond);

                    posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, sel);
                    services.Value = true;
                }
                // Client Client AdditionalSSI
                else if (posEntry.Satzart == 9903)
                {
                    var currentAlias = posEntry.DnstMetadataSelection.AliasName;

                    #region Custom Datasource
                    // 9903 reads from the function f_irw_VerwaltISenden instead of the table. The
                    // WJ parameter is null when the order's OB IsKostenrechnung, and deltaAuftrag
                    // must be set.
                    var currentCustomAlias = "VerwaltISenden";
                    var selCustom = DataAccess.SelectionService.CreateCompleteExtendedSelectStatement(currentCustomAlias);
                    var src = DataAccess.SelectionService.CreateExtendedFunctionSource("Torderel", "f_irw_VerwaltISenden", currentCustomAlias);
                    src.FunctionParameters.Add("MdtId", contextBmj.MdtId);
                    src.FunctionParameters.Add("bnr", contextBmj.Consult);
                    src.FunctionParameters.Add("mnr", contextBmj.Client);
                    src.FunctionParameters.Add("WJ", !deltaAuftrag.OB.IsKostenrechnung() ? contextBmj.WjBegin : (int?)null);
                    src.FunctionParameters.Add("objName", deltaAuftrag.OB.Anwendung);
                    src.FunctionParameters.Add("versionInfo", DataAccess.GetGeneralizedVersion(false));
                    src.FunctionParameters.Add("dataVersion", DataAccess.GetDataVersionIrw(contextBmj.DatabaseInfo, deltaAuftrag));
                    selCustom.From = src;
                    // The local where clause and the filter values are applied only when the
                    // metadata has a non-empty local where clause.
                    if (!posEntry.DnstMetadataSelection.EmptyLocalWhereClause)
                        posEntry.DnstMetadataSelection.AddToWhere(DataAccess, selCustom.From, selCustom.Where, posEntry.FilterValueList);

                    posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, selCustom);
                    #endregion

                    services.Value = true;
                }
                // Verwalt SKI AdditionalSSI
                else if (posEntry.Satzart == 9904)
                {
                    var currentAlias = posEntry.DnstMetadataSelection.AliasName;

                    #region Custom Datasource
                    // Follows the same pattern as 9903, but the function f_irw_VerwaltSKISenden
                    // gets no MdtId and its WJ is always null.
                    var currentCustomAlias = "VerwaltSKISenden";
                    var selCustom = DataAccess.SelectionService.CreateCompleteExtendedSelectStatement(currentCustomAlias);
                    var src = DataAccess.SelectionService.CreateExtendedFunctionSource("Torderel", "f_irw_VerwaltSKISenden", currentCustomAlias);
                    src.FunctionParameters.Add("bnr", contextBmj.Consult);
                    src.FunctionParameters.Add("mnr", contextBmj.Client);
                    src.FunctionParameters.Add("WJ", (int?)null);
                    src.FunctionParameters.Add("versionInfo", DataAccess.GetGeneralizedVersion(false));
                    src.FunctionParameters.Add("dataVersion", DataAccess.GetDataVersionIrw(contextBmj.DatabaseInfo, deltaAuftrag));
                    selCustom.From = src;
                    if (!posEntry.DnstMetadataSelection.EmptyLocalWhereClause)
                        posEntry.DnstMetadataSelection.AddToWhere(DataAccess, selCustom.From, selCustom.Where, posEntry.FilterValueList);

                    posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, selCustom);
                    #endregion

                    services.Value = true;
                }
                else if (posEntry.Satzart == 9261)
                {
                    // 9261 reads f_irw_PersKontoBez0 for the client. The metadata conditions are
                    // built against a separate data source made from the alias with an empty name,
                    // not against src.
                    var sel = posEntry.DnstMetadataSelection.CurrentDbSelection.Clone();
                    var currentAlias = posEntry.DnstMetadataSelection.AliasName;
                    var dataSource = DataAccess.SelectionService.CreateExtendedDataSource(currentAlias, string.Empty);
                    var src = DataAccess.SelectionService.CreateExtendedFunctionSource("Torderel", "f_irw_PersKontoBez0", currentAlias);
                    src.FunctionParameters.Add("MdtId", contextBmj.MdtId);
                    sel.From = src;
                    posEntry.DnstMetadataSelection.AddToWhere(DataAccess, dataSource, sel.Where, posEntry.FilterValueList);

                    var field = sel.SelectFields.GetFieldByOutputName("DelVersion");
                    // Keeps only rows whose DelVersion equals MaxDelVersionValue.
                    sel.Where.And.Compare(field, DataAccessConstants.MaxDelVersionValue, CompareType.Equal);

                    posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, sel);
                    services.Value = true;
                }
                //
                // Sonderbehanflung 9003
                // Wenn fuer den Mandanten je nach BL-Nr. eine Konfigurierung eines Sonderkontos existiert,
                // wird der entsprechende RK- bzw. Fibu-Kontonummerekreis zusaetzlich exportiert
                //
                else if (posEntry.Satzart == 9003)
                {
                    // The 9003 export runs only when the first BMJ row has RecyclerNr 0,
                    // BranchenloesungsId above 0 and a Skr. Otherwise no reader is set and Value
                    // stays false.
                    var contextServiceBmjReadParams = new ContextServiceBmjReadParams(contextBmj.Consult, contextBmj.Client, contextBmj.WjBegin);
                    contextServiceBmjReadParams.OnlyFibu = false;
                    IVerwaltIList list = DataAccess.ReadBmjList(contextBmj.DatabaseInfo, DatabaseAccess.DeactivateNuko(contextServiceBmjReadParams));
                    if (list != null && list.Count > 0 && list[0].RecyclerNr == 0)
                    {
                        if (list[0].BranchenloesungsId != null && list[0].BranchenloesungsId.Value > 0 && list[0].Skr != null)
                        {
                            var sqlStatement = new StringBuilder();
                            // DelVersionRz is 0 for DelVersion 2147483647 (int.MaxValue) and 1
                            // otherwise. Because the WHERE clause keeps only that DelVersion, the
                            // column is always 0 in this result.
                            sqlStatement.AppendFormat("SELECT MdtId,InsVersion,DelVersion,SprachId,Kontonummer,DatumBis,DatumVon,KontoBezeichnungKurz,ZeilenumbruchPosition,TrennzeichenArt,KontoBezeichnungLang,Herkunft,CASE DelVersion WHEN 2147483647 THEN 0 ELSE 1 END  AS DelVersionRz ");
                            // The function takes five arguments. The third is the MdtId returned
                            // by GetMdtId for the consult with client 0 when
                            // NutzungKanzKtoBeschrift is non-zero, and the SQL literal null
                            // otherwise. The fourth and fifth are MdtIds looked up from
                            // BranchenloesungsId with Skr, and from Skr alone.
                            sqlStatement.AppendFormat("FROM Torderel.f_irw_Bestandsdienste_Export_KontoBezeichnungBKI({0}, {1}, {2}, {3}, {4}) AS KontoBezeichnungBKI WHERE (DelVersion=2147483647) ", contextBmj.MdtId, contextBmj.WjBegin, (list[0].NutzungKanzKtoBeschrift.GetValueOrDefault() != 0) ? DataAccess.GetMdtId(contextBmj.DatabaseInfo, contextBmj.Consult, 0).ToString() : "null", DataAccess.GetMdtIdBranchenloesung(contextBmj.DatabaseInfo, list[0].BranchenloesungsId.Value, list[0].Skr.Value), DataAccess.GetMdtIdSkr(contextBmj.DatabaseInfo, list[0].Skr.Value));
                            sqlStatement.AppendFormat("ORDER BY Kontonummer, SprachId, DatumVon, CASE DelVersion WHEN 2147483647 THEN 0 ELSE 1 END , DelVersion");

                            posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, sqlStatement.ToString());
                            services.Value = true;
                        }
                    }
                }
                //
                // Sonderbehandlung Bestandsdienste-Export-Funktionen
                //
                //Repository (Langtexte) + ModulTyp + SKA + KostenstelAnl + MandantInfo
                else if (posEntry.Satzart == 9220 || posEntry.Satzart == 9221 || posEntry.Satzart == 9222 || posEntry.Satzart == 9240 || posEntry.Satzart == 9241 || posEntry.Satzart == 9242 || posEntry.Satzart == 9243 || posEntry.Satzart == 9244 || posEntry.Satzart == 9223 || posEntry.Satzart == 9260 || posEntry.Satzart == 9262 || posEntry.Satzart == 9265 || posEntry.Satzart == 9302)
                {
                    var currentAlias = posEntry.DnstMetadataSelection.AliasName;
                    // The function name is "f_irw_Bestandsdienste_Export_" plus the alias, so a
                    // Satzart added to this list needs a database function with the matching name.
                    var currentFunction = "f_irw_Bestandsdienste_Export_" + posEntry.DnstMetadataSelection.AliasName;
                    // selMode is null for a Kanzlei context. Otherwise it is 1 for OB Typ 325 and
                    // 0 for any other type.
                    var selMode = !contextBmj.IsKanzlei ? (deltaAuftrag.OB.Typ == 325 ? 1 : 0) : (int?)null;

                    var sel = posEntry.DnstMetadataSelection.CurrentDbSelection.Clone();

                    var src2 = DataAccess.SelectionService.CreateExtendedFunctionSource("Torderel", currentFunction, currentAlias);
                    src2.FunctionParameters.Add("MdtId", contextBmj.MdtId);
                    src2.FunctionParameters.Add("WjBeg", contextBmj.WjBegin);
                    src2.FunctionParameters.Add("WjEnd", contextBmj.WjEnd);
                    src2.FunctionParameters.Add("selMode", selMode);
                    // The transaction window comes from deltaPos, which has to be a DeltaPosition
                    // here.
                    src2.FunctionParameters.Add("transNrMin", deltaPos.MinTransactionNumber);
                    src2.FunctionParameters.Add("transNrMax", deltaPos.MaxTransactionNumber);

                    sel.From = src2;

                    // The metadata conditions and filter values are built against the function
                    // source src2.
                    posEntry.DnstMetadataSelection.AddToWhere(DataAccess, src2, sel.Where, posEntry.FilterValueList);

                    posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, sel);
                    services.Value = true;
                }
                //Vorgang + Buchungszeile + Oposindex
                else if (posEntry.Satzart == 9701 || posEntry.Satzart == 9702 || posEntry.Satzart == 9703 || posEntry.Satzart == 9704 || posEntry.Satzart == 9711 || posEntry.Satzart == 9721 || posEntry.Satzart == 9722 || posEntry.Satzart == 9723 || posEntry.Satzart == 9740 || posEntry.Satzart == 9741 || posEntry.Satzart == 9743 || posEntry.Satzart == 9744 || posEntry.Satzart == 9745 || posEntry.Satzart == 9760 || posEntry.Satzart == 9761 || posEntry.Satzart == 9762 || posEntry.Satzart == 9763 || posEntry.Satzart == 9764 || posEntry.Satzart == 9765 || posEntry.Satzart == 9766 || posEntry.Satzart == 9780 || posEntry.Satzart == 9765 || posEntry.Satzart == 9766 || posEntry.Satzart == 9712 || posEntry.Satzart == 9713 || posEntry.Satzart == 9706 || posEntry.Satzart == 9714 || posEntry.Satzart == 9715 || posEntry.Satzart == 9746 || posEntry.Satzart == 9770 || posEntry.Satzart == 9771)
                {
                    var currentAlias = posEntry.DnstMetadataSelection.AliasName;
                    var currentFunction = "f_irw_Bestandsdienste_Export_" + posEntry.DnstMetadataSelection.AliasName;
                    // selMode is the number after the first four characters of the OB's
                    // ObjektName, so "ABCD0" gives 0 and "ABCD12" gives 12. Text that is not
                    // numeric throws, and the outer catch records the error.
                    var selMode = Convert.ToInt32(deltaAuftrag.OB.ObjektName.Substring(4));


                    var sel = posEntry.DnstMetadataSelection.CurrentDbSelection.Clone();

                    var src2 = DataAccess.SelectionService.CreateExtendedFunctionSource("Torderel", currentFunction, currentAlias);
                    src2.FunctionParameters.Add("MdtId", contextBmj.MdtId);
                    src2.FunctionParameters.Add("WJ", contextBmj.WjBegin);
                    src2.FunctionParameters.Add("selMode", selMode);
                    // Only the upper end of the transaction window is passed to the function; the
                    // lower end is used in the text built below.
                    src2.FunctionParameters.Add("transNr", deltaPos.MaxTransactionNumber);

                    var funcFields = new StringBuilder();
                    var funcWhere = new StringBuilder();

                    // selMode 0 builds a text statement with a join. Any other value runs the
                    // structured statement filtered on DelVersion.
                    if (selMode == 0)
                    {
                        var isReplace = posEntry.DnstMetadataSelection.Category == DataCategory.Replace;
                        // The statement returned by GetSelectStatementWithWhere supplies the
                        // select fields and the sort order for the text statement.
                        sel = DataAccess.GetSelectStatementWithWhere(posEntry, sel, false);

                        switch (posEntry.Satzart)
                        {
                            case 9766:
                                // 9766 joins by OpBewegungID: t2 holds the OpBewegung rows whose
                                // Stapelidentifikator is returned by StapelStatusChanged for the
                                // client, year and transaction window.
                                funcFields.AppendFormat(@"left outer join (select distinct OpBewegungID as xxxx from torderel.u_irw_OposBewegung as t3 with(nolock) inner join (select distinct Stapelidentifikator as yyyy from torderel.f_irw_Bestandsdienste_Export_StapelStatusChanged({0},{1},0,{2},{3})", contextBmj.MdtId, contextBmj.WjBegin,
                                                     deltaPos.MinTransactionNumber,
                                                     deltaPos.MaxTransactionNumber);
                                funcFields.AppendFormat(@") as t4 on t3.Stapelidentifikator=t4.yyyy ) as t2 on {0}.OpBewegungID=t2.xxxx",
                                                     currentAlias);
                                break;
                            default:
                                // Other Satzarten join directly on StapelIdentifikator when the
                                // category is not Replace; Replace gets no join.
                                if (!isReplace)
                                {
                                    funcFields.AppendFormat(
                                        @"left outer join (select distinct Stapelidentifikator as xxxx from torderel.f_irw_Bestandsdienste_Export_StapelStatusChanged({0},{1},0,{2},{3})",
                                        contextBmj.MdtId, contextBmj.WjBegin,
                                        deltaPos.MinTransactionNumber, deltaPos.MaxTransactionNumber);
                                    funcFields.AppendFormat(") as t2 on {0}.StapelIdentifikator=t2.xxxx",
                                                            currentAlias);
                                }
                                break;
                        }

                        // The transaction range comes from GetTransactionNumerAsWhere, with a
                        // lower bound of 1 for Replace so that everything up to Max is included.
                        // Outside Replace, a row outside the range still passes when the join
                        // matched, that is when t2.xxxx is not null.
                        funcWhere.AppendFormat(DatabaseAccess.GetTransactionNumerAsWhere(currentAlias, isReplace ? 1 : deltaPos.MinTransactionNumber, deltaPos.MaxTransactionNumber));
                        if (!isReplace)
                            funcWhere.AppendFormat(@" or (t2.xxxx is not null)");
                    }
                    else
                    {
                        // For selMode other than 0 the DelVersion filter is put on sel itself.
                        // 0x7fffFFFF equals int.MaxValue, but that text is used only by the text
                        // statement, which is not executed in this case.
                        var delField = sel.SelectFields.GetFieldByOutputName("DelVersion");
                        sel.Where.And.Compare(delField, DataAccessConstants.MaxDelVersionValue, CompareType.Equal);
                        funcWhere.AppendFormat(@"DelVersion=0x7fffFFFF");
                    }
                    // From is set before the text is built, so From.BuildSqlStatement renders the
                    // function call with its parameters.
                    sel.From = src2;

                    var sqlStatement = new StringBuilder();
                    // The text statement is assembled from sel's fields, From and sort order plus
                    // funcFields and funcWhere. Conditions held in sel.Where are not part of this
                    // text.
                    sqlStatement.AppendFormat("select {0} from {1} {2} where {3} order by {4}", sel.SelectFields.BuildSqlStatement(), sel.From.BuildSqlStatement(), funcFields.ToString(), funcWhere.ToString(), sel.SortFields.BuildSqlStatement());
                    if (selMode == 0)
                        posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, sqlStatement.ToString());
                    else
                        posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, sel);
                    services.Value = true;
                }
                // Sonderbehanflung Banktextschluessel fuer Banktextschluessel
                else if (posEntry.Satzart == 6101 || posEntry.Satzart == 6102 || posEntry.Satzart == 6103 || posEntry.Satzart == 6104 || posEntry.Satzart == 6105 || posEntry.Satzart == 6106 || posEntry.Satzart == 6107 || posEntry.Satzart == 6108)
                {
                    var currentAlias = posEntry.DnstMetadataSelection.AliasName;
                    var currentFunction = "f_irw_Bestandsdienste_Export_" + posEntry.DnstMetadataSelection.AliasName;

                    // A 61xx position always reads its function with selMode 2. The metadata where
                    // clause is built by GetSelectStatementWithWhere first, and only then is From
                    // replaced with the function source.
                    ISelectStatement sel = DataAccess.SelectionService.CreateCompleteExtendedSelectStatement(currentAlias);
                    var src1 = DataAccess.SelectionService.CreateExtendedFunctionSource("Torderel", currentFunction, currentAlias);
                    src1.FunctionParameters.Add("MdtId", contextBmj.MdtId);
                    src1.FunctionParameters.Add("WJ", contextBmj.WjBegin);
                    src1.FunctionParameters.Add("selMode", 2);
                    sel = DataAccess.GetSelectStatementWithWhere(posEntry, sel, false);

                    sel.From = src1;

                    posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, sel);
                    services.Value = true;
                }
                // Allgemeine + AH-Hoch-Advice + Pruef-Massnahme + RZ-Massnahme
                else if (posEntry.Satzart == 9931 ||
                         posEntry.Satzart == 9901 ||
                         posEntry.Satzart == 9911 ||
                         posEntry.Satzart == 99110 ||
                         posEntry.Satzart == 99010 ||
                         posEntry.Satzart == 95020)
                {
                    var tableAlias = posEntry.DnstMetadataSelection.AliasName;
                    var tableFunction = "f_irw_" + posEntry.DnstMetadataSelection.AliasName;

                    var srcSelStmt = DataAccess.SelectionService.CreateCompleteExtendedSelectStatement(tableAlias);
                    // The ObjektName value from the metadata where clause is used as a pattern
                    // when it contains '%'; otherwise the position's ObjektName is used.
                    var tableValue = posEntry.DnstMetadataSelection.WhereClause.GetString("ObjektName");
                    var isLikeSearch = (!string.IsNullOrEmpty(tableValue) && (tableValue.IndexOf('%')) >= 0);
                    // The text path always handles 9911, 99110, 99010 and 95020, and also any
                    // Satzart for OB Typ 331, 332 or 325. Only 9931 and 9901 with other OB types
                    // reach the function path below.
                    if (deltaAuftrag.OB.Typ == 331 ||
                        deltaAuftrag.OB.Typ == 332 ||
                        deltaAuftrag.OB.Typ == 325 ||
                        posEntry.Satzart == 9911 ||
                        posEntry.Satzart == 99110 ||
                        posEntry.Satzart == 99010 ||
                        posEntry.Satzart == 95020)
                    {
                        var sqlStatement = new StringBuilder();
                        if (posEntry.Satzart == 9931)
                        {
                            // 9931 reads the client's TransLog rows for WJ 0 or the current year
                            // and adds DbId by matching DbNr to DbLocalNr.
                            sqlStatement.AppendFormat("select t1.*, db.DbId from TORDEREL.u_dzs_TransLog as t1 with(nolock) left outer join TORDEREL.u_irw_DatabaseId as db with(nolock) on t1.DbNr=db.DbLocalNr where (t1.MdtId={0}) and (t1.WJ=0 or t1.WJ={1});", contextBmj.MdtId, contextBmj.WjBegin);
                        }
                        else if (posEntry.Satzart == 9901 || posEntry.Satzart == 99010)
                        {
                            // 99010 reads WJ 0 and 9901 reads the current year. ObjectName matches
                            // the escaped pattern {2}, or {3}, which is "SMG%" for the listed OB
                            // types and for 99010 and the literal "XXX" otherwise.
                            sqlStatement.AppendFormat("select t1.MdtId,t1.WJ,t1.DbLocalNr,t1.DestinationNr,t1.SendeNrBm,t1.SendePosition,t1.ObjektName,t1.ObjektNr,t1.Satzart,t1.TransactionNr,t1.AdditionalInfo,t1.CCTimestamp,t1.CCItem,t1.VersionInfo,t1.ObjektId,t1.AdditionalInfo2, db.DbId,t1.TransactionNrMin,t1.PositionSize from TORDEREL.u_irw_DeltaVerwaltPC as t1 with(nolock) left outer join TORDEREL.u_irw_DatabaseId as db with(nolock) on t1.DbLocalNr=db.DbLocalNr where (t1.MdtId={0}) and (t1.WJ={1}) and (t1.ObjektName like '{3}' or t1.ObjektName like '{2}');", contextBmj.MdtId, posEntry.Satzart == 99010 ? 0 : contextBmj.WjBegin, EscapeSqlString(isLikeSearch ? tableValue : deltaPos.ObjektName), (deltaAuftrag.OB.Typ == 331 || deltaAuftrag.OB.Typ == 332 || deltaAuftrag.OB.Typ == 325 || posEntry.Satzart == 99010) ? "SMG%" : "XXX");
                        }
                        else if (posEntry.Satzart == 9911 || posEntry.Satzart == 99110)
                        {
                            // Matches rows by the ObjektName pattern, using the same "SMG%" or
                            // "XXX" rule, or by a Typ equal to the OB's Typ. 99110 reads WJ 0.
                            sqlStatement.AppendFormat("select t1.* from TORDEREL.u_irw_deltaverwaltnr as t1 with(nolock) where (t1.MdtId={0}) and (t1.WJ={1}) and (t1.ObjektName like '{3}' or t1.Typ={2});", contextBmj.MdtId, posEntry.Satzart == 99110 ? 0 : contextBmj.WjBegin, deltaAuftrag.OB.Typ, (deltaAuftrag.OB.Typ == 331 || deltaAuftrag.OB.Typ == 332 || deltaAuftrag.OB.Typ == 325 || posEntry.Satzart == 99110) ? "SMG%" : "XXX");
                        }
                        else if (posEntry.Satzart == 95020)
                        {
                            // Reads the client's send protocol rows with WJ 0 only.
                            sqlStatement.AppendFormat("select t1.* from TORDEREL.u_irw_sendprotocol as t1 with(nolock) where (t1.MdtId={0}) and (t1.WJ=0);", contextBmj.MdtId);
                        }
                        posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, sqlStatement.ToString());
                    }
                    else
                    {
                        var src1 = DataAccess.SelectionService.CreateExtendedFunctionSource("Torderel", tableFunction, tableAlias);
                        src1.FunctionParameters.Add("MdtId", contextBmj.MdtId);

                        
                        // A KOST object changes the WJ parameter for both Satzarten below.
                        var isKost = deltaAuftrag.OB.ObjektName.StartsWith("KOST", StringComparison.InvariantCultureIgnoreCase);

                        if (posEntry.Satzart == 9901)
                        {
                            // For 9901 a KOST object reads WJ 0, and the ObjektName parameter
                            // follows the same pattern rule as the text path.
                            src1.FunctionParameters.Add("WJ", isKost ? 0 : contextBmj.WjBegin);

                            src1.FunctionParameters.Add("ObjektName", isLikeSearch ? tableValue : deltaPos.ObjektName);
                        }
                        else
                        {
                            // For 9931 a KOST object takes WJ from the digits after the first four
                            // characters of ObjektName, so "KOST7" gives 7.
                            src1.FunctionParameters.Add("WJ", isKost ? Convert.ToInt32(deltaAuftrag.OB.ObjektName.Substring(4)) : contextBmj.WjBegin);
                        }
                        srcSelStmt.From = src1;

                        posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, srcSelStmt);
                    }
                    services.Value = true;
                }
                // Sendeabschnitt
                else if (posEntry.Satzart == 9930)
                {
                    var currentAlias = posEntry.DnstMetadataSelection.AliasName;

                    // 9930 reads the client's rows whose WJ is 0 or the current WjBegin.
                    var selStmt = DataAccess.SelectionService.CreateCompleteExtendedSelectStatement(currentAlias);
                    var selField = selStmt.SelectFields.GetFieldByOutputName("MdtId");
                    var selFieldKlien = selStmt.SelectFields.GetFieldByOutputName("WJ");
                    selStmt.Where.And.Compare(selField, contextBmj.MdtId, CompareType.Equal);
                    var orCondition = DataAccess.SelectionService.CreateOrCondition();
                    orCondition.Add(selFieldKlien.Compare(0, CompareType.Equal));
                    orCondition.Add(selFieldKlien.Compare(contextBmj.WjBegin, CompareType.Equal));
                    selStmt.Where.And.Add(orCondition);
                    posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, selStmt);
                    services.Value = true;

                }
                //
                // Sonderbehanflung für Verwaltungifuerkinfo in KA
                //
                else if (contextBmj.IsKanzlei && posEntry.Satzart == 9000)
                {
                    // A Kanzlei 9000 position for OB Typ 5 is read directly from VerwaltSKI.
                    // Because WJ must be both at least and at most WjBegin, the test is equality.
                    // The Typ set (5,9,15,26) matches the one Delete removes.
                    if (deltaAuftrag != null && deltaAuftrag.OB.Typ==5)
                    {
                        var sqlStatement = new StringBuilder();
                        sqlStatement.AppendFormat("SELECT MdtId,WJ,InsVersion,DelVersion,Typ,Nr,Name,LaengeKtoNr,LetzteAenderung,LetzteSicherung,LetzteAktualisierung,CASE DelVersion WHEN 2147483647 THEN 0 ELSE 1 END  AS DelVersionRz FROM [Torderel].[u_irw_VerwaltSKI] WHERE (MdtId={0}) AND (WJ>={1}) AND (WJ<={1}) AND (Typ in (5,9,15,26)) ORDER BY MdtId, WJ, Typ, Nr, Name, DelVersionRz, DelVersion", contextBmj.MdtId, contextBmj.WjBegin);
                        posEntry.DataReader = DataAccess.ExecuteReader(contextBmj.DatabaseInfo, sqlStatement.ToString());
                        services.Value = true;
                    }
                    else
                    {
                        // Other OB types use the general export. A 9000 position outside a Kanzlei
                        // context matches no branch at all.
                        services = DataAccess.Export(contextBmj, position);
                    }
                }
                // Sonderbehanflung für System Defines und System Sprachen
                // und AfA-Glaeubiger und Datenvbasis und Buchungskreise
                else if (posEntry.Satzart == 7066 || posEntry.Satzart == 9002 || posEntry.Satzart == 9001)
                {
                    services = DataAccess.Export(contextBmj, position);
                }
                else if (posEntry.Satzart == 9980)
                {
                    // 9980 is handed to a BuiltInDataProviderPlugin built on the same service and
                    // DataAccess.
                    var plugin = new BuiltInDataProviderPlugin(base.DiensteService, DataAccess);
                    services = plugin.Export(contextBmj, position);
                }
            }
            catch (Exception ex)
            {
                // Any exception is recorded in services together with the position. services is
                // then returned with the Value it had when the exception occurred.
                ErrorHandling.AddException(services, ex, position);
            }
            return services;
        }

        #endregion

        #region ImportPosition

        /// <summary>
        /// Methode zum Import einer Position
        /// </summary>
        /// <remarks>
        /// Die Methode wird von dem Framework aufgerufen. 
        /// Das Framework stellt mehrere Klassen für das Paaren von Datensätzen zur Verfügung z. B. Auftrag.Position.
        /// Der Datensatz kann je nach Position auf direktem Wege aus der Datenbank geladen werden,
        /// oder die Klasse erwartet einen gepaarten Datensatz von dem Framework geliefert zu bekommen.
        /// </remarks>
        /// <param name="contextBmj">Bei Mandantenweisen Sonderverarbeitungen auch Mandant-Jahr Informationen</param>
        /// <param name="position">Position</param>
        public override ServiceResultBestandsdienste<bool> Import(
            Context contextBmj,
            Position position)
        {
            // Value stays false unless dataProcessed causes DataAccess.Import to run and its
            // result to be added.
            var services = new ServiceResultBestandsdienste<bool>(base.ValidationManager, false);
            var deltaPos = position as DeltaPosition;
            var deltaAuftrag = position.ParentAuftrag as DeltaAuftrag;
            // Import works on the position's Destination entry; only the 9902 stream is read from
            // Source.
            var posEntry = position.Destination as PositionEntry;
            // A non-null currentOrdnungsbegriff means the order's OB was replaced and must be put
            // back before the method ends.
            Ordnungsbegriff currentOrdnungsbegriff = null;
            int? prevWjEnd = null;
            int? nextWjBeg = null;
            // The table name is read before any branch runs and is used by the delete, save and
            // open procedures below.
            var tableName = posEntry.DnstMetadataSelection.TableName;
            bool dataProcessed = false;
            try
            {
                // SMG-Objekte
                if (posEntry.Satzart == 1001 ||
                    posEntry.Satzart == 1007 ||
                    posEntry.Satzart == 1012 ||
                    posEntry.Satzart == 1016 ||
                    posEntry.Satzart == 1202 ||
                    posEntry.Satzart == 1203 ||
                    posEntry.Satzart == 7066 ||
                    posEntry.Satzart == 9931 ||
                    posEntry.Satzart == 9930 ||
                    posEntry.Satzart == 9701 ||
                    posEntry.Satzart == 9702 ||
                    posEntry.Satzart == 9703 ||
                    posEntry.Satzart == 9704 ||
                    posEntry.Satzart == 9711 ||
                    posEntry.Satzart == 9721 ||
                    posEntry.Satzart == 9722 ||
                    posEntry.Satzart == 9723 ||
                    posEntry.Satzart == 9740 ||
                    posEntry.Satzart == 9741 ||
                    posEntry.Satzart == 9743 ||
                    posEntry.Satzart == 9744 ||
                    posEntry.Satzart == 9745 ||
                    posEntry.Satzart == 9760 ||
                    posEntry.Satzart == 9761 ||
                    posEntry.Satzart == 9762 ||
                    posEntry.Satzart == 9763 ||
                    posEntry.Satzart == 9764 ||
                    posEntry.Satzart == 9765 ||
                    posEntry.Satzart == 9766 ||
                    posEntry.Satzart == 9780 ||
                    posEntry.Satzart == 9765 ||
                    posEntry.Satzart == 9766 ||
                    posEntry.Satzart == 9712 ||
                    posEntry.Satzart == 9713 ||
                    posEntry.Satzart == 9706 ||
                    posEntry.Satzart == 9714 ||
                    posEntry.Satzart == 9715 ||
                    posEntry.Satzart == 9746 ||
                    posEntry.Satzart == 9770 ||
                    posEntry.Satzart == 9771 ||
                    posEntry.Satzart == 9911 ||
                    posEntry.Satzart == 99110 ||
                    posEntry.Satzart == 99010 ||
                    posEntry.Satzart == 95020
                )
                {
                    // These Satzarten are imported unchanged through the general import.
                    dataProcessed = true;
                }
                else if (
                    posEntry.Satzart == 6101 ||
                    posEntry.Satzart == 6102 ||
                    posEntry.Satzart == 6103 ||
                    posEntry.Satzart == 6104 ||
                    posEntry.Satzart == 6105 ||
                    posEntry.Satzart == 6106 ||
                    posEntry.Satzart == 6107 ||
                    posEntry.Satzart == 6108
                )
                {
                    dataProcessed = true;
                    // Spezialbehandlung bei Umbenamung eines Mandanten
                    if (deltaPos != null &&
                        !string.IsNullOrEmpty(deltaPos.Anwendungsversion) &&
                        DataAccess.CompareAnwendungsversion(deltaPos.Anwendungsversion, "0100E") == 0)
                    {
                        // Duplicate keys are ignored only when CompareAnwendungsversion reports
                        // the sender's version equal to "0100E".
                        posEntry.DnstMetadataSelection.IgnoreErrors = IgnoreErrorsType.DuplicateKey;
                    }
                }
                else if (
                    posEntry.Satzart == 9901
                )
                {
                    // 9901 is imported unless the action is DatenHolen. A missing order also leads
                    // to import.
                    dataProcessed = (deltaAuftrag == null) || (ActionName.IsDatenHolen(deltaAuftrag.Action.Name) == false);
                }
                else if (
                    posEntry.Satzart == 9120
                )
                {
                    // 9120 is imported only when the position carries a non-empty
                    // Anwendungsversion.
                    dataProcessed = (deltaPos != null) && (!string.IsNullOrEmpty(deltaPos.Anwendungsversion));
                }
                else if (posEntry.Satzart == 9220 ||
                    posEntry.Satzart == 9221 ||
                    posEntry.Satzart == 9222 ||
                    posEntry.Satzart == 9240 ||
                    posEntry.Satzart == 9241 ||
                    posEntry.Satzart == 9242 ||
                    posEntry.Satzart == 9243 ||
                    posEntry.Satzart == 9244 ||
                    posEntry.Satzart == 9223 ||
                    posEntry.Satzart == 9260 ||
                    posEntry.Satzart == 9262 ||
                    posEntry.Satzart == 9265 ||
                    posEntry.Satzart == 9302 ||
                    posEntry.Satzart == 9002 ||
                    posEntry.Satzart == 9001
                    )
                {
                    if (contextBmj.IsKanzlei)
                    {
                        // The OB is saved as a new Ordnungsbegriff and then widened to end on 31
                        // December of its Year, for example 2023 gives 20231231.
                        currentOrdnungsbegriff = new Ordnungsbegriff(deltaAuftrag.OB);
                        deltaAuftrag.OB.SetWjBereich(deltaAuftrag.OB.Wj, deltaAuftrag.OB.Year * 10000 + 1231);
                        // CheckForCurrentWjPosition always returns 0. Its real effect is to fill
                        // prevWjEnd and nextWjBeg for the delete call.
                        deltaAuftrag.OB.CutWjVonBis = CheckForCurrentWjPosition(contextBmj.DatabaseInfo, deltaAuftrag.OB, posEntry.Satzart, out prevWjEnd, out nextWjBeg);
                        // The stored procedure clears the table for the widened range and the
                        // neighbouring years with delMode 2 before import, so the imported rows
                        // take the place of the old ones.
                        DataAccess.ExecuteStoredProcedure(contextBmj.DatabaseInfo, "torderel.p_p_IRW_Bestandsdienste_Delete_Table", new object[] { "MdtId", contextBmj.MdtId, "WjBeg", deltaAuftrag.OB.WjVon, "WjEnd", deltaAuftrag.OB.WjBis, "prevWjEnd", prevWjEnd, "nextWjBeg", nextWjBeg, "tabname", tableName, "tabTypJJJJ", -1, "delMode", 2 });
                        // Adds MdtId and DatumVon as key aliases to the where clause the import
                        // matches on.
                        posEntry.DnstMetadataSelection.WhereClause.Add(DnstMetadataHlp.SplitKeyAliasValueList("MdtId,DatumVon"));
                    }
                    dataProcessed = true;
                }
                else if (posEntry.Satzart == 9000)
                {
                    dataProcessed = true;
                }
                else if (
                    posEntry.Satzart == 9903
                )
                {
                    // 9903 is imported when header "B" is present or ImportCheck is off, matching
                    // rows on BerNr, MandNr and WjBeg.
                    dataProcessed = ((deltaPos.GetHeaderValue("B", null) != null) || (posEntry.DnstMetadataSelection.ImportCheck == false));
                    posEntry.DnstMetadataSelection.WhereClause.Add(DnstMetadataHlp.SplitKeyAliasValueList("BerNr,MandNr,WjBeg"));
                }
                else if (
                    posEntry.Satzart == 9905 || posEntry.Satzart == 9907
                )
                {
                    // 9905 and 9907 are imported only when header "B" is present.
                    dataProcessed = ((deltaPos.GetHeaderValue("B", null) != null));
                }
                else if (
                    posEntry.Satzart == 9904
                )
                {
                    dataProcessed = ((deltaPos.GetHeaderValue("B", null) != null));
                    // 9904 needs header "B" and matches rows on BerNr, MandNr, WjBeg, Typ, Nr and
                    // Name.
                    posEntry.DnstMetadataSelection.WhereClause.Add(DnstMetadataHlp.SplitKeyAliasValueList("BerNr,MandNr,WjBeg,Typ,Nr,Name"));
                }
                // Speicherung der Dateien in der Datenbank (tmp)
                else if (
                    posEntry.Satzart == 9902
                )
                {
                    try
                    {

                        // 9902 parses the Source stream itself and leaves dataProcessed false, so
                        // the general import never runs for it. Any exception ends parsing and is
                        // recorded with the position.
                        RzEncoding rzEncoding = DataReader2StreamRz.InitRzEncoding("01", null);


                        HlpStreamAccess hlpRz = new HlpStreamAccess(rzEncoding);
                        var posEntryInput = (deltaPos.Source as PositionEntry);
                        var strm = posEntryInput.GetDataStream();
                        // ostrmLen starts at the stream's Length and is reduced by the fixed sizes
                        // read. Example: a Length of 501 is one 269-character header, a
                        // 2-character count and two 115-character records, so it reaches 0 and the
                        // loop stops.
                        var ostrmLen = strm.Length;

                        string line = null;
                        do
                        {
                            // Header einlesen
                            hlpRz.ReadStringFromStream(strm, 0, 269, ref line);
                            // A new key-value list is built for each header and starts with MdtId
                            // and WJ from the context.
                            var kvlDeltaVerwalt = new KeyValueList();
                            kvlDeltaVerwalt.Add("MdtId", contextBmj.MdtId);
                            kvlDeltaVerwalt.Add("WJ", contextBmj.WjBegin);
                            // DbId is read from characters 60–91 as a 32-digit Guid; a malformed
                            // value throws and ends the parse.
                            var dbId = new Guid(line.Substring(60, 32));
                            kvlDeltaVerwalt.Add("DbId", dbId);

                            // CCTimestamp is read from characters 9–20 as yyyyMMddHHmm with
                            // invariant culture. If that fails, characters 26–37 are tried; if
                            // both fail, the key is left out.
                            try
                            {
                                // TransferUmgebung
                                kvlDeltaVerwalt.Add("CCTimestamp", DateTime.ParseExact(line.Substring(9, 12), "yyyyMMddHHmm", System.Globalization.DateTimeFormatInfo.InvariantInfo));
                            }
                            catch (Exception)
                            {
                                try
                                {
                                    kvlDeltaVerwalt.Add("CCTimestamp", DateTime.ParseExact(line.Substring(26, 12), "yyyyMMddHHmm", System.Globalization.DateTimeFormatInfo.InvariantInfo));
                                }
                                catch (Exception)
                                {
                                }
                            }
                            // SendeNrBm is read from characters 92–97, ObjektName from 155–161,
                            // ObjektNr from 149–154 and ObjektId from 98–129. A failed int.Parse
                            // ends the parse.
                            var sendeNrBm = int.Parse(line.Substring(92, 6));
                            kvlDeltaVerwalt.Add("SendeNrBm", sendeNrBm);
                            string objektName = line.Substring(155, 7);
                            kvlDeltaVerwalt.Add("ObjektName", objektName);
                            int objektNr = int.Parse(line.Substring(149, 6));
                            kvlDeltaVerwalt.Add("ObjektNr", objektNr);
                            var objektId = new Guid(line.Substring(98, 32));
                            kvlDeltaVerwalt.Add("ObjektId", objektId);
                            var fill1 = line.Substring(133, 4);
                            // versionInfo is taken from characters 137–141, and datenart is the
                            // single digit at 162.
                            var versionInfo = line.Substring(137, 5);
                            var datenart = int.Parse(line.Substring(162, 1));
                            var char2 = line.Substring(163, 1);
                            var char3 = line.Substring(164, 1);
                            var char4 = line.Substring(165, 1);
                            // Flag bits: char2 "E" sets 0x1 and "L" sets 0x20, and char3 "U" sets
                            // 0x40. For example "L" with "U" gives 0x60 (96).
                            int additionalInfoValue = 0;
                            if (char2 == "E")
                                additionalInfoValue |= 0x1;
                            if (char2 == "L")
                                additionalInfoValue |= 0x20;
                            if (char3 == "U")
                                additionalInfoValue |= 0x40;

                            // The header is followed by a two-character record count, which is why
                            // 271 (269 + 2) is subtracted.
                            long satzartAnzahl = hlpRz.ReadIntFromStream(strm, 2);
                            ostrmLen -= 271;
                            for (long satzartIdx = 0; satzartIdx < satzartAnzahl; satzartIdx++)
                            {
                                // Each record is 115 characters long with its Satzart in
                                // characters 2–6.
                                hlpRz.ReadStringFromStream(strm, 0, 115, ref line);
                                ostrmLen -= 115;
                                int satzart = int.Parse(line.Substring(2, 5));
                                kvlDeltaVerwalt.SetValueWithoutParents("Satzart", null, satzart);
                                // Satzart, SendePosition and VersionInfo are overwritten in the
                                // same list for each record. A fresh SendePosition is fetched from
                                // the database every time.
                                kvlDeltaVerwalt.SetValueWithoutParents("SendePosition", null, DataAccess.GetNextSendePosition(contextBmj.DatabaseInfo, contextBmj.MdtId));
                                kvlDeltaVerwalt.SetValueWithoutParents("VersionInfo", null, versionInfo);

                                // For Satzart 900 with "L", a DeltaVerwaltPC row is written
                                // through the stored procedure and then a DeltaVerwaltNr row with
                                // Nr 0 and an empty Name. Its Typ is the selection's VerwaltTyp
                                // when that is non-zero and the OB's Typ otherwise.
                                if (satzart == 900 && char2 == "L")
                                {
                                    var tmpSelection = deltaAuftrag.Action.FindSelection(satzart, null, objektName);
                                    kvlDeltaVerwalt.SetValueWithoutParents("AdditionalInfo", null, additionalInfoValue);
                                    DataAccess.ExecuteStoredProcedure(contextBmj.DatabaseInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Import_DeltaVerwaltPC", kvlDeltaVerwalt);
                                    var sqlInsert = new StringBuilder();
                                    sqlInsert.AppendFormat("INSERT INTO TORDEREL.u_irw_DeltaVerwaltNr(MdtId,WJ,Typ,Nr,[Name],ObjektId,ObjektName) VALUES({0},{1},{2},0,'','{3}','{4}')", contextBmj.MdtId, contextBmj.WjBegin, (tmpSelection != null && tmpSelection.VerwaltTyp != 0) ? tmpSelection.VerwaltTyp : deltaAuftrag.OB.Typ, objektId.ToString(), EscapeSqlString(objektName));
                                    DataAccess.ExecuteNonQuery(contextBmj.DatabaseInfo, sqlInsert.ToString());
                                }
                                else if (satzartIdx == 0 && datenart == 6 && dbId == DataAccess.GetDatabaseId(contextBmj.DatabaseInfo))
                                {
                                    // Only for the first record, and only when datenart is 6 and
                                    // the header's DbId equals the local database id, a
                                    // Bestandsprotokoll entry is written with Aktion 303 and LfdNr
                                    // set to ObjektNr.
                                    var tmpSelection = deltaAuftrag.Action.FindSelection(satzart, null, objektName);
                                    DataAccess.ExecuteStoredProcedure(contextBmj.DatabaseInfo, "torderel.p_p_IRW_WriteBestandsprotokoll", new object[] { "Aktion", DeConst10144Bestprottyp.Daten_Senden_Sendenr, "AktionInfo", "ImportRZ-" + objektName, "bnr", contextBmj.Consult, "mnr", contextBmj.Client, "WJ", contextBmj.WjBegin, "ZmsdNr", null, "Typ", (tmpSelection != null && tmpSelection.VerwaltTyp != 0) ? tmpSelection.VerwaltTyp : deltaAuftrag.OB.Typ, "LfdNr", objektNr, "Username", System.Environment.UserName, "VersionInfo", versionInfo });
                                }
                            }
                        } while (ostrmLen > 0);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandling.AddException(services, ex, position);
                    }
                }

                if (dataProcessed)
                {
                    // The general import result is merged into services through Add.
                    var serv = DataAccess.Import(contextBmj, position);
                    services.Add(serv);

                    if (posEntry.Satzart == 9712 || posEntry.Satzart == 9713)
                    {
                        // After importing 9712 or 9713 during a DatenHolen action, the table is
                        // also saved for the BM check.
                        if (ActionName.IsDatenHolen(deltaAuftrag.Action.Name))
                        {
                            DataAccess.ExecuteStoredProcedure(contextBmj.DatabaseInfo, "TORDEREL.p_p_IRW_Bestandsdienste_Save_TableForCheckBM", new object[] { "MdtId", contextBmj.MdtId, "WJ", contextBmj.WjBegin, "tabname", tableName });
                        }
                    }
                }
                if (currentOrdnungsbegriff != null)
                {
                    // JJJJMMTT > als aktuelles Interimsjahr 
                    if ((deltaAuftrag.OB.WjVon > 0) && nextWjBeg == null)
                    {
                        DataAccess.ExecuteStoredProcedure(contextBmj.DatabaseInfo, "torderel.p_p_IRW_Bestandsdienste_Oeffne_Table_DatumVonBis", new object[] { "MdtId", contextBmj.MdtId, "tabname", tableName, "lastDatumBis", deltaAuftrag.OB.WjVon/10000 * 10000 + 1231 });
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are recorded with the position, and everything that ran before the
                // exception stays in effect.
                ErrorHandling.AddException(services, ex, position);
            }
            finally
            {
                // Puts the saved OB back on the order, undoing the widening done before import.
                if (currentOrdnungsbegriff != null)
                    deltaAuftrag.OB = currentOrdnungsbegriff;
            }

            return services;
        }
        #endregion

        #region CheckForCurrentWjPosition

        /// <summary>
        /// Methode zum Prüfen der Postionen des aktuellen Interimsjahres
        /// </summary>
        private int CheckForCurrentWjPosition(DatabaseInfo dbInfo, Ordnungsbegriff ob, int satzart, out int? prevWjEnd, out int? nextWjBeg)
        {
            // Both outputs stay null unless the OB is a Kanzlei OB with a non-zero Wj and the
            // Satzart is in the list. 9221, 9262 and 9302 are not in the list, so Import passes
            // nulls for them.
            prevWjEnd = nextWjBeg = null;
            if ((ob != null) && ob.IsKanzlei() && ob.Wj != 0)
            {
                if (satzart == 9002 || satzart == 9001  /* AuftragslistenBeschreibung*/
                    || satzart == 9260 || satzart == 9220 || satzart == 9222
                    || satzart == 9240 || satzart == 9241 || satzart == 9242 || satzart == 9243 || satzart == 9244   /* Buchungskreise */
                    || satzart == 9223
                    || satzart == 9265
                    )
                {
                    var readParams = new ContextServiceSKIReadParams();
                    readParams.BerNr = ob.Bnr;
                    readParams.MandNr = ob.Mnr;
                    // Reads VerwaltSKI entries with Typ 5 for 9002 and Typ 6 for the others. The
                    // AdditionalInfo filter is passed as text.
                    readParams.TypList.Add(satzart == 9002 ? 5 : 6);
                    readParams.AdditionalInfo.Add((-51216).ToString());
                    var verwaltSkiList = DataAccess.DiensteService.ContextService.ReadVerwaltSKIList(dbInfo, readParams).Value;
                    // prevWjEnd is set from the Jahr of the last lower WJ in list order, and
                    // nextWjBeg is the first higher WJ. Example: Wj 20230101 with entries 20220101
                    // (Jahr 2022) and 20240101 gives 20221231 and 20240101.
                    for (int i = 0; verwaltSkiList != null && i < verwaltSkiList.Count; i++)
                    {
                        var verwaltSki = verwaltSkiList[i];
                        if (verwaltSki.WJ < ob.Wj)
                            prevWjEnd = verwaltSki.Jahr * 10000 + 1231;
                        if (verwaltSki.WJ > ob.Wj && !nextWjBeg.HasValue)
                            nextWjBeg = verwaltSki.WJ;
                    }
                    // With no earlier entry, prevWjEnd is 31 December of the year before the OB's
                    // Year, so Year 2023 gives 20221231.
                    if (!prevWjEnd.HasValue)
                        prevWjEnd = (ob.Year - 1) * 10000 + 1231;
                }
            }
            // The result is always 0; callers use only the out parameters.
            return 0;
        }

        #endregion

        #region Delete

        /// <summary>
        /// Methode zum Löschen einer Position.
        /// </summary>
        /// <remarks>
        /// Die Methode wird von dem Framework aufgerufen. 
        /// Das Framework stellt mehrere Klassen für das Paaren von Datensätzen zur Verfügung z. B. Auftrag.Position.
        /// Der Datensatz kann je nach Position auf direktem Wege aus der Datenbank geladen werden,
        /// oder die Klasse erwartet einen gepaarten Datensatz von dem Framework geliefert zu bekommen.
        /// </remarks>
        /// <param name="contextBmj">Bei Mandantenweisen Sonderverarbeitungen auch Mandant-Jahr Informationen</param>
        /// <param name="position">Position</param>
        public override ServiceResultBestandsdienste<bool> Delete(Context contextBmj, Position position)
        {
            // Value becomes true only through the general delete. The year-range and AfaTabNr
            // branches run their statements but leave it false.
            ServiceResultBestandsdienste<bool> services = new ServiceResultBestandsdienste<bool>(base.ValidationManager, false);
            var deltaAuftrag = position.ParentAuftrag as DeltaAuftrag;
            var posEntry = position.Source as PositionEntry;
            var enableDelete = false;
            var delVerwaltSKI = false;
            // A Kanzlei 9903 position is removed by the general delete.
            if (contextBmj.IsKanzlei && posEntry.Satzart == 9903)
            {
                enableDelete = true;
            }
            else if (contextBmj.IsKanzlei && contextBmj.WjBegin != 0 && deltaAuftrag != null && (posEntry.Satzart == 9002 || posEntry.Satzart == 9260 || posEntry.Satzart == 9220 ||
                posEntry.Satzart == 9001 || posEntry.Satzart == 9222 ||
                posEntry.Satzart == 9240 || posEntry.Satzart == 9241 || posEntry.Satzart == 9242 || posEntry.Satzart == 9243 || posEntry.Satzart == 9244 || posEntry.Satzart == 9223 || posEntry.Satzart == 9265))
            {
                var tableName = posEntry.DnstMetadataSelection.TableName;
                int? prevWjEnd;
                int? nextWjBeg;
                // prevWjEnd has a value whenever the OB is a Kanzlei OB with a non-zero Wj,
                // because of the fallback inside CheckForCurrentWjPosition.
                CheckForCurrentWjPosition(contextBmj.DatabaseInfo, deltaAuftrag.OB, posEntry.Satzart, out prevWjEnd, out nextWjBeg);

                // Uses the same clearing call as Import, with the OB's range and the neighbouring
                // years.
                DataAccess.ExecuteStoredProcedure(contextBmj.DatabaseInfo, "torderel.p_p_IRW_Bestandsdienste_Delete_Table", new object[] { "MdtId", contextBmj.MdtId, "WjBeg", deltaAuftrag.OB.WjVon, "WjEnd", deltaAuftrag.OB.WjBis, "prevWjEnd", prevWjEnd, "nextWjBeg", nextWjBeg, "tabname", tableName, "tabTypJJJJ", -1, "delMode", 2 });

                // When an earlier year exists and no later one does, the table is opened again
                // from the end of the previous year.
                if (prevWjEnd.HasValue && !nextWjBeg.HasValue)
                {
                    DataAccess.ExecuteStoredProcedure(contextBmj.DatabaseInfo, "torderel.p_p_IRW_Bestandsdienste_Oeffne_Table_DatumVonBis", new object[] { "MdtId", contextBmj.MdtId, "tabname", tableName, "lastDatumBis", prevWjEnd.Value });
                }
            }
            else if (contextBmj.IsKanzlei && posEntry.Satzart == 9000)
            {
                enableDelete = true;
                // A Kanzlei 9000 position is deleted through DataAccess. For OB Typ 5 its
                // VerwaltSKI rows are deleted as well.
                delVerwaltSKI = deltaAuftrag != null && deltaAuftrag.OB.Typ == 5;
            }
            else if (posEntry.Satzart == 1202 || posEntry.Satzart == 1203)
            {
                var sqlStatement = new StringBuilder();
                // Deletes the same four AfaTabNr values the export selects. The text has no MdtId
                // condition, so it covers every row of the table with those values.
                sqlStatement.AppendFormat("delete {0} WHERE AfaTabNr in (2002, 2003, 5001, 5101)", posEntry.DnstMetadataSelection.TableNameWithSchema);
                DataAccess.ExecuteNonQuery(contextBmj.DatabaseInfo, sqlStatement.ToString());
            }
            if (enableDelete)
            {
                // The general delete result replaces services, and the VerwaltSKI rows are deleted
                // only after it.
                services = DataAccess.Delete(contextBmj, position);
                if (delVerwaltSKI)
                {
                    var sqlStatement = new StringBuilder();
                    // Uses the same client, year and Typ filter as the Kanzlei 9000 export query.
                    sqlStatement.AppendFormat("delete [Torderel].[u_irw_VerwaltSKI] WHERE (MdtId={0}) AND (WJ>={1}) AND (WJ<={1}) AND (Typ in (5,9,15,26))", contextBmj.MdtId, contextBmj.WjBegin);
                    DataAccess.ExecuteNonQuery(contextBmj.DatabaseInfo, sqlStatement.ToString());

                }
            }
            return services;
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '…' SQL literal, for example a'b
        /// becomes a''b. Null stays null.
        /// </summary>
        private static string EscapeSqlString(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
