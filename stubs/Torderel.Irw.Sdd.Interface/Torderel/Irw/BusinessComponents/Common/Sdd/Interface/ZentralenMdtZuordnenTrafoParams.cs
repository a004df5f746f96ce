// Stand-in for the central-client service's parameter object of a transferred (KRW) client (outside the repository).
namespace Torderel.Irw.BusinessComponents.Common.Sdd.Interface
{
    public class ZentralenMdtZuordnenTrafoParams : IZentralenMdtZuordnenTrafoParams
    {
        public ZentralenMdtZuordnenConstants.MdtDatenHerkunft ZentraleMdtDatenHerkunft { get; set; }

        public int BeraterNr { get; set; }

        public int MandantenNr { get; set; }

        public string NameKurz { get; set; }

        public string NameLang { get; set; }
    }
}
