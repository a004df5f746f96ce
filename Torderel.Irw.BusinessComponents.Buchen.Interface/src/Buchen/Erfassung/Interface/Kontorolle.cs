/*
 * Role an account plays: none, the account itself or the contra account.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    public enum Kontorolle
    {
        None,
        Konto,
        Gegenkonto
    }
}
