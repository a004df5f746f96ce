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

        // Read by the Buchen parts: the batch asked for and its content kind.
        public List<int> Stapelidentifikator { get; } = new List<int>();

        public List<short> StapelinhaltsArt { get; } = new List<short>();

        public DateTime? DatumVon { get; set; }

        public DateTime? DatumBis { get; set; }

        public List<int> StapelKategorie
        {
            get { return stapelKategorie; }
        }
    }
}
