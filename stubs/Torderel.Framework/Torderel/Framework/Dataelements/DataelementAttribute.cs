// Stands in for the framework's DataelementAttribute: ties a property to data element <id> of a project inventory.
using System;

namespace Torderel.Framework.Dataelements
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = true)]
    public class DataelementAttribute : Attribute
    {
        public DataelementAttribute(int id, string inventory)
        {
            Id = id;
            Inventory = inventory;
        }

        public int Id { get; private set; }

        public string Inventory { get; private set; }
    }
}
