/*
 * Converts posting keys below 100 to and from a general reversal using arithmetic on their tens
 * digit. The tens digit (key / 10) selects a bit of maskGU for the test, and indexes the parallel
 * arrays kwSetGU and kwDelGU for the offsets. Each offset is added and the sum is taken modulo
 * 100, so the units digit never changes. Keys of 100 or more pass through every method unchanged.
 * The methods read only the parameter and the three fixed fields.
 */
using System;

using Torderel.Framework.Diagnostics;

using Torderel.Irw.BusinessComponents.Buchen.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Irw.SystemComponents.Data.Interface;

namespace Torderel.Irw.BusinessComponents.Buchen.Common.Business
{
    class BUSchluesselBusinessObject
    {
        private IDataAccessService dataAccessService;
        private IExtendedSqlStatementService statementService;

        /// <summary>
        /// Bit n of maskGU is set exactly where kwDelGU[n] is nonzero (n = 2, 3, 6, 7, 8).
        /// IsGeneralumkehr is therefore true exactly for the keys that ClrGeneralumkehr would
        /// change, so the mask and both tables have to be edited together.
        /// </summary>
        short maskGU = 460;     // 111001.100 (2) bzw. 0000000111001100 (2)   
        /// <summary>
        /// Indexed by the tens digit 0 to 9. For every index exactly one of kwSetGU and kwDelGU is
        /// nonzero, which ChangeGeneralumkehr relies on by adding both. Example: key 5 uses index
        /// 0, and (5 + 20) % 100 = 25; key 25 uses index 2, and (25 + 80) % 100 = 5. Set and Clr
        /// thus undo each other.
        /// </summary>
        short[] kwSetGU = { 20, 50, 0, 0, 40, 20, 0, 0, 0, 40 };
        short[] kwDelGU = { 0, 0, 80, 60, 0, 0, 50, 80, 60, 0 };

        /// <summary>
        /// Konstruktor.
        /// Zugriff auf die BusinessObject-Vorraussetzungen (Services etc. nach dem Konzept von MicroKernel)
        /// </summary>
        /// <param name="dataAccessService">Der DataAccessService.</param>
        /// <param name="statementService">Der ExtendedSqlStatementService.</param>
        public BUSchluesselBusinessObject(
            IDataAccessService dataAccessService, IExtendedSqlStatementService statementService)
        {
            Guard.ArgumentNotNull(dataAccessService, "dataAccessService");
            Guard.ArgumentNotNull(statementService, "statementService");

            this.dataAccessService = dataAccessService;
            this.statementService = statementService;
        }


        /// <summary>
        /// Prüfung einer Gegenseitigen Generalumkehr
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Object mit Buschlüssel</param>
        /// <returns>Ja/Nein</returns>
        public ServiceResultValueBase<bool> IsGeneralumkehr(Context context, BUSchluesselParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            ServiceResultValueBase<bool> result = new ServiceResultValueBase<bool>();

            // C# evaluates this as (1 << (key / 10)) & maskGU, because division binds tighter than
            // shift and shift tighter than &. Example: key 25 gives 1 << 2 = 4, and 4 & 460 = 4,
            // so the result is true. Key 5 gives 1 & 460 = 0, so the result is false.
            if ( (param.BuSchluessel < 100) &&
                 ((1 << param.BuSchluessel / 10 & this.maskGU) != 0))
            {
                result.Value = true;
            }
            else
            {
                result.Value = false;
            }

            return result;
        }

        /// <summary>
        /// Umsetzung einer Generalumkehr
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Object mit Buschlüssel</param>
        /// <returns>BuSchlüssel mit umgesetzter Generalumkehr</returns>
        public ServiceResultValueBase<short> SetGeneralumkehr(Context context, BUSchluesselParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            ServiceResultValueBase<short> result = new ServiceResultValueBase<short>();

            if (param.BuSchluessel < 100)
            {   // Buschl von 0-9, 20-29, ...
                // Indices whose kwSetGU entry is 0 return the key as it is. Example: key 25 gives
                // (25 + 0) % 100 = 25.
                result.Value = (short)((param.BuSchluessel + kwSetGU[param.BuSchluessel / 10]) % 100);
            }
            else
            {   // Ohne GU
                result.Value = param.BuSchluessel;
            }
            
            return result;
        }

        /// <summary>
        /// Löschung einer Generalumkehr
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Object mit Buschlüssel</param>
        /// <returns>BuSchlüssel mit gelöschter Generalumkehr</returns>
        public ServiceResultValueBase<short> ClrGeneralumkehr(Context context, BUSchluesselParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            ServiceResultValueBase<short> result = new ServiceResultValueBase<short>();

            if (param.BuSchluessel < 100)
            {   // Buschl von 0-9, 20-29, ...
                // Mirror of SetGeneralumkehr using kwDelGU. Example: key 65 uses index 6, and (65
                // + 50) % 100 = 15.
                result.Value = (short)((param.BuSchluessel + kwDelGU[param.BuSchluessel / 10]) % 100);
            }
            else
            {   // Ohne GU
                result.Value = param.BuSchluessel;
            }

            return result;
        }

        /// <summary>
        /// Umsetzung einer Generalumkehr oder
        /// Löschung einer Generalumkehr
        /// </summary>
        /// <param name="context">Context</param>
        /// <param name="param">Object mit Buschlüssel</param>
        /// <returns>BuSchlüssel mit gelöschter Generalumkehr</returns>
        public ServiceResultValueBase<short> ChangeGeneralumkehr(Context context, BUSchluesselParams param)
        {
            Guard.ArgumentNotNull(context, "context");
            Guard.ArgumentNotNull(param, "param");

            ServiceResultValueBase<short> result = new ServiceResultValueBase<short>();

            if (param.BuSchluessel < 100)
            {   // Buschl von 0-9, 20-29, ...
                // Only one of the two offsets is nonzero per index, so this performs whichever of
                // Set or Clr applies. Example: key 15 gives (15 + 50 + 0) % 100 = 65, and key 65
                // gives (65 + 0 + 50) % 100 = 15 back.
                result.Value = (short)((param.BuSchluessel + kwSetGU[param.BuSchluessel / 10] + kwDelGU[param.BuSchluessel/10]) % 100);
            }
            else
            {   // Ohne GU
                result.Value = param.BuSchluessel;
            }

            return result;
        }

    }
}
