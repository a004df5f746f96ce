// Stands in for the interface IWtkLaenderCodes of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IWtkLaenderCodes
    {
        // In the order of the data object's properties (012's Zabil details read them by position).
        int MdtId { get; set; }
        int WJ { get; set; }
        int InsVersion { get; set; }
        int DelVersion { get; set; }
        string Code { get; set; }
        string Land { get; set; }
    }
}
