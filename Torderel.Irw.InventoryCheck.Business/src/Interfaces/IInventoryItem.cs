/*
 * Contract for one client record per fiscal year. It covers the identity made of path, record id
 * and year, the consultant and client numbers, a rough status with text and info, and detailed
 * statuses per check subject that SetDetailedStatus fills.
 */
using System.Collections.Generic;

namespace Torderel.Irw.InventoryCheck.Interfaces
{
    public interface IInventoryItem
    {
        string UniqueKey { get; }                                // unique item identification (i.e. datapath-mdtid-year)
        string Datapath { get; set; }                                   // datapath known by ConfigDB
        int Consultant { get; set; }
        int Client { get; set; }
        int Year { get; set; }                                          // from khrwgjmdt --> like 2010
        int MdtId { get; set; }                                         // key1  0..n

        int Status { get; set; }                                        // very rough status
        string StatusText { get; set; }                                 // status text
        string Info { get; set; }
        Dictionary<CheckSubject, IInventoryStatus> DetailedStati { get; set; } // status text details
        void SetDetailedStatus(int status, CheckSubject subject);   
    }
}
