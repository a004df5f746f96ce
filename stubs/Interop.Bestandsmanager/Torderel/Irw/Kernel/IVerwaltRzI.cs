// Stand-in for Torderel.Irw.Kernel.IVerwaltRzI (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.Kernel
{
    public interface IVerwaltRzI
    {
        dynamic AnlagLetzteAenderung { get; set; }
        dynamic AnlagWJ { get; set; }
        dynamic BerNr { get; set; }
        dynamic DataVersion { get; set; }
        dynamic DatenhaltungImRZ { get; set; }
        dynamic FibuWJ { get; set; }
        dynamic IstEOMandant { get; set; }
        dynamic KostWJ { get; set; }
        dynamic LetzteArchivierung { get; set; }
        dynamic MandNr { get; set; }
        dynamic Mandantenname { get; set; }
        dynamic Name { get; set; }
        dynamic SddId { get; set; }
        dynamic Unternehmensbezeichnung { get; set; }
        dynamic VersionInfo { get; set; }
        dynamic WjBeg { get; set; }
        int? WjEnd { get; set; }
        dynamic ZmsdNr { get; set; }
    }
}
