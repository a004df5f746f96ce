// Stand-in for Torderel.Irw.Kernel.SendestatusSmartList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class SendestatusSmartList : Torderel.Framework.Diagnostics.ISendestatusList
    {
        public dynamic Add(params object[] args) { return null; }
        public dynamic NewSendestatus(params object[] args) { return null; }
    }
}
