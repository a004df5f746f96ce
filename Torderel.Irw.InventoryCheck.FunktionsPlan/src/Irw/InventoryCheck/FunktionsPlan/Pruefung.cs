/*
 * Loads a client's account function assignments for one fiscal year via SQL, passes each row to
 * the COM checker IFunkPlanCheck, and derives the item's status from the results. The checker is
 * pointed at the national rule data once, using the first row, before any row is checked. Each
 * failing row adds a Konto entry to an XML document. If any row failed, the document gets a
 * stylesheet, client info and column captions, and is then transformed, written to a file and
 * opened in a browser.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Torderel.Irw.InventoryCheck.CommonTools;
using Torderel.Irw.InventoryCheck.Business;
using Torderel.Irw.InventoryCheck.Interfaces;
using System.Xml;
using System.Diagnostics;
using Torderel.Interop.BBComIF;

namespace Torderel.Irw.InventoryCheck.FunktionsPlan
{
	public class Pruefung : QueryStatusBase
	{
        private const string sqlCmdText = @"
            Select mdtTab.BerNr, mdtTab.MdtNr, allgMdt.NationalesRecht as NatKz,allgMdt.USTBesteuerungsArt as UstA, Skr,
            ktoFunc.StRechTyp as StrTyp, ktoFunc.HFTyp, ktoFunc.HFNr, ktoFunc.FE, ktoFunc.SkiKtoFkt, ktoFunc.KtoVon, ktoFunc.KtoBis
            FROM [TORDEREL].[u_irw_AllgemeineMdtDaten] allgMdt
               JOIN [TORDEREL].[u_dzs_MdtIdTab] mdtTab
                  ON allgMdt.MdtId = mdtTab.MdtId
                  AND mdtTab.[RecyclerNr] = 0 
                   AND allgMdt.[DelVersion] = 0x7FFFFFFF
               JOIN [TORDEREL].[u_dzs_MdtIdTab] mdtTab2
                  ON mdtTab.BerNr = mdtTab2.BerNr
                  AND mdtTab2.MdtNr = 0
                  AND mdtTab2.[RecyclerNr] = 0 
               join TORDEREL.u_krw_2203 as ktoFunc
                  ON( (allgMdt.NutzungKtoFktIndiv = 1 AND allgMdt.[MdtId] = ktoFunc.MdtId AND ktoFunc.SkiKtoFkt='I') OR
                      (allgMdt.NutzungKtoFktKanz = 1  AND mdtTab2.[MdtId] = ktoFunc.MdtId AND ktoFunc.SkiKtoFkt='K') )
                   AND ktoFunc.[WJ] BETWEEN allgMdt.[DatumVon] AND allgMdt.[DatumBis]
                where mdtTab.MdtId = {0} and ktoFunc.WJ = {1}
                AND (HFTyp <> 0 OR HFNr <> 0)
                AND (HFTyp <> 8 OR HFNr <> 0 OR FE <> 0)
                order by SkiKtoFkt";

        /// <summary>
        /// Column names read from each result row; hfTypField and hfNrField also serve as report
        /// column captions.
        /// </summary>
        private const string natKzField = "natKz";
        private const string ustAField = "UstA";
        private const string skrField = "Skr";
        private const string strTypField = "StrTyp";
        private const string hfTypField = "HFTyp";
        private const string hfNrField = "HFNr";
        private const string fktErgField = "FE";
        private const string skiKtoFktField = "SkiKtoFkt";
        /// <summary>
        /// Report file name template and stylesheet name, handed to XmlHelper.TransformAndWrite;
        /// the same stylesheet name appears in the processing instruction below.
        /// </summary>
        private static string fktPruefFileNameTmpl = "{0}\\FunktionsPruefung_{1}_{2}";
        private static string xsltFileName = "Torderel.Irw.Funktionspruefung.xsl";
        /// <summary>
        /// One launcher shared by all calls, used to open the written report.
        /// </summary>
        private static BrowserStarter browser = new BrowserStarter();

        /// <summary>
        /// Turns the checker's errCode into the report's German status text. Codes 1 to 8 each have
        /// their own text; any other value, such as 0 or 9, gives the generic text.
        /// </summary>
        private static string ErrCodeToString(int errcode)
        {
            string sOut = String.Empty;
            switch (errcode)
            {
                case 1:
                    sOut = "Hauptfkt-Typ falsch";
                    break;
                case 2:
                    sOut = "Hauptfkt-Nr falsch";
                    break;
                case 3:
                    sOut = "FktErg falsch";
                    break;
                case 4:
                    sOut = "VonDatum ungültig";
                    break;
                case 5:
                    sOut = "BisDatum ungültig";
                    break;
                case 6:
                    sOut = "ZusatzFkt falsch";
                    break;
                case 7:
                    sOut = "Fkt im Skr falsch";
                    break;
                case 8:
                    sOut = "LuLFktErg falsch";
                    break;
                default:
                    sOut = "Ungültige Funktion";
                    break;
            }
            return sOut;
        }
        /// <summary>
        /// GetStatus - Liefert den Status zurück
        /// basierend auf Funktionsprüfung
        /// </summary>
        public override bool GetStatus(string dataPath, IInventoryItem inventoryItem)
        {
            try
            {
                // The year goes into the query as given, while the checker below receives it
                // divided by 10000.
                string sSql = String.Format(sqlCmdText, inventoryItem.MdtId , inventoryItem.Year);

                SqlHelper sqlHelper = new SqlHelper();
                DataSet dsInventory = sqlHelper.GetResult(sSql, CommandType.Text, dataPath);
                // Without a result set the method returns true and leaves the item's status
                // untouched.
                if (dsInventory != null && dsInventory.Tables.Count > 0)
                {
                    // Status starts at 0 and is only raised by failing rows below; the report is
                    // built only if it is no longer 0 after the loop.
                    StatusSpt.ApplyStatus(inventoryItem, StatusSpt.StatusGreen);

                    // Erzuegnen der XML-Datei
                    XmlDocument xmlDocFktKtoP = new XmlDocument();
                    XmlDeclaration xmldecl = xmlDocFktKtoP.CreateXmlDeclaration("1.0", null, null);
                    xmlDocFktKtoP.AppendChild(xmldecl);

                    XmlNode dsP = xmlDocFktKtoP.CreateElement("Funktionspruefung");
                    xmlDocFktKtoP.AppendChild(dsP);
                    // dsP now refers to the Kontenfuntionen element, which collects one Konto
                    // entry per failing row.
                    dsP = xmlDocFktKtoP.CreateElement("Kontenfuntionen");
                    xmlDocFktKtoP.DocumentElement.AppendChild(dsP);

                    IFunkPlanCheck funkCheck = new FunkPlanCheck();

                    int ret = 0;
                    DataTable dt = dsInventory.Tables[0];
                    int idx = 0;
                    string skiKtoFkt = String.Empty;
                    string natKz = String.Empty;

                    foreach (DataRow row in dt.Rows)
                    {
                        // The national rule data is chosen once, from the first row's NatKz: DE
                        // picks one subfolder and every other value the other. dataPath is
                        // extended in place, so a later error message shows the extended path.
                        if (idx == 0)
                        {
                            natKz = row[natKzField].ToString();
                            if (natKz == "DE")
                            {
                                dataPath = dataPath + "\\00000002\\00000000";
                            }
                            else
                            {
                                dataPath = dataPath + "\\00000003\\00000000";
                            }
                            // Integer division drops the last four digits of Year, e.g. 20231231 /
                            // 10000 = 2023. A nonzero return aborts the whole check.
                            ret = funkCheck.SetNatRechtDatapath(dataPath, inventoryItem.Year / 10000);
                            if (ret != 0)
                            {
                                throw new InventoryCheckFunktionsPruefungException("Inavlid DataPath: " + dataPath);
                            }
                        }

                        idx++;

                        // The casts need matching column types. For UstA and SkiKtoFkt, only the
                        // first character of the string is passed, as its character code, e.g. "K"
                        // gives 75. Skr is parsed from a numeric string.
                        byte ustA = Convert.ToByte(((string)row[ustAField])[0]);
                        int skr = Convert.ToInt32((string)row[skrField]);
                        byte strTyp = (byte)row[strTypField];
                        byte hfTyp = (byte)row[hfTypField];
                        int hfNr = (int)row[hfNrField];
                        int fktErg = (int)row[fktErgField];

                        skiKtoFkt = (string)row[skiKtoFktField];
                        byte skiKz = Convert.ToByte(skiKtoFkt[0]);
                        int errCode = 0;
                        ret = funkCheck.CheckFunktionsPlan(skr, ustA, strTyp, hfTyp, hfNr, fktErg, skiKz, out errCode);
                        if (ret != 0)
                        {
                            // Once status 2 is set it is never lowered: a later soon-invalid row
                            // cannot replace it, but a return of 2 after earlier soon-invalid rows
                            // raises the status.
                            if (inventoryItem.Status != StatusSpt.StatusRed)
                            {
                                // Only a return of 2 counts as invalid; any other nonzero return
                                // is treated as soon invalid.
                                if (ret == 2)
                                {
                                    StatusSpt.ApplyStatus(inventoryItem, StatusSpt.StatusRed);
                                    inventoryItem.Info = inventoryItem.StatusText = "Ungültige Funktionen vorhanden";
                                }
                                else
                                {
                                    StatusSpt.ApplyStatus(inventoryItem, StatusSpt.StatusYellow);
                                    inventoryItem.Info = inventoryItem.StatusText = "Demnächst ungültige Funktionen vorhanden";
                                }
                            }

                            // Bereich holds the account range, e.g. KtoVon 4000 and KtoBis 4999
                            // give "4000-4999"; the child order matches the column captions added
                            // later.
                            XmlAttribute attr = xmlDocFktKtoP.CreateAttribute("Bereich");
                            int ktoVon = (int)row["KtoVon"];
                            int ktoBis = (int)row["KtoBis"];
                            attr.Value = String.Format("{0}-{1}", ktoVon, ktoBis);
                            XmlElement element = xmlDocFktKtoP.CreateElement("Konto");
                            element.InnerXml = String.Format("<hfTyp>{0}</hfTyp><hfNr>{1}</hfNr><FktErg>{2}</FktErg><SKI>{3}</SKI><Status>{4}</Status>", hfTyp, hfNr, fktErg, skiKtoFkt, (ret == 2) ? (ErrCodeToString(errCode)) : ("wird demnächst ungültig"));
                            element.Attributes.Append(attr);
                            Trace.WriteLine(element.OuterXml);
                            dsP.AppendChild(element);
                        }
                    }

                    // Status 1 or 2 means at least one row failed, so the report is produced and
                    // shown.
                    if (inventoryItem.Status != StatusSpt.StatusGreen)
                    {
                        string piti = @"type='text/xsl' href='Torderel.Irw.Funktionspruefung.xsl' xml:lang='de' lang='de'";
                        XmlProcessingInstruction pi = xmlDocFktKtoP.CreateProcessingInstruction("xml-stylesheet", piti);
                        // Inserted before the root element so that it follows the XML declaration.
                        xmlDocFktKtoP.InsertBefore(pi, xmlDocFktKtoP.DocumentElement);

                        XmlNode obInfos = XmlHelper.AddObInfos(xmlDocFktKtoP, inventoryItem);

                        XmlNode xmlFktCols = xmlDocFktKtoP.CreateNode(XmlNodeType.Element, "Columns", xmlDocFktKtoP.NamespaceURI);
                        XmlHelper.AddColCaption(xmlFktCols, "Kontenbereich");
                        XmlHelper.AddColCaption(xmlFktCols, hfTypField);
                        XmlHelper.AddColCaption(xmlFktCols, hfNrField);
                        XmlHelper.AddColCaption(xmlFktCols, "FktErg");
                        XmlHelper.AddColCaption(xmlFktCols, "SKI");
                        XmlHelper.AddColCaption(xmlFktCols, "Status");
                        // Columns is placed directly after the client info node returned by
                        // XmlHelper.AddObInfos.
                        xmlDocFktKtoP.DocumentElement.InsertAfter(xmlFktCols, obInfos);

                        string fktPruefFileName = XmlHelper.TransformAndWrite(fktPruefFileNameTmpl, xsltFileName, inventoryItem, xmlDocFktKtoP);
                        // Start Browser
                        browser.Start(fktPruefFileName);
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure, including the data path exception thrown above, is wrapped
                // together with the current data path.
                throw new InventoryCheckFunktionsPruefungException("DataPath: " + dataPath, e);
            }
            // True whenever no exception occurs; the outcome itself is carried in the item's
            // status and texts.
            return true;
        }

		/// <summary>
		/// Always throws: the check runs only per item, via GetStatus.
		/// </summary>
		public override List<IInventoryItem> GetStati(string dataPath, out int defaultStatus)
		{
			throw new InventoryCheckUnsupportedException("Aufruf nur für einzelne OB's erlaubt");
		}
    }
}
