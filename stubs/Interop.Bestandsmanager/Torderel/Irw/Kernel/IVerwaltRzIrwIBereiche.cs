// Stand-in for Torderel.Irw.Kernel.IVerwaltRzIrwIBereiche (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IVerwaltRzIrwIBereiche
    {
        dynamic AnlagBereich { get; set; }
        dynamic AnzahlBereiche { get; set; }
        dynamic Basiswaehrung { get; set; }
        dynamic BerNr { get; set; }
        dynamic BereichsId { get; set; }
        dynamic IstEOMandant { get; set; }
        dynamic LaengeSachKtoNr { get; set; }
        dynamic MandNr { get; set; }
        dynamic Mandantenname { get; set; }
        dynamic Name { get; set; }
        dynamic NationalesRecht { get; set; }
        dynamic Rechnungslegungszweck { get; set; }
        dynamic RechnungslegungszweckFestgelegt { get; set; }
        dynamic Skr { get; set; }
        dynamic Unternehmensbezeichnung { get; set; }
        dynamic WjBeg { get; set; }
        dynamic WjEnd { get; set; }
        dynamic ZmsdNr { get; set; }
    }
}
