// Stand-in for the system component's data access service over the stand-in client.
using System;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>Generic reads and writes of the stand-in client's lists.</summary>
    [Service(typeof(IDataAccessService), AddOnDemand = true)]
    public class DataAccessService : IDataAccessService
    {
        public long GetTransactionNumber(Context context)
        {
            return MdtDatenStore.TransactionNumber;
        }

        public long GetTransactionNumber(DatabaseInfo databaseInfo, int mdtId)
        {
            return MdtDatenStore.TransactionNumber;
        }

        public long GetConsistentTransactionNumber(Context context)
        {
            return MdtDatenStore.TransactionNumber;
        }

        public T ReadAll<T>(Context context) where T : class
        {
            MdtDatenStore.Open(context);
            return (T)MdtDatenService.Read(typeof(T));
        }

        public void Write(Context context, object list)
        {
            var dataObjectList = list as DataObjectList;
            if (dataObjectList != null)
            {
                MdtDatenStore.Write(dataObjectList.DataContainer);
                dataObjectList.AcceptChanges();
            }
        }

        // Statement reads go to the database through the framework's SQL stand-in (StatementDataAccess).
        public T Read<T>(DatabaseInfo databaseInfo, IExtendedSelectStatement statement) where T : class
        {
            return Torderel.Irw.SystemComponents.Data.StatementDataAccess.Read<T>(databaseInfo, statement);
        }

        public System.Data.IDataReader ExecuteReader(DatabaseInfo databaseInfo, IExtendedSelectStatement statement)
        {
            return Torderel.Irw.SystemComponents.Data.StatementDataAccess.ExecuteReader(databaseInfo, statement);
        }

        public InternalDataAccessInfo GetInternalDataAccessInfo(DatabaseInfo databaseInfo)
        {
            return Torderel.Irw.SystemComponents.Data.StatementDataAccess.GetInternalDataAccessInfo(databaseInfo);
        }

        public InternalDataAccessInfo GetInternalDataAccessInfo(DatabaseInfo databaseInfo, bool withPassword)
        {
            return Torderel.Irw.SystemComponents.Data.StatementDataAccess.GetInternalDataAccessInfo(databaseInfo);
        }
    }
}
