// Stand-in for the central-client record IZentraleMdtZuordnung (Common.Sdd.Interface, outside the repository): a local
// client (BeraterNr/MandantenNr) with the central client (ZmsdNr, SddId) it is assigned to and the names.
namespace Torderel.Irw.BusinessComponents.Common.Sdd.Interface
{
    public interface IZentraleMdtZuordnung
    {
        int BeraterNr { get; set; }

        int MandantenNr { get; set; }

        string MandantenName { get; set; }

        string UnternehmensName { get; set; }

        string UnternehmensNameKurz { get; set; }

        int? ZmsdNr { get; set; }

        System.Guid? SddId { get; set; }

        short IstEOMandant { get; set; }

        int AnwSpezMandant { get; set; }

        byte RWMdtVorhanden { get; set; }

        byte ZmsdMdtVorhanden { get; set; }

        IZentraleMdtZuordnung Copy();
    }
}
