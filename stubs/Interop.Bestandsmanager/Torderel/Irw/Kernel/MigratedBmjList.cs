// Stand-in for Torderel.Irw.Kernel.MigratedBmjList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public class MigratedBmjList : Torderel.Framework.Data.IMigratedBmjList
    {
        public dynamic Add(params object[] args) { return null; }
        public System.Collections.Generic.IEnumerator<dynamic> GetEnumerator() { yield break; }
    }
}
