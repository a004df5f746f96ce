// Stand-in for the filter parameters of the booking-batch selection.

namespace Torderel.Irw.BusinessComponents.Common.BuchungsstapelAuswahl.Interface
{
    public class BuchungsstapelFilterParams
    {
        public Buchungstyp BuchungsTyp { get; set; }

        public FilterModeConstants FilterMode { get; set; }

        public RunningModeAuswConstants RunningMode { get; set; }
    }
}
