// Stand-in for Torderel.Irw.Kernel.MetaDataNotFoundException (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class MetaDataNotFoundException : System.Exception
    {

    }
}
