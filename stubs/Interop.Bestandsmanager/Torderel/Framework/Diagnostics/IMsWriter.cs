// Stand-in for Torderel.Framework.Diagnostics.IMsWriter (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Diagnostics
{
    public interface IMsWriter
    {
        dynamic CloseMultiStream(params object[] args);
        dynamic OpenNextSubstream(params object[] args);
    }
}
