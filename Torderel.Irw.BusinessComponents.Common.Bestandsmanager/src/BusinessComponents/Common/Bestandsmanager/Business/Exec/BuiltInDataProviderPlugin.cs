/*
 * Runs export, import and deletion of one fiscal year's data set through an external plugin that
 * is chosen by the component IDs in a position entry's metadata. Each operation builds a failure
 * result, looks up the plugin in the loader and, only when a valid wrapper comes back, opens a
 * trace scope keyed by the plugin. It then computes the plugin flags from the parent job and its
 * delta collection, calls the plugin and records the plugin's integer result code in the trace.
 * Exceptions outside the plugin call go into the result object, and the method still returns it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Metadata;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Deltakonzept;
using Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Irw.SystemComponents.AppFrame.Interface;


namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
  /// <summary>
  /// Maps the base provider's Export, Import and Delete onto plugin calls, with the context's
  /// Consult, Client and WjBegin as the target key.
  /// </summary>
  internal class BuiltInDataProviderPlugin : BuiltInDataProviderBase
  {
    #region private members
    /// <summary>
    /// Created once per provider from the service's configuration manager and shared by all three
    /// operations for plugin lookup.
    /// </summary>
    private ReweBestandsdienstePluginLoader loadedPlugins;
    #endregion

    #region structors
    public BuiltInDataProviderPlugin(BestandsdiensteService diensteService, DatabaseAccess dataAccess)
        : base(diensteService, dataAccess)
    {
      // loaded pulgins store
      loadedPlugins = new ReweBestandsdienstePluginLoader(diensteService.ConfigDBManager);
    }
    #endregion

    #region public IBuiltInDataProvider members
    public override ServiceResultBestandsdienste<bool> Export(Torderel.Irw.Kernel.Context contextBmj, Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Auftrag.Position position)
    {
      // Starts as false, so every early exit (no plugin, invalid plugin, exception) reports
      // failure.
      ServiceResultBestandsdienste<bool> returnValue = new ServiceResultBestandsdienste<bool>(this.ValidationManager, false);
      try
      {
        PositionEntry source = position.Source as PositionEntry;
        PositionEntry destination = position.Destination as PositionEntry;

        // Export looks the plugin up by the source entry's component IDs, while Import uses the
        // destination's.
        KeyValuePair<string, ReweBestandsdienstePluginLoader.ReweBestandsdienstePluginWrapper> pos = loadedPlugins.GetPlugin(GetComponentIDs(source),
                TracingOpcodes.LoadPlugin);
        if ((pos.Value != null) && pos.Value.IsValid())
        {
          // Trace parameters p1 to p3 carry the context key, and p0 is later overwritten with the
          // plugin's return code.
          using (TraceScope ts = new TraceScope(TracingOpcodes.ExportWithPlugin, pos.Key,
            /*p0*/0, /*p1*/contextBmj.Consult, /*p2*/contextBmj.Client, /*p3*/contextBmj.WjBegin))
          {
            // Quelldateiname.
            string fileNameSrc = source.GetFileName();
            // Zieldateiname (kann im Plugin überschrieben werden mit einem anderen Dateinamen).
            source.GetFileNameTmp(destination, null, "zip");
            // TMP-Unterverzeichnis im BUILTIN-Ordner, in dem das Plugin exportieren soll.
            // ... für den Fall dass das Plugin schon Dateien im Zielordner vorfindet.
            string bestDir = Path.GetDirectoryName(fileNameSrc);
            // Wipes and recreates the source file's directory, so the emptiness check after the
            // call only sees files this plugin run produced.
            DatabaseAccess.DeleteFilesAndDirectory(bestDir, true);
            Directory.CreateDirectory(bestDir);
            DataAccess.AddDeletePath(bestDir);
            // Stays -1 if the plugin call throws, because the catch below swallows the exception,
            // so the trace then records -1.
            int iRc = -1;
            try
            {
              uint pluginFlags = 0;
              // Only an action named "ExportRecycler", compared case-insensitively, selects the
              // recycler export and sets the value 2 bit in the flags.
              bool bRecycler = (position.ParentAuftrag != null) && (position.ParentAuftrag.Action != null) &&
                                     position.ParentAuftrag.Action.Name.Equals("ExportRecycler", StringComparison.InvariantCultureIgnoreCase);
              if (bRecycler)
              {
                pluginFlags |= 2u;
              }

              // Plugin aufrufen
              if (bRecycler)
              {
                iRc = pos.Value.ExportRecycler(pluginFlags, ((ISpecificEnvironmentService)DiensteService.EnvironmentService).GetComponentIdBasis(), bestDir, contextBmj.Datapath,
                    (uint)contextBmj.Consult, (uint)contextBmj.Client, (uint)contextBmj.WjBegin);
              }
              else
              {
                iRc = pos.Value.Export(pluginFlags, ((ISpecificEnvironmentService)DiensteService.EnvironmentService).GetComponentIdBasis(), bestDir, contextBmj.Datapath,
                    (uint)contextBmj.Consult, (uint)contextBmj.Client, (uint)contextBmj.WjBegin);
              }
            }
            catch
            {
              // eigentlich muss das erst beim EnsureKeyObjectsExist kommen
            }

            // Success needs both a non-negative code and at least one file or subdirectory in
            // bestDir; a plugin that returns 0 but writes nothing leaves the result false.
            if (iRc >= 0)
            {
              // Plugin fand was aufzuzeichnen.
              if (((Directory.GetFiles(bestDir).Length != 0) || (Directory.GetDirectories(bestDir).Length != 0)))
              {
                // The caller expects the exported set in source.FileName, so it becomes a wildcard
                // over the directory, e.g. bestDir "D:\data\tmp" gives "D:\data\tmp\*.*".
                returnValue.Value = true;
                // wird in position.fileName zurückerwartet.. --> also merken --> in origenal BD nach Export sicherstellen dass KeyObjectEntries
                // wirklich auch im BD existieren
                source.FileName = Path.Combine(bestDir, "*.*");
              }
            }

            // Records the result code before closing the scope, whatever the outcome.
            ts.SetIntVal0(iRc);
            ts.Done();

          }
        }
      }
      catch (Exception ex)
      {
        // Any exception outside the plugin call, such as one from directory handling, is attached
        // to the result with the position.
        ErrorHandling.AddException(returnValue, ex, position);
      }
      return returnValue;
    }

    public override ServiceResultBestandsdienste<bool> Import(Torderel.Irw.Kernel.Context contextBmj, Auftrag.Position position)
    {
      ServiceResultBestandsdienste<bool> returnValue = new ServiceResultBestandsdienste<bool>(this.ValidationManager, false);
      try
      {
        PositionEntry source = position.Source as PositionEntry;
        PositionEntry destination = position.Destination as PositionEntry;

        // Null when the job does not belong to a delta collection, and the recycler flag and
        // full-restore logic below then fall back to other sources.
        DeltaAuftragCollection DeltaAuftrag = position.ParentAuftragCollection as DeltaAuftragCollection;

        KeyValuePair<string, ReweBestandsdienstePluginLoader.ReweBestandsdienstePluginWrapper> pos = loadedPlugins.GetPlugin(GetComponentIDs(destination),
                TracingOpcodes.LoadPlugin);
        if ((pos.Value != null) && pos.Value.IsValid())
        {
          using (TraceScope ts = new TraceScope(TracingOpcodes.ImportWithPlugin, pos.Key,
            /*p0*/0, /*p1*/contextBmj.Consult, /*p2*/contextBmj.Client, /*p3*/contextBmj.WjBegin))
          {
            // Drains the source reader completely; any single row leads to the plugin call, whose
            // return code then decides success.
            while (source.DataReader.Read())
            {
              returnValue.Value = true;
            }

            // With no source rows the plugin is never called and the trace keeps its initial
            // value.
            if (returnValue.Value)
            {
              string bestDir;
              // Datenzielpfad für Plugin rausfinden
              bestDir = Path.GetDirectoryName(destination.FileName);
              // Registers the destination directory with DataAccess's delete paths before the
              // plugin writes there.
              DataAccess.AddDeletePath(bestDir);
              int iRc = -1;
              try
              {
                uint pluginFlags = 0;
                // An explicit UseRecycler on the delta collection wins (false means no flag even
                // if the user setting is on), and only without a collection or value does the user
                // setting decide.
                if (((DeltaAuftrag != null) && DeltaAuftrag.UseRecycler.HasValue && DeltaAuftrag.UseRecycler.Value) ||
                    ((DeltaAuftrag == null || !DeltaAuftrag.UseRecycler.HasValue) && DataAccess.UserSettingsCopy2Recycler() != DatabaseAccess.RecyclerMode.None))
                {
                  pluginFlags |= 2u; // Läuft aktuell immer unter "None" unter "HaUpB".
                }
                // Bei einer Gesamtwiederherstellung nicht in den aktuellen Bestand sondern in den BMJ zurückholen.
                var source2 = DeltaAuftrag != null ? DeltaAuftrag.GetSourceOB() : null;
                // When the delta collection names a source key, ImportAs reads from that key's Bnr
                // and Mnr with the context's WjBegin and writes into the context's key; otherwise
                // the data is imported in place.
                if (source2 != null)
                {
                  iRc = pos.Value.ImportAs(pluginFlags, ((ISpecificEnvironmentService)DiensteService.EnvironmentService).GetComponentIdBasis(), bestDir, contextBmj.Datapath,
                    (uint)(source2.Bnr), (uint)(source2.Mnr), (uint)(contextBmj.WjBegin),
                    (uint)contextBmj.Consult, (uint)contextBmj.Client, (uint)contextBmj.WjBegin);
                }
                else
                {
                  iRc = pos.Value.Import(pluginFlags, ((ISpecificEnvironmentService)DiensteService.EnvironmentService).GetComponentIdBasis(), bestDir, contextBmj.Datapath,
                    (uint)contextBmj.Consult, (uint)contextBmj.Client, (uint)contextBmj.WjBegin);
                }
              }
              catch
              {
                // eigentlich muss das der Aufrufer abfangen
              }
              returnValue.Value = iRc >= 0;
              // Only set when the plugin was considered, i.e. the reader had rows.
              ts.SetIntVal0(iRc);
            }

            // Closes the trace even when nothing was imported.
            ts.Done();
          }
        }
      }
      catch (Exception ex)
      {
        ErrorHandling.AddException(returnValue, ex, position);
      }
      return returnValue;
    }

    public override ServiceResultBestandsdienste<bool> Delete(Torderel.Irw.Kernel.Context contextBmj, Auftrag.Position position)
    {
      ServiceResultBestandsdienste<bool> returnValue = new ServiceResultBestandsdienste<bool>(this.ValidationManager, false);
      try
      {
        PositionEntry source = position.Source as PositionEntry;

        DeltaAuftragCollection DeltaAuftrag = position.ParentAuftragCollection as DeltaAuftragCollection;

        KeyValuePair<string, ReweBestandsdienstePluginLoader.ReweBestandsdienstePluginWrapper> pos = loadedPlugins.GetPlugin(GetComponentIDs(source),
                TracingOpcodes.LoadPlugin);
        if ((pos.Value != null) && pos.Value.IsValid())
        {
          using (TraceScope ts = new TraceScope(TracingOpcodes.DeleteWithPlugin, pos.Key,
            /*p0*/0, /*p1*/contextBmj.Consult, /*p2*/contextBmj.Client, /*p3*/contextBmj.WjBegin))
          {
            // Remains -1 if the plugin throws, and that value is traced.
            int iRc = -1;

            try
            {
              // The list is only used for Satzart 9980 inside a delta collection, and in every
              // other case dontDel is null and the plugin always runs.
              OrdnungsbegriffCollection dontDel = (DeltaAuftrag == null || source.Satzart != 9980) ? null : DeltaAuftrag.DontDeleteLST;
              // With a list present the plugin runs only when the context's key is found in it,
              // and otherwise the branch below reports 0 without calling the plugin.
              if (dontDel == null || (dontDel.FindOB(new Ordnungsbegriff(contextBmj.Consult, contextBmj.Client, contextBmj.WjBegin)) != null))
              {

                /// Plugin aufrufen
                uint pluginFlags = 0;
                // Only an action named "DeleteRecycler", compared case-insensitively, chooses
                // DeleteRecycler over Delete, independent of the flag computed next.
                bool bRecycler = (position.ParentAuftrag != null) && (position.ParentAuftrag.Action != null) &&
                                      position.ParentAuftrag.Action.Name.Equals("DeleteRecycler", StringComparison.InvariantCultureIgnoreCase);

                // Same precedence as in Import: an explicit UseRecycler value overrides the user
                // setting.
                if (((DeltaAuftrag != null) && DeltaAuftrag.UseRecycler.HasValue && DeltaAuftrag.UseRecycler.Value) ||
                   ((DeltaAuftrag == null || !DeltaAuftrag.UseRecycler.HasValue) && DataAccess.UserSettingsCopy2Recycler() != DatabaseAccess.RecyclerMode.None))
                {
                  pluginFlags |= 2u;
                }

                if (bRecycler)
                {
                  iRc = pos.Value.DeleteRecycler(pluginFlags, ((ISpecificEnvironmentService)DiensteService.EnvironmentService).GetComponentIdBasis(), contextBmj.Datapath,
                        (uint)contextBmj.Consult, (uint)contextBmj.Client, (uint)contextBmj.WjBegin);
                }
                else
                {
                  iRc = pos.Value.Delete(pluginFlags, ((ISpecificEnvironmentService)DiensteService.EnvironmentService).GetComponentIdBasis(), contextBmj.Datapath,
                        (uint)contextBmj.Consult, (uint)contextBmj.Client, (uint)contextBmj.WjBegin);
                }
              }
              else
              {
                // Counts as a plugin success in the trace, because skipping here is intended.
                iRc = 0; // für das Plugin gibt's nichts zu tun
              }
            }
            catch
            {
              /// bisher eigentlich nur aus EnsureKeyobject noch
              // aber das Plugun löscht direkt ohne Wiederherstellen...
            }
            // The result value of Delete follows the plugin's return code, so a thrown plugin
            // call or a negative code reports false.
            returnValue.Value = iRc >= 0;
            ts.SetIntVal0(iRc);
            ts.Done();
          }
        }
      }
      catch (Exception ex)
      {
        ErrorHandling.AddException(returnValue, ex, position);
      }
      return returnValue;
    }
    #endregion

    #region private helper
    /// <summary>
    /// Allgemeine komponentenIDs aus der Metadaten der dnst, liefert ggf nichts zurück aus dem metadaten... dann sollte instanceSpecific wohlkein Kandidat sein 
    /// daher oben weniger restriktiv umgehen..
    /// 
    /// nur voll qualifizierte (mit CoreDataPlugin)... also IDs werden zurückgeliefert (selbst wenn das im konkreten konfigurierten BD nicht konfiguriert sind, gibt aber auch keine 
    /// druchgängig gültige IDs ohne CDP --> Rest D)
    /// </summary>
    /// <param name="positionEntry"></param>
    private IEnumerable<string> GetComponentIDs(PositionEntry positionEntry)
    {
      // Stays null when the entry or its metadata selection is missing, and then the iterator
      // yields nothing.
      string s = null;
      if ((positionEntry != null) && (positionEntry.DnstMetadataSelection != null))
      {
        s = positionEntry.DnstMetadataSelection.ComponentId;
      }

      // Runs lazily, so the metadata is read only when the plugin loader enumerates the sequence.
      if (!String.IsNullOrEmpty(s))
      {
        // A null split result also yields an empty sequence, which the loader receives like any
        // other empty ID set.
        KeyValueList kvl = DnstMetadataHlp.SplitKeyValueList(s, false);
        if (null != kvl)
        {
          foreach (KeyValue kv in kvl.Entries)
          {
            // Duplicate keys in the list are passed through as they come, in list order.
            yield return kv.Key;  // component IDs sind die Keys [nicht die values - da sind evtl die Plugins zu finden]
          }
        }
      }
    }

    #endregion
  }
}
