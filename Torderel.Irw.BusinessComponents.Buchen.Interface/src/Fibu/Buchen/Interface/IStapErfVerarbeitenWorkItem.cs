using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  /// <summary>
  /// Workitemcontrol fuer "URE-2010-134 Stapelverarbeitung - Jeder Beleg bekommt Pflichtfeld 'Bearbeitet' #510306"
  /// </summary>
  /// <remarks>
  /// Improvement:
  /// Stapelverarbeitung verweigert Verarbeitung, wenn nicht alle Belege bearbeitet wurden.
  /// <br/>
  /// Eindontige Lösung wegen Archivierung.
  /// </remarks>
  public interface IStapErfVerarbeitenWorkItem
  {
    /// <summary>
    /// Verarbeite Stapel und setzt den Status
    /// der Belege auf Bearbeitet (EV-REW-160-8).
    /// </summary>
    WorkItemResult RunVerarbeiten(int stapelidentifikator);
  }
}
