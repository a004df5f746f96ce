// Stands in for the class RefsysKontoZweckInformation of the product outside the repository: an account (KontoVon) and
// the reference number of its purpose, once a lookup has set it.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class RefsysKontoZweckInformation
    {
        private int? referenzNummer;

        public dynamic KontoVon { get; set; }

        /// <summary>Whether the named property has been given a value (ReferenzNummer: once set).</summary>
        public bool HasPropertyValue(string name)
        {
            return name == "ReferenzNummer" ? referenzNummer.HasValue : name == "KontoVon" && KontoVon != null;
        }

        public dynamic ReferenzNummer
        {
            get { return referenzNummer ?? 0; }
            set { referenzNummer = value == null ? (int?)null : Convert.ToInt32(value); }
        }
    }
}
