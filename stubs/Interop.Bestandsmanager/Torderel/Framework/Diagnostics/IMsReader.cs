// Stand-in for Torderel.Framework.Diagnostics.IMsReader (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Diagnostics
{
    public interface IMsReader
    {
        dynamic CloseMultiStream(params object[] args);
        dynamic NoOfSubStreams { get; set; }
        dynamic OpenSubstream(params object[] args);
    }
}
