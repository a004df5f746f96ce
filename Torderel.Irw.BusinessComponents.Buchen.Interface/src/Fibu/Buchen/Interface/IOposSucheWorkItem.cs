/*
 * Declares the OPOS search as a stateful work item. RunOposSucheInZahlungen and
 * RunOposSucheInRechnungen fill the given ISiOposZahlungen and return Cancel when aborted. Their
 * bKzPressedSammelzahlungButton parameter is ref, so the search can write that flag back to the
 * caller. The other members keep the last search settings between calls: field choices through int
 * get/set pairs, the text criteria, an amount with its SH char and tolerance, and the post and
 * account limits.
 */
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
  /// <summary>
  /// Workitem für gestückelte Posten
  /// </summary>
  public interface IOposSucheWorkItem
  {
    /// <summary>
    /// Suche von Zahlungsposten nach:
    ///     Betrag, 
    ///     Text im Postenlauftext, 
    ///     Rechnungsnummer im Zahlungslauftext,
    ///     oder Partnerbankkonto.
    /// </summary>
    /// <param name="refoposzahlungen">offene Zahlungsposten</param>
    /// <param name="bKzPressedSammelzahlungButton">Bool, ob in der OPOS-Auswahl der Button für Sammelzahlungen genutzt wurde.</param>
    /// <param name="bRechnungsnummerGesetzt">Boolsches Flag ob Suche nach Rechnungsnummer vorher gesetzt wurde</param>
    /// <param name="bIsInAufteilung">Bool ob Aufteilung aktiv</param>
    /// <param name="aufteilungsmodus">Aufteilungsmodus</param>
    /// <param name="bIsRuecklastschrift">Bool ob Rückläuferbuchung aktiv</param>
    /// <returns>Zahlungsposten oder Workitemresult Cancel wenn abgebrochen wurde oder mehrere Kontonummern gefunden wurden.</returns>
    WorkItemResult RunOposSucheInZahlungen(ISiOposZahlungen refoposzahlungen, ref bool bKzPressedSammelzahlungButton, bool bRechnungsnummerGesetzt, bool bIsInAufteilung, Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Aufteilungsmodus aufteilungsmodus, bool bIsRuecklastschrift, CheckForSkipModus checkForSkip);
    /// <summary>
    /// Suche von Offenen Posten nach:
    ///     Betrag, 
    ///     Text im Postenlauftext, 
    /// </summary>
    /// <param name="refoposzahlungen">offene Zahlungsposten</param>
    /// <param name="bKzPressedSammelzahlungButton">Bool, ob in der OPOS-Auswahl der Button für Sammelzahlungen genutzt wurde.</param>
    /// <param name="bRechnungsnummerGesetzt">Boolsches Flag ob Suche nach Rechnungsnummer vorher gesetzt wurde</param>
    /// <param name="bIsInAufteilung">Bool ob Aufteilung aktiv</param>
    /// <returns>Zahlungsposten oder Workitemresult Cancel wenn abgebrochen wurde oder mehrere Kontonummern gefunden wurden.</returns>
    WorkItemResult RunOposSucheInRechnungen(ISiOposZahlungen refoposzahlungen, ref bool bKzPressedSammelzahlungButton, bool bRechnungsnummerGesetzt, bool bIsInAufteilung, Torderel.Irw.BusinessComponents.Buchen.Common.Interface.Aufteilungsmodus aufteilungsmodus);
    
    /// <summary>
    /// Starte View OposSuche.
    /// </summary>
    /// <param name="refoposzahlungen">Ergebnis, bei Cancel alte Liste, bei RetryWithRestart neue Liste</param>
    /// <param name="Postenumfang">Von der Config-DB geholt, Anzahl Posten Vorbelegung</param>
    /// <param name="Kontenumfang">Von der Config-DB geholt, Anzahl Konten Vorbelegung</param>
    /// <remarks>
    /// Wird nicht aufgerufen.
    /// </remarks>
    WorkItemResult RunOposSuche(ref ISiOposZahlungen refoposzahlungen, int Postenumfang, int Kontenumfang);

    /// <summary>
    /// Zuletzt gesetzte Einstellung für die Suche nach.
    /// </summary>
    /// <returns>Flag.</returns>
    int GetFieldSucheNach();

    /// <summary>
    /// A separate query from the WorkItemResult that the Run methods return.
    /// </summary>
    bool IsGeldkontenauswahlCanceled();

    /// <summary>
    /// Zuletzt gesetzte Einstellung für die Suche nach.
    /// </summary>
    /// <param name="iSucheNach">Flag.</param>
    void SetFieldSucheNach(int iSucheNach);

    /// <summary>
    /// Zuletzt gesetztes Suchkriterium.
    /// </summary>
    string SucheNachValue
    {
      get;
      set;
    }

    /// <summary>
    /// 2. Suche
    /// </summary>
    string SucheNachLastValue
    {
      get;
      set;
    }

    /// <summary>
    /// The amount criterion is spread over three properties: this decimal, the char
    /// SucheNachBetragSH and the decimal tolerance. Set them together so a search does not mix one
    /// criterion's amount with another's tolerance.
    /// </summary>
    decimal SucheNachBetrag
    {
      get;
      set;
    }

    char SucheNachBetragSH
    {
      get;
      set;
    }

    decimal SucheNachBetragSuchtoleranz
    {
      get;
      set;
    }

    /// <summary>
    /// Zuletzt gesetzte Einstellung für die Suche in.
    /// </summary>
    /// <returns>Flag.</returns>
    int GetFieldSucheIn();

    /// <summary>
    /// Zuletzt gesetzte Einstellung für die Suche in.
    /// </summary>
    /// <param name="iSucheIn">Flag.</param>
    void SetFieldSucheIn(int iSucheIn);

    /// <summary>
    /// Zuletzt gesetztes Postenlimit.
    /// </summary>
    int Postenumfang
    {
      // Postenumfang and Kontenumfang hold the last limits, the same quantities RunOposSuche
      // receives as its int parameters.
      get;
      set;
    }

    /// <summary>
    /// Zuletzt gesetztes Kontenlimit
    /// </summary>
    int Kontenumfang
    {
      get;
      set;
    }

    /// <summary>
    /// Setzt Focus auf OposSuche.
    /// </summary>
    void SetFocus();
  }
}
