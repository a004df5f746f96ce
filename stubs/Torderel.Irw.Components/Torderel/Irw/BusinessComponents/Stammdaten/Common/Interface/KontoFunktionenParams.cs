// Stands in for the class KontoFunktionenParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Stammdaten.Common.Interface
{
    public class KontoFunktionenParams
    {
        public Torderel.Irw.BusinessComponents.Common.Buchen.Interface.AccountInfo AccountInfo { get; set; } = new Torderel.Irw.BusinessComponents.Common.Buchen.Interface.AccountInfo();

        /// <summary>Which account-function levels count (Sdd sets Kanzlei, Mandant, ...).</summary>
        public SKIStatusFlags SKIStatus { get; } = new SKIStatusFlags();

        public class SKIStatusFlags
        {
            public bool Kanzlei { get; set; }

            public bool Mandant { get; set; }

            public bool Standard { get; set; }
        }
        /// <summary>The kinds of account numbers asked for ('K': personal accounts); none: any.</summary>
        public List<char> KontonummerArten { get; set; } = new List<char>();
    }
}
