// Stand-in for the framework's ICopyable (Torderel.Framework.Dataelements): an object that hands out a copy of itself.
namespace Torderel.Framework.Dataelements
{
    public interface ICopyable
    {
        object Copy(CopyMethods method);
    }
}
