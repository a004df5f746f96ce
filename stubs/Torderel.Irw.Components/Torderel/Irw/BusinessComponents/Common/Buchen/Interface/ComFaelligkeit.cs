// Stands in for the class ComFaelligkeit of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ComFaelligkeit : IComFaelligkeit
    {
        public dynamic FaelligEingegeben { get; set; }
        public dynamic FaelligFaelligtage { get; set; }
        public dynamic FaelligKeine { get; set; }
        public dynamic FaelligZahlungsbed { get; set; }
    }
}
