// Stand-in for Torderel.Irw.Kernel.Pruefprotokoll (the product's kernel): one row of the check log, a client-year's check run with its message (Statusmeldung).
namespace Torderel.Irw.Kernel
{
    public class Pruefprotokoll : Torderel.Framework.Data.Daly.DataObjects.DataObject
    {
        public Pruefprotokoll()
        {
            TypeName = "Pruefprotokoll";
        }

        public int MdtId { get; set; }
        public int PrueflaufNummer { get; set; }
        public int BerNr { get; set; }
        public int MandNr { get; set; }
        public int WJ { get; set; }
        public short Fehler { get; set; }
        public string Statusmeldung { get; set; }
    }
}
