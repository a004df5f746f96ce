// Stand-in for Torderel.Framework.IBearbeitungssperrenStatustexteList (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
namespace Torderel.Framework
{
    public interface IBearbeitungssperrenStatustexteList
    {

    }
}
