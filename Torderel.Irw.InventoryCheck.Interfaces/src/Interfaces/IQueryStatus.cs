using System.Collections.Generic;

namespace Torderel.Irw.InventoryCheck.Interfaces
{
    /// <summary>
    /// Interface for query status modules
    /// </summary>
    public interface IQueryStatus
    {
        /// <summary>
        /// additional information
        /// </summary>
        string AdditionalInfo { get; set; }

        /// <summary>
        /// load the state of one query
        /// </summary>
        bool GetStatus(string dataPath, IInventoryItem inventoryItem);

        /// <summary>
        /// load the states of all queries in one run
        /// </summary>
        List<IInventoryItem> GetStati(string dataPath, out int defaultStatus);
    }
}
