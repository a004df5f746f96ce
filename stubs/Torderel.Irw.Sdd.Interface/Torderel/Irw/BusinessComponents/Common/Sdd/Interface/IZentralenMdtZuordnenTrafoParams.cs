// Stand-in for the central-client service's parameters of a transferred (KRW) client (Common.Sdd.Interface, outside
// the repository).
namespace Torderel.Irw.BusinessComponents.Common.Sdd.Interface
{
    public interface IZentralenMdtZuordnenTrafoParams
    {
        ZentralenMdtZuordnenConstants.MdtDatenHerkunft ZentraleMdtDatenHerkunft { get; }

        int BeraterNr { get; }

        int MandantenNr { get; }

        string NameKurz { get; set; }

        string NameLang { get; }
    }
}
