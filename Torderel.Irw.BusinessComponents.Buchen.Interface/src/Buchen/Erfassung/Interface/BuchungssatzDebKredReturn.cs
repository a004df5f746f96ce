/*
 * Return value of the BU-key assignment for the person-account entry, reported as three
 * independent boolean flags that all start false.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Rückgabewert für BuchungssatzDebitorenUndKreditoren.
    /// Steuert das Ergebnis der Zuweisung des BU-Schlüssels für den Personenkontensatz von/zum Buchungssatz.
    /// </summary>
    public class BuchungssatzDebKredReturn
    {
        /// <summary>
        /// Kennzeichnet einen Debitor.
        /// </summary>   
        private bool debitor;
        /// <summary>
        /// Kennzeichnet einen Kreditor.
        /// </summary>
        private bool kreditor;
        /// <summary>
        /// Kennzeichnet den Status der Zuweisung.
        /// </summary>
        private bool success; 
        /// <summary>
        /// Kennzeichnet einen Debitor.
        /// </summary>
        public bool Debitor
        {
            // Nothing here stops Debitor and Kreditor from both being true, or both being false,
            // so callers decide how to read that combination.
            get { return debitor; }
            set { debitor = value; }
        }
        /// <summary>
        /// Kennzeichnet einen Kreditor.
        /// </summary>
        public bool Kreditor
        {
            get { return kreditor; }
            set { kreditor = value; }
        }
        /// <summary>
        /// Kennzeichnet den Status der Zuweisung.
        /// </summary>
        public bool Success
        {
            // Defaults to false, so a result whose Success was never set reports a failed
            // assignment.
            get { return success; }
            set { success = value; }
        }
    }
}
