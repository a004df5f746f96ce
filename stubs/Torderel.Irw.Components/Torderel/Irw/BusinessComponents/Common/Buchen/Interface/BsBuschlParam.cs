// Stands in for the booking components' BsBuschlParam: which posting keys (BU-Schlüssel) to read - all active
// ones, a range from-to or exactly one - and for which validity dates.
using System;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class BsBuschlParam
    {
        public enum Selektion
        {
            AlleAktiven,
            Von__bis,
            Genau
        }

        public Selektion Selektionsmenge { get; set; }

        public short BUSchluesselVon { get; set; }

        public short BUSchluesselBis { get; set; }

        public DateTime? DatumVon { get; set; }

        public DateTime? DatumBis { get; set; }
    }
}
