// Stand-in for the account picker's parameters.

namespace Torderel.Irw.BusinessComponents.Common.Kontenauswahl.Interface
{
    public class KontenauswahlParam
    {
        public KontenauswahlMode KontenauswahlMode { get; set; }

        public bool LoadSettings { get; set; }
    }
}
