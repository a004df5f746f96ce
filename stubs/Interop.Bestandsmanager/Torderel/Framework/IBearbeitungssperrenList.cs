// Stand-in for Torderel.Framework.IBearbeitungssperrenList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework
{
    public interface IBearbeitungssperrenList
    {
        dynamic Count { get; set; }
        dynamic RemoveAt(params object[] args);
        dynamic this[object key] { get; set; }
    }
}
