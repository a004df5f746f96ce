// Stand-in for Torderel.Framework.Diagnostics.ISendestatusList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Diagnostics
{
    /// <summary>The send status of clients: one entry per client-year.</summary>
    public interface ISendestatusList : System.Collections.Generic.IList<Torderel.Irw.Kernel.ISendestatus>
    {
        /// <summary>A new entry (not yet in the list).</summary>
        Torderel.Irw.Kernel.ISendestatus NewSendestatus();
    }
}
