// Stand-in for an interest rate of the bank directory (Institutsverzeichnis): the rate valid from a date.
using System;

namespace Torderel.Irw.BusinessComponents.Sdd.Common.Interface
{
    public class IvZins
    {
        public DateTime? DatumVon { get; set; }

        public double Zins { get; set; }
    }
}
