// Stand-in for the framework's object-builder attribute: the builder creates a new object of the
// property's or parameter's type (built up in the same work item) and injects it.
using System;

namespace Torderel.Framework.ObjectBuilder
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Parameter)]
    public sealed class CreateNewAttribute : Attribute
    {
    }
}
