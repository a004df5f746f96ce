// Stand-in for Torderel.Irw.Kernel.IBusinessContextInfo (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IBusinessContextInfo
    {
        dynamic MdtId { get; set; }
        dynamic RZKonsoTeilnehmer { get; set; }
        dynamic WJ { get; set; }
    }
}
