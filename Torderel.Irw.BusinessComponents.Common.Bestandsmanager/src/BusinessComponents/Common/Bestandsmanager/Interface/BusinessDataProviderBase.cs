/*
 * BusinessDataProviderBase of the data-stock services, written from its callers in this part. Members that the
 * callers only pass on to stand-ins are typed dynamic.
 */
namespace Torderel.Irw.BusinessComponents.Common.Bestandsmanager.Interface
{
    public abstract class BusinessDataProviderBase : IBusinessDataProvider
    {
        protected BusinessDataProviderBase(object owner) {}
        public Torderel.Framework.Validation.IValidationManager ValidationManager { get; set; }
        public abstract ServiceResultBestandsdienste Export(Torderel.Irw.Kernel.Context contextBmj, IPosition position);
        public abstract ServiceResultBestandsdienste Import(Torderel.Irw.Kernel.Context contextBmj, IPosition position);
        public abstract ServiceResultBestandsdienste Delete(Torderel.Irw.Kernel.Context contextBmj, IPosition position);
    }
}
