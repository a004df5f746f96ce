// Stand-in for the parameters of the central-client service (Common.Sdd.Interface, outside the repository).
namespace Torderel.Irw.BusinessComponents.Common.Sdd.Interface
{
    public interface IZentralenMdtZuordnenParams
    {
        int BeraterNr { get; }

        int MandantenNr { get; }

        string Mandantenname { get; }

        string Unternehmensname { get; }

        string UnternehmensnameKurz { get; }

        int? ZmsdNr { get; }

        System.Guid? SddId { get; }

        short IstEOMandant { get; set; }

        int AnwSpezMandant { get; set; }
    }
}
