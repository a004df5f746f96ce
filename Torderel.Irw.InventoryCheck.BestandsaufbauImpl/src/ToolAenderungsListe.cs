/*
 * Assembles a change list for one client and fiscal year. GetStatus loads locked booking batches
 * into a DataTable, and each Add method then appends rows for one kind of master-data change into
 * that same table, so the batch query fixes the column set that every later row must fit. Most Add
 * methods compare consecutive versions returned by their query and record a row only where a value
 * differs from the previous version, or where a version was deleted. Once all rows are in,
 * GetStatus sorts the table, drops the sort-only columns and numbers processing groups. It then
 * converts the data set to XML, patches placeholder values, adds caption nodes and passes the
 * document to an XSL transform whose HTML output is opened in a browser.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.XPath;

using Torderel.Irw.InventoryCheck.Interfaces;
using Torderel.Irw.InventoryCheck.CommonTools;
using Torderel.Irw.InventoryCheck.Business;


namespace Torderel.Irw.InventoryCheck.BestandsaufbauImpl
{


/// <summary>
/// Implements the status query for a single inventory item only; the list-wide query is refused.
/// Instances keep no state of their own, and the static fields below are shared by all of them.
/// </summary>
public class ToolAenderungsListe: QueryStatusBase
{
    /// <summary>
    /// Format template for the export path without an extension: {0} is the temp folder, {1} the
    /// MdtId, {2} the Year. For MdtId 17 it gives the temp folder followed by \AendStat_17_ and the
    /// year. It is passed to the transform as it is, and to the browser with .html appended.
    /// </summary>
    private static string aendStatFileNameTmpl =    "{0}\\AendStat_{1}_{2}";
    /// <summary>
    /// Stylesheet name passed to the transform. The processing instruction built in GetStatus
    /// repeats the same name as a literal, so a rename has to change both.
    /// </summary>
    private static string xsltFileName = "Torderel.Irw.Bestandsaufbau.AenderungsListe.xsl";
                               

    /// <summary>
    /// A single BrowserStarter serves every instance and every call.
    /// </summary>
    private static BrowserStarter browser = new BrowserStarter();

    /// <summary>
    /// Builds and shows the change list for one item and returns true. Every failure, including an
    /// empty query result, is thrown instead, so the method never returns false. dataPath is handed
    /// on unchanged to every query.
    /// </summary>
    public override bool GetStatus(string dataPath, IInventoryItem inventoryItem)
    {
        // Path.GetTempPath ends with a directory separator, so plain concatenation gives a valid
        // subfolder path. The folder is created on first use so that the export path below points
        // into an existing folder.
        string tmpPath = Path.GetTempPath() + "Torderel\\Kanzlei-Rechnungswesen";
         if (!Directory.Exists(tmpPath))
         {
             Directory.CreateDirectory(tmpPath);
         }

        string exportFileName = string.Format(aendStatFileNameTmpl, tmpPath, inventoryItem.MdtId, inventoryItem.Year);
        try
        {
            // The batch query supplies the first table and with it the column layout (Bezeichnung,
            // WertAlt, WertNeu, Festschreibenummer, VkzDat, Festschreibedatum, FestschreibeVkz)
            // that all rows added later must fill.
            DataSet result = GetStapelVkz(dataPath, inventoryItem);
            if ((result != null) && (result.Tables.Count > 0))
            {
                DataTable dt = result.Tables[0];
                // These names become the root and row element names in GetXml below; the XPath
                // selections further down depend on exactly AenderungsStatus and AenderungsListe.
                result.DataSetName = "AenderungsStatus";
                dt.TableName = "AenderungsListe";

                // Each method appends its change rows to dt and wraps its own failures. Rows are
                // appended in this call order and are only reordered by the sort below.
                AddUstVkz(dataPath, inventoryItem, dt);
                AddKtoFuncPureVkz(dataPath, inventoryItem, dt);
                AddKtoFuncVkz(dataPath, inventoryItem, dt);
                AddUschlVkz(dataPath, inventoryItem, dt);
                AddOposVkz(dataPath,inventoryItem, dt);

                foreach (DataRow row in dt.Rows)
                {
                    // Called once per row after all rows are present, so batch rows and change
                    // rows pass through the same step before sorting.
                    DataSpt.BuildVkzEntry(row);
                }
                // The sort keys must still exist at this point; Festschreibedatum and
                // FestschreibeVkz are removed only after the sorted copy is taken. Bezeichnung as
                // the last key puts rows with equal key, date and number in name order.
                dt.DefaultView.Sort = "FestschreibeVkz asc, Festschreibedatum asc, Festschreibenummer asc, Bezeichnung asc";

                {
                    // Setting DefaultView.Sort reorders neither dt.Rows nor the GetXml output.
                    // Only the copy made by ToTable has the sorted row order, so it replaces dt in
                    // the data set and dt is repointed to it for all later steps.
                    DataTable dtSorted = dt.DefaultView.ToTable();
                    result.Tables.Remove(dt);
                    result.Tables.Add(dtSorted);
                    dt = dtSorted;
                }
                // Removed after sorting, so these columns drive the order but appear neither in
                // the XML nor in the caption list built from dt.Columns.
                dt.Columns.Remove("Festschreibedatum");
                dt.Columns.Remove("FestschreibeVkz");
                // Captions are set on the sorted copy because its columns feed the Columns node.
                // Columns without an explicit caption show their column name.
                dt.Columns["VkzDat"].Caption = "VKZ/Datum";
                dt.Columns["Festschreibenummer"].Caption = "Festschr.Nr";                

                // Added without a type, so this is a string column and ordVkz is stored as text.
                dt.Columns.Add("Verarbeitungsordnung");
                // Groups rows for processing: the number rises at the first row without a positive
                // Festschreibenummer that follows a run of rows with one. Example: numbers 3, 4,
                // -1, 0, 5, -1 give groups 1, 1, 2, 2, 2, 3.
                short ordVkz = 1;
                  {
                      bool lastStapel = false;
                      foreach (DataRow row in dt.Rows)
                      {
                        // The unboxing cast requires a short in every row, including rows added by
                        // the Add methods. Any other type or DBNull throws InvalidCastException,
                        // which the outer catch wraps.
                        short festschreibenummer = (short)row["Festschreibenummer"];
                        if (festschreibenummer > 0)
                        {                            
                            lastStapel = true;
                        }
                        else if (lastStapel)                            
                        {                   
                            ordVkz++;
                            lastStapel = false;
                        }
                        row["Verarbeitungsordnung"] = ordVkz;
                    }

                    // GetXml writes one AenderungsListe element per row with a child element per
                    // column, which is the structure the XPath queries below address. Columns
                    // holding DBNull produce no element.
                    string str = result.GetXml();
                    // DatXml aufbauen, um es ggf. noch nachbearbeiten zu können, bevor es exportiert wird
                    XmlDocument oDatXMLDOM = new XmlDocument();
                    oDatXMLDOM.LoadXml(str);
                    XPathNavigator navi = oDatXMLDOM.CreateNavigator();

                    // Runs on the XML after the sort, so -1 and 0 were still ordered numerically
                    // and only the displayed text becomes a dash. Matching is on element text, so
                    // only the exact strings -1 and 0 are replaced.
                    XPathNodeIterator it = navi.Select("//AenderungsStatus/AenderungsListe/Festschreibenummer[text()='-1'or text()='0']");
                    while (it.MoveNext())
                    {
                      it.Current.InnerXml = "-";
                    }

                    // Same replacement for VkzDat elements whose text is exactly ZZZ.
                    it = navi.Select("//AenderungsStatus/AenderungsListe/VkzDat[text()='ZZZ']");
                    while (it.MoveNext())
                    {
                      it.Current.InnerXml = "-";
                    }

                    // The href repeats the value of xsltFileName as a literal, so both must be
                    // kept in step.
                    string instr = "type='text/xsl' href='Torderel.Irw.Bestandsaufbau.AenderungsListe.xsl' xml:lang='de' lang='de'";
                    XmlProcessingInstruction procInstr = oDatXMLDOM.CreateProcessingInstruction("xml-stylesheet", instr);

                    // Processing Instruction vor das erste Element in den Root einfügen um die XSL referenzieren zu können                    
                    oDatXMLDOM.InsertBefore(procInstr, oDatXMLDOM.DocumentElement);

                    // Infos zum export erstellen
                    XmlNode objaddnode = XmlHelper.AddObInfos(oDatXMLDOM, inventoryItem);

                    // The Columns element holds one caption per remaining column in table order,
                    // with Verarbeitungsordnung last, so adding or removing a column above changes
                    // the caption list.
                    XmlNode colsaddnode = oDatXMLDOM.CreateNode(XmlNodeType.Element, "Columns", oDatXMLDOM.NamespaceURI);
                    foreach (DataColumn column in dt.Columns)
                    {
                        XmlHelper.AddColCaption(colsaddnode, column.Caption);
                    }
                    // InsertAfter requires objaddnode to be a direct child of the root element;
                    // XmlNode.InsertAfter throws ArgumentException otherwise, and the catch below
                    // wraps that failure.
                    oDatXMLDOM.DocumentElement.InsertAfter(colsaddnode, objaddnode);

                    // exportFileName is passed without an extension; the browser call appends
                    // .html to the same base name.
                    XmlHelper.TransformAndWrite(exportFileName, xsltFileName, inventoryItem, oDatXMLDOM);

                    // Reached only after the transform call returned, so a failing transform
                    // throws before any browser is started.
                    browser.Start(exportFileName + ".html");  // Anzeige als html-Datei
                }
            }
            else
            {
                // Thrown inside the try, so the catch below wraps it once more and the caller sees
                // this exception as InnerException.
                throw new InventoryCheckModifactionListCreationException("Exportpath: " + exportFileName);
            }
        }
        catch (System.Exception ex)
        {
            // Every failure is wrapped again with the export path as message, including exceptions
            // already wrapped by the Add methods or the branch above.
            throw new InventoryCheckModifactionListCreationException("Exportpath: " + exportFileName, ex);
        }


        return true;
    }

    /// <summary>
    /// Always throws: the change list exists only per single item, and defaultStatus is never
    /// assigned because the method cannot return normally.
    /// </summary>
    public override List<IInventoryItem> GetStati(string dataPath, out int defaultStatus)
    {
        throw new InventoryCheckUnsupportedException("Aufruf nur für einzelne OB's erlaubt");
    }


    /// <summary>
    /// Loads the batch rows for the client and year. Its result table becomes the base table, so
    /// the column names, types and order here fix the schema for all other rows.
    /// </summary>
    private DataSet GetStapelVkz(string dataPath, IInventoryItem inventoryItem)
    {
        // Select mit NULL als Festschreibe-VKZ als erste Rückgabe-Zeile
        string cmdAend = string.Format(@"
--                        Select (Stapelnummer + ', ' + Stapelbezeichnung) as Bezeichnung, '' as WertAlt, '' as WertNeu , CAST(Festschreibenummer as nvarchar(5)) as Festschreibenummer, 
                        Select (Stapelnummer + ', ' + Stapelbezeichnung) as Bezeichnung, '' as WertAlt, '' as WertNeu , 
                                IsNull(Festschreibenummer,-1) as Festschreibenummer, '' as VkzDat, Festschreibedatum, FestschreibeVkz
                                from TORDEREL.[ft_irw_BuchungsstapelView]({0},{1}, 0x7FFFFFFe) as stapel
                                  where stapel.Stapelkategorie = 10 -- AND FestschreibeVkz IS NOT NULL
                                order by Bearbeitungsstatus, FestschreibeVkz, Festschreibedatum", inventoryItem.MdtId, inventoryItem.Year);

        // MdtId and Year are formatted directly into the SQL text. Only rows with Stapelkategorie
        // 10 are read, and a missing Festschreibenummer becomes -1. The text after -- on the where
        // line is an SQL comment, so rows with a NULL FestschreibeVkz are kept.
        try
        {
            SqlHelper oHelper = new SqlHelper();
            return oHelper.GetResult(cmdAend, CommandType.Text, dataPath);
        }
        catch (Exception ex)
        {
            // The message carries the full SQL text, so the failing statement can be seen in the
            // exception.
            throw new InventoryCheckModifactionListCreationException(cmdAend, ex);
        }
    }

    /// <summary>
    /// Reports changes of UstBesteuerungsArt: each version row is compared with the row before it
    /// in query order, that is by Verarbeitungskennzeichen, then Festschreibedatum.
    /// </summary>
    private void AddUstVkz(string dataPath, IInventoryItem inventoryItem, DataTable dt)
    {
        try
        {
            // The SQL text keeps its {0} and {1} placeholders and is handed to GetAllgDataVkz
            // together with MdtId, Year and dataPath. The query joins every general-data version
            // valid for the year with its insert transaction time. Where one exists it also joins
            // the Verarbeitungskennzeichen whose version range covers that version; a version
            // without a match gets 0.
            DataTable ustTab = DataSpt.GetAllgDataVkz(@"Select DatumVon, DatumBis, UstBesteuerungsArt, allgMdt.InsVersion, IsNull(hvkz.Verarbeitungskennzeichen, 0) as Verarbeitungskennzeichen,
                EntryTime as Festschreibedatum
                from TORDEREL.u_irw_AllgemeineMdtDaten as allgMdt
                join TORDEREL.u_dzs_TransLog as ins_trans
                    ON allgMdt.[MdtId] = ins_trans.[MdtId] AND allgMdt.[InsVersion] = ins_trans.[TransNo]
                    AND ins_trans.WJ between datumVon and datumBis
                left Join torderel.u_irw_HoechstesVkz hvkz
                    ON allgMdt.MdtId = hvkz.MdtId 
                        AND allgMdt.[InsVersion] BETWEEN hvkz.InsVersion AND hvkz.[DelVersion]-1
                    AND hvkz.WJ between datumVon and datumBis
                where
                    allgMdt.MdtId =  {0}
                AND {1} between datumVon and datumBis            
                order by Verarbeitungskennzeichen, Festschreibedatum", inventoryItem.MdtId, inventoryItem.Year, dataPath);

            // State carried between iterations: the previous row and its UstBesteuerungsArt value.
            DataRow lastRow = null;
            object lastUstVal = null;
            foreach (DataRow ustRow in ustTab.Rows)
            {
                object ustVal = ustRow["UstBesteuerungsArt"];
                DataRow tabRow = null;
                // The first row records a change only when it is the only row, and then shows null
                // as the old value. With several rows the first row serves only as the baseline.
                // Example: values A, A, B record nothing for rows one and two, and B with old
                // value A for row three.
                if (lastRow == null)
                {
                    if (ustTab.Rows.Count == 1)
                    {
                        tabRow = DataSpt.AddOldNewVal("UstBesteuerungsArt", ustVal, null, dt);
                    }
                }
                else
                {
                    if (!Conversion.Compare(ustVal, lastUstVal))
                    {
                        tabRow = DataSpt.AddOldNewVal("UstBesteuerungsArt", ustVal, lastUstVal, dt);
                    }
                }
                // Called for every row, also when tabRow is null because nothing changed.
                DataSpt.AddNewRowToTable(dt, ustRow, tabRow);
                lastUstVal = ustVal;
                lastRow = ustRow;
            }
        }
        catch (Exception ex)
        {
            throw new InventoryCheckModifactionListCreationException("UstBesteuerungsArt", ex);
        }
    }

    /// <summary>
    /// Reports changes of the two account-function usage flags, individual and office-level, with
    /// the same previous-row comparison as AddUstVkz. Because of distinct, versions whose selected
    /// columns are all equal appear only once.
    /// </summary>
    private void AddKtoFuncPureVkz(string dataPath, IInventoryItem inventoryItem, DataTable dt)
    {
        try
        {
            DataTable ktoFuncPureTab = DataSpt.GetAllgDataVkz(@"        
            Select distinct DatumVon, DatumBis, NutzungKtoFktIndiv, NutzungKtoFktKanz,
                    IsNull(hvkz.Verarbeitungskennzeichen, 0) as Verarbeitungskennzeichen, EntryTime as Festschreibedatum
                from TORDEREL.u_irw_AllgemeineMdtDaten as allgMdt
            join TORDEREL.u_dzs_TransLog as ins_trans
                ON allgMdt.[MdtId] = ins_trans.[MdtId] AND allgMdt.[InsVersion] = ins_trans.[TransNo]
                AND ins_trans.WJ between datumVon and datumBis
            left Join torderel.u_irw_HoechstesVkz hvkz
                ON allgMdt.MdtId = hvkz.MdtId 
                AND allgMdt.[InsVersion] BETWEEN hvkz.InsVersion AND hvkz.[DelVersion]-1
                AND hvkz.WJ between datumVon and datumBis
                where
                    allgMdt.MdtId =  {0}
                AND {1} between datumVon and datumBis            
             order by Verarbeitungskennzeichen, Festschreibedatum", inventoryItem.MdtId, inventoryItem.Year, dataPath);
             
            DataRow lastRow = null;
            object lastKtoFentryKanz = null;
            object lastKtoFentryIndiv = null;
            foreach (DataRow ktoFuncPureRow in ktoFuncPureTab.Rows)
            {
                object ktoFentryIndiv = ktoFuncPureRow["NutzungKtoFktIndiv"];
                object ktoFentryKanz = ktoFuncPureRow["NutzungKtoFktKanz"];

                DataRow tabRow = null;
                // A sole row is reported only if a flag reads Ja, shown against the old value
                // Nein. The individual flag is checked first, so when both read Ja only
                // NutzungKtoFktIndiv is listed.
                if (lastRow == null)
                {
                    if (ktoFuncPureTab.Rows.Count == 1)
                    {
                        string strVal = Conversion.KtoNutzungToString(ktoFentryIndiv);
                        if (strVal == "Ja")
                        {
                            tabRow = DataSpt.AddOldNewVal("NutzungKtoFktIndiv", strVal, "Nein", dt);
                        }
                        else
                        {
                            strVal = Conversion.KtoNutzungToString(ktoFentryKanz);
                            if (strVal == "Ja")
                            {
                                tabRow = DataSpt.AddOldNewVal("NutzungKtoFktKanz", strVal, "Nein", dt);
                            }
                        }
                    }
                }
                else
                {
                    // A change of the individual flag takes precedence: if both flags change
                    // between two rows, only NutzungKtoFktIndiv is reported for that row.
                    if (!Conversion.Compare(ktoFentryIndiv, lastKtoFentryIndiv))
                    {
                        tabRow = DataSpt.AddOldNewVal("NutzungKtoFktIndiv", Conversion.KtoNutzungToString(ktoFentryIndiv), Conversion.KtoNutzungToString(lastKtoFentryIndiv), dt);
                    }
                    else if (!Conversion.Compare(ktoFentryKanz, lastKtoFentryKanz))
                    {
                        tabRow = DataSpt.AddOldNewVal("NutzungKtoFktKanz", Conversion.KtoNutzungToString(ktoFentryKanz), Conversion.KtoNutzungToString(lastKtoFentryKanz), dt);
                    }
                }
                // The row is handed on whether or not a change was found; the previous values
                // always come from the row immediately before.
                DataSpt.AddNewRowToTable(dt, ktoFuncPureRow, tabRow);
                lastKtoFentryKanz = ktoFentryKanz;
                lastKtoFentryIndiv = ktoFentryIndiv;
                lastRow = ktoFuncPureRow;
            }
        }
        catch (Exception ex)
        {
            throw new InventoryCheckModifactionListCreationException("NutzungKtoFktIndiv", ex);
        }
    }

    /// <summary>
    /// Reports changes of account-function settings per account range. Rows are grouped by a range
    /// label, and each field is compared with the previous row of the same range. Deleted versions
    /// produce an extra deletion row.
    /// </summary>
    private void AddKtoFuncVkz(string dataPath,IInventoryItem inventoryItem, DataTable dt)
    {
        try
        {
            DataTable ktoFuncTab = DataSpt.GetAllgDataVkz(@"
            Select distinct DatumVon, DatumBis, NutzungKtoFktIndiv, NutzungKtoFktKanz, 
                    ktoFunc.InsVersion as InsVer, ktoFunc.DelVersion as DelVer, hvkz.InsVersion as hkvzInsVer, hvkz.DelVersion as hkvzDelVer, 
                    hvkz.Verarbeitungskennzeichen, ins_trans.EntryTime as Festschreibedatum, del_trans.EntryTime as Deldatum, 
                    LaengeSachKtoNr, HFTyp, IsNull(HFNr,0) as HFNr, IsNull(FE, 0) as FE, StRechTyp as ZusFkt, F2Proz, F2Kto1, F2Kto2, F2ProzNks, ktoVon, ktoBis
                from TORDEREL.u_irw_AllgemeineMdtDaten as allgMdt
                JOIN [TORDEREL].[u_dzs_MdtIdTab] mdtTab
                      ON mdtTab.BerNr =  {2}
                      AND mdtTab.MdtNr = 0
                      AND mdtTab.[RecyclerNr] = 0 
                join TORDEREL.u_krw_2203 as ktoFunc
                      ON( (allgMdt.NutzungKtoFktIndiv = 1 AND allgMdt.[MdtId] = ktoFunc.MdtId AND ktoFunc.SkiKtoFkt='I') OR
                          (allgMdt.NutzungKtoFktKanz = 1  AND mdtTab.[MdtId] = ktoFunc.MdtId AND ktoFunc.SkiKtoFkt='K') )
                      AND ktoFunc.[WJ] BETWEEN allgMdt.[DatumVon] AND allgMdt.[DatumBis]
                join TORDEREL.u_dzs_TransLog as ins_trans
                         ON ktoFunc.[MdtId] = ins_trans.[MdtId] AND ktoFunc.[InsVersion] = ins_trans.[TransNo]
                            AND ins_trans.[WJ] = ktoFunc.[WJ]
                left join TORDEREL.u_dzs_TransLog as del_trans
                         ON ktoFunc.[MdtId] = del_trans.[MdtId] AND ktoFunc.[DelVersion] = del_trans.[TransNo]
                            AND del_trans.[WJ] = ktoFunc.[WJ]
                Left Join torderel.u_irw_HoechstesVkz hvkz
                On allgMdt.MdtId = hvkz.MdtId 
                AND hvkz.WJ between datumVon and datumBis            
                AND ( ktoFunc.InsVersion BETWEEN hvkz.InsVersion AND hvkz.[DelVersion]-1 
                      OR 
                      (ktoFunc.DelVersion  <>  0x7FFFFFFF AND ktoFunc.DelVersion BETWEEN hvkz.InsVersion AND hvkz.DelVersion-1 ))
                where
                    allgMdt.MdtId =  {0}
                AND {1} between datumVon and datumBis            
                order by ktoVon, ktoBis, Verarbeitungskennzeichen, Festschreibedatum, DelVer", inventoryItem.MdtId, inventoryItem.Year, inventoryItem.Consultant, dataPath);

            // State carried between rows: lastRow is the comparison base and is reset for each
            // range; lastDelRow is a pending deletion row not yet in dt; lastDelVer is the DelVer
            // of the previous row and starts at 0.
            DataRow lastRow = null;
            DataRow lastDelRow = null;
            String lastKordName = null;
            
            int lastDelVer = 0;

           foreach (DataRow ktoFuncRow in ktoFuncTab.Rows)
            {
                DataRow tabRow = null;
                bool isIndiv = false;
                // The label uses K-Kto when NutzungKtoFktKanz is above 0, otherwise Kto.
                object ktoFentry = ktoFuncRow["NutzungKtoFktKanz"];
                if (ktoFentry != null)
                {
                    isIndiv = ((Int16)ktoFentry) > 0;
                }
                // The casts here and below require the exact stored types (Int16, byte, int). A
                // mismatch throws InvalidCastException, which ends the whole list.
                Int16 laengeSachKtoNr = (Int16)ktoFuncRow["LaengeSachKtoNr"];
                String ktoShortNr = ktoFuncRow["ktoVon"].ToString();
                ktoShortNr = DataSpt.KtoShortOf(ktoShortNr, laengeSachKtoNr);
                String ktoBisShortNr = ktoFuncRow["ktoBis"].ToString();
                ktoBisShortNr = DataSpt.KtoShortOf(ktoBisShortNr, laengeSachKtoNr);
                // Label that tells ranges apart and is appended to the field names of the change
                // rows. If the short forms are 1200 and 1299 it reads " - Kto:1200-1299"; for a
                // single account it reads " - Kto:1200".
                String kordName = isIndiv ? " - K-Kto:" : " - Kto:";
                kordName += ktoShortNr;
                if (ktoBisShortNr != ktoShortNr)
                { kordName += "-" + ktoBisShortNr; }
                // A new label starts a new range, so the first row of that range is compared
                // against null.
                if (kordName != lastKordName)
                {
                    lastRow = null;
                }
                lastKordName = kordName;

                byte f2proznks = (byte)ktoFuncRow["F2ProzNks"];
                object hfTyp = DataSpt.ValOf("HFTyp", ktoFuncRow);
                int insVer = (int)ktoFuncRow["InsVer"];
                int delVer = (int)ktoFuncRow["DelVer"];

                // When the previous and the current row both have DelVer Int32.MaxValue and HFTyp
                // lies between 4 and 7, the comparison base is dropped as well, so this row is
                // compared against null.
                if ((lastDelVer == delVer) && (delVer == Int32.MaxValue) && (hfTyp != null))
                {
                    byte ht = (byte)hfTyp;
                    if ((ht > 3) && (ht < 8))
                    {
                      //Anzeigeproblem Vergleichsverkammlung/HF für alle Konten
                      lastRow = null;
                    }
                }

                // Without a matching Verarbeitungskennzeichen row the range defaults to -1 up to
                // Int32.MaxValue, so the deletion check below accepts any DelVer of -1 or more.
                // Example: DelVer 500 with no match passes; with InsVersion 100 and DelVersion 400
                // it fails, because 500 exceeds 400.
                object o = ktoFuncRow["hkvzInsVer"];
                int hkvzInsVer = -1;
                if (o != System.DBNull.Value) 
                { 
                    hkvzInsVer = Convert.ToInt32(o); 
                }
                
                o = ktoFuncRow["hkvzDelVer"];
                int hkvzDelVer = Int32.MaxValue;
                if (o != System.DBNull.Value)
                { 
                    hkvzDelVer = Convert.ToInt32(o); 
                }

                // The fields of a range are compared in this fixed order, which is also the order
                // in which their change rows are appended. Each non-null result is passed to
                // AddNewRowToTable together with the source row.
                tabRow = DataSpt.AddOldNewVal("ZusFkt" + kordName, DataSpt.StRechTypToString("ZusFkt", ktoFuncRow), DataSpt.StRechTypToString("ZusFkt", lastRow), dt);  
                if (tabRow != null)
                {
                   DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }
                
                tabRow = DataSpt.AddOldNewVal("HFTyp" + kordName, Conversion.HFTypToString(hfTyp), DataSpt.HFTypToString("HFTyp", lastRow), dt);
                if (tabRow != null)
                {
                    DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }
                // These calls pass the column name, the label and both rows instead of prepared
                // strings.
                tabRow = DataSpt.AddOldNewVal("HFNr", kordName, ktoFuncRow, lastRow, dt);
                if (tabRow != null)
                {
                    DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }
                tabRow = DataSpt.AddOldNewVal("FE", kordName, ktoFuncRow, lastRow, dt);
                if (tabRow != null)
                {
                    DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }
                tabRow = DataSpt.AddOldNewVal("F2Proz" + kordName, DataSpt.F2ProzToString("F2Proz", ktoFuncRow, f2proznks), DataSpt.F2ProzToString("F2Proz", lastRow, f2proznks), dt);
                if (tabRow != null)
                {
                    DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }
                
                // After the last call, tabRow holds only the F2Kto2 result, and that is the value
                // the pending-deletion check below tests.
                tabRow = DataSpt.AddOldNewValDefault0("F2Kto1", kordName, ktoFuncRow, lastRow, laengeSachKtoNr, dt);
                if (tabRow != null)
                {
                    DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }
                tabRow = DataSpt.AddOldNewValDefault0("F2Kto2", kordName, ktoFuncRow, lastRow, laengeSachKtoNr, dt);
                if (tabRow != null)
                {
                    DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }


                // A deletion row pending from the previous record is added when this record starts
                // at a version other than the previous DelVer. Example: previous DelVer 500,
                // current InsVer 600 and no F2Kto2 change adds it; current InsVer 500 leaves it
                // pending.
                if ((tabRow == null) && (lastDelRow != null) && (insVer != lastDelVer))   //Tabellenzeile die Festschreibung zuschähst enthielt, wurde nicht belegt
                {
                    dt.Rows.Add(lastDelRow);
                    lastDelRow = null;
                }
                // Runs after the add above: when DelVer differs from that of the previous row, a
                // deletion row that is still pending is dropped without being added. With previous
                // DelVer 500 and current DelVer Int32.MaxValue, a row left pending above is
                // discarded here.
                if (lastDelVer != delVer)  // das Ende eines Konto-Satzes wurde nicht anneigt
                {
                    lastDelRow = null;
                }

                // Prüfen, ob bearbeiteter Kontozeitsatz ein gelöschter Zeitsatz ist, ...
                if ((delVer != Int32.MaxValue) && (hkvzInsVer <= delVer) && (delVer <= hkvzDelVer))
                {   // ...dann wird bei der Auswertung schon der nächste Satz mit dem gelöschten Kontozeitsatz verglichen...
                    // ... und die Felder, die bereits eine Änderung anzeigen dürften werden nicht mehr aufgelistet...
                    // ... Um die Löschung korrekt anzuzeigen, erhalten die Änderungszeilen des gelöschten Satzes das Löschdatum...
                    // und die Löschung wird als neue Zeile mit den neu aufgelisteten Werten angehängt.              

                    // andererseits gilt die Löschung: die gelöschte Zeitscheibe kann nicht gleichzeitig Änderungen (an diesem Satz) enthalten!
                    lastDelRow = DataSpt.AddOldNewVal("Gelöscht" + kordName, "gelöscht", "-", dt);

                    // The deletion row is kept in lastDelRow instead of being passed to
                    // AddNewRowToTable. It reaches dt only through dt.Rows.Add, which throws for a
                    // row already in a table, so it must be added only once.
                    if (lastDelRow != null)
                    {
                        // Overwrites Festschreibedatum in the source row with the delete time.
                        // This happens after the field comparisons above have used the row, and
                        // because the row then becomes lastRow it keeps the changed date.
                        ktoFuncRow["Festschreibedatum"] = ktoFuncRow["Deldatum"];
                        DataSpt.CopyStdDatToNewRow(ktoFuncRow, lastDelRow);
                    }                  
                }
                
                // Updated last, so all the checks above see the values of the previous row.
                lastDelVer = delVer;
                lastRow = ktoFuncRow;
            }
            // A deletion row still pending after the last row is added here; otherwise it would
            // never reach dt.
            if (lastDelRow != null) { dt.Rows.Add(lastDelRow); lastDelRow = null; }

        }
        catch (Exception ex)
        {
            throw new InventoryCheckModifactionListCreationException("AddKtoFuncVkz", ex);
        }
    }


    /// <summary>
    /// Applies the same comparison and deletion handling as AddKtoFuncVkz to tax-key rows with
    /// USchl from 50 to 59, one group per key.
    /// </summary>
    private void AddUschlVkz(string dataPath,IInventoryItem inventoryItem, DataTable dt)
    {
        try
        {
            // Rows come from individual or office-level keys depending on the usage flags, and
            // NutzungKtoFktIndiv is returned as IsIndiv for the label. Ordering by Uschl first
            // keeps the versions of each key together. The query has no ZusFkt column, so that
            // field is not compared here.
            DataTable uschlTab = DataSpt.GetAllgDataVkz(@"
                Select distinct DatumVon, DatumBis, NutzungKtoFktIndiv as IsIndiv, 
                            uschlTab.InsVersion as InsVer, uschlTab.DelVersion as DelVer, hvkz.InsVersion as hkvzInsVer, hvkz.DelVersion as hkvzDelVer, 
                            hvkz.Verarbeitungskennzeichen, ins_trans.EntryTime as Festschreibedatum, del_trans.EntryTime as Deldatum, 
                            LaengeSachKtoNr, uschlTab.Uschl,
                            HFTyp, HFNr, IsNull(FE, 0) as FE, F2Proz, F2Kto1, F2Kto2, F2ProzNks                              
                    from TORDEREL.u_irw_AllgemeineMdtDaten as allgMdt
                    JOIN [TORDEREL].[u_dzs_MdtIdTab] mdtTab
                          On mdtTab.BerNr =  {2}
                          AND mdtTab.MdtNr = 0
                          AND mdtTab.[RecyclerNr] = 0 
                    join TORDEREL.u_krw_2003 as uschlTab
                          ON( (allgMdt.NutzungKtoFktIndiv = 1 AND allgMdt.[MdtId] = uschlTab.MdtId) OR
                              (allgMdt.NutzungKtoFktKanz = 1  AND mdtTab.[MdtId] = uschlTab.MdtId) )
                            AND uschlTab.USchl > 49 AND uschlTab.USchl < 60
                            AND uschlTab.[WJ] BETWEEN allgMdt.[DatumVon] AND allgMdt.[DatumBis]
                    join TORDEREL.u_dzs_TransLog as ins_trans
                          ON uschlTab.[MdtId] = ins_trans.[MdtId] AND uschlTab.[InsVersion] = ins_trans.[TransNo]
                            AND ins_trans.[WJ] = uschlTab.[WJ]
                    left join TORDEREL.u_dzs_TransLog as del_trans
                         ON uschlTab.[MdtId] = del_trans.[MdtId] AND uschlTab.[DelVersion] = del_trans.[TransNo]
                            AND del_trans.[WJ] = uschlTab.[WJ]
                    Left Join torderel.u_irw_HoechstesVkz hvkz
                    ON allgMdt.MdtId = hvkz.MdtId 
                    AND hvkz.WJ between datumVon and datumBis            
                    AND ( uschlTab.[InsVersion] BETWEEN hvkz.InsVersion AND hvkz.[DelVersion]-1
                      OR 
                          (uschlTab.DelVersion  <>  0x7FFFFFFF AND uschlTab.DelVersion BETWEEN hvkz.InsVersion AND hvkz.DelVersion-1 ))
                    where
                        allgMdt.MdtId =  {0}
                    AND {1} between datumVon and datumBis 

                order by Uschl, Verarbeitungskennzeichen, Festschreibedatum, DelVer", inventoryItem.MdtId, inventoryItem.Year, inventoryItem.Consultant, dataPath);

            DataRow lastRow = null;
            DataRow lastDelRow = null;
            String lastKordName = null;

            int lastDelVer = 0;

            foreach (DataRow ktoFuncRow in uschlTab.Rows)
            {
                DataRow tabRow = null;
                // IsIndiv must be a smallint for this cast. For key 50, a value above 0 gives the
                // label " - Uschl:50", otherwise " - K-Uschl:50".
                int isIndiv = (short)ktoFuncRow["IsIndiv"];
                Int16 laengeSachKtoNr = (Int16)ktoFuncRow["LaengeSachKtoNr"];
                String kordName = null;
                if (isIndiv > 0)
                {
                    kordName = " - Uschl:" + ktoFuncRow["Uschl"].ToString();
                }
                else
                {
                    kordName = " - K-Uschl:" + ktoFuncRow["Uschl"].ToString();
                }
                // A new key resets the comparison base; unlike the account ranges, there is no
                // HFTyp-based reset here.
                if (kordName != lastKordName)
                {
                    lastRow = null;
                }
                lastKordName = kordName;

                byte f2proznks = (byte)ktoFuncRow["F2ProzNks"];
                object hfTyp = DataSpt.ValOf("HFTyp", ktoFuncRow);
                int insVer = (int)ktoFuncRow["InsVer"];
                int delVer = (int)ktoFuncRow["DelVer"];

                // Same defaults as for accounts: without a matching row the range is -1 to
                // Int32.MaxValue.
                object o = ktoFuncRow["hkvzInsVer"];
                int hkvzInsVer = -1;
                if (o != System.DBNull.Value)
                {
                    hkvzInsVer = Convert.ToInt32(o);
                }

                o = ktoFuncRow["hkvzDelVer"];
                int hkvzDelVer = Int32.MaxValue;
                if (o != System.DBNull.Value)
                {
                    hkvzDelVer = Convert.ToInt32(o);
                }

                tabRow = DataSpt.AddOldNewVal("HFTyp" + kordName, Conversion.HFTypToString(hfTyp), DataSpt.HFTypToString("HFTyp", lastRow), dt);
                if (tabRow != null)
                {
                    DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }
                tabRow = DataSpt.AddOldNewVal("HFNr", kordName, ktoFuncRow, lastRow, dt);
                if (tabRow != null)
                {
                    DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }
                tabRow = DataSpt.AddOldNewVal("FE", kordName, ktoFuncRow, lastRow, dt);
                if (tabRow != null)
                {
                    DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }
                tabRow = DataSpt.AddOldNewVal("F2Proz" + kordName, DataSpt.F2ProzToString("F2Proz", ktoFuncRow, f2proznks), DataSpt.F2ProzToString("F2Proz", lastRow, f2proznks), dt);
                if (tabRow != null)
                {
                    DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }

                tabRow = DataSpt.AddOldNewValDefault0("F2Kto1", kordName, ktoFuncRow, lastRow, laengeSachKtoNr, dt);
                if (tabRow != null)
                {
                    DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }
                tabRow = DataSpt.AddOldNewValDefault0("F2Kto2", kordName, ktoFuncRow, lastRow, laengeSachKtoNr, dt);
                if (tabRow != null)
                {
                    DataSpt.AddNewRowToTable(dt, ktoFuncRow, tabRow);
                }


                // Pending deletion rows follow the same rules as in AddKtoFuncVkz: tabRow is the
                // F2Kto2 result, and the row is added when InsVer differs from the previous
                // DelVer.
                if ((tabRow == null) && (lastDelRow != null) && (insVer != lastDelVer))   //Tabellenzeile die Festschreibung zuschähst enthielt, wurde nicht belegt
                {
                    dt.Rows.Add(lastDelRow);
                    lastDelRow = null;
                }
                if (lastDelVer != delVer)  // das Ende eines Konto-Satzes wurde nicht anneigt
                {
                    lastDelRow = null;
                }

                // Prüfen, ob bearbeiteter Kontozeitsatz ein gelöschter Zeitsatz ist, ...
                if ((delVer != Int32.MaxValue) && (hkvzInsVer <= delVer) && (delVer <= hkvzDelVer))
                {   // ...dann wird bei der Auswertung schon der nächste Satz mit dem gelöschten Kontozeitsatz verglichen...
                    // ... und die Felder, die bereits eine Änderung anzeigen dürften werden nicht mehr aufgelistet...
                    // ... Um die Löschung korrekt anzuzeigen, erhalten die Änderungszeilen des gelöschten Satzes das Löschdatum...
                    // und die Löschung wird als neue Zeile mit den neu aufgelisteten Werten angehängt.              

                    // andererseits gilt die Löschung: die gelöschte Zeitscheibe kann nicht gleichzeitig Änderungen (an diesem Satz) enthalten!
                    lastDelRow = DataSpt.AddOldNewVal("Gelöscht" + kordName, "gelöscht", "-", dt);

                    if (lastDelRow != null)
                    {
                        // The delete time replaces Festschreibedatum in the source row after the
                        // comparisons and before the standard data are copied.
                        ktoFuncRow["Festschreibedatum"] = ktoFuncRow["Deldatum"];
                        DataSpt.CopyStdDatToNewRow(ktoFuncRow, lastDelRow);
                    }
                }

                lastDelVer = delVer;
                lastRow = ktoFuncRow;
            }
            // Adds a deletion row still pending after the last key.
            if (lastDelRow != null) { dt.Rows.Add(lastDelRow); lastDelRow = null; }

        }
        catch (Exception ex)
        {
            throw new InventoryCheckModifactionListCreationException("AddUschlVkz", ex);
        }
    }

    /// <summary>
    /// Lists the use of open-item accounting: every returned version yields one change row with the
    /// new value Ja and an empty old value, without comparing rows.
    /// </summary>
    private void AddOposVkz(string dataPath, IInventoryItem inventoryItem, DataTable dt)
    {
        try
        {
            // Selects only versions whose DelVersion is 0x7FFFFFFF in both tables and whose
            // OposNutzen is 1. The Verarbeitungskennzeichen table is joined with an inner join, so
            // versions without a matching entry produce no row. The -- line inside the join is an
            // SQL comment; the client and year filter is applied in the where clause.
            DataTable ktoFuncTab = DataSpt.GetAllgDataVkz(@"        
                SELECT oposMdtDat.OposNutzen as oposNutzen,  IsNull(hvkz.Verarbeitungskennzeichen, 0) as Verarbeitungskennzeichen, 
                EntryTime as Festschreibedatum
                FROM [TORDEREL].[u_irw_AllgemeineMdtDaten] as allgMdt
                JOIN [TORDEREL].[u_irw_OposMandantendaten] as oposMdtDat
                  ON allgMdt.[MdtId] = oposMdtDat.MdtId
--                  AND allgMdt.MdtId = {0} AND {1} between datumVon and datumBis            
                  AND allgMdt.[DelVersion] = 0x7FFFFFFF
                  AND oposMdtDat.[DelVersion] = 0x7FFFFFFF
                  AND oposMdtDat.[DatumVon] BETWEEN allgMdt.[DatumVon] AND allgMdt.[DatumBis]
                  And oposMdtDat.OposNutzen = 1
                join TORDEREL.u_dzs_TransLog as ins_trans
                       ON oposMdtDat.[MdtId] = ins_trans.[MdtId] AND oposMdtDat.[InsVersion] = ins_trans.[TransNo]
                        AND ins_trans.[WJ] BETWEEN allgMdt.[DatumVon] AND allgMdt.[DatumBis]
                Join torderel.u_irw_HoechstesVkz hvkz
                    ON allgMdt.MdtId = hvkz.MdtId 
                    AND hvkz.WJ between allgMdt.datumVon and allgMdt.datumBis            
                    AND oposMdtDat.[InsVersion] BETWEEN hvkz.InsVersion AND hvkz.[DelVersion]-1
                where
                    allgMdt.MdtId = {0} AND {1} between allgMdt.datumVon and allgMdt.datumBis
                order by Verarbeitungskennzeichen, Festschreibedatum", inventoryItem.MdtId, inventoryItem.Year, dataPath);

            string varName = "Offene-Posten-Buchführung nutzen";


            foreach(DataRow ktoFuncOposRow in ktoFuncTab.Rows) 
            {
               // tabRow is passed to AddNewRowToTable together with the source row, as in the
               // other methods.
               DataRow tabRow = DataSpt.AddOldNewVal(varName, "Ja", "", dt);
               DataSpt.AddNewRowToTable(dt, ktoFuncOposRow, tabRow);
            }
        }
        catch (Exception ex)
        {
            throw new InventoryCheckModifactionListCreationException("AddOposVkz", ex);
        }
    }

}

}
