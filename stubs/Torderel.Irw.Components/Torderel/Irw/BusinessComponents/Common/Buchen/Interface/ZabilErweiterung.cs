// Stands in for the class ZabilErweiterung of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ZabilErweiterung : ZabilErweiterungSmart
    {
        public dynamic Belegidentifikator { get; set; }
        public dynamic Stapelidentifikator { get; set; }
    }
}
