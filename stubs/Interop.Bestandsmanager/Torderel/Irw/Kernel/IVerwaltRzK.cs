// Stand-in for Torderel.Irw.Kernel.IVerwaltRzK (the product's framework/kernel): a node of a consultant's administered objects as the Bestandsmanager (part 005) maps it (OrdnungsbegriffCollection.AddMappedObject).
namespace Torderel.Irw.Kernel
{
    public interface IVerwaltRzK
    {
        dynamic MdtId { get; set; }
        dynamic BerNr { get; set; }
        dynamic MandNr { get; set; }
        dynamic WjBeg { get; set; }
        dynamic WjEnd { get; set; }
        dynamic Typ { get; set; }
        dynamic Name { get; set; }
    }
}
