// Stand-in for Torderel.Irw.Kernel.IDeleteDatabasesResult (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IDeleteDatabasesResult
    {
        dynamic HasDeletedAllDatabases { get; set; }
    }
}
