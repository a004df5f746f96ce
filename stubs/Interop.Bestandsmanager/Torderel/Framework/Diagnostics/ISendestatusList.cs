// Stand-in for Torderel.Framework.Diagnostics.ISendestatusList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Diagnostics
{
    public interface ISendestatusList
    {
        dynamic Add(params object[] args);
        dynamic NewSendestatus(params object[] args);
    }
}
