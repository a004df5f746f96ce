/*
 * Builds a per-client, per-year export folder and fills it with CSV files and exporter runs,
 * grouped into numbered subfolders by processing order. GetStatus recreates the folder and writes
 * the current general and open-item data into subfolder 1. It then loads the booking batches and
 * lets the Add* methods append change rows for tax type, account functions, tax keys and open-item
 * use to the same table. After sorting by processing mark, date and number, each row gets a group
 * number and is written by WriteRow: batch rows go to the external exporter, the rest become lines
 * in a CSV file whose header is written once.
 */
using System;
using System.Collections.Generic;
using Torderel.Irw.InventoryCheck.Interfaces;
using Torderel.Irw.InventoryCheck.Business;
using System.Data;
using System.Diagnostics;
using System.IO;

namespace Torderel.Irw.InventoryCheck.BestandsaufbauImpl
{
    public class ToolExportData : QueryStatusBase
    {
        /// <summary>
        /// Tags used in two ways: the first column of change rows tells WriteRow which CSV file a
        /// row goes to, and the tag names the file "DTVF_&lt;tag&gt;.csv" and appears in its
        /// header.
        /// </summary>
        private const string identifierAllgMdtDataVO1 = "AllgMdtDaten";
        private const string identifierOPosDataVO1 = "OPosDaten";
        private const string identifierBuStStamm = "BuStStamm";
        private const string identifierFkt = "IndivFkt";
        private const string identifierUschl = "IndivUschl";
       
        /// <summary>
        /// Returns true or throws; every failure, including the one raised when no batches are
        /// found, is wrapped by the outer catch into a list-creation exception that carries the
        /// export path.
        /// </summary>
        public override bool GetStatus(string dataPath, IInventoryItem inventoryItem)
        {
            // All exports share one fixed subfolder of the user's temp path, which is created on
            // first use.
            string baseDir = Path.GetTempPath() + "Torderel\\Kanzlei-Rechnungswesen";
            if (!Directory.Exists(baseDir))
            {
                Directory.CreateDirectory(baseDir);
            }
            // Each item gets its own folder; for example Consultant 1234, Client 56 and Year 2023
            // give "<base>\1234-56-2023".
            string exportPath = String.Format("{0}\\{1}-{2}-{3}", baseDir, inventoryItem.Consultant, inventoryItem.Client, inventoryItem.Year); 
            //delete existing directory and recreate it for the process
            if (Directory.Exists(exportPath))
            {
                // The recursive delete is needed because WriteHeader skips existing files and rows
                // are appended, so files from an earlier run would otherwise get duplicate lines.
                Directory.Delete(exportPath, true);
            }
            Directory.CreateDirectory(exportPath);
            try
            {
                // Base argument list for the exporter, with the fiscal year passed as WJBeginn;
                // WriteRow appends the target folder and batch id for each batch.
                string krExpParams = String.Format("KRExport.exe -Berater:{0} -Mandant:{1} -WJBeginn:{2} -DatenkategorieId:21 -Format:\"Buchungsstapel\" -Formatversion:\"3\" -Zieldatei:\"DTVF_BuStapel.csv\" -Sortierungsmodus:0 -Datenpfad:\"{3}\"",
                    inventoryItem.Consultant, inventoryItem.Client, inventoryItem.Year, dataPath);
                // Header key with zero-padded parts; for example 1234, 56 and 2023 give
                // "0001234;00056;00002023".
                string bmj = String.Format("{0:D7};{1:D5};{2:D8}", inventoryItem.Consultant, inventoryItem.Client, inventoryItem.Year);
                var dt = GetAllgDataVO1(dataPath, inventoryItem);
                Write2VO1(exportPath, dt, bmj, krExpParams, identifierAllgMdtDataVO1);
                // Open-item settings are exported only when the status is positive; otherwise no
                // DTVF_OPosDaten.csv is created.
                var oposNutzung = Pruefen.GetOposNutzenStatus(dataPath, inventoryItem);
                if ( oposNutzung >0 )
                {
                    dt = GetOposDataVO1(dataPath, inventoryItem);
                    Write2VO1(exportPath, dt, bmj, krExpParams, identifierOPosDataVO1);
                }
                DataSet stApelDs = GetStapelVkz(dataPath, inventoryItem);
                // Without a result table nothing further is exported, and the exception below is
                // caught and wrapped again by the catch at the end.
                if (null != stApelDs && stApelDs.Tables.Count > 0)
                {
                    DataTable destDataTable = stApelDs.Tables[0];
                    stApelDs.DataSetName = "AenderungsStatus";
                    destDataTable.TableName = "AenderungsListe4Exp";
                    // Each Add* call appends its change rows to the batch table, so all entries
                    // share one column layout and are sorted and numbered together.
                    AddUstVkz(dataPath, inventoryItem, destDataTable);
                    AddKtoFuncPureVkz(dataPath, inventoryItem, destDataTable);
                    AddKtoFuncVkz(dataPath, inventoryItem, destDataTable);
                    AddUschlVkz(dataPath, inventoryItem, destDataTable);
                    AddOposVkz(dataPath, inventoryItem, destDataTable);

                    foreach (DataRow row in destDataTable.Rows)
                    {
                        // Runs before the sort columns are dropped, so it still has
                        // FestschreibeVkz and Festschreibedatum in each row.
                        DataSpt.BuildVkzEntry(row);
                    }
                    // ToTable copies the rows in view order; iterating the original table's Rows
                    // would still give insertion order.
                    destDataTable.DefaultView.Sort = "FestschreibeVkz asc, Festschreibedatum asc, Festschreibenummer asc";
                    DataTable dataTable = destDataTable.DefaultView.ToTable();

                    // The sorted copy replaces the original in the data set, and destDataTable
                    // then points to the copy, so the loop below works on sorted rows.
                    stApelDs.Tables.Remove(destDataTable);
                    stApelDs.Tables.Add(dataTable);
                    destDataTable = dataTable;

                    // Both columns were needed only for sorting and are not part of the written
                    // output.
                    destDataTable.Columns.Remove("Festschreibedatum");
                    destDataTable.Columns.Remove("FestschreibeVkz");
                    destDataTable.Columns["VkzDat"].Caption = "VKZ/Datum";
                    destDataTable.Columns["Festschreibenummer"].Caption = "Festschr.Nr";
                    // Added without a type, so the column holds strings and vo is stored as text.
                    destDataTable.Columns.Add("Verarbeitungsordnung");
                    // vo is the group number, which is also the name of the output subfolder;
                    // hatBmjId records whether the current group has already seen a row with a
                    // positive number.
                    short vo = 1;
                    bool hatBmjId = false;
                    DataRow prevRow = null;
                    foreach (DataRow row in destDataTable.Rows)
                    {
                        object fsNummer = row["Festschreibenummer"];
                        // A new group starts at the first non-positive number that follows
                        // positive ones; for example the numbers 3, 4, -1, -1, 5, -1 give the
                        // groups 1, 1, 2, 2, 2, 3.
                        if ( (short)fsNummer > 0 )
                        {
                            hatBmjId = true;
                        }
                        else if (hatBmjId)
                        {
                            vo++;
                            hatBmjId = false;
                        }
                        row["Verarbeitungsordnung"] = vo;
                        // Only a row that equals its direct predecessor is skipped, so duplicates
                        // that are not next to each other are still written.
                        if (!CompareRows(prevRow, row))
                        {
                            WriteRow(exportPath, vo, row, bmj, krExpParams);
                        }
                        prevRow = row;
                    }
                }
                else
                {
                    throw new InventoryCheckModifactionListCreationException("Exportpath: " + exportPath);
                }
            }
            catch (Exception exc)
            {
                throw new InventoryCheckModifactionListCreationException("Exportpath: "+exportPath, exc);
            }
            return true;
        }

