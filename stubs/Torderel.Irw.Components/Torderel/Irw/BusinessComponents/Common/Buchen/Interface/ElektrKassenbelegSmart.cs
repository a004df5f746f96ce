// Stands in for the booking data object ElektrKassenbelegSmart (generated data class outside the repository): a property bag
// with the type key DefinedType and a property-wise Copy; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    [Serializable]
    public class ElektrKassenbelegSmart : SmartObjectBase, Torderel.Irw.BusinessComponents.Common.Buchen.Interface.IElektrKassenbeleg
    {
        /// <summary>The type's metadata name (Name) and its field names.</summary>
        public static readonly Fields DefinedType = new Fields();

        [Serializable]
        public class Fields
        {
            public string Belegverweisidentifikator { get { return "Belegverweisidentifikator"; } }
            public string Name { get { return "ElektrKassenbeleg"; } }
        }

        public static void Copy(IElektrKassenbeleg target, IElektrKassenbeleg source)
        {
            CopyProperties(target, source);
        }

        public dynamic Anfangsbestand { get; set; }
        public dynamic Belegdatum { get; set; }
        public dynamic Belegfeld2 { get; set; }
        public dynamic Belegverweisidentifikator { get; set; }
        public dynamic Buchungstext { get; set; }
        public dynamic DelVersion { get; set; }
        public dynamic Endbestand { get; set; }
        public dynamic Endbestandsdatum { get; set; }
        public dynamic InsVersion { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic Rechnungsnummer { get; set; }
        public dynamic Skonto { get; set; }
        public dynamic Steuersatz { get; set; }
        public dynamic Umsatz { get; set; }
        public dynamic WJ { get; set; }
        public dynamic Waehrung { get; set; }
    }
}
