// Stand-in for Torderel.Irw.Kernel.UserSettings (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public static class UserSettings
    {
        public static dynamic Copy2RecyclerDontUseRecycler { get; set; }
    }
}
