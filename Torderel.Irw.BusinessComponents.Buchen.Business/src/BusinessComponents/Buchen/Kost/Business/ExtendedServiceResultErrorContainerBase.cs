/*
 * A result container that also carries the checked cost parameters and the posting record they
 * belong to. The business object uses these two extra properties to write cost-centre values, and
 * it does so only when the cost check returns this type with both properties set. Otherwise it
 * passes the validation results back without writing anything.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Kost.Business
{
    using Torderel.Framework.Validation;
    using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// ServiceResult-Erweiterung um Prop sKostCheckParam, TransferBelegsatz
    /// </summary>
    internal class ExtendedServiceResultErrorContainerBase : ServiceResultErrorContainerBase
    {
        #region properties

        /// <summary>
        /// KostCheckParam
        /// </summary>
        public KostCheckParam KostCheckParam
        {
            get;
            set;
        }

        /// <summary>
        /// TransferBelegsatz
        /// </summary>
        public TransferBelegsatz TransferBelegsatz
        {
            get;
            set;
        }
        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="T:ExtendedServiceResultErrorContainerBase"/> class.
        /// </summary>
        /// <param name="validationManager">Validierungsmanager.</param>
        public ExtendedServiceResultErrorContainerBase(IValidationManager validationManager)
            : base(validationManager)
        {
            //Defaultkonstruktor für ExtendedServiceResultErrorContainerBase
        }
        #endregion
    }
}
