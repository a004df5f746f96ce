/*
 * Both enums start at an explicit 0, so NormalerModus and OposSuche are each enum's default value.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public enum Silentmodus
    {
        NormalerModus = 0,
        SilentModus = 1
    }

    public enum RestzahlbetragModus
    {
        OposSuche = 0,
        Sachkonto = 1,
        Ausbezahlen = 2,
        Vorauszahlung = 3
    }
}
