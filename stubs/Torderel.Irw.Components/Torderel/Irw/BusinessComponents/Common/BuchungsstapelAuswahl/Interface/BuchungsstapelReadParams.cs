// Stand-in for the read parameters of the booking-batch selection.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public class BuchungsstapelReadParams
    {
        private readonly List<int> stapelKategorie = new List<int>();

        public short Bereichsnummer { get; set; }

        public bool BereichsnummerOnly { get; set; }

        public DateTime? DatumVon { get; set; }

        public DateTime? DatumBis { get; set; }

        public List<int> StapelKategorie
        {
            get { return stapelKategorie; }
        }
    }
}
