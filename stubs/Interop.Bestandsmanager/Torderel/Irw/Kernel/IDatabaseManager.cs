// Stand-in for Torderel.Irw.Kernel.IDatabaseManager (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IDatabaseManager
    {
        dynamic DeleteDatabasesInFolder(params object[] args);
        dynamic DetachDatabasesInFolder(params object[] args);
    }
}
