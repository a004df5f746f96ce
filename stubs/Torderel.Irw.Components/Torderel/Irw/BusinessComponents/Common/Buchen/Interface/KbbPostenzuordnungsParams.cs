// Stands in for the class KbbPostenzuordnungsParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;
using Torderel.Irw.BusinessComponents.Fibu.Opos.Common.Interface.Enums;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class KbbPostenzuordnungsParams
    {
        public dynamic ExtendedZahlungsvorschlaege { get; set; }
        public dynamic OposBuchungenParams { get; set; } = new ParameterOposBuchungen();
        public dynamic VirtuellePostenErzeugen { get; set; }
        public dynamic ZILesen { get; set; }
    }
}
