// Stand-in for Torderel.Irw.SystemComponents.Data.Interface.DataTransactionBase (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public abstract class DataTransactionBase
    {
        protected DataTransactionBase(Torderel.Irw.Kernel.IDatabaseInfo dbInfo, System.Data.SqlClient.SqlTransaction transaction, int txNumber) {}
        public abstract void Commit();
        public abstract void Rollback(string reason);
    }
}
