// Stand-in for Torderel.Framework.Data.IMigratedBmjList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework.Data
{
    public interface IMigratedBmjList
    {
        dynamic Add(params object[] args);
        System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
    }
}
