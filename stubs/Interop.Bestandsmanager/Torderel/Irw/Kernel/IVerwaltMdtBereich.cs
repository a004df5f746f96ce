// Stand-in for Torderel.Irw.Kernel.IVerwaltMdtBereich (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IVerwaltMdtBereich
    {
        dynamic IstEOMandant { get; set; }
        dynamic Mandantenname { get; set; }
        dynamic MdtId { get; set; }
        dynamic Name { get; set; }
        dynamic Unternehmensbezeichnung { get; set; }
        dynamic WJ { get; set; }
        dynamic WjId { get; set; }
        dynamic ZmsdNr { get; set; }
    }
}
