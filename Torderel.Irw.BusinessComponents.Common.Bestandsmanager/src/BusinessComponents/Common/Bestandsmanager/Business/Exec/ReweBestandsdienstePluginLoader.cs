/*
 * Finds, loads and caches the data-stock service plugin for a component. GetPlugin looks the
 * component up in the configuration database, reads a COM ProgID from its machine-level accounting
 * section, creates the COM object and wraps it. Each wrapper records which of the three plugin
 * interface versions the object implements. Its operation methods route every call to the newest
 * version present, adapt the arguments for older versions, or return -1 when none fits. Wrappers
 * are cached per component id for the life of the loader, failed loads included, and the loader
 * must not be used after Dispose because the cache is then null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Torderel.ConfigDB;
using Torderel.Framework.Diagnostics.RealTimeTracing;
using Torderel.Interop.DvRewePlugin001;

namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Business.Exec
{
  internal class ReweBestandsdienstePluginLoader : IDisposable
  {
    #region Beginn Extern

    // Hier folgen APIs, die in den nächsten Releasestufen evtl. verschwinden oder geändert
    // werden sollen/müssen

    private static readonly string KeyPlugin = "RWPlugin";
    /// <summary>
    /// Entry under the plugin key that holds the COM ProgID handed to Type.GetTypeFromProgID.
    /// </summary>
    private static readonly string KeyProgId = "BestandsdiensteProgId";
    private static readonly string KeyDllName = "BestandsdiensteDLL";

    #endregion Ende Extern

    /// <summary>
    /// Source of component configuration; when it is null, GetPlugin loads nothing and returns an
    /// empty pair.
    /// </summary>
    private IConfigDBManager configDBManager;

    private bool disposed;

    /// <summary>
    /// Maps component id to wrapper. A wrapper is stored even when loading fails, so a failed id is
    /// never retried and keeps returning the same invalid wrapper for as long as this loader lives.
    /// </summary>
    private Dictionary<string, ReweBestandsdienstePluginWrapper> loadedPlugins =
      new Dictionary<string, ReweBestandsdienstePluginWrapper>();

    /// <summary>
    ///   Kontruktor
    /// </summary>
    /// <param name="configDBManager"></param>
    public ReweBestandsdienstePluginLoader(IConfigDBManager configDBManager)
    {
      this.configDBManager = configDBManager;
    }

    /// <summary>
    /// The finalizer path passes false so that the cache, a managed object that may already have
    /// been finalized, is not touched.
    /// </summary>
    ~ReweBestandsdienstePluginLoader()
    {
      Dispose(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      if (!disposed)
      {
        // Only an explicit Dispose empties and drops the cache. Afterwards loadedPlugins is null,
        // and GetPlugin would fail as soon as it reaches the cache.
        if (disposing)
        {
          loadedPlugins.Clear();
          loadedPlugins = null;
        }

        // no unmanaged recources to release, but
        // in case we are derived from a class that
        // implements IDisposable, this will ensure that
        // dependent clases are Disposed if needed.
      }

      disposed = true;  // Mark the instance as disposed.
    }


    #region Internal

    /// <summary>
    /// Returns the wrapper for the first non-empty id in componentIds. The key is that id only when
    /// the wrapper implements at least one plugin interface, and null otherwise. The value is the
    /// wrapper itself, which may be invalid. The value is null when configDBManager or componentIds
    /// is null, or when every id is null or empty. Example: ids {"", "X"} with nothing loadable for
    /// X give (null, invalid wrapper for X).
    /// </summary>
    internal KeyValuePair<string, ReweBestandsdienstePluginWrapper> GetPlugin(IEnumerable<string> componentIds, OPCode opCode)
    {
      string componentId = null;
      ReweBestandsdienstePluginWrapper bestandsdienstePlugin = null;

      if (configDBManager != null && componentIds != null)
      {
        // Bestandsdienste-Plug-in initialisieren
        foreach (var sComponentId in componentIds)
        {
          // After the first non-empty id, the variable always holds a wrapper, cached or new,
          // valid or not, so every later id is skipped.
          if (bestandsdienstePlugin != null || String.IsNullOrEmpty(sComponentId))
            continue; // pässt schon

          // Plug-in laden, wenn noch nicht in den geladenen enthalten
          componentId = sComponentId;
          // A cache hit returns the stored wrapper without touching the configuration and without
          // opening a trace scope.
          if (!loadedPlugins.TryGetValue(sComponentId, out bestandsdienstePlugin))
          {
            // Created before loading, so any failure below still leaves an empty wrapper to cache
            // and return.
            bestandsdienstePlugin = new ReweBestandsdienstePluginWrapper();

            using (TraceScope trcScope = new TraceScope(opCode, sComponentId))
            {
              // Any exception from configuration access or COM activation is swallowed. The
              // wrapper then stays invalid and the trace records -1.
              try
              {
                // cd versuchen aus ConfigDB ein Plug-in heraus zu holen
                IConfigComponent component = configDBManager.ConfigDB.GetComponent(sComponentId);
                // A component whose Product is a ConfigException, or whose product is not
                // available, yields no plugin.
                if (component != null && !(component.Product is ConfigException) && component.Product.IsAvailable())
                {
                  // REWE Plugin holen
                  IConfigKey keyPlugin;
                  keyPlugin = component.Product.GetAppSectionMachine(ConfigKeySection.Rechnungswesen);
                  if (keyPlugin != null)
                  {
                    // Reads the ProgID from the plugin subkey of the accounting section. A missing
                    // entry gives null, and then no object is created.
                    string sPluginProgId = keyPlugin.GetKey(KeyPlugin).GetEntry(KeyProgId).GetValueOrDefault<string>(null);

                    if (!String.IsNullOrEmpty(sPluginProgId))
                    {
                      trcScope.SetText(sPluginProgId);

                      // Plug-in holen
                      Type pluginType = Type.GetTypeFromProgID(sPluginProgId);
                      // GetTypeFromProgID returns null for an unregistered ProgID, which leaves
                      // the wrapper invalid.
                      if (pluginType != null)
                      {
                        object plugin = Activator.CreateInstance(pluginType);
                        // The same COM object is cast to each interface version, and any
                        // combination may be non-null. The wrapper methods prefer version 3, then
                        // 2, then 1.
                        bestandsdienstePlugin.BestandsdienstePlugin1 = plugin as IReweBestandsdienstePlugin;
                        bestandsdienstePlugin.BestandsdienstePlugin2 = plugin as IReweBestandsdienstePlugin2;
                        bestandsdienstePlugin.BestandsdienstePlugin3 = plugin as IReweBestandsdienstePlugin3;
                        // Traces the highest interface version found; 1 is also written when the
                        // object implements none of the three.
                        trcScope.SetIntVal1(bestandsdienstePlugin.BestandsdienstePlugin3 != null ? 3 :
                        ((bestandsdienstePlugin.BestandsdienstePlugin2 != null) ? 2 : 1));
                      }
                    }
                  }
                }
              }
              catch (Exception)
              {
              }

              // dieses Plugin merken
              loadedPlugins.Add(sComponentId, bestandsdienstePlugin);
              // Traces 0 for a usable plugin and -1 otherwise, before the scope is closed.
              trcScope.SetIntVal0((bestandsdienstePlugin != null && bestandsdienstePlugin.IsValid()) ? 0 : -1);
              trcScope.Done();
            }
          }
        }
      }

      return new KeyValuePair<string, ReweBestandsdienstePluginWrapper>(
              bestandsdienstePlugin != null && bestandsdienstePlugin.IsValid() ? componentId : null,
              bestandsdienstePlugin);
    }

    #endregion Ende Internal


    /// <summary>
    /// Holds one COM plugin object seen through up to three interface versions. Every operation
    /// tries version 3, then 2, then 1, and returns the plugin's own result. It returns -1 when no
    /// suitable interface is set. Version 1 calls carry no component id.
    /// </summary>
    internal class ReweBestandsdienstePluginWrapper
    {
      internal IReweBestandsdienstePlugin BestandsdienstePlugin1 { get; set; }
      internal IReweBestandsdienstePlugin2 BestandsdienstePlugin2 { get; set; }
      internal IReweBestandsdienstePlugin3 BestandsdienstePlugin3 { get; set; }

      /// <summary>
      /// All three being null is what a failed or empty load leaves behind.
      /// </summary>
      internal bool IsValid()
      {
        return BestandsdienstePlugin1 != null || BestandsdienstePlugin2 != null || BestandsdienstePlugin3 != null;
      }

      public int Copy(uint nFlags, string szComponentId, string szDatapathQ, string szDatapathZ, uint nBNr, uint nMNr, uint nWJ)
      {
        if (BestandsdienstePlugin3 != null)
          return BestandsdienstePlugin3.Copy(nFlags, szComponentId, szDatapathQ, szDatapathZ, nBNr, nMNr, nWJ);

        if (BestandsdienstePlugin2 != null)
          return BestandsdienstePlugin2.Copy(nFlags, szComponentId, szDatapathQ, szDatapathZ, nBNr, nMNr, nWJ);

        if (BestandsdienstePlugin1 != null)
          return BestandsdienstePlugin1.Copy(nFlags, szDatapathQ, szDatapathZ, nBNr, nMNr, nWJ);

        return -1;
      }

      public int CopyAs(uint nFlags, string szComponentId, string szDatapathQ, string szDatapathZ, uint nBNrQ, uint nMNrQ, uint nWJQ,
                                                                           uint nBNrZ, uint nMNrZ, uint nWJZ)
      {
        if (BestandsdienstePlugin3 != null)
          return BestandsdienstePlugin3.CopyAs(nFlags, szComponentId, szDatapathQ, szDatapathZ, nBNrQ, nMNrQ, nWJQ, nBNrZ, nMNrZ, nWJZ);

        if (BestandsdienstePlugin2 != null)
          return BestandsdienstePlugin2.CopyAs(nFlags, szComponentId, szDatapathQ, szDatapathZ, nBNrQ, nMNrQ, nWJQ, nBNrZ, nMNrZ, nWJZ);

        // Version 1 only has a plain Copy, so a copy to a different BNr or MNr returns -1. When
        // they match, the source value nWJQ is passed and nWJZ is ignored. Example: nWJQ 2 and
        // nWJZ 3 run Copy with 2.
        if (BestandsdienstePlugin1 != null && nBNrQ == nBNrZ && nMNrQ == nMNrZ)
          return BestandsdienstePlugin1.Copy(nFlags, szDatapathQ, szDatapathZ, nBNrQ, nMNrQ, nWJQ);

        return -1;
      }

      public int Delete(uint nFlags, String szComponentId, String szDatapath, uint nBNr, uint nMNr, uint nWJ)
      {
        if (BestandsdienstePlugin3 != null)
          return BestandsdienstePlugin3.Delete(nFlags, szComponentId, szDatapath, nBNr, nMNr, nWJ);

        if (BestandsdienstePlugin2 != null)
          return BestandsdienstePlugin2.Delete(nFlags, szComponentId, szDatapath, nBNr, nMNr, nWJ);

        if (BestandsdienstePlugin1 != null)
          return BestandsdienstePlugin1.Delete(nFlags, szDatapath, nBNr, nMNr, nWJ);

        return -1;
      }

      public int Export(uint nFlags, string szComponentId, String szTmppath, string szDatapath, uint nBNr, uint nMNr, uint nWJ)
      {
        if (BestandsdienstePlugin3 != null)
          return BestandsdienstePlugin3.Export(nFlags, szComponentId, szTmppath, szDatapath, nBNr, nMNr, nWJ);

        if (BestandsdienstePlugin2 != null)
          return BestandsdienstePlugin2.Export(nFlags, szComponentId, szTmppath, szDatapath, nBNr, nMNr, nWJ);

        if (BestandsdienstePlugin1 != null)
          return BestandsdienstePlugin1.Export(nFlags, szTmppath, szDatapath, nBNr, nMNr, nWJ);

        return -1;
      }

      public int Import(uint nFlags, string szComponentId, string szTmppath, string szDatapath, uint nBNr, uint nMNr, uint nWJ)
      {
        if (BestandsdienstePlugin3 != null)
          return BestandsdienstePlugin3.Import(nFlags, szComponentId, szTmppath, szDatapath, nBNr, nMNr, nWJ);

        if (BestandsdienstePlugin2 != null)
          return BestandsdienstePlugin2.Import(nFlags, szComponentId, szTmppath, szDatapath, nBNr, nMNr, nWJ);

        if (BestandsdienstePlugin1 != null)
          return BestandsdienstePlugin1.Import(nFlags, szTmppath, szDatapath, nBNr, nMNr, nWJ);

        return -1;
      }

      public int ImportAs(uint nFlags, String szComponentId, string szTmppath, string szDatapath, uint nBNrQ, uint nMNrQ, uint nWJQ,
                                                                  uint nBNrZ, uint nMNrZ, uint nWJZ)
      {
        if (BestandsdienstePlugin3 != null)
          return BestandsdienstePlugin3.ImportAs(nFlags, szComponentId, szTmppath, szDatapath, nBNrQ, nMNrQ, nWJQ, nBNrZ, nMNrZ, nWJZ);

        if (BestandsdienstePlugin2 != null)
          return BestandsdienstePlugin2.ImportAs(nFlags, szComponentId, szTmppath, szDatapath, nBNrQ, nMNrQ, nWJQ, nBNrZ, nMNrZ, nWJZ);

        // Same restriction as CopyAs: version 1 imports only when source and target BNr and MNr
        // agree, and it uses nWJQ.
        if (BestandsdienstePlugin1 != null && nBNrQ == nBNrZ && nMNrQ == nMNrZ)
          return BestandsdienstePlugin1.Import(nFlags, szTmppath, szDatapath, nBNrQ, nMNrQ, nWJQ);

        return -1;
      }

      public int Restore(uint nFlags, String szComponentId, String szDatapath, uint nBNr, uint nMNr, uint nWJ)
      {
        if (BestandsdienstePlugin3 != null)
          return BestandsdienstePlugin3.Restore(nFlags, szComponentId, szDatapath, nBNr, nMNr, nWJ);

        if (BestandsdienstePlugin2 != null)
          return BestandsdienstePlugin2.Restore(nFlags, szComponentId, szDatapath, nBNr, nMNr, nWJ);

        if (BestandsdienstePlugin1 != null)
          return BestandsdienstePlugin1.Restore(nFlags, szDatapath, nBNr, nMNr, nWJ);

        return -1;
      }

      public int ExportRecycler(uint nFlags, String szComponentId, String szTmppath, string szDatapath, uint nBNr, uint nMNr, uint nWJ)
      {
        if (BestandsdienstePlugin3 != null)
          return BestandsdienstePlugin3.ExportRecycler(nFlags, szComponentId, szTmppath, szDatapath, nBNr, nMNr, nWJ);

        if (BestandsdienstePlugin2 != null)
          // Gibt es in IReweBestandsdienstePlugin2 nicht, also Export mit Flag BESTAND_RECYCLE 
          return BestandsdienstePlugin2.Export(nFlags | 8u, szComponentId, szTmppath, szDatapath, nBNr, nMNr, nWJ);

        // Version 1 falls back to a plain Export without the extra flag bit.
        if (BestandsdienstePlugin1 != null)
          return BestandsdienstePlugin1.Export(nFlags, szTmppath, szDatapath, nBNr, nMNr, nWJ);

        return -1;
      }

      public int DeleteRecycler(uint nFlags, String szComponentId, String szDatapath, uint nBNr, uint nMNr, uint nWJ)
      {
        if (BestandsdienstePlugin3 != null)
          return BestandsdienstePlugin3.DeleteRecycler(nFlags, szComponentId, szDatapath, nBNr, nMNr, nWJ);

        if (BestandsdienstePlugin2 != null)
          // Gibt es in IReweBestandsdienstePlugin2 nicht, also Delete mit Flag BESTAND_RECYCLE 
          return BestandsdienstePlugin2.Delete(nFlags | 8u, szComponentId, szDatapath, nBNr, nMNr, nWJ);

        // There is no version 1 fallback here, so a plugin with only the first interface always
        // gets -1.
        return -1;
      }

    }
  }
}
