// Stand-in for the framework's DBInfoAttribute: names the database alias (table) a data object or list maps to.
using System;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
    public sealed class DBInfoAttribute : Attribute
    {
        public string Alias { get; set; }
    }
}
