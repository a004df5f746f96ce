/*
 * Entry mode of the booking screen; BelegeErfassen is the default value.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.InternalShares
{
    public enum ErfassungsModus
    {
        BelegeErfassen,
        Abschlussbuchungen,
        WiederkBuchungen,
        AHKWerte,
        NaturalBuchungen,
        ErfassungsmodusBelege,
        ErfassungsmodusBelegsaetze,
        ErfassungsmodusNaturalvorgaenge
    }
}
