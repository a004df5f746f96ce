using System.ServiceModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Der BuchungssatzService bietet Services fuer den Zugriff auf die Buchungszeilen an.
    /// </summary>
    public interface IBuchungssatzService
    {
        /// <summary>
        /// Stellt eine Liste von Buchungen (Primanota) bereit.
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>		
        /// <returns>Das Ergebnis des Services</returns>
        IBuchungssatzList GetBuchungen(Context context, IBuchungssatzParams param);

        /// <summary>
        /// Stellt fest ob das angegebenen Konto ein Debitor ist
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>
        /// <param name="konto">Die zu prüfende Kontonummer</param>
        /// <returns>Das Ergebnis des Services</returns>
        ServiceResultValueBase<BuchungssatzDebKredReturn> IsDebKred(Context context, int konto);

        /// <summary>
        /// Erstellt einen Default-Parameter
        /// </summary>
        IBuchungssatzParams CreateParams();

        /// <summary>
        /// Stellt eine Liste von Belegen (einzelne Belege, Beleggruppen) bereit. (Der Inhalt richtet sich
        /// nach der Sortierung die im BuchenInfrastrukturProvider gesetzt ist
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>		
        /// <returns>Das Ergebnis des Services</returns>
        ServiceResultValueBase<IBelegList> GetBelegList(Context context, IBuchungssatzParams param);

        /// <summary>
        /// Stellt eine Liste von Belegsätzen (einzelne Belege, Beleggruppen) bereit. (Der Inhalt richtet sich
        /// nach der Sortierung die im BuchenInfrastrukturProvider gesetzt ist
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>		
        /// <returns>Das Ergebnis des Services</returns>
        ServiceResultValueBase<IBelegsatzList> GetBelegsatzList(Context context, IBuchungssatzParams param);

        /// <summary>
        /// Stellt eine Liste von StandardErweiterungen bereit
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>
        /// <param name="param">Die Parameter des Services</param>
        /// <returns>Das Ergebnis des Services</returns>
        ServiceResultValueBase<IStandardErweiterungList> GetStandardErweiterungList(Context context, IBuchungssatzParams param);

        /// <summary>
        /// Stellt eine Liste von WiederkehrendeBuchungen bereit
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>
        /// <param name="param">Die Parameter des Services</param>
        /// <returns>Das Ergebnis des Services</returns>
        ServiceResultValueBase<IWiederkehrendeBuchungList> GetWiederkehrendeBuchungList(Context context, IBuchungssatzParams param);

        /// <summary>
        /// Sucht in der Primanota nach mindestens einer Buchung auf dem übergebenen Konto.
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>		
        /// <returns>Das Ergebnis des Services</returns>
        ServiceResultValueBase<BelegKeyList> FindInPrimanotaList(Context context, FindInPrimanotaListParam param);

        /// <summary>
        /// restores deleted Belege
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>		
        /// <returns>Das Ergebnis des Services</returns>
        ServiceResultErrorContainerRefreshInfoBase RestoreDeletedBelege(Context context, RestoreBelegeParams param);

        /// <summary>
        /// Sucht im Bestand den Beleg, der als nächstes in der Buchen-Maske angezeigt wird.
        /// Falls es gar keinen gibt, so wird ein neuer Beleg erzeugt.
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>		
        /// <returns>Das Ergebnis des Services</returns>
        ServiceResultValueBase<BelegKey> FindNextIncompleteBeleg(Context context, BelegKey belegKey);

        /// <summary>
        /// Prüft, ob sich eine verarbeitete Buchung im Stapel befindet
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>		
        /// <returns>Das Ergebnis des Services</returns>
        ServiceResultValueBase<bool> StapelContainsVerarbeiteteBuchung(Context context, int stapelidentifikator);

        /// <summary>
        /// Ermittelt die Beleggruppenzähler der zur übergebenen
        /// Beleggruppe nächsten Beleggruppe des Stapels.
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>		
        /// <param name="stapelID">StapelID</param>
        /// <param name="currentBelegGruppenzaehler">aktueller BelegGruppenzähler</param>
        /// <returns>Zähler der der nächsten Beleggruppe</returns>
        ServiceResultValueBase<short?> GetBelegGruppenzaehlerOfNextBeleggruppe(Context context, int stapelID, int currentBelegGruppenzaehler);

        /// <summary>
        /// Ermittelt die Beleggruppenzähler der zur übergebenen
        /// Beleggruppe vorhergehenden Beleggruppe des Stapels.
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>		
        /// <param name="stapelID">StapelID</param>
        /// <param name="currentBelegGruppenzaehler">aktueller BelegGruppenzähler</param>
        /// <returns>Zähler der der vorhergehenden Beleggruppe</returns>
        ServiceResultValueBase<short?> GetBelegGruppenzaehlerOfPrevBeleggruppe(Context context, int stapelID, int currentBelegGruppenzaehler);

        /// <summary>
        /// Gets the first belgKey of a Beleggruppe with the specified number.
        /// </summary>
        ServiceResultValueBase<BelegKey> GetFirstBelegInBeleggruppe(Context context, int stapelID, int belegGruppenzaehler);

        /// <summary>
        /// Gets the last belgKey of a Beleggruppe with the specified number.
        /// </summary>
        ServiceResultValueBase<BelegKey> GetLastBelegInBeleggruppe(Context context, int stapelID, int belegGruppenzaehler);

        /// <summary>
        /// Stellt den nächsten Beleg in dieser Stapelposition bereit.
        /// Wird der nächste Beleg nicht gefunden, liefert die Methode 
        /// den übergebenen Beleg als Ergebnis zurück.
        /// Der gefundene Beleg muss existieren. Wenn kein Beleg existiert oder 0 zurückgeliefert wurde, handelt
        /// es sich um einen anderen Fehler.
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>		
        /// <param name="belegKey">Der aktuelle Beleg des Stapels</param>
        /// <returns>Das Ergebnis des Services</returns>
        ServiceResultValueBase<BelegKey> GetNextBeleg(Context context, BelegKey belegKey);

        /// <summary>
        /// Stellt den vorherigen Beleg in dieser Stapelposition bereit.
        /// Wird der vorherige Beleg nicht gefunden, liefert die Methode 
        /// den übergebenen Beleg als Ergebnis zurück.
        /// Wenn kein Beleg mit den Schlüsselfeldern gefunden wird oder 0 zurückgeliefert wurde,
        /// handelt es sich um einen anderen Fehler.
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>		
        /// <param name="belegKey">Der aktuelle Beleg des Stapels</param>
        /// <returns>Das Ergebnis des Services</returns>
        ServiceResultValueBase<BelegKey> GetPrevBeleg(Context context, BelegKey belegKey);

        /// <summary>
        /// Liefert die Anzahl der Belege im Stapel.
        /// </summary>
        /// <param name="context">Der Kontext des Services</param>		
        /// <returns>Das Ergebnis des Services</returns>
        ServiceResultValueBase<int> GetAnzahlBelege(Context context, int stapelidentifikator);
    }
}
