// Stand-in for Torderel.Irw.Kernel.SendestatusSmartList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class SendestatusSmartList : System.Collections.Generic.List<ISendestatus>, Torderel.Framework.Diagnostics.ISendestatusList
    {
        public ISendestatus NewSendestatus()
        {
            return new Sendestatus();
        }
    }
}
