// Stand-in for the framework's single value of an enumeration data element.

namespace Torderel.Framework.Dataelements
{
    public class SingleValue : ISingleValue
    {
        public SingleValue(string internalValue, object typedInternalValue, string meaningValue)
        {
            InternalValue = internalValue;
            TypedInternalValue = typedInternalValue;
            MeaningValue = meaningValue;
        }

        public string InternalValue { get; private set; }

        public object TypedInternalValue { get; private set; }

        public string MeaningValue { get; private set; }

        public string ShortMeaningValue
        {
            get { return MeaningValue; }
        }

        public string DisplayString
        {
            get { return MeaningValue; }
        }

        public override string ToString()
        {
            return DisplayString;
        }
    }
}
