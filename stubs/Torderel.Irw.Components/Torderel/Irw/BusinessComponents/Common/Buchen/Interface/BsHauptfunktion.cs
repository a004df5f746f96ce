// Stands in for the class BsHauptfunktion of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsHauptfunktion
    {
        public BsHauptfunktion()
        {
        }

        public BsHauptfunktion(short hfktTyp, short hfktNummer)
        {
            HfktTyp = hfktTyp;
            HfktNummer = hfktNummer;
        }

        public short HfktNummer { get; set; }
        public short HfktTyp { get; set; }
    }
}
