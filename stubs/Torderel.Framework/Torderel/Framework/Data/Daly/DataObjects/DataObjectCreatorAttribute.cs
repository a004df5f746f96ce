// Stand-in for the framework's DataObjectCreatorAttribute: marks the static Create(DataRow, string) a loader calls.
using System;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class DataObjectCreatorAttribute : Attribute
    {
    }
}
