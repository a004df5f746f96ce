// Stands in for the interface IWtkAdlCodes of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IWtkAdlCodes
    {
        // In the order of the data object's properties (012's Zabil details read them by position).
        int MdtId { get; set; }
        int WJ { get; set; }
        int InsVersion { get; set; }
        int DelVersion { get; set; }
        short Code { get; set; }
        string Dienstleistungsart { get; set; }
    }
}
