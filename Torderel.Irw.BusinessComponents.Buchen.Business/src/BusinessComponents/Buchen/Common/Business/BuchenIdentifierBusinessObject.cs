/*
 * Fetches running document identifiers from the database through the data access service. Each of
 * the three methods calls its own stored procedure: one for plain postings, one for the Ahk
 * variant and one for the Nabu variant. All three pass the same inputs: the client id and fiscal
 * year start from the context, and the batch identifier from the parameters. Each wraps the
 * integer the procedure returns, unchanged, in a service result. BuchenIdentifierService creates a
 * new instance for every call and supplies both services.
 */
namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    using System;

    using Torderel.Framework.Diagnostics;
    using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
    using Torderel.Irw.SystemComponents.Data.Interface;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// Business-Objekt, das alle WS-Aufrufe zur Vergabe von laufenden
    /// Belegidentifikatoren übernimmt.
    /// </summary>
    internal class BuchenIdentifierBusinessObject
    {
        #region Members

        //
        // Attribute
        //

        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService statementService;

        #endregion

        #region Constructors and Destructors

        //
        // Konstruktor
        //

        public BuchenIdentifierBusinessObject(IDataAccessService dataAccessService, IExtendedSqlStatementService statementService)
        {
            // Both services are required; a null one fails here, at construction, not at the first
            // procedure call.
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }

        #endregion

        #region Methods

        //
        // public Methoden
        //

        /// <summary>
        /// Vergibt einen laufenden Belegidentifikator.
        /// </summary>
        /// <param name="context">Context der Operation</param>
        /// <param name="param">Parameter(s)</param>
        /// <returns>Rückgabewert der Operation</returns>
        internal ServiceResultValueBase<int> GetMaxBelegidentifikator(Context context, BuchenIdentifierParams param)
        {
            // Checked again here even though the service layer already checks, so direct internal
            // callers get the same argument rule.
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // Parameters are passed as alternating name and value entries: "MdtId" with the client
            // id, "WJ" with the fiscal year start and "StapelIdent" with the batch identifier. No
            // arithmetic happens here, so the procedure alone decides which number comes back.
            int ident = this.dataAccessService.ExecuteStoredProcedure(
                            (IDatabaseInfo)context.DatabaseInfo,
                            "TORDEREL.p_p_IRW_Fibu_GetMaxBelegIdent",
                            new object[]
                                {
                                    "MdtId", context.MdtId,
                                    "WJ", context.WjBegin,
                                    "StapelIdent", param.Stapelidentifikator
                                });
            return new ServiceResultValueBase<int>(ident);
        }

        /// <summary>
        /// Vergibt einen laufenden Belegidentifikator.
        /// </summary>
        internal ServiceResultValueBase<int> GetMaxAhkBelegidentifikator(Context context, BuchenIdentifierParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // Same inputs and handling as GetMaxBelegidentifikator; only the called procedure
            // differs.
            int ident = this.dataAccessService.ExecuteStoredProcedure(
                            (IDatabaseInfo)context.DatabaseInfo,
                            "TORDEREL.p_p_IRW_Fibu_GetMaxAHKBelegIdent",
                            new object[]
                                {
                                    "MdtId", context.MdtId,
                                    "WJ", context.WjBegin,
                                    "StapelIdent", param.Stapelidentifikator
                                }
                            );
            return new ServiceResultValueBase<int>(ident);
        }

        /// <summary>
        /// Vergibt einen laufenden Belegidentifikator.
        /// </summary>
        internal ServiceResultValueBase<int> GetMaxNabuBelegidentifikator(Context context, BuchenIdentifierParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            // Same inputs and handling again, routed to the Nabu procedure.
            int ident = this.dataAccessService.ExecuteStoredProcedure(
                            (IDatabaseInfo)context.DatabaseInfo,
                            "TORDEREL.p_p_IRW_Fibu_GetMaxNabuBelegIdent",
                             new object[]
                                 {
                                     "MdtId", context.MdtId,
                                     "WJ", context.WjBegin,
                                     "StapelIdent", param.Stapelidentifikator
                                 }
                            );
            return new ServiceResultValueBase<int>(ident);
        }
        #endregion
    }
}
