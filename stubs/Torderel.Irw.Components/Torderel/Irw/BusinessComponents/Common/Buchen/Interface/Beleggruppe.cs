// Stands in for the booking data object Beleggruppe of the product outside the repository (a journal group of a
// batch, table torderel.u_irw_Beleggruppe): a property bag; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class Beleggruppe : SmartObjectBase, IBeleggruppe
    {
        public decimal Abstimmwert { get; set; }
        public short Beleggruppenzaehler { get; set; }
        public int DelVersion { get; set; }
        public int InsVersion { get; set; }
        public int MdtId { get; set; }
        public char SollHabenKennz { get; set; }
        public int Stapelidentifikator { get; set; }
        public int WJ { get; set; }
    }
}