		/// <summary>
		/// Bulk queries are rejected; this export runs for one item at a time through GetStatus.
		/// </summary>
		public override System.Collections.Generic.List<IInventoryItem> GetStati(string dataPath, out int defaultStatus)
		{
			throw new InventoryCheckUnsupportedException("Aufruf nur für einzelne OB's erlaubt"); 
		}

        /// <summary>
        /// Builds a comparison key from the tag, VkzDat, group, number and new value, joined
        /// without separators.
        /// </summary>
        private static String ToDetString(DataRow row)
        {
            return row[0].ToString()
                + row["VkzDat"].ToString()
                + row["Verarbeitungsordnung"]
                + row["Festschreibenummer"]
                + row["WertNeu"];
        }
        /// <summary>
        /// A null predecessor counts as different, so the first row is always written; rows with a
        /// different column count never match.
        /// </summary>
        private static bool CompareRows(DataRow row0, DataRow row1)
        {
            if (null == row0 || null == row1)
                return false;
            if (row0.ItemArray.Length != row1.ItemArray.Length)
                return false;
            string data0 = ToDetString(row0);
            string data1 = ToDetString(row1);
            if (data0 != data1)
                return false;
            return true;
        }
        /// <summary>
        /// Writes the fixed header line only when the file does not exist yet and adds no line
        /// break, because every data line written later starts with one; the type name and bmj key
        /// are the only variable fields.
        /// </summary>
        private void WriteHeader(string fileName, string typeName, string bmj)
        {
            if (File.Exists(fileName))
                return;
            string vkz = "50";
            string fschrNr = "";
            string typeIdentifier = "1";

            string strOut = String.Format("DTVF;001;{0};{1};{2};{3};\";\";\";\";{4};;",
                vkz, typeName, typeIdentifier, fschrNr, bmj);
            string dat = "";
            strOut += ";;\";\";;;;" + dat + ";;;;;";
            File.AppendAllText(fileName, strOut);
        }
        /// <summary>
        /// Creates the subfolder for group vo on demand and then sends the row to a CSV file or to
        /// the exporter.
        /// </summary>
        private void WriteRow(string expPathBase, short vo, DataRow row, string bmj, string krExpParams)
        {
            expPathBase = expPathBase + "/" + vo.ToString();
            if (!Directory.Exists(expPathBase))
            {
                Directory.CreateDirectory(expPathBase);
            }
            string name = row[0].ToString();
            // The four tagged kinds of change rows are appended as one line each, containing the
            // prepared WertNeu text.
            if (name == identifierFkt || name == identifierUschl || name == identifierBuStStamm || name == identifierOPosDataVO1)
            {
                string outPath = expPathBase + "/DTVF_" + name + ".csv";
                WriteHeader(outPath, name, bmj);
                string strOut = String.Format(@"{0}{1}", Environment.NewLine, row["WertNeu"].ToString());
                File.AppendAllText(outPath, strOut);
            }
            else
            {
                // Any other first-column value is treated as a booking batch, and its WertNeu is
                // passed as the batch id.
                string cmdLineParams = krExpParams
                   + string.Format(" -Zieldatenpfad:\"{0}\" -BuchungsstapelId:{1}", expPathBase, row["WertNeu"].ToString());

                Process docEditorProc = Process.Start("KrExport.exe", cmdLineParams);
                // Waiting for the exit makes the exports run one after another, in the sorted row
                // order.
                docEditorProc.WaitForExit();
                docEditorProc.Dispose();
            }
            

        }
        /// <summary>
        /// Writes only the first row of dt into group 1; an empty table leaves no file and no
        /// folder.
        /// </summary>
        private void Write2VO1(string expPathBase, DataTable dt, string bmj, string krExpParams, string identifierFile)
        {
            DataRowCollection rows = dt.Rows;
            if (rows.Count == 0)
                return;
            DataRow row = rows[0];
            expPathBase += "/1";
            if (!Directory.Exists(expPathBase))
            {
                Directory.CreateDirectory(expPathBase);
            }
            string outPath = expPathBase + "/DTVF_" + identifierFile + ".csv";

            WriteHeader(outPath, identifierFile, bmj);
            string strOut = Environment.NewLine;
            // Each value is prefixed with a semicolon, so values 1 and 2 give the line ";1;2";
            // DBNull values become empty fields.
            foreach (Object item in row.ItemArray)
            {
                strOut += string.Format(@";{0}", item.ToString());
            }
            File.AppendAllText(outPath, strOut);
        }
        /// <summary>
        /// Reads the general client data row that is current (DelVersion equal to int.MaxValue) and
        /// whose date range contains the item's year; the template, the client id, the year and the
        /// data path are passed to GetAllgDataVkz.
        /// </summary>
        private DataTable GetAllgDataVO1(string dataPath, IInventoryItem inventoryItem)
        {
            try
            {
                return DataSpt.GetAllgDataVkz(@"Select WjAnf, WjEnd, Skr, NutzungSKRFolgejahr, LaengeSachKtoNr,
                NutzungKtoFktIndiv, NutzungKtoFktKanz, NutzungAnspFktIndv, NutzungAnspFktKanz, NutzungAnspFktStand,
                BranchenloesungsId, USTBesteuerungsArt, AufhebBelegdatumspruef, NationalesRecht, Basiswaehrung,
                NutzungNaturalbuchfuehrung, NutzungFinanzrechnung
                from TORDEREL.u_irw_AllgemeineMdtDaten as allgMdt 
                  where allgMdt.[DelVersion] = 0x7FFFFFFF
                AND    allgMdt.MdtId =  {0}
                AND {1} between datumVon and datumBis            
                ", inventoryItem.MdtId, inventoryItem.Year,dataPath);
            }
            catch (Exception exc)
            {
                throw new InventoryCheckModifactionListCreationException(@"Select WjAnf, WjEnd, Skr, NutzungSKRFolgejahr, LaengeSachKtoNr,
                NutzungKtoFktIndiv, NutzungKtoFktKanz, NutzungAnspFktIndv, NutzungAnspFktKanz, NutzungAnspFktStand,
                BranchenloesungsId, USTBesteuerungsArt, AufhebBelegdatumspruef, NationalesRecht, Basiswaehrung,
                NutzungNaturalbuchfuehrung, NutzungFinanzrechnung
                from TORDEREL.u_irw_AllgemeineMdtDaten as allgMdt 
                  where allgMdt.[DelVersion] = 0x7FFFFFFF
                AND    allgMdt.MdtId =  {0}
                AND {1} between datumVon and datumBis            
                ", exc);
            }
        }
        /// <summary>
        /// Same pattern as GetAllgDataVO1, for the current open-item settings row whose date range
        /// contains the year.
        /// </summary>
        private DataTable GetOposDataVO1(string dataPath, IInventoryItem inventoryItem)
        {
            try
            {
                return DataSpt.GetAllgDataVkz(@"Select OpKontengruppe1, OpKontengruppe2, OpKontengruppe3, OpKontengruppe4, OpKontengruppe5,
                OpKontengruppe6,OpKontengruppe7,OpKontengruppe8,OpKontengruppe9, 
                AusgleichRnrFaelligkeit,ForderungsartUnterstuetzenDeb, FaelligkeitGutschriftDeb, 
                FaelligkeitGutschriftKred, ZahlbedNrDeb, FaelligTageDeb, ZahlkondNrKred, 
                Zahlart1Tage, Zahlart2Tage, Zahlart4Tage, Zahlart5Tage, 
                Zahlart1Skonto,Zahlart2Skonto, Zahlart4Skonto,Zahlart5Skonto,
                Zahlart3TageBrutto
                from TORDEREL.u_irw_OposMandantendaten as oposMdt 
                  where oposMdt.[DelVersion] = 0x7FFFFFFF
                AND    oposMdt.MdtId =  {0}
                AND {1} between oposMdt.DatumVon and oposMdt.DatumBis            
                ", inventoryItem.MdtId, inventoryItem.Year,dataPath);
            }
            catch (Exception exc)
            {
                throw new InventoryCheckModifactionListCreationException(@"Select OpKontengruppe1, OpKontengruppe2, OpKontengruppe3, OpKontengruppe4, OpKontengruppe5,
                OpKontengruppe6,OpKontengruppe7,OpKontengruppe8,OpKontengruppe9, 
                AusgleichRnrFaelligkeit,ForderungsartUnterstuetzenDeb, FaelligkeitGutschriftDeb, 
                FaelligkeitGutschriftKred, ZahlbedNrDeb, FaelligTageDeb, ZahlkondNrKred, 
                Zahlart1Tage, Zahlart2Tage, Zahlart4Tage, Zahlart5Tage, 
                Zahlart1Skonto,Zahlart2Skonto, Zahlart4Skonto,Zahlart5Skonto,
                Zahlart3TageBrutto
                from TORDEREL.u_irw_OposMandantendaten as oposMdt 
                  where oposMdt.[DelVersion] = 0x7FFFFFFF
                AND    oposMdt.MdtId =  {0}
                AND {1} between oposMdt.DatumVon and oposMdt.DatumBis            
                ", exc);
            }
        }
        /// <summary>
        /// Loads the booking batches of category 10 for the client and year; the batch id is cast
        /// to text in WertNeu, and a missing number becomes -1 so that the grouping in GetStatus
        /// treats the batch as not numbered.
        /// </summary>
        private DataSet GetStapelVkz(string dataPath, IInventoryItem inventoryItem)
        {
            string sqlStr = String.Format(@"
                        Select 
(Stapelnummer + ', ' + Stapelbezeichnung) as Bezeichnung, '' as WertAlt, CAST(StapelIdentifikator as nvarchar(12)) as WertNeu , 
                                IsNull(Festschreibenummer,-1) as Festschreibenummer,'' as VkzDat, Festschreibedatum, FestschreibeVkz
                                from TORDEREL.[ft_irw_BuchungsstapelView]({0},{1}, 0x7FFFFFFe) as stapel
                                  where stapel.Stapelkategorie = 10 --AND FestschreibeVkz IS NOT NULL
                                order by Bearbeitungsstatus, FestschreibeVkz, Festschreibedatum", inventoryItem.MdtId, inventoryItem.Year);

            try
            {

                // The formatted SQL text is also the message of the wrapped exception, so a
                // failure shows the exact query.
                SqlHelper hlp = new SqlHelper();
                return hlp.GetResult(sqlStr, CommandType.Text, dataPath);
            }
            catch (Exception exc)
            {
                throw new InventoryCheckModifactionListCreationException(sqlStr, exc);
            }
        }
        /// <summary>
        /// Reads every version of the general data (with no DelVersion filter), each dated by the
        /// entry time of its inserting transaction and ordered by processing mark and date, and
        /// records changes of the tax type.
        /// </summary>
        private void AddUstVkz(string dataPath, IInventoryItem inventoryItem, DataTable dt)
        {
            try
            {
                DataTable auDt = DataSpt.GetAllgDataVkz(
                    @"Select DatumVon, DatumBis, UstBesteuerungsArt, allgMdt.InsVersion, IsNull(hvkz.Verarbeitungskennzeichen, 0) as Verarbeitungskennzeichen,
                EntryTime as Festschreibedatum, NutzungKtoFktIndiv, NutzungKtoFktKanz 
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
                order by Verarbeitungskennzeichen, Festschreibedatum", inventoryItem.MdtId, inventoryItem.Year,dataPath);
                DataRow prevAuRow = null;
                object prevVal = null;
                foreach (DataRow auRow in auDt.Rows)
                {
                    var val = auRow["UstBesteuerungsArt"];
                    var nutzungKtoFktIndiv = auRow["NutzungKtoFktIndiv"];
                    var datumVon = auRow["DatumVon"];
                    var datumBis = auRow["DatumBis"];
                    var nutzungKtoFktKanz = auRow["NutzungKtoFktKanz"];
                    DataRow dataRow = null;
                    // The first version is reported only when it is the only one, with no old
                    // value; with two or more versions the first one only seeds prevVal.
                    if (null == prevAuRow)
                    {
                        if (auDt.Rows.Count == 1)
                        {
                            dataRow = DataSpt.AddOldNewVal("UstBesteuerungsArt", val, null, dt);
                        }
                    }
                    else if (!Conversion.Compare(val, prevVal))
                    {
                        dataRow = DataSpt.AddOldNewVal("UstBesteuerungsArt", val, prevVal, dt);
                    }
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierBuStStamm;
                        // WertNeu holds the CSV line for DTVF_BuStStamm.csv in the order end date,
                        // start date, tax type, individual-use flag.
                        dataRow["WertNeu"] = String.Format("{0};{1};{2};{3}", datumBis.ToString(), datumVon.ToString(), val.ToString(), nutzungKtoFktIndiv.ToString());
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow); 
                    }
                    prevVal = val;
                    prevAuRow = auRow;

                }
            }
            catch (Exception exc)
            {
                throw new InventoryCheckModifactionListCreationException("UstBesteuerungsArt", exc);
            }
        }
        /// <summary>
        /// Tracks the two account-function usage flags over the same version history; the result
        /// rows go to the same DTVF_BuStStamm.csv as the tax type rows.
        /// </summary>
        private void AddKtoFuncPureVkz(string dataPath, IInventoryItem inventoryItem, DataTable dt)
        {
            try
            {
                DataTable auDt = DataSpt.GetAllgDataVkz(
                    @"        
            Select distinct DatumVon, DatumBis, NutzungKtoFktIndiv, NutzungKtoFktKanz,
                    IsNull(hvkz.Verarbeitungskennzeichen, 0) as Verarbeitungskennzeichen, EntryTime as Festschreibedatum,
                    UstBesteuerungsArt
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
                // Both previous values start as null, so the first version is compared against
                // null.
                object prevValIndiv = null;
                object prevValKanz = null;
                foreach (DataRow auRow in auDt.Rows)
                {
                    var nutzungKtoFktKanz = auRow["NutzungKtoFktKanz"];
                    var nutzungKtoFktIndiv = auRow["NutzungKtoFktIndiv"];
                    var ustBesteuerungsArt = auRow["UstBesteuerungsArt"];
                    var datumVon = auRow["DatumVon"];
                    var datumBis = auRow["DatumBis"];
                    DataRow dataRow = null;
                    // Only one row is produced per version; when both flags change together, only
                    // the Indiv change is reported.
                    if (!Conversion.Compare(nutzungKtoFktIndiv, prevValIndiv))
                    {
                        dataRow = DataSpt.AddOldNewVal("NutzungKtoFktIndiv", Conversion.KtoNutzungToString(nutzungKtoFktIndiv), Conversion.KtoNutzungToString(prevValIndiv), dt);
                    }
                    else if (!Conversion.Compare(nutzungKtoFktKanz, prevValKanz))
                    {
                        dataRow = DataSpt.AddOldNewVal("NutzungKtoFktKanz", Conversion.KtoNutzungToString(nutzungKtoFktKanz), Conversion.KtoNutzungToString(prevValKanz), dt);
                    }
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierBuStStamm;
                        dataRow["WertNeu"] = String.Format("{0};{1};{2};{3}", 
                            datumBis.ToString(), datumVon.ToString(), ustBesteuerungsArt.ToString(), nutzungKtoFktIndiv.ToString());
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow); 
                    }
                    prevValIndiv = nutzungKtoFktIndiv;
                    prevValKanz = nutzungKtoFktKanz;
                }
            }
            catch (Exception exc)
            {
                throw new InventoryCheckModifactionListCreationException("NutzungKtoFktIndiv", exc);
            }
        }
        string KtFuncRow2String(int year, string ktoVon, string ktoBis, bool isKanz, DataRow row)
        {
            string outVal = "";
            if (null != row)
            {
                outVal = string.Format(@"{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10}", 
                ktoVon, ktoBis, row["ZusFkt"], row["HFTyp"], row["HFNr"], row["FE"], row["F2Proz"], 
                row["F2ProzNks"], row["F2Kto1"], row["F2Kto2"], isKanz?"K":"I");
            }
            else
            {
                outVal = string.Format(@"{0};{1};{2};{3};{4};{5};{6};{7};{8};{9};{10}", 
                ktoVon, ktoBis, "", "", "", "", "", "", "","", isKanz?"K":"I");
            }
            return outVal;
        }
        /// <summary>
        /// Walks every inserted and deleted version of the account functions, ordered by account
        /// range and then by date, and emits one change row per changed field plus a deletion row
        /// where one applies. Individual functions come from the client's own id with the flag I,
        /// firm-level ones from the consultant's id row (MdtNr 0) with the flag K, each only when
        /// the matching usage flag is 1. The hvkz columns give the version window of the highest
        /// processing mark and are null when no window matches.
        /// </summary>
        void AddKtoFuncVkz(string dataPath, IInventoryItem inventoryItem, DataTable dt)
        {
            try
            {
                DataTable auDt = DataSpt.GetAllgDataVkz(
                    @"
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
                order by ktoVon, ktoBis, Verarbeitungskennzeichen, Festschreibedatum, DelVer", inventoryItem.MdtId, inventoryItem.Year, inventoryItem.Consultant,dataPath);

                DataRow prevAuRow = null;
                DataRow bottomAuRow = null;
                string  prevKtoRange = null;
                int bottomDelVersion = 0;
                foreach (DataRow auRow in auDt.Rows)
                {
                    DataRow dataRow = null;
                    var nutzungKtoFktKanz = auRow["NutzungKtoFktKanz"];
                    bool isKanz = false;
                    if (null != nutzungKtoFktKanz)
                    {
                        // The Kanz usage flag chooses the label and the last field of the output
                        // line.
                        isKanz = (short)nutzungKtoFktKanz > 0;
                    }
                    short ktoLen = (short)auRow["LaengeSachKtoNr"];
                    string ktoVon = auRow["ktoVon"].ToString();
                    ktoVon = DataSpt.KtoShortOf(ktoVon, ktoLen);
                    string ktoBis = auRow["ktoBis"].ToString();
                    ktoBis = DataSpt.KtoShortOf(ktoBis, ktoLen);
                    // Label of the account range, for example " - Kto:1000-1099", or " - Kto:1000"
                    // when both ends are equal; K ranges use " - K-Kto:".
                    string ktoRange = (isKanz?" - K-Kto:": " - Kto:") + ktoVon;
                    if (ktoBis != ktoVon)
                        ktoRange += "-" + ktoBis;
                    // A new range resets prevAuRow, so its first version is compared against
                    // nothing instead of against the last version of the range before it.
                    if (ktoRange != prevKtoRange)
                    {
                        prevAuRow = null;
                    }
                    prevKtoRange = ktoRange;
                    byte f2ProzNksOfRow = (byte)auRow["F2ProzNks"];
                    object hfTypOfRow = DataSpt.ValOf("HFTyp", auRow);
                    int insVers = (int)auRow["InsVer"];
                    int delVers = (int)auRow["DelVer"];
                    // When this version and the one before it are both still current (DelVer equal
                    // to int.MaxValue) and HFTyp is between 4 and 7, the previous row is dropped,
                    // so all fields count as new.
                    if (delVers == bottomDelVersion && delVers == int.MaxValue)
                    {
                        if (hfTypOfRow != null)
                        {
                            byte hfTyp = (byte)hfTypOfRow;
                            if (hfTyp >3 && hfTyp < 8)
                            {
                                prevAuRow = null;
                            }
                        }
                    }
                    object hkvzInsVer = auRow["hkvzInsVer"];
                    // Without a matching window the bounds stay -1 and int.MaxValue, so every
                    // deleted version falls inside them.
                    int hkvzVersInner = -1;
                    if (hkvzInsVer != System.DBNull.Value)
                    {
                        hkvzVersInner = Convert.ToInt32(hkvzInsVer);
                    }
                    hkvzInsVer = auRow["hkvzDelVer"];
                    int hkvzVersOuter = int.MaxValue;
                    if (hkvzInsVer != System.DBNull.Value)
                    {
                        hkvzVersOuter = Convert.ToInt32(hkvzInsVer);
                    }

                    // Each field is compared separately with the previous version of the same
                    // range; every resulting row is tagged for DTVF_IndivFkt.csv and carries the
                    // complete current line, not just the changed field.
                    dataRow = DataSpt.AddOldNewVal("ZusFkt" + ktoRange, DataSpt.StRechTypToString("ZusFkt", auRow), DataSpt.StRechTypToString("ZusFkt", prevAuRow), dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierFkt;
                        dataRow["WertNeu"] = KtFuncRow2String(inventoryItem.Year, ktoVon, ktoBis, isKanz, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }

                    dataRow = DataSpt.AddOldNewVal("HFTyp" + ktoRange, Conversion.HFTypToString(hfTypOfRow), DataSpt.HFTypToString("HFTyp", prevAuRow), dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierFkt;
                        dataRow["WertNeu"] = KtFuncRow2String(inventoryItem.Year, ktoVon, ktoBis, isKanz, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }

                    dataRow = DataSpt.AddOldNewVal("HFNr", ktoRange, auRow, prevAuRow, dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierFkt;
                        dataRow["WertNeu"] = KtFuncRow2String( inventoryItem.Year, ktoVon, ktoBis, isKanz, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }

                    dataRow = DataSpt.AddOldNewVal("FE", ktoRange, auRow, prevAuRow, dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierFkt;
                        dataRow["WertNeu"] = KtFuncRow2String( inventoryItem.Year, ktoVon, ktoBis, isKanz, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }

                    dataRow = DataSpt.AddOldNewVal("F2Proz" + ktoRange, DataSpt.F2ProzToString("F2Proz", auRow, f2ProzNksOfRow),
                        DataSpt.F2ProzToString("F2Proz", prevAuRow, f2ProzNksOfRow), dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierFkt;
                        dataRow["WertNeu"] = KtFuncRow2String( inventoryItem.Year, ktoVon, ktoBis, isKanz, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }

                    dataRow = DataSpt.AddOldNewValDefault0("F2Kto1", ktoRange, auRow, prevAuRow, ktoLen, dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierFkt;
                        dataRow["WertNeu"] = KtFuncRow2String( inventoryItem.Year, ktoVon, ktoBis, isKanz, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }
                    dataRow = DataSpt.AddOldNewValDefault0("F2Kto2", ktoRange, auRow, prevAuRow, ktoLen, dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierFkt;
                        dataRow["WertNeu"] = KtFuncRow2String( inventoryItem.Year, ktoVon, ktoBis, isKanz, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }

                    // dataRow now holds only the F2Kto2 result; a held deletion row is added when
                    // that comparison produced nothing and this version was not inserted by the
                    // deleting transaction.
                    if( null==dataRow && null != bottomAuRow && insVers != bottomDelVersion )
                    {
                        dt.Rows.Add(bottomAuRow);
                        bottomAuRow = null;
                    }
                    // A held deletion row lasts only while the next rows share its DelVer; for
                    // example a row deleted in version 10 followed by a row with DelVer
                    // int.MaxValue is dropped here.
                    if (bottomDelVersion != delVers)
                    {
                        bottomAuRow = null;
                    }
                    if (delVers != int.MaxValue)
                    {
                        // A deletion is reported only when its version lies within the window of
                        // the highest processing mark.
                        if( hkvzVersInner <= delVers && delVers <=  hkvzVersOuter)
                        {
                            bottomAuRow = DataSpt.AddOldNewVal("Gelöscht" + ktoRange, "gelöscht", "-", dt);
                            if (null != bottomAuRow)
                            {
                                // The deletion is dated by the deleting transaction; this also
                                // changes auRow, which becomes prevAuRow next.
                                auRow["Festschreibedatum"] = auRow["Deldatum"];
                                DataSpt.CopyStdDatToNewRow(auRow, bottomAuRow);
                                bottomAuRow[0] = identifierFkt;
                                bottomAuRow["WertNeu"] = KtFuncRow2String( inventoryItem.Year, ktoVon, ktoBis, isKanz, null);
                            }
                        }
                    }
                    bottomDelVersion = delVers;
                    prevAuRow = auRow;
                }
                // A deletion still held after the last version is added here.
                if (null != bottomAuRow)
                {
                    dt.Rows.Add(bottomAuRow);
                }
            }
            catch (Exception exc)
            {
                throw new InventoryCheckModifactionListCreationException("AddKtoFuncVkz", exc);
            }
        }
        /// <summary>
        /// Builds the line for DTVF_IndivUschl.csv: the tax key, the function fields and a final K
        /// or I; a null row leaves the fields empty for deletions.
        /// </summary>
        string UschlRow2String(int year, string uschl, bool isKanz, DataRow row)
        {
            string outVal = "";
            if (null != row)
            {
                outVal = string.Format(@"{0};{1};{2};{3};{4};{5};{6};{7};{8}", 
                    uschl, row["HFTyp"], row["HFNr"], row["FE"], row["F2Proz"],  row["F2ProzNks"], row["F2Kto1"], row["F2Kto2"], 
                    isKanz?"K":"I");
            }
            else
            {
                outVal = string.Format(@"{0};{1};{2};{3};{4};{5};{6};{7};{8}", 
                    uschl, "", "", "", "", "",  "", "", isKanz?"K":"I");
            }
            return outVal;
        }
        /// <summary>
        /// Same version walk as AddKtoFuncVkz, for tax keys 50 to 59, ordered by key; there is no
        /// HFTyp reset here and no ZusFkt field.
        /// </summary>
        void AddUschlVkz(string dataPath, IInventoryItem inventoryItem, DataTable dt)
        {
            try
            {
                DataTable auDt = DataSpt.GetAllgDataVkz(@"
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

                order by Uschl, Verarbeitungskennzeichen, Festschreibedatum, DelVer", inventoryItem.MdtId, inventoryItem.Year, inventoryItem.Consultant,dataPath);
                DataRow prevAuRow = null;
                DataRow bottomAuRow = null;
                string prevUschlRange = null;
                int bottomDelVersion = 0;
                foreach (DataRow auRow in auDt.Rows)
                {
                    DataRow dataRow = null;
                    int isIndiv = (short)auRow["IsIndiv"];
                    short uschlLen = (short)auRow["LaengeSachKtoNr"];
                    string uschl = auRow["Uschl"].ToString();
                    string uschlRange;
                    // The label and the K/I flag depend only on NutzungKtoFktIndiv: 0 means K, any
                    // other value means I.
                    if (isIndiv > 0)
                    {
                        uschlRange = " - Uschl:"+ uschl;
                    }
                    else
                    {
                        uschlRange = " - K-Uschl:"+ uschl;
                    }
                    // A new tax key resets prevAuRow, so its first version has no old value.
                    if (uschlRange != prevUschlRange)
                    {
                        prevAuRow = null;
                    }
                    prevUschlRange = uschlRange;
                    byte f2ProzNksOfRow = (byte)auRow["F2ProzNks"];
                    object hfTypOfRow = DataSpt.ValOf("HFTyp", auRow);
                    int insVers = (int)auRow["InsVer"];
                    int delVers = (int)auRow["DelVer"];
                    object hkvzInsVer = auRow["hkvzInsVer"];
                    int hkvzVersInner = -1;
                    if (hkvzInsVer != System.DBNull.Value)
                    {
                        hkvzVersInner = Convert.ToInt32(hkvzInsVer);
                    }
                    hkvzInsVer = auRow["hkvzDelVer"];
                    int hkvzVersOuter = int.MaxValue;
                    if (hkvzInsVer != System.DBNull.Value)
                    {
                        hkvzVersOuter = Convert.ToInt32(hkvzInsVer);
                    }

                    dataRow = DataSpt.AddOldNewVal("HFTyp"+ uschlRange, Conversion.HFTypToString(hfTypOfRow), DataSpt.HFTypToString("HFTyp", prevAuRow), dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierUschl;
                        dataRow["WertNeu"] = UschlRow2String( inventoryItem.Year, uschl, isIndiv==0, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }

                    dataRow = DataSpt.AddOldNewVal("HFNr", uschlRange, auRow, prevAuRow, dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierUschl;
                        dataRow["WertNeu"] = UschlRow2String( inventoryItem.Year, uschl, isIndiv==0, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }

                    dataRow = DataSpt.AddOldNewVal("FE", uschlRange, auRow, prevAuRow, dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierUschl;
                        dataRow["WertNeu"] = UschlRow2String( inventoryItem.Year, uschl, isIndiv==0, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }

                    dataRow = DataSpt.AddOldNewVal("F2Proz" + uschlRange, DataSpt.F2ProzToString("F2Proz", auRow, f2ProzNksOfRow),
                        DataSpt.F2ProzToString("F2Proz", prevAuRow, f2ProzNksOfRow), dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierUschl;
                        dataRow["WertNeu"] = UschlRow2String( inventoryItem.Year, uschl, isIndiv==0, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }

                    dataRow = DataSpt.AddOldNewValDefault0("F2Kto1", uschlRange, auRow, prevAuRow, uschlLen, dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierUschl;
                        dataRow["WertNeu"] = UschlRow2String( inventoryItem.Year, uschl, isIndiv==0, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }
                    dataRow = DataSpt.AddOldNewValDefault0("F2Kto2", uschlRange, auRow, prevAuRow, uschlLen, dt);
                    if (null != dataRow)
                    {
                        dataRow[0] = identifierUschl;
                        dataRow["WertNeu"] = UschlRow2String( inventoryItem.Year, uschl, isIndiv==0, auRow);
                        DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                    }


                    // dataRow holds only the F2Kto2 result, and the held deletion row follows the
                    // same rules as in AddKtoFuncVkz.
                    if (null == dataRow && null != bottomAuRow && insVers != bottomDelVersion)
                    {
                        dt.Rows.Add(bottomAuRow);
                        bottomAuRow = null;
                    }
                    if (bottomDelVersion != delVers)
                    {
                        bottomAuRow = null;
                    }
                    if (delVers != int.MaxValue)
                    {
                        // As in AddKtoFuncVkz, only deletions within the window of the highest
                        // processing mark are reported.
                        if (hkvzVersInner <= delVers && delVers <= hkvzVersOuter)
                        {
                            bottomAuRow = DataSpt.AddOldNewVal("Gelöscht" + uschlRange, "gelöscht", "-", dt);
                            if (null != bottomAuRow)
                            {
                                auRow["Festschreibedatum"] = auRow["Deldatum"];
                                DataSpt.CopyStdDatToNewRow(auRow, bottomAuRow);
                                bottomAuRow[0] = identifierUschl;
                                bottomAuRow["WertNeu"] = UschlRow2String( inventoryItem.Year, uschl, isIndiv==0, null);
                            }
                        }
                    }
                    bottomDelVersion = delVers;
                    prevAuRow = auRow;
                }
                if (null != bottomAuRow)
                {
                    dt.Rows.Add(bottomAuRow);
                }

            }
            catch (Exception exc)
            {
                throw new InventoryCheckModifactionListCreationException("AddUschlVkz", exc);
            }
        }
        /// <summary>
        /// Adds one "Ja" row for each current open-item record with OposNutzen 1 whose inserting
        /// version lies in a window of the highest processing mark; the inner join leaves out
        /// records with no such window.
        /// </summary>
        void AddOposVkz(string dataPath, IInventoryItem inventoryItem, DataTable dt)
        {
            try
            {

                DataTable auDt = DataSpt.GetAllgDataVkz(
                    @"        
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

                string valueName = "Offene-Posten-Buchführung nutzen";
                foreach (DataRow auRow in auDt.Rows)
                {
                    // Tagged for DTVF_OPosDaten.csv of the row's group, so WriteRow writes the
                    // change there instead of passing it to the exporter as a batch.
                    DataRow dataRow = DataSpt.AddOldNewVal(valueName, "Ja", "", dt);
                    dataRow[0] = identifierOPosDataVO1;
                    DataSpt.AddNewRowToTable(dt, auRow, dataRow);
                }

            }
            catch (Exception exc)
            {
                throw new InventoryCheckModifactionListCreationException("AddOposVkz", exc);
            }
        }
    }
}
