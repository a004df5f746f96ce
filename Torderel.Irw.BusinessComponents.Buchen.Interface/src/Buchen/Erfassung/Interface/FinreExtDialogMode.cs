/*
 * Chooses how the dialog is laid out; Simple is 0 and therefore the default.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// In welcher Art soll der Dialog dargestellt werden?
    /// </summary>
    public enum FinreExtDialogMode
    {
        Simple,
        Extended,
        ExtendedLohnverteilung
    }
}
