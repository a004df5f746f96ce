using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Vorschlag.Interface
{
  /// <summary>
  /// Workitem zum Buchen der Vorschläge
  /// </summary>
  public interface IVorschlagsbuchenWorkItem
  {
    /// <summary>
    /// Belegt eine ::BelegAufteilungInfo-Instanz mit den Aufteilungsdaten zu einem Beleg.
    /// Diese Daten benötigt der ::IBuchungsmaschine-Instanz, um Buchungszeilen aufzuteilen.
    /// </summary>
    /// <param name="stapelidentifikator">IbID des Stapels, in dem sich der Beleg befindet</param>
    /// <param name="belegidentifikator">IbID des Beleges</param>
    /// <returns>::BelegAufteilungInfo-Instanz</returns>
    BelegAufteilungInfo GetAufteilungInfo(int stapelidentifikator, int belegidentifikator);
  }

}
