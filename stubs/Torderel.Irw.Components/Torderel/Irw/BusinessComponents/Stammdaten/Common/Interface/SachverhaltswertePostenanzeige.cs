// Stands in for the class SachverhaltswertePostenanzeige of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class SachverhaltswertePostenanzeige
    {
        public static dynamic Uxx { get; set; }
        public static dynamic Vxx { get; set; }
        public static dynamic xxx { get; set; }
    }
}
