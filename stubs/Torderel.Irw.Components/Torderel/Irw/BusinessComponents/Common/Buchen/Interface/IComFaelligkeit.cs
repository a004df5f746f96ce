// Stands in for the interface IComFaelligkeit of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public interface IComFaelligkeit
    {
        dynamic FaelligEingegeben { get; set; }
        dynamic FaelligFaelligtage { get; set; }
        dynamic FaelligKeine { get; set; }
        dynamic FaelligZahlungsbed { get; set; }
    }
}
