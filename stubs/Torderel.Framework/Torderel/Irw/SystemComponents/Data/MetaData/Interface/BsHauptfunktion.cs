// Stands in for the class BsHauptfunktion of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.SystemComponents.Data.MetaData.Interface
{
    public class BsHauptfunktion
    {
        public dynamic HfktNummer { get; set; }
        public dynamic HfktTyp { get; set; }
    }
}
