// Stand-in for Torderel.Irw.Kernel.IConnectFactoryBusinessObject (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IConnectFactoryBusinessObject : System.IDisposable
    {
        dynamic Jahresuebernahme { get; set; }
        dynamic MdtFreigeben(params object[] args);
    }
}
