// Stand-in for Torderel.Irw.Kernel.VerwaltBMReorg (the product's kernel): one row of the manager's reorganisation report, a client with what became of it (ReorgInfo).
using System;

namespace Torderel.Irw.Kernel
{
    public class VerwaltBMReorg : Torderel.Framework.Data.Daly.DataObjects.DataObject
    {
        public VerwaltBMReorg()
        {
            TypeName = "VerwaltBMReorg";
        }

        public int? ZmsdNr { get; set; }
        public int BerNr { get; set; }
        public int MandNr { get; set; }
        public string WjVonBis { get; set; }
        public string Name { get; set; }
        public DateTime? LetzteSicherung { get; set; }
        public DateTime? CCTimestamp { get; set; }
        public string ReorgInfo { get; set; }
    }
}
