// Stand-in for the central-client service's parameter object (outside the repository).
using System;

namespace Torderel.Irw.BusinessComponents.Common.Sdd.Interface
{
    public class ZentralenMdtZuordnenParams : IZentralenMdtZuordnenParams
    {
        public int BeraterNr { get; set; }

        public int MandantenNr { get; set; }

        public string Mandantenname { get; set; }

        public string Unternehmensname { get; set; }

        public string UnternehmensnameKurz { get; set; }

        public int? ZmsdNr { get; set; }

        public Guid? SddId { get; set; }

        public short IstEOMandant { get; set; }

        public int AnwSpezMandant { get; set; }
    }
}
