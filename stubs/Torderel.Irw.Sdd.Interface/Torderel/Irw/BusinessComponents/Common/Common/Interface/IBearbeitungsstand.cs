// Stand-in for the processing state of a client year.

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface
{
    public interface IBearbeitungsstand
    {
        /// <summary>Bit 0: the client was already opened in the year.</summary>
        int MandantBereitsGeoeffnet { get; }
    }
}
