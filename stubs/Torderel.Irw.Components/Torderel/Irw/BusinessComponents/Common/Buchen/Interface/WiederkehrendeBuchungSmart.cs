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

        public dynamic AusfNaechstesDatum { get; set; }
        public dynamic AusfOrdnungszahlTagImMonat { get; set; }
        public dynamic AusfOrdnungszahlWochentag { get; set; }
        public dynamic AusfVorherigesDatum { get; set; }
        public dynamic AusfWochentag { get; set; }
        public dynamic AusfZeitabstand { get; set; }
        public string AusfZeitintervallart { get; set; }
        public dynamic Belegidentifikator { get; set; }
        public dynamic Belegnummerntyp { get; set; }
        public dynamic SerieBeginndatum { get; set; }
        public dynamic SerieEndedatum { get; set; }
        public dynamic SerieEndetyp { get; set; }
        public dynamic Stapelidentifikator { get; set; }
        public dynamic Copy() { throw new NotSupportedException("WiederkehrendeBuchungSmart.Copy: not stood in"); }
    }
}
