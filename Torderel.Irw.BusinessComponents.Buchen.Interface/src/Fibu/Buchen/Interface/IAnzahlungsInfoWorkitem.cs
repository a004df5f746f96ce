using System.Collections.Generic;

using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  /// <summary>
  /// Workitemcontrol fuer "Anzahlung und Baukindergeld bearbeiten"
  /// </summary>
  public interface IAnzahlungsInfoWorkItem
  {
    /// <summary>
    /// Anzahlungsinfos
    /// </summary>
    /// <param name="beleg">aktueller Beleg</param>
    /// <param name="zusatzattribute">benoetigte ZusatzAttributeListe</param>
    /// <returns>true bei OK-Button und false bei Cancel-Button</returns>
    WorkItemResult RunAnzahlungsInfo(IBeleg beleg, List<IZusatzattributOhneTyp> zusatzattribute);
  }
}
