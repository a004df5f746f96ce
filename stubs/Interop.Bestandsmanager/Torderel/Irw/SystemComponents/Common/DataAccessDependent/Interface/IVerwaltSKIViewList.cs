// Stand-in for Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IVerwaltSKIViewList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IVerwaltSKIViewList : System.Collections.Generic.IEnumerable<Torderel.Irw.Kernel.IVerwaltSKIView>
    {
        dynamic Count { get; set; }
        dynamic this[object key] { get; set; }
    }
}
