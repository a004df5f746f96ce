// Stand-in for Torderel.Framework.DatapathEventArgs (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework
{
    public class DatapathEventArgs
    {
        public dynamic AddLeistungsuebersicht { get; set; }
        public dynamic CheckForDeleteDatapath { get; set; }
        public dynamic Datapath { get; set; }
        public dynamic DeleteDatapath { get; set; }
        public dynamic DeleteLeistungsuebersicht { get; set; }
        public dynamic IsValid(params object[] args) { return null; }
    }
}
