/*
 * Implements a booking machine that books nothing: its check and booking entry points only copy
 * the input batch into the output batch and report no errors. Each public method builds a fresh
 * result container from the injected ValidationManager and returns it. The copying methods trace
 * any exception and still return that container, so callers get the same result on success and on
 * failure. CheckValue, Delete and the Verdichtungen methods return empty containers without
 * touching their inputs. Every overload that takes IBuchenContainer instead of TransferStapel
 * throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.Validation;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Framework.ServiceModel;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    /// <summary>
    /// Registered under INopBuchungsmaschineService, the interface name both the check table and
    /// the service table list for the Nop type. Because it also implements the extender check and
    /// booking interfaces, one object can serve both tables.
    /// </summary>
    [Service(typeof(INopBuchungsmaschineService), AddOnDemand = true)]
    public class NopBuchungsmaschineService : Kernel.ServiceBase, INopBuchungsmaschineService, IExtenderCheckService, IExtenderBuchungsmaschineService
    {
        /// <summary>
        /// Backing field for the injected manager; every result container built in this class is
        /// constructed from it.
        /// </summary>
        private IValidationManager validationManager;

        [ServiceDependency]
        public IValidationManager ValidationManager
        {
            get 
            { 
                return validationManager; 
            }
            set 
            { 
                validationManager = value;
            }
        }

        /// <param name="buchenParameter">Steuerparameter für Buchen</param>
        /// <param name="transferStapelInp">Datensatz für den Buchungsbatch mit den Buchungssätzen (Input zur Maschine)</param>
        /// <param name="transferStapelOut">Datensatz für den Buchungsbatch mit den Buchungssätzen (Output von der Maschine zu der Anwendung)</param>
        public ServiceResultErrorContainerBase Check(Context context, BuchenParameter buchenParameter, TransferStapel transferStapelInp, TransferStapel transferStapelOut)
        {
            // Created before the copy, so the same error-free container is returned even when
            // copying fails.
            var result = new ServiceResultErrorContainerBase(ValidationManager);
            try
            {
                CopyTransferstapel(transferStapelInp, transferStapelOut);
            }
            catch (Exception e)
            {
                // The exception is only traced, not rethrown or added to the result. The output
                // batch may then be partly filled, for example with stapel set but belege already
                // emptied.
                this.ServerTrace(TraceCategories.Default, e);
            }
            return result;
        }

        /// <param name="buchenParameter">Steuerparameter für Buchen</param>
        /// <param name="field">Feldname das geprüft werden soll</param>
        /// <param name="buchenContainer">Datensatz für den Buchungsbatch und die Buchungssätze (Input zur Maschine)</param>
        public ServiceResultErrorContainerBase CheckValue(Context context, BuchenParameter buchenParameter, string field, IBuchenContainer buchenContainer)
        {
            // No field is checked; the container comes back with no errors, whatever field name is
            // given.
            var result = new ServiceResultErrorContainerBase(ValidationManager);

            return result;
        }

        public ServiceResultErrorContainerBase Check(Context context, BuchenParameter buchenParameter, IBuchenContainer buchenContainerInp, IBuchenContainer buchenContainerOut)
        {
            // Always throws for the IBuchenContainer overload; only the TransferStapel overload is
            // served.
            throw new System.NotSupportedException("old method used");
        }

        /// <param name="buchenParameter">Steuerparameter für Buchen</param>
        /// <param name="transferStapelInp">Datensatz für den Buchungsbatch mit den Buchungssätzen (Input zur Maschine)</param>
        /// <param name="transferStapelOut">Datensatz für den Buchungsbatch mit den Buchungssätzen (Output von der Maschine zu der Anwendung)</param>
        /// <returns>Container für RefreshInfo, RefreshHinweise und Fehler (vonnöten für Check und Buchen)</returns>
        public ServiceResultErrorContainerRefreshInfoBase CreateBuchungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapelInp, TransferStapel transferStapelOut)
        {
            var result = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);

            try
            {
                // This is the same copy as in Check. Running Check and then CreateBuchungen on one
                // output batch leaves it with one copy of each Beleg, not two, because the list is
                // cleared first.
                CopyTransferstapel(transferStapelInp, transferStapelOut);
            }
            catch (Exception e)
            {
                this.ServerTrace(TraceCategories.Default, e);
            }
            return result;
        }

        /// <summary>
        /// There is nothing to clear; an empty container is returned.
        /// </summary>
        public ServiceResultErrorContainerRefreshInfoBase ClearVerdichtungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
        {
            var result = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
            return result;
        }

        public ServiceResultErrorContainerRefreshInfoBase WriteVerdichtungen(Context context, BuchenParameter buchenParameter, TransferStapel transferStapel)
        {
            var result = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
            return result;
        }

        /// <param name="deleteparams">vonnöten für das Löschen</param> 
        /// <returns>Container für RefreshInfo, RefreshHinweise und Fehler (vonnöten für Check und Buchen)</returns>
        public ServiceResultErrorContainerRefreshInfoBase Delete(Context context, DeleteDataParams deleteparams)
        {
            // Nothing is deleted, and deleteparams is not read.
            var result = new ServiceResultErrorContainerRefreshInfoBase(ValidationManager);
            return result;
        }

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

        /// <summary>
        /// Makes the output batch mirror the input. stapel and buchungsstapel are assigned from the
        /// input, and belege is filled with the result of Copy() for each input Beleg, keeping the
        /// input order.
        /// </summary>
        private void CopyTransferstapel(TransferStapel transferStapelInp, TransferStapel transferStapelOut)
        {
            transferStapelOut.stapel = transferStapelInp.stapel;
            transferStapelOut.buchungsstapel = transferStapelInp.buchungsstapel;
            // An existing output list is cleared and reused rather than replaced, so anything else
            // holding that list sees the new contents.
            if (transferStapelOut.belege == null)
            {
                transferStapelOut.belege = new List<TransferBeleg>();
            }
            else
            {
                transferStapelOut.belege.Clear();
            }
            // If the input belege is null, this foreach throws a NullReferenceException after the
            // output list has already been emptied; the calling methods catch and trace it.
            foreach (var bvInp in transferStapelInp.belege)
            {
                transferStapelOut.belege.Add(bvInp.Copy());
            }
        }
    }
}
