/*
 * Reports clients whose fiscal periods carry an accounting purpose other than 50 or NULL. Both
 * public methods run the same base query through SqlHelper against the given data path. GetStatus
 * narrows the query to one client and year and updates the item it is given. GetStati reads every
 * matching period, builds one item per row, writes a report file and then opens it in Notepad.
 * GetRLZ turns the numeric RLZ column into the display text that both paths store in Info and
 * StatusText.
 */
using Torderel.Irw.InventoryCheck.Business;
using Torderel.Irw.InventoryCheck.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;

namespace Torderel.Irw.InventoryCheck.Rechnungslegungszweck
{
  public class Pruefung : QueryStatusBase
  {
    #region Fields

    /// <summary>
    /// Column order matters: GetStati reads MdtId, BerNr, MdtNr and datumVon by position 0 to 3,
    /// while GetRLZ reads RLZ by name. Sorting by BerNr, MdtNr and datumVon keeps all periods of
    /// one client next to each other, which the report's one-line-per-client check relies on.
    /// </summary>
    private const string sqlCmd = @"Select distinct allgMdt.MdtId, mdtTab.BerNr, mdtTab.MdtNr, allgMdt.datumVon, allgMdt.datumBis, numZu.RLZDefault as RLZ 
                from TORDEREL.u_irw_AllgemeineMdtDaten as allgMdt 
                    join TORDEREL.u_irw_MdtDatenNumZus as numZu
                        on numZu.MdtId = allgMdt.MdtId
                        AND numZu.[DelVersion] = 0x7FFFFFFF
                        And numZu.RLZDefault <> 50 and numZu.RLZDefault is not  NULL
                      JOIN [TORDEREL].[u_dzs_MdtIdTab] mdtTab
                        ON allgMdt.MdtId = mdtTab.mdtId
                        AND mdtTab.[RecyclerNr] = 0
                    where allgMdt.[DelVersion] = 0x7FFFFFFF
                    order by BerNr, MdtNr, datumVon 
                ";

    /// <summary>
    /// Placeholder 0 takes the client id and 1 takes the year, which must fall inside a period's
    /// datumVon to datumBis range.
    /// </summary>
    private const string sqlCmRanged =
      @" and allgMdt.MdtId = {0} AND {1} between allgMdt.datumVon and allgMdt.datumBis";

    /// <summary>
    /// Right-aligns the advisor number in 7 characters and the client number in 5; for example
    /// 1234, 56 and IFRS give "   1234-   56   IFRS".
    /// </summary>
    private const string ObFormat = "{0,7}-{1,5}   {2}";

    #endregion Fields

    /// <summary>
    /// Prüft den Status des RLZ der übergebenen Mandats-Mandant-Zuordnung.
    /// </summary>
    /// <param name="dataPath">Datenpfad</param>
    /// <param name="inventoryItem">Mandats-Mandant-Zuordnung (wird in der Methode angepasst)</param>
    /// <returns>true, wenn Prüfung auf RLZ erfolgreich durchgeführt werden konnte, sonst false.</returns>
    public override bool GetStatus(string dataPath, IInventoryItem inventoryItem)
    {
      SqlHelper sql = new SqlHelper();
      string cmRanged = String.Format(sqlCmRanged, inventoryItem.MdtId, inventoryItem.Year);
      DataSet resultSet = sql.GetResult(sqlCmd.Replace("order by", cmRanged + " order by"), CommandType.Text, dataPath);
      // The query exception is thrown only when no tables came back and SqlHelper reports an
      // error; an empty table leaves the item unchanged.
      if (resultSet != null && resultSet.Tables.Count > 0)
      {
        if (resultSet.Tables[0].Rows.Count > 0)
        {
          // Only the first matching period is used; any further rows are ignored.
          DataRow row = resultSet.Tables[0].Rows[0];
          {
            inventoryItem.Status = QueryStatus.StatusAlert;
            inventoryItem.StatusText = inventoryItem.Info = GetRLZInfoText(row);
          }
        }
      }
      else if (sql.LastError != null)
      {
        throw new InventoryCheckQueryException(sqlCmd, sql.LastError);
      }

      // Status is set above only when a row was found; otherwise the item keeps its incoming
      // status, and a status of -1 is marked as undefined so the method returns false.
      if (inventoryItem.Status == QueryStatus.NoStatus)
      {
        inventoryItem.Info = "undefined";
      }
      return inventoryItem.Status > QueryStatus.NoStatus;
    }

