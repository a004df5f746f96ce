// Stand-in for the framework's IKeyedObject: an object found by its key (no member is called here).
namespace Torderel.Framework.Collections
{
    public interface IKeyedObject
    {
        string Key { get; }
    }
}
