// Stand-in for the framework's object-builder attribute: a method the builder calls after
// construction, with its parameters resolved like constructor parameters.
using System;

namespace Torderel.Framework.ObjectBuilder
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InjectionMethodAttribute : Attribute
    {
    }
}
