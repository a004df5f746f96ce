// Stand-in for the framework's ExtendedMappedObject: the entry a virtual list keeps for one data object.
namespace Torderel.Framework.Data.Daly.DataObjects
{
    public class ExtendedMappedObject
    {
        public ExtendedMappedObject(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }

        public override bool Equals(object obj)
        {
            ExtendedMappedObject other = obj as ExtendedMappedObject;
            return other != null && Equals(Value, other.Value);
        }

        public override int GetHashCode()
        {
            return Value == null ? 0 : Value.GetHashCode();
        }
    }
}
