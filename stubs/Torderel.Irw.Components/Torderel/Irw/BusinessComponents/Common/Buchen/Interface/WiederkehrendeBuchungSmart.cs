// Stands in for the booking data object WiederkehrendeBuchungSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class WiederkehrendeBuchungSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IWiederkehrendeBuchung
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Name { get { return "WiederkehrendeBuchung"; } }
        }

        public static void Copy(IWiederkehrendeBuchung target, IWiederkehrendeBuchung source)
        {
            CopyProperties(target, source);
        }

        public DateTime AusfNaechstesDatum { get; set; }
        public short? AusfOrdnungszahlTagImMonat { get; set; }
        public short? AusfOrdnungszahlWochentag { get; set; }
        public DateTime AusfVorherigesDatum { get; set; }
        public short? AusfWochentag { get; set; }
        public short? AusfZeitabstand { get; set; }
        public string AusfZeitintervallart { get; set; }
        public int Belegidentifikator { get; set; }
        public short Belegnummerntyp { get; set; }
        public DateTime SerieBeginndatum { get; set; }
        public DateTime? SerieEndedatum { get; set; }
        public short SerieEndetyp { get; set; }
        public int Stapelidentifikator { get; set; }
        public int MdtId { get; set; }
        public int WJ { get; set; }
        public int InsVersion { get; set; }
        public int DelVersion { get; set; }
        public dynamic Copy() { var copy = new WiederkehrendeBuchungSmart(); CopyProperties(copy, this); return copy; }
    }
}
