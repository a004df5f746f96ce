// Stand-in for the framework's object-builder callback interface: the builder tells the object its
// id after building it up.
namespace Torderel.Framework.ObjectBuilder
{
    public interface IBuilderAware
    {
        void OnBuiltUp(string id);

        void OnTearingDown();
    }
}
