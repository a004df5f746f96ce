// Stands in for the class ComFibuBuchungssatz of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class ComFibuBuchungssatz
    {
        public dynamic AktBelegId { get; set; }
        public dynamic AktStapelId { get; set; }
        public dynamic BelegsatzList { get; set; }
        public dynamic FehlerListe { get; set; }
        public dynamic GetTheBelegsatz() { throw new NotSupportedException("ComFibuBuchungssatz.GetTheBelegsatz: not stood in"); }
        public dynamic HinweisListe { get; set; }
        public dynamic SetBeleg(dynamic a1 = null, dynamic a2 = null) { throw new NotSupportedException("ComFibuBuchungssatz.SetBeleg: not stood in"); }
        public dynamic SetBelegMitBuGenerierung(dynamic a1 = null, dynamic a2 = null, dynamic a3 = null, dynamic a4 = null, dynamic a5 = null, dynamic a6 = null, dynamic a7 = null) { throw new NotSupportedException("ComFibuBuchungssatz.SetBelegMitBuGenerierung: not stood in"); }
    }
}
