using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  /// <summary>
  /// Workitem für gestückelte Posten
  /// </summary>
  public interface IOposSucheReAuswWorkItem
  {
    /// <summary>
    /// URE-2009-117 - OPOS-Suche - Änderung gestückelter Zahlungen der RechAusw verleidet Nachteil
    ///  durch geplante Down-Value-Preview
    /// Transaktions-Replikation OPOS-Suche e. Ä. : 
    /// Siehe RECHAUSW ADJUST FIRST COPY MANIPULATION AS IN fibu.ViewDLG_RechAuswahl_Button_RechAusw_ClickImpl
    /// Anwender kann Umstückelung nicht mehr durch das Ändern von Ausgewählt, Restopp, usw. vornehmen.
    /// </summary>
    WorkItemResult RunReAuswahl(ref object refOposReNrList, ref ISiOposZahlungen refSiOposZahlungen, decimal suchbetrag);

    /// <summary>
    /// Gestückelte Zahlungen auf Forderung/Verbindlichkeit RechAusw (ReNr-OPOS-Suche, Suche nach Ausgleichsposten, ReAuswahl) fehlerfrei.
    /// </summary>
    /// <param name="gpList">Liste Debitoren/Kreditorenstammdaten</param>
    /// <returns>Debitoren/Kreditorenstammdaten gefiltert auf Positiv-Tabu</returns>
    /// <remarks>Siehe auch IDATEVErfassung.OPOS_BearbeitenSub und RECHAUSW ADJUST FIRST COPY MANIPULATION AS IN fibu.ViewDlg_RechAuswahl_Button_RechAusw_ClickImpl</remarks>
    IExtendedGeschaeftspartner RunReAuswahl(IExtendedGeschaeftspartnerList gpList);
  }
}
