// Stand-in for the kernel's entry of a client-year's area (IVerwaltMdtBereich) that the context service's
// ReadBmjBereiche returns: the client year (BerNr, MandNr, WJ = WjBeg, WjEnd, WjId, FibuWJ, KostWJ) and one of its
// areas (BereichsId, Rechnungslegungszweck).
namespace Torderel.Irw.Kernel
{
    public class VerwaltMdtBereich : IVerwaltMdtBereich
    {
        public dynamic BerNr { get; set; }
        public dynamic BereichsId { get; set; }
        public dynamic FibuWJ { get; set; }
        public dynamic IstEOMandant { get; set; }
        public dynamic KostWJ { get; set; }
        public dynamic MandNr { get; set; }
        public dynamic Mandantenname { get; set; }
        public dynamic MdtId { get; set; }
        public dynamic Name { get; set; }
        public dynamic Rechnungslegungszweck { get; set; }
        public dynamic Unternehmensbezeichnung { get; set; }
        public dynamic WJ { get; set; }
        public dynamic WjBeg { get; set; }
        public dynamic WjEnd { get; set; }
        public dynamic WjId { get; set; }
        public dynamic ZmsdNr { get; set; }
    }
}
