// Stand-in for the product's IMdtDatenServiceAgent: the client-side cache of the master-data set.
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public interface IMdtDatenServiceAgent
    {
        IMdtDatenService MdtDatenService { get; }

        /// <summary>The client's data set of the Context, loaded once and kept until released.</summary>
        ServiceResultValueBase<DataObjectSet> Get(Context context);

        ServiceResultValueBase<DataObjectSet> GetHistory(Context context);

        /// <summary>Writes the kept data set of the Context.</summary>
        void Put(Context context, IMdtDatenServiceParams serviceParams);

        /// <summary>Drops the kept data set, so the next Get reads it anew.</summary>
        void ReleaseData(Context context);
    }
}
