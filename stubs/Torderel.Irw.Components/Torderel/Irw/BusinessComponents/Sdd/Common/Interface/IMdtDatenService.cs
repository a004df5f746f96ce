// Stand-in for the product's IMdtDatenService: reads and writes the master-data lists of the client
// a Context names.
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface IMdtDatenService
    {
        IMdtDatenServiceParams GetServiceParams();

        /// <summary>The lists of the parameters' data group of the client.</summary>
        ServiceResultValueBase<DataObjectSet> Get(Context context, IMdtDatenServiceParams serviceParams);

        /// <summary>The list of type T (an I…List of a master-data object) of the client.</summary>
        ServiceResultValueBase<T> GetData<T>(Context context, IMdtDatenServiceParams serviceParams) where T : class;

        /// <summary>Stores the changes of every list of the set and accepts them.</summary>
        ServiceResultValueBase<bool> Write(Context context, IMdtDatenServiceParams serviceParams, DataObjectSet dataObjectSet);

        ServiceResultValueBase<bool> ContainsAnlagData(Context context);

        /// <summary>Whether the master data that the financial accounting (FiRe) needs are complete.</summary>
        ServiceResultValueBase<bool> FiReStammdatenOk(Context context);

        ServiceResultValueBase<bool> ValidateSectionIntegrity(Context context);

        /// <summary>Restores a bank connection of the accounting that was deleted with its bank (KAM).</summary>
        void UndeleteKamBank(Context context, IExtendedBankVerbindungRechnungsw bank);
        ServiceResultErrorContainerRefreshInfoBase Write(Context context, IMdtDatenServiceParams serviceParams, Torderel.Framework.Data.Daly.DataObjects.DataObjectList dataObjectList);
    }
}
