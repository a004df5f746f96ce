// Stand-in for Torderel.Irw.Kernel.IConnectFactoryManager (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IConnectFactoryManager
    {
        dynamic CreateBusinessObject(params object[] args);
    }
}
