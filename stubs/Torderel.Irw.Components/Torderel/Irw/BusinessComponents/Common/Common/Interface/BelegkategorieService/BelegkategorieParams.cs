// Stands in for the class BelegkategorieParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Common.Interface.BelegkategorieService
{
    public class BelegkategorieParams
    {
        public dynamic Auswertung { get; set; }
        public dynamic BuchungsergebnisTyp { get; set; }
    }
}
