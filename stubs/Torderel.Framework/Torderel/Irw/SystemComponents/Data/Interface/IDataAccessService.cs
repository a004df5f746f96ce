// Stand-in for the system component's IDataAccessService: generic reads and writes of data-object lists.
using Torderel.Irw.Kernel;

namespace Torderel.Irw.SystemComponents.Data.Interface
{
    public interface IDataAccessService
    {
        int GetTransactionNumber(Context context);

        int GetTransactionNumber(DatabaseInfo databaseInfo, int mdtId);

        long GetConsistentTransactionNumber(Context context);

        /// <summary>The version (transaction number) of the context's data now, for a refresh info.</summary>
        TemporalDataVersion GetTemporalDataVersionForRefreshInfo(Context context);

        /// <summary>All rows of the list type T (an I…List of data objects) of the client.</summary>
        T ReadAll<T>(Context context) where T : class;

        /// <summary>Stores the changes of the list and accepts them.</summary>
        void Write(Context context, object list);

        /// <summary>The list of type T (a data-object list interface) holding the rows the statement selects.</summary>
        T Read<T>(DatabaseInfo databaseInfo, IExtendedSelectStatement statement) where T : class;

        /// <summary>Runs the statement and returns its rows.</summary>
        System.Data.IDataReader ExecuteReader(DatabaseInfo databaseInfo, IExtendedSelectStatement statement);

        /// <summary>How the database is reached.</summary>
        InternalDataAccessInfo GetInternalDataAccessInfo(DatabaseInfo databaseInfo);

        InternalDataAccessInfo GetInternalDataAccessInfo(DatabaseInfo databaseInfo, bool withPassword);
        dynamic ExecuteReader(params object[] args);
        dynamic ExecuteStoredProcedure(params object[] args);
        dynamic GetInternalDataAccessInfo(params object[] args);
        int GetMdtId(DatabaseInfo databaseInfo, int bnr, int mnr, int recyclerNr);
        T Read<T>(params object[] args);
        T ReadSmartList<T>(params object[] args);
        dynamic SaveTransaction(params object[] args);
        dynamic StartTransaction(params object[] args);
        ServiceResultValueRefreshInfoBase<int> Write<T>(Context context, T data) where T : IExtendedMappedDataObjectList;

        /// <summary>Stores the changes of every list of the set.</summary>
        ServiceResultValueRefreshInfoBase<int> Write(Context context, Torderel.Irw.Kernel.Kernel.MappedObjects.ExtendedDataObjectSet data);
    }
}
