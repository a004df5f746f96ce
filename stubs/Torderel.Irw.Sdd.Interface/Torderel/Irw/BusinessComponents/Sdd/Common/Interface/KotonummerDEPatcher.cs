// Stand-in for the product's KotonummerDEPatcher.
using Torderel.Framework.Dataelements;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    /// <summary>
    /// Adapts the account-number data elements of the project inventory to the client (German
    /// account lengths). The stand-in inventory holds no account-number elements, so there is
    /// nothing to adapt.
    /// </summary>
    public static class KotonummerDEPatcher
    {
        public static void ModifyProjectInventory(Context context, IDataelementManager dataelementManager)
        {
        }
    }
}
