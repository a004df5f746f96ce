// Stand-in for Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IMdtDatenNumZus (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IMdtDatenNumZus
    {
        dynamic DelVersion { get; set; }
        dynamic InsVersion { get; set; }
        dynamic MdtId { get; set; }
        dynamic ObId { get; set; }
        dynamic BdfvInfo { get; set; }
        System.DateTime? ErstbestueckungSdd { get; set; }
        short? AbgleichKernstammdaten { get; set; }
        int? ZmsdNr { get; set; }
        System.Guid? SddId { get; set; }
        System.DateTime? LetzteSicherung { get; set; }
        int? NacharbeitenstatusBM { get; set; }
    }
}
