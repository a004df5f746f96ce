// Stand-in for the framework's CopyMethods (Torderel.Framework.Dataelements): how deep ICopyable.Copy copies.
namespace Torderel.Framework.Dataelements
{
    public enum CopyMethods
    {
        /// <summary>A new object with its own lists that hold the same items.</summary>
        Shallow,

        /// <summary>A new object whose items are copied too.</summary>
        Deep
    }
}
