// Stand-in for the framework's ISingleValue: one allowed value of an enumeration data element.

namespace Torderel.Framework.Dataelements
{
    public interface ISingleValue
    {
        /// <summary>The stored value as text, e.g. "50".</summary>
        string InternalValue { get; }

        /// <summary>The value in the element's type, e.g. (short)50.</summary>
        object TypedInternalValue { get; }

        /// <summary>The meaning shown to the user, e.g. "Handelsrecht".</summary>
        string MeaningValue { get; }

        /// <summary>The short form of the meaning (Buchen).</summary>
        string ShortMeaningValue { get; }

        string DisplayString { get; }
    }
}
