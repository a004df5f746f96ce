// Stands in for the class Erfassungsebene of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class Erfassungsebene
    {
        public static dynamic Beleg { get; set; }
        public static dynamic Buchungsebene { get; set; }
    }
}
