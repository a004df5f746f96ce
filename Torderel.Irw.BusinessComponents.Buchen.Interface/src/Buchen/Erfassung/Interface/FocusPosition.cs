namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// in welche Richtung soll der Control-Focus wechseln
    /// </summary>
    public enum FocusPosition
    {
        /// <summary>
        /// zum vorigen Control
        /// </summary>
        Previous,
        /// <summary>
        /// aktuelles Control Focus setzen
        /// </summary>
        Current,
        /// <summary>
        /// zum nächsten Control
        /// </summary>
        Next,
        /// <summary>
        /// zum vorigen Control falls es Enabled ist
        /// </summary>
        PreviousIfEnabled
    }
}
