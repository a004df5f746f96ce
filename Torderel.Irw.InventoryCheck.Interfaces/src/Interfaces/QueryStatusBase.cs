/*
 * Abstract base for query status modules that implements IQueryStatus by keeping AdditionalInfo in
 * a private field. It leaves both query methods to subclasses: GetStatus checks a single item
 * under a data path, and GetStati returns every item in one run and hands back a default status
 * through its out parameter.
 */
using System.Collections.Generic;

namespace Torderel.Irw.InventoryCheck.Interfaces
{
    /// <summary>
    /// Base class for query status modules
    /// </summary>
    public abstract class QueryStatusBase : IQueryStatus
    {
        /// <summary>
        /// additional information
        /// </summary>
        private string additionalInfo;

        /// <summary>
        /// get the query status
        /// </summary>
        public abstract bool GetStatus(string dataPath, IInventoryItem inventoryItem);

        /// <summary>
        /// Get all queries in one run
        /// </summary>
        public abstract List<IInventoryItem> GetStati(string dataPath, out int defaultStatus);

        /// <summary>
        /// additional information
        /// </summary>
        public string AdditionalInfo
        {
            get { return additionalInfo; }
            set { additionalInfo = value; }
        }
    }
}
