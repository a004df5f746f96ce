// Stands in for the class InfodatenParams of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class InfodatenParams
    {
        public dynamic AlleBereiche { get; set; }

        public bool MitAbschlussbuchungen { get; set; }

        /// <summary>Count only final (not provisional) entries.</summary>
        public bool NurEndgueltig { get; set; }
    }
}
