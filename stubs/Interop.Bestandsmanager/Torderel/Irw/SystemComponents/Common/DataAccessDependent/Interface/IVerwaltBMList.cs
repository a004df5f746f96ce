// Stand-in for Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface.IVerwaltBMList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Irw.SystemComponents.Common.DataAccessDependent.Interface
{
    public interface IVerwaltBMList
    {
        dynamic Count { get; set; }
        dynamic this[object key] { get; set; }
        System.Collections.Generic.IEnumerator<dynamic> GetEnumerator();
    }
}
