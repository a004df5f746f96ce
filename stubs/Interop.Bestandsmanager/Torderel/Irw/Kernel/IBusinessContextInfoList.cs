// Stand-in for Torderel.Irw.Kernel.IBusinessContextInfoList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IBusinessContextInfoList
    {
        System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
    }
}
