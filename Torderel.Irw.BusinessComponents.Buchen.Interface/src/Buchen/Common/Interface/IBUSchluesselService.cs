using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Interface
{
    /// <summary>
    /// Besondere Buchungsschlüsselfunktionen
    /// </summary>
    public interface IBUSchluesselService
    {
        /// <summary>
        /// Prüft, ob der gegeben Buchungsschlüssel ein Generalumkehrbuchungsschlüssel ist
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Buchungsschlüssel</param>
        /// <returns>BuchVermkennz</returns>
        ServiceResultValueBase<bool> IsGeneralumkehr(Context context, BUSchluesselParams param);

        /// <summary>
        /// Setzt das BuchhalterischesVermerkkennzeichen nach dem MotD
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Parameterstrukt für die Funktionen</param>
        /// <returns>Neuer Wert BuchhalterischeVermerkKennzeichen</returns>
        ServiceResultValueBase<short> SetGeneralumkehr(Context context, BUSchluesselParams param);

        /// <summary>
        /// Löscht das BuchhalterischesVermerkkennzeichen nach dem MotD
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Parameterstrukt für die Funktionen</param>
        /// <returns>Neuer Wert BuchhalterischeVermerkKennzeichen</returns>
        ServiceResultValueBase<short> ClrGeneralumkehr(Context context, BUSchluesselParams param);

        /// <summary>
        /// Ändert das BuchhalterischesVermerkkennzeichen auf gegenteiligen Wert nach dem MotD
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Parameterstrukt für die Funktionen</param>
        /// <returns>Neuer Wert BuchhalterischeVermerkKennzeichen</returns>
        ServiceResultValueBase<short> ChangeGeneralumkehr(Context context, BUSchluesselParams param);
    }
}
