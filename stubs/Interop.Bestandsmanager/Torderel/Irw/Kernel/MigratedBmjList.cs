// Stand-in for Torderel.Irw.Kernel.MigratedBmjList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    /// <summary>The migrated stocks a check listed, in the order they were added.</summary>
    public class MigratedBmjList : System.Collections.Generic.List<IMigratedBmj>, Torderel.Framework.Data.IMigratedBmjList
    {
        public dynamic Add(params object[] args) { base.Add((IMigratedBmj)args[0]); return null; }
        System.Collections.Generic.IEnumerator<dynamic> Torderel.Framework.Data.IMigratedBmjList.GetEnumerator() { return ((System.Collections.Generic.IEnumerable<IMigratedBmj>)this).GetEnumerator(); }
    }
}
