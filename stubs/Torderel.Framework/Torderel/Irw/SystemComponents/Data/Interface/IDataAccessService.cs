// Stand-in for the system component's IDataAccessService: generic reads and writes of data-object lists.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface IDataAccessService
    {
        long GetTransactionNumber(Context context);

        long GetTransactionNumber(DatabaseInfo databaseInfo, int mdtId);

        long GetConsistentTransactionNumber(Context context);

        /// <summary>All rows of the list type T (an I…List of data objects) of the client.</summary>
        T ReadAll<T>(Context context) where T : class;

        /// <summary>Stores the changes of the list and accepts them.</summary>
        void Write(Context context, object list);
    }
}
