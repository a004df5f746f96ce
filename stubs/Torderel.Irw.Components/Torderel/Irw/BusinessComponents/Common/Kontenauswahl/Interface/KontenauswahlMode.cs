// Stand-in for the account picker's modes.

namespace Torderel.Irw.BusinessComponents.Common.Kontenauswahl.Interface
{
    public enum KontenauswahlMode
    {
        Geldkonten,
        Sachkonten_ALLE
    }
}
