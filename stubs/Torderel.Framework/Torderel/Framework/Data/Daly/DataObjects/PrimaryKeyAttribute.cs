// Stand-in for the framework's PrimaryKeyAttribute: the position of a property in the primary key.
using System;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class PrimaryKeyAttribute : Attribute
    {
        public PrimaryKeyAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; private set; }
    }
}
