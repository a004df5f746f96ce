/*
 * Actions that plug into the inventory check through QueryStatusBase: an opening-balance export
 * for one item, a program launcher for the whole list, a quick-info dialog fed from a database
 * query, and a check-details box. Single-item actions run through GetStatus. List-level calls to
 * them through GetStati throw InventoryCheckUnsupportedException. The launcher is the opposite: it
 * supports only GetStati. Any start or query failure is rethrown as a domain exception that
 * carries the command line or SQL text, so callers see what was attempted.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Torderel.Irw.InventoryCheck.CommonCtrls;
using Torderel.Irw.InventoryCheck.Business;
using System.Data;

namespace Torderel.Irw.InventoryCheck.BestandsaufbauImpl
{
    /// <summary>
    /// Exports the open-item opening balance of one consultant/client/year by running the external
    /// KrExport.exe and waiting for it to finish.
    /// </summary>
    public class ToolAnfangsbestand : Torderel.Irw.InventoryCheck.Interfaces.QueryStatusBase
    {
        private static string startCmdParamFormat = "-Berater:{0} -Mandant:{1} -WJBeginn:{2} -DatenkategorieId:21 -Format:\"Buchungsstapel\" -Zieldatenpfad:\"{3}\" -Zieldatei:\"{4}\" -Datenpfad:\"{5}\" -OposAnfangsbestandErzeugen:Ja";
        private static string expFileFormat = "DTVF_{0}-{1}-{2}_{3}.csv";

        /// <summary>
        /// Returns true after a successful export and false when the item has no open-item stock;
        /// either way the status text of the passed item is overwritten.
        /// </summary>
        public override bool GetStatus(string dataPath, Torderel.Irw.InventoryCheck.Interfaces.IInventoryItem inventoryItem)
        {
            // The status query works on a clone, so only the explicit Info/StatusText assignments
            // below change the caller's item.
            Torderel.Irw.InventoryCheck.Interfaces.IInventoryItem loopItem = inventoryItem.Clone();
            int st = Pruefen.GetOposNutzenStatus(dataPath, loopItem);
            // Any positive status counts as usable open-item stock; zero or negative skips the
            // export.
            if (st > 0)
            {
                string fileName = "";
                string targetPath;
                string startArgs;

                // The current time's default string form has spaces turned into underscores and
                // dots, slashes and colons stripped, so the name is a valid, per-run unique file name; its
                // exact layout follows the current culture.
                fileName = string.Format(expFileFormat, loopItem.Consultant, loopItem.Client, loopItem.Year
                    , DateTime.Now.ToString().Replace(' ', '_').Replace(".", string.Empty).Replace("/", string.Empty).Replace(":", string.Empty));

                // The export always lands in the user's Personal (documents) folder, which is also
                // reported back in the status text.
                targetPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                startArgs = string.Format(startCmdParamFormat, loopItem.Consultant, loopItem.Client, loopItem.Year
                    , targetPath, fileName, loopItem.Datapath);

                // The exporter is resolved against the process's current directory, so changing
                // that directory before this call changes which executable is started.
                string cmd = Environment.CurrentDirectory + @"\KrExport.exe";
                try
                {
                    using (Process p = System.Diagnostics.Process.Start(cmd, startArgs))
                    {
                        // Blocks until the exporter exits, so the status is only written once the file
                        // should exist.
                        p.WaitForExit();
                    }
                    inventoryItem.Info = inventoryItem.StatusText = "Exportiert->" + targetPath + @"\" + fileName;
                }
                catch (Exception e)
                {
                    // Wraps start failures with the full command line for diagnosis.
                    throw new Torderel.Irw.InventoryCheck.Interfaces.InventoryCheckToolStartFailedException(cmd + " " + startArgs, e);
                }
                return true;
            }
            inventoryItem.Info = inventoryItem.StatusText = "Kein Opos Bestand: Anfangsbestand kann nicht erzeugt werden";
            return false;
        }

        /// <summary>
        /// Only single opening balances are allowed; list-level calls always throw.
        /// </summary>
        public override List<Torderel.Irw.InventoryCheck.Interfaces.IInventoryItem> GetStati(string dataPath, out int defaultStatus)
        {
            throw new Torderel.Irw.InventoryCheck.Interfaces.InventoryCheckUnsupportedException("Aufruf nur für einzelne OB's erlaubt");
        }
    }

    /// <summary>
    /// does nothing ob if the complete inventory Item list is transmitted it starts the program provided via
    /// AdditionalInfo in  the GetStati routine. The query returns null.(The InventoryItemList is not changed) 
    /// </summary>
    public class RunApplication : Torderel.Irw.InventoryCheck.Interfaces.QueryStatusBase
    {
        public override bool GetStatus(string dataPath, Torderel.Irw.InventoryCheck.Interfaces.IInventoryItem inventoryItem)
        {
            throw new Torderel.Irw.InventoryCheck.Interfaces.InventoryCheckUnsupportedException("Aufruf nicht für einzelne OB's erlaubt");
        }

        public override List<Torderel.Irw.InventoryCheck.Interfaces.IInventoryItem> GetStati(string dataPath, out int defaultStatus)
        {
            defaultStatus = 0;
            // AdditionalInfo holds "command?arguments"; for example "tool.exe?-x" starts tool.exe
            // with "-x", and any text after a second '?' is ignored.
            string[] fn = this.AdditionalInfo.Split('?');
            if (fn != null && fn.Length > 0)
            {
                string cmd = fn[0].Trim();
                string param = fn.Length > 1 ? fn[1].Trim() : "";
                try
                {
                    // Fire-and-forget: unlike the export above, this does not wait for the program
                    // to exit.
                    Process.Start(cmd, param);
                }
                catch (Exception e)
                {
                    throw new Torderel.Irw.InventoryCheck.Interfaces.InventoryCheckToolStartFailedException(cmd + " " + param, e);
                }
            }
            // Null tells the caller the item list is unchanged.
            return null;
        }

    }

    public class Schnellinfo : Torderel.Irw.InventoryCheck.Interfaces.QueryStatusBase
    {

        public override bool GetStatus(string dataPath, Torderel.Irw.InventoryCheck.Interfaces.IInventoryItem inventoryItem)
        {
            DataTable dt = null;
            // Both branches build the same filter: client id, fiscal year and recyclerNr 0.
            string sql =
            (inventoryItem.Consultant > 0) ? string.Format(@"
                    Select *
                    from TORDEREL.v_irw_VerwaltI as verw
                    where 
                        verw.MdtId = {0} and
                        verw.WJ = {1} and
                        verw.recyclerNr=0", inventoryItem.MdtId, inventoryItem.Year, inventoryItem.Consultant)
            : string.Format(@"
                    Select *
                    from TORDEREL.v_irw_VerwaltI as verw
                    where 
                        verw.MdtId = {0} and
                        verw.WJ = {1} and
                        verw.recyclerNr=0", inventoryItem.MdtId, inventoryItem.Year);
            try
            {
                SqlHelper helper = new SqlHelper();
                System.Data.DataSet ds = helper.GetResult(sql, CommandType.Text, dataPath);
                // A missing or table-less result is treated as a query failure rather than showing
                // an empty dialog.
                if (ds != null && ds.Tables.Count > 0)
                {
                    dt = ds.Tables[0];
                }
                else
                {
                    throw new Torderel.Irw.InventoryCheck.Interfaces.InventoryCheckModifactionListCreationException(sql);
                }
            }
            catch (Exception e)
            {
                throw new Torderel.Irw.InventoryCheck.Interfaces.InventoryCheckModifactionListCreationException(sql, e);
            }
            // The first result table is handed to the dialog together with the item; the method
            // then always reports true.
            Torderel.Irw.InventoryCheck.CommonCtrls.SchnellinfoDialog.Show(dt, inventoryItem);
            return true;
        }

        public override List<Torderel.Irw.InventoryCheck.Interfaces.IInventoryItem> GetStati(string dataPath, out int defaultStatus)
        {
            throw new Torderel.Irw.InventoryCheck.Interfaces.InventoryCheckUnsupportedException("Aufruf nur für einzelne OB's erlaubt");
        }
    }

    // PruefeDetails

    public class PruefInfo : Torderel.Irw.InventoryCheck.Interfaces.QueryStatusBase
    {

        public override bool GetStatus(string dataPath, Torderel.Irw.InventoryCheck.Interfaces.IInventoryItem inventoryItem)
        {

            // The dialog appears only when the item has detailed check results; with none, nothing
            // is shown but true is still returned.
            string msg = inventoryItem.DetailedStatiToString();
            if (!string.IsNullOrEmpty(msg))
            {
                // The title identifies the item as consultant/client/year.
                string title = string.Format("Prüf-Details für {0}/{1}/{2}", inventoryItem.Consultant, inventoryItem.Client, inventoryItem.Year);
                Torderel.Irw.InventoryCheck.CommonCtrls.DetailsInfoBox.Show(title, msg, inventoryItem.Status);
            }
            return true;
        }

        public override List<Torderel.Irw.InventoryCheck.Interfaces.IInventoryItem> GetStati(string dataPath, out int defaultStatus)
        {
            throw new Torderel.Irw.InventoryCheck.Interfaces.InventoryCheckUnsupportedException("Aufruf nur für einzelne OB's erlaubt");
        }
    }

    
}
