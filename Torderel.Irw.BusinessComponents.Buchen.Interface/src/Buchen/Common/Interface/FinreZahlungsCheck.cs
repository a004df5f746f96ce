namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Prüfungsergebnis zur Finanzregister-Buchung
    /// </summary>
    public enum FinreZahlungsCheck
    {
        /// <summary>
        /// noch nicht geprüft: kann auch hierfür keine Fehler-Message vorhanden
        /// sein, die Concern-Methode ist noch gar nicht gelaufen
        /// </summary>
        KeineBuchung,
        /// <summary>
        /// keine Finanzregister-Buchung
        /// </summary>
        Buchung,
        /// <summary>
        /// Finanzregisterbuchung, aber zugeordnet: Prüfung läuft <BR/> (i.d.R. wird in der
        /// Concern-Methode während der Buchens-Prüfung eine Fehlermeldung zumindest
        /// einmal angezeigt)
        /// </summary>
        Hinweis,
        /// <summary>
        /// keine Finanzregisterbuchung, also nichtzugeordnete, d.h. wegen
        /// Aufteilung vom Bediener aktiviert zu buchende: Prüfung läuft <BR/> 
        /// eventuell spätere automatische Zuordnung
        /// </summary>
        BuchungAblehnen,
        KennArtOhneRechnung,
        KontoGestoniert,
        Ok,
        UnbekannterKontoTyp

    }
}
