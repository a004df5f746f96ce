// Stand-in for the product's generated UStStammdaten data object, kept in memory.
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Fibu.Common.Interface
{
    public class UStStammdaten : MdtDatenObject<IUStStammdaten>, IUStStammdaten
    {
        public short? UStBesteuerungsart
        {
            get { return GetValue<short?>("UStBesteuerungsart"); }
            set { SetValue("UStBesteuerungsart", value); }
        }
    }
}
