/*
 * Serves booking entry on the server: it builds an empty booking tree of one document holding one
 * split holding one line, and reads booking data and next or highest counters for a batch. Each
 * read checks its arguments, builds a fresh business object from the three injected data services
 * or asks the identifier service, and turns any exception into a trace entry and a default result
 * of null or 0. Callers therefore cannot tell a failure from a real zero.
 */
#region

using System;
using System.Collections.Generic;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;

using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Buchen.Interface;
using Torderel.Irw.BusinessComponents.Fibu.Buchen.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

#endregion

namespace Torderel.Irw.BusinessComponents.Fibu.Buchen.Business
{
    [Service(typeof (IFibuBuchenDataService), AddOnDemand = true)]    
    public class FibuBuchenDataService : ServiceBase, IFibuBuchenDataService, IBuchenDataService
    {
        #region Fields
        /// <summary>
        /// Set through the injected DataAccessService property, not the constructor; it is read
        /// only when a business object is built.
        /// </summary>
        private IDataAccessService dataAccessService;

        private IExtendedSqlStatementService statementService;

        /// <summary>
        /// The only dependency passed to the constructor; GetNextBelegidentifikator uses it
        /// directly instead of going through the business object.
        /// </summary>
        private IBuchenIdentifierService buchenIdentifierService;

        private IDataCacheManager dataCacheManager;
        #endregion

        #region Constructors
        [InjectionConstructor]
        public FibuBuchenDataService([ServiceDependency]IBuchenIdentifierService buchenIdentifierService)
        {
            this.buchenIdentifierService = buchenIdentifierService;
        }
        #endregion

        #region Properties
        [ServiceDependency(Type = typeof(IDataAccessService))]
        public IDataAccessService DataAccessService
        {
            get { return this.dataAccessService; }
            set { this.dataAccessService = value; }
        }

        [ServiceDependency(Type = typeof(IExtendedSqlStatementService))]
        public IExtendedSqlStatementService StatementService
        {
            get { return this.statementService; }
            set { this.statementService = value; }
        }

        [ServiceDependency(Type = typeof(IDataCacheManager))]
        public IDataCacheManager DataCacheManager
        {
            get { return this.dataCacheManager; }
            set { this.dataCacheManager = value; }
        }
        #endregion

        #region Methode
        /// <summary>
        /// The returned booking holds one document, whose split list holds one split, whose line
        /// list holds one empty line, so callers can fill the first line without creating the
        /// levels above it.
        /// </summary>
        public virtual IBuchenData CreateBuchenData()
        {
            FibuBuchenData retVal = new FibuBuchenData();

            // retVal and buchenData are the same object, so the lists set up below are part of
            // what is returned.
            FibuBuchenData buchenData = retVal;

            buchenData.Data.belege = new List<TransferBeleg>();
            TransferBeleg beleg = new TransferBeleg();
            buchenData.Data.belege.Add(beleg);
            beleg.splittsaetze = new List<TransferSplittsatz>();

            TransferSplittsatz splittsatz = new TransferSplittsatz();
            beleg.splittsaetze.Add(splittsatz);

            splittsatz.belegsaetze = new List<TransferBelegsatz>();
            splittsatz.belegsaetze.Add(new TransferBelegsatz());
           
            return retVal;
        }


        /// <summary>
        /// Returns null when a check or the load throws; the exception is only traced.
        /// </summary>
        public virtual IBuchenData GetBuchenData(Context context, BuchenDataParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                FibuBuchenDataBusinessObject business = this.CreateBusinessObject();

                return business.GetBuchenData(context, param);
            }
            catch(Exception exception)
            {
                base.ServerTrace(TraceCategories.Default, exception);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// A new business object is built on every call from the current property values, so the
        /// three injected services must already be set.
        /// </summary>
        private FibuBuchenDataBusinessObject CreateBusinessObject()
        {
            return new FibuBuchenDataBusinessObject(this.DataAccessService, this.StatementService, this.DataCacheManager);
        }

        #region IFibuBuchenDataService Members

        /// <summary>
        /// Has no try/catch, unlike the other members, so exceptions from the static call reach the
        /// caller.
        /// </summary>
        public IOposEingabe GetNewOposEingabeE1(int stapelid, int belegid)
        {
            return OposEingabeBusinessObject.GetNewOposEingabeE1(stapelid, belegid);
        }

        public int GetNextBelegidentifikator(Context context, StapelidentifikatorParams param)
        {
            int retVal = 0;
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");
                
                BuchenIdentifierParams buchenParams = new BuchenIdentifierParams();
                buchenParams.Stapelidentifikator = param.Stapelidentifikator;
                
                // The next document number is one above the batch's current highest; for example a
                // maximum of 41 yields 42. If reading Value throws, the catch leaves retVal at 0.
                retVal = this.buchenIdentifierService.GetMaxBelegidentifikator(context, buchenParams).Value + 1;
            }
            catch (Exception exception)
            {
                base.ServerTrace(TraceCategories.Default, exception);
            }
            return retVal;
        }

        public int GetNextPrimanotazaehler(Context context, StapelidentifikatorParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                FibuBuchenDataBusinessObject business = this.CreateBusinessObject();
                return business.GetNextPrimanotazaehler(context, param);
            }
            catch (Exception exception)
            {
                base.ServerTrace(TraceCategories.Default, exception);
            }
            // Reached only after an exception, so 0 means the counter could not be read.
            return 0;
        }

        public int GetNextBelegverweisidentifikator(Context context)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");

                FibuBuchenDataBusinessObject business = this.CreateBusinessObject();
                return business.GetNextBelegverweisidentifikator(context);
            }
            catch (Exception exception)
            {
                base.ServerTrace(TraceCategories.Default, exception);
            }
            // Reached only after an exception; unlike the other counters, this one needs no batch
            // parameter.
            return 0;
        }

        public short GetMaxBeleggruppenzaehler(Context context, StapelidentifikatorParams param)
        {
            try
            {
                Guard.ArgumentNotNull(context, "context");
                Guard.ArgumentNotNull(param, "param");

                FibuBuchenDataBusinessObject business = this.CreateBusinessObject();
                // Returns the highest group counter, not the next one, so any increment is left to
                // the caller.
                return business.GetMaxBeleggruppenzaehler(context, param).Value;
            }
            catch (Exception exception)
            {
                base.ServerTrace(TraceCategories.Default, exception);
            }
            // Reached only after an exception, including one from reading Value; callers cannot
            // tell it from a real highest counter of 0.
            return 0;
        }

        #endregion
    }
}
