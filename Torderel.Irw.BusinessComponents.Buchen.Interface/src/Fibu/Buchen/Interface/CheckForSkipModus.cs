/*
 * Passed to RunOposSucheInZahlungen as checkForSkip; its values are explicit.
 */
namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface
{
    public enum CheckForSkipModus
    {
        SkipNone = 0,
        SkipBoth = 1,
        SkipSuche = 2,
        SkipAuswahl = 3
    }
}
