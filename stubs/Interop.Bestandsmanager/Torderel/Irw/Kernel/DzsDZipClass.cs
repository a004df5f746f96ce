// Stand-in for Torderel.Irw.Kernel.DzsDZipClass (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class DzsDZipClass : Torderel.Framework.Data.StatementManager.IDzsDZip
    {
        public dynamic Unzip(params object[] args) { return null; }
        public dynamic Zip(params object[] args) { return null; }
    }
}
