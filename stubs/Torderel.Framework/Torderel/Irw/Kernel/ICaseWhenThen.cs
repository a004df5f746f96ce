// Stand-in for Torderel.Irw.Kernel.ICaseWhenThen (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface ICaseWhenThen
    {
        dynamic ForSelect(params object[] args);
    }
}
