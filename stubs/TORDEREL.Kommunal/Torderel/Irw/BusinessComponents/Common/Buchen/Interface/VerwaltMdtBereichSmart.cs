// Stands in for the booking components' VerwaltMdtBereichSmart: one client area as the municipal add-on sees it (area
// number as a short, accounting purpose, whether the purpose is fixed).
using TORDEREL.Kommunal.BuchungsService.Interface.Data;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class VerwaltMdtBereichSmart : IVerwaltMdtBereich
    {
        private short bereichsId;

        public dynamic BereichsId
        {
            get { return bereichsId; }
            set { bereichsId = (short)value; }
        }

        public dynamic Rechnungslegungszweck { get; set; }

        public dynamic RechnungslegungszweckFestgelegt { get; set; }
    }
}
