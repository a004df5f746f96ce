/*
 * Runs cost-centre entry capture for a posting batch and hands the outcome back as a service
 * result. CreateBuchungen builds a fresh business object around the injected cost-check service on
 * every call, so no state survives between calls. It then copies that object's validation results
 * into a new container bound to the injected validation manager. The two Verdichtungen methods
 * return a new, empty container and do not read or change the batch passed to them.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Business
{
    using Torderel.Framework.PlugInModel;
    using Torderel.Framework.ServiceModel;
    using Torderel.Framework.Validation;
    using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
    using Torderel.Irw.BusinessComponents.Buchen.Kost.Interface;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Umsetzung des Business-Business-Service
    /// </summary>
    /// <remarks>
    /// Der Business-Business-Service stellt die Anwendungslogik für die Buchungeingabe bereit.
    /// </remarks>
    [Service(typeof(IKostBuchungsmaschineService), AddOnDemand = true)]
    public class KostBuchungsmaschineService : ServiceBase, IKostBuchungsmaschineService, IExtenderBuchungsmaschineService
    {
        #region Properties

        /// <summary>
        /// KostCheckService
        /// </summary>
        [ServiceDependency]
        public IKostCheckService KostCheckService { get; set; }

        /// <summary>
        /// ValidationManager
        /// </summary>
        [ServiceDependency]
        public IValidationManager ValidationManager { get; set; }

        /// <summary>
        /// The field.
        /// </summary>
        public string Field { get; set; }
        #endregion

        #region public methods

        /// <summary>
        /// Erweitert den Kost-Inhalt
        /// </summary>
        /// <param name="context">Kontext</param>
        /// <param name="buchenParameter">Buchungsparameter</param>
        /// <param name="transferStapelInp">Eingabestapel</param>
        /// <param name="transferStapelOut">Ausgabestapel</param>
        /// <returns>ServiceResultErrorContainer</returns>
        public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapelInp, TransferStapel transferStapelOut)
        {
            // The business object returns a ServiceResultErrorContainerBase, but this method must
            // return the RefreshInfo variant, so a new container is built and filled instead of
            // passing the other one through.
            ServiceResultErrorContainerRefreshInfoBase serviceResult = new ServiceResultErrorContainerRefreshInfoBase(this.ValidationManager);
            // Each validation result is copied one by one, so the caller sees the same errors and
            // warnings in the same order as the business object produced them.
            foreach (IValidationResult validationResult in CreateBusinessObject().CreateBuchungen(context, buchenParameter, transferStapelInp, transferStapelOut).ErrorContainer)
            {
                serviceResult.ErrorContainer.Add(validationResult);
            }

            return serviceResult;
        }

        /// <summary>
        /// Erweitert den Kost-Inhalt
        /// </summary>
        /// <param name="context">Kontext</param>
        /// <param name="buchenParameter">Buchungsparameter</param>
        /// <param name="transferStapel">Eingabestapel</param>
        /// <returns>ServiceResultErrorContainer</returns>
        public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
        {
            // Nothing from the batch is read here; the caller always gets a container with no
            // validation results.
            ServiceResultErrorContainerRefreshInfoBase serviceResult = new ServiceResultErrorContainerRefreshInfoBase(this.ValidationManager);

            return serviceResult;
        }

        /// <summary>
        /// Erweitert den Kost-Inhalt
        /// </summary>
        /// <param name="context">Kontext</param>
        /// <param name="buchenParameter">Buchungsparameter</param>
        /// <param name="transferStapel">Eingabeparameter</param>
        /// <returns>ServiceResultErrorContainer</returns>
        public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
        {
            // As with ClearVerdichtungen, the batch is not touched and the returned container
            // holds no validation results.
            ServiceResultErrorContainerRefreshInfoBase serviceResult = new ServiceResultErrorContainerRefreshInfoBase(this.ValidationManager);

            return serviceResult;
        }

        #endregion

        // The IBuchenContainer overloads of IExtenderBuchungsmaschineService: as in the other booking
        // machines, batches must arrive as TransferStapel.
        public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainerInp, IBuchenContainer buchenContainerOut)
        {
            throw new System.NotSupportedException("old method used");
        }

        public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
        {
            throw new System.NotSupportedException("old method used");
        }

        public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainer)
        {
            throw new System.NotSupportedException("old method used");
        }

        // Nothing of this machine's own is stored for a batch, so there is nothing to delete.
        public ServiceResultErrorContainerRefreshInfoBase Delete(Context context, DeleteDataParams deleteparams)
        {
            return new ServiceResultErrorContainerRefreshInfoBase(this.ValidationManager);
        }

        #region private methods

        /// <summary>
        /// Erstellung Business-Objekt
        /// </summary>
        /// <returns>Business-Objekt.</returns>
        private KostBuchungsmaschineBusinessObject CreateBusinessObject()
        {
            // A new instance is created for each call, so KostCheckService must already be
            // injected by the time CreateBuchungen runs.
            return new KostBuchungsmaschineBusinessObject(this.KostCheckService);
        }

        #endregion
    }
}
