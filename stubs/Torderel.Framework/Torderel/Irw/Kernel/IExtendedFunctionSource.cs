// Stand-in for Torderel.Irw.Kernel.IExtendedFunctionSource (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IExtendedFunctionSource
    {
        dynamic FunctionParameters { get; set; }
    }
}
