// Stands in for the class BsFsdeParam of the product outside the repository; only what the Buchen/Fibu parts use.
using System;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Common.Buchen.Interface
{
    public class BsFsdeParam
    {
        /// <summary>Which FSDE rows to read: all active ones, those of the Fsde, also valid on the Datum, ...</summary>
        public enum Selektion
        {
            AlleAktiven,
            Ohne_Datum,
            Ohne_Datum_Ohne_Steuersatzart,
            NurAnwendungsrelevant
        }

        public DateTime Datum { get; set; }
        public int Fsde { get; set; }
        public Selektion Selektionsmenge { get; set; }
    }
}
