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
    public partial class DataAccessService : IDataAccessService
    {
        public long GetTransactionNumber(Context context)
        {
            return MdtDatenStore.TransactionNumber;
        }

        public long GetTransactionNumber(DatabaseInfo databaseInfo, int mdtId)
        {
            return MdtDatenStore.TransactionNumber;
        }

        public TemporalDataVersion GetTemporalDataVersionForRefreshInfo(Context context)
        {
            return new TemporalDataVersion { TransactionNumber = MdtDatenStore.TransactionNumber };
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

        // Interface members that only the Bestandsmanager (part 005) calls; not stood in here.
        dynamic IDataAccessService.ExecuteStoredProcedure(params object[] args) { throw new System.NotSupportedException("ExecuteStoredProcedure"); }
        int IDataAccessService.GetMdtId(DatabaseInfo databaseInfo, int bnr, int mnr, int wj) { throw new System.NotSupportedException("GetMdtId"); }
        T IDataAccessService.ReadSmartList<T>(params object[] args) { throw new System.NotSupportedException("ReadSmartList<T>"); }
        dynamic IDataAccessService.SaveTransaction(params object[] args) { throw new System.NotSupportedException("SaveTransaction"); }
        dynamic IDataAccessService.StartTransaction(params object[] args) { throw new System.NotSupportedException("StartTransaction"); }
        ServiceResultValueRefreshInfoBase<int> IDataAccessService.Write<T>(Context context, T data) { throw new System.NotSupportedException("Write<T>"); }
        ServiceResultValueRefreshInfoBase<int> IDataAccessService.Write(Context context, Torderel.Irw.Kernel.Kernel.MappedObjects.ExtendedDataObjectSet data) { throw new System.NotSupportedException("Write(ExtendedDataObjectSet)"); }
        T Torderel.Irw.SystemComponents.Data.Interface.IDataAccessService.Read<T>(params object[] args) { throw new System.NotSupportedException("Read"); }
    }
}
