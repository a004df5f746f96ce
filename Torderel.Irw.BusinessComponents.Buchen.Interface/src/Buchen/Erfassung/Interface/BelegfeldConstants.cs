namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Konstanten für die Belegfelder
    /// </summary>
    public static class BelegfeldConstants
    {
        /// <summary>
        /// Erlaubt einzugebende Zeichen
        /// </summary>
        public const string AllowedCharacters = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz$&%*+-/";
    }
}