    /// <summary>
    /// Prüft den Status des RLZ für alle Mandanten mit abweichendem Rechnungslegungszweck im Datenpfad
    /// und schreibt das Ergebnis in eine Protokolldatei, die anschließend angezeigt wird.
    /// </summary>
    /// <param name="dataPath">Datenpfad</param>
    /// <param name="defaultStatus">der neue Default-Status wird festgelegt und zurückgegeben.</param>
    /// <returns>Liste der geprüften Mandats-Mandant-Zuordnungen</returns>
    public override System.Collections.Generic.List<IInventoryItem> GetStati(string dataPath, out int defaultStatus)
    {
      // defaultStatus is always 0 on return.
      defaultStatus = QueryStatus.StatusOk;
      // The report folder sits under the user's temp path and is created on first use.
      string errorLogPath = Path.GetTempPath() + @"Torderel\Kanzlei-Rechnungswesen\RLZPruefung";
      if (!Directory.Exists(errorLogPath)) Directory.CreateDirectory(errorLogPath);
      // The data path becomes part of the file name; for example C:\Daten\Kanzlei A gives
      // C__Daten_Kanzlei_A-RLZPruefung.txt.
      string fileSuffix = dataPath.Trim();
      fileSuffix = fileSuffix.Replace(":", "_");
      fileSuffix = fileSuffix.Replace(@"\", "_");
      fileSuffix = fileSuffix.Replace(@"/", "_");
      fileSuffix = fileSuffix.Replace(@" ", "_");
      errorLogPath = errorLogPath + @"\" + fileSuffix + "-RLZPruefung.txt";
      // Deleting first matters because every later write appends, so an old report would otherwise
      // just grow.
      if (File.Exists(errorLogPath)) File.Delete(errorLogPath);
      string firstMessage = "Prüfung Rechnungslegungszweck für Datenpfad: " + dataPath + Environment.NewLine + Environment.NewLine;
      File.AppendAllText(errorLogPath, firstMessage);
      // The column header has no trailing newline; each data line below starts with one instead.
      firstMessage = String.Format(ObFormat, "BerNr", "MdtNr", "Rechnungslegungszweck");
      File.AppendAllText(errorLogPath, firstMessage);

      List<IInventoryItem> inventoryItems = new List<IInventoryItem>();
      try
      {
        var sql = new SqlHelper();
        DataSet resultSet = sql.GetResult(sqlCmd, CommandType.Text, dataPath);
        if (resultSet != null && resultSet.Tables.Count > 0)
        {
          DataTable table = resultSet.Tables[0];
          if (table != null && table.Rows.Count > 0)
          {
            // Tracks the previous row's client, so a client with several periods gets one report
            // line but still one item per period.
            int oldMdtId = -1;
            foreach (DataRow row in table.Rows)
            {
              int mdtId = Convert.ToInt32(row[0]);
              int beNr = Convert.ToInt32(row[1]);
              int mdtNr = Convert.ToInt32(row[2]);
              // datumVon is read as an integer and passed as the item's third constructor
              // argument.
              int fromValue = Convert.ToInt32(row[3]);
              string rlz = GetRLZ(row);
              InventoryItem item = new InventoryItem(dataPath, mdtId, fromValue);
              {
                item.Client = mdtNr;
                item.Consultant = beNr;
                item.Status = QueryStatus.StatusAlert;
                item.Info = item.StatusText = GetRLZInfoText(rlz);
              }
              inventoryItems.Add(item);
              if (mdtId != oldMdtId)
              {
                string message = Environment.NewLine + String.Format(ObFormat, beNr, mdtNr, rlz);
                File.AppendAllText(errorLogPath, message);
              }
              oldMdtId = mdtId;
            }
            // NotePad erscheint erst am Ende der Prüfung:
            Process.Start("notepad.exe", "\"" + errorLogPath + "\"");
          }
        }
        else if (sql.LastError != null)
        {
          throw new InventoryCheckQueryException(sqlCmd, sql.LastError);
        }
      }
      catch (Exception ex)
      {
        // Every failure inside the try block, including the query exception above, is rethrown
        // wrapped; errors while preparing the report file happen before the try block and are not
        // wrapped.
        throw new InventoryCheckException("Ablauffehler:", ex);
      }
      return inventoryItems;
    }

    #region Private Methods

    private static string GetRLZInfoText(DataRow row)
    {
      return GetRLZInfoText(GetRLZ(row));
    }

    private static string GetRLZInfoText(string rlz)
    {
      return "Rechnungslegungszweck: " + rlz;
    }

    private static string GetRLZ(DataRow row)
    {
      object value = row["RLZ"];
      // A NULL value yields " NULL" with a leading space and skips the lookup.
      if (value == DBNull.Value) return " NULL";
      string result = "";
      int id = Convert.ToInt32(row["RLZ"]);
      switch (id)
      {
        case 11:
          result = "Frei 1";
          break;
        case 12:
          result = "Frei 2";
          break;
        case 30:
          result = "Steuerrecht";
          break;
        case 40:
          result = "Kalkulatorik";
          break;
        case 50:
          result = "Stuerrecht";
          break;
        case 64:
          result = "IFRS";
          break;
        // Ids without a name keep their number visible; for example 99 gives "unbekannte ID: 99".
        default:
          result = "unbekannte ID: " + id;
          break;
      }
      return result;
    }

    #endregion Private Methods
  }
}
