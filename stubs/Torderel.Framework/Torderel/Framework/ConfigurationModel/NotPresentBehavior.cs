// Stand-in for the framework's NotPresentBehavior: what [ConfigurationDependency] does when no stored
// configuration exists.
namespace Torderel.Framework.ConfigurationModel
{
    public enum NotPresentBehavior
    {
        CreateNew, ReturnNull, Throw
    }
}
