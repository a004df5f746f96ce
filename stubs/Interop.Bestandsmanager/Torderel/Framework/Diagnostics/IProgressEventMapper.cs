// Stand-in for Torderel.Framework.Diagnostics.IProgressEventMapper (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Diagnostics
{
    public interface IProgressEventMapper : System.IDisposable
    {
        dynamic Advance(params object[] args);
        dynamic OneStep { get; set; }
    }
}
