// Stand-in for Torderel.Irw.Kernel.IVerwaltBM (the product's kernel): a client's stock on a data path as the context service lists it.
namespace Torderel.Irw.Kernel
{
    public interface IVerwaltBM
    {
        int MdtId { get; set; }
        int BerNr { get; set; }
        int MandNr { get; set; }
        string Name { get; set; }
        int RecyclerNr { get; set; }
        int? ZmsdNr { get; set; }
        System.Guid? SddId { get; set; }
        System.Guid ObId { get; set; }
        /// <summary>The first and last year of the stock, "JJJJMMTT-JJJJMMTT".</summary>
        string WjVonBis { get; set; }
    }
}
