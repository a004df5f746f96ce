/*
 * Adds the eStammdatenTyp enum to the partial Tools class; Konto is 0 and Lieferant is 1, and
 * cStammdatenInfo uses it as its Typ.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// enthält allgemeine Hilfsroutinen welche einmalig implementiert werden sollen
    /// </summary>
    public static partial class Tools
    {
        public enum eStammdatenTyp : byte
        {
            Konto
            , Lieferant
        }
    }
}
