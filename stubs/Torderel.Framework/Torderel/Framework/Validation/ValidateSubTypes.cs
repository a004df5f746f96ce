// Stand-in for the framework's ValidateSubTypes: which related objects a validation includes.
namespace Torderel.Framework.Validation
{
    public enum ValidateSubTypes
    {
        NotSet,
        None,
        WithBaseTypes,
        All
    }
}
