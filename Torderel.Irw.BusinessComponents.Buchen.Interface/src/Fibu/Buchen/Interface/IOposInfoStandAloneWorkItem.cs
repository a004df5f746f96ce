using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;


namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  /// <summary>
  /// autark ausführbares Workitemcontrols fuer die OPOS Info-Toolleiste
  /// </summary>
  public interface IOposInfoStandAloneWorkItem
  {
    /// <summary>
    /// Standalone-Aufruf OPOS Info
    /// </summary>
    /// <param name="belegKey">Belegkey</param>
    void RunOposInfoStandAlone(BelegKey belegKey);
  }
}
