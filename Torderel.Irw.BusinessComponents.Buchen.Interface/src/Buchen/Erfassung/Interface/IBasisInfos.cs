/*
 * Read-write record holding a Beleggruppe, a Nummer, an Abstimmsumme as a decimal and its char
 * flag AbstimmsummeSH.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Erfassung.Interface
{
    /// <summary>
    /// Schnittstelle für die Rückgabeklasse von AbstimmdialogParams
    /// </summary>
    public interface IBasisInfos
    {
        int Beleggruppe { get; set;}
        int Nummer { get; set;}
        decimal Abstimmsumme { get; set;}
        char AbstimmsummeSH { get; set;}
    }
}
