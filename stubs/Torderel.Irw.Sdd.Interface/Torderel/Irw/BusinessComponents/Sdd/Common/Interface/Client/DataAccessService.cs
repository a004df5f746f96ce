// Stand-in for the client data the system component's data access service reads and writes for the Sdd parts:
// the lists of the stand-in client (MdtDatenStore, SddClient.xml). The generic data access service
// (stubs/Torderel.Framework) hands these lists to it; everything else it runs on the database.
using System;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.PlugInModel;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface.Client
{
    /// <summary>Reads and writes of the stand-in client's lists.</summary>
    [Service(typeof(IClientDataAccess), AddOnDemand = true)]
    public partial class DataAccessService : IClientDataAccess
    {
        public long TransactionNumber
        {
            get { return MdtDatenStore.TransactionNumber; }
        }

        public bool Holds(Type listType)
        {
            return MdtDatenStore.FindListType(listType) != null;
        }

        public object ReadAll(Context context, Type listType)
        {
            MdtDatenStore.Open(context);
            return MdtDatenService.Read(listType);
        }

        public bool Write(Context context, object list)
        {
            var dataObjectList = list as DataObjectList;
            if (dataObjectList == null || MdtDatenStore.FindListType(list.GetType()) == null)
            {
                return false;
            }
            MdtDatenStore.Write(dataObjectList.DataContainer);
            dataObjectList.AcceptChanges();
            return true;
        }
    }
}
