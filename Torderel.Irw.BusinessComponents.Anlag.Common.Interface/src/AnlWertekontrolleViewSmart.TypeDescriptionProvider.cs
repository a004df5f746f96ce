/*
 * Presents the rows of the AnlWertekontrolle view as a SmartDataObject that implements
 * IAnlWertekontrolleView, and supplies component-model type information for it through a nested
 * provider. The provider reads the type's default descriptor once, when it is constructed. On the
 * first GetTypeDescriptor call it wraps that descriptor in a single custom descriptor, and it
 * returns that same object for every later call, whatever type or instance is asked for. The
 * custom descriptor forwards to the default one and holds one static, strongly typed setter and
 * getter delegate per view field, numbered 01 to 60. All instances of the view share these
 * delegates.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Diese Klasse stellt die Daten des Views 'AnlWertekontrolle' zur Verfügung.
    /// </summary>
    public sealed partial class AnlWertekontrolleViewSmart : SmartDataObject, IAnlWertekontrolleView
    {
        #region private classes

        /// <summary>
        /// Supplies the component model's type description for AnlWertekontrolleViewSmart. The
        /// constructor chains to the type's default provider as the base, so every provider member
        /// other than GetTypeDescriptor falls back to the default behaviour for the type. It also
        /// captures the default descriptor, which becomes the parent of the custom descriptor
        /// handed out later.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
                         Justification="Generated code.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
                         Justification="Generated code.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode",
                         Justification="Generated code.")]
        private sealed class AnlWertekontrolleViewSmartTypeDescriptionProvider : TypeDescriptionProvider
        {
            #region Private fields

            /// <summary>
            /// Default descriptor of AnlWertekontrolleViewSmart, taken once in the constructor;
            /// being readonly, it is the same parent for every descriptor this provider creates.
            /// </summary>
            private readonly ICustomTypeDescriptor parentTypeDescriptor;
            /// <summary>
            /// Null until the first GetTypeDescriptor call, then set once and kept for the life of
            /// this provider.
            /// </summary>
            private ICustomTypeDescriptor currentTypeDescriptor;

            #endregion

            #region Construction/ destruction

            /// <summary>
            /// Chains to the provider that TypeDescriptor returns for the view type at the moment
            /// of construction, and that provider answers every member not overridden here.
            /// </summary>
            public AnlWertekontrolleViewSmartTypeDescriptionProvider()
                : base(TypeDescriptor.GetProvider(typeof(AnlWertekontrolleViewSmart)))
            {
                // Asks that same provider for its descriptor of the view type with no instance, so
                // the parent describes the type as a whole rather than one particular view object.
                parentTypeDescriptor = TypeDescriptor.GetProvider(typeof(AnlWertekontrolleViewSmart)).GetTypeDescriptor(typeof(AnlWertekontrolleViewSmart));
            }

            #endregion

            /// <summary>
            /// Ignores both objectType and instance, so every caller gets the same descriptor and
            /// whatever it describes holds equally for all view objects.
            /// </summary>
            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
            {
                // The null-coalescing assignment builds the descriptor only when the field is
                // still null; for example, two calls in a row return one and the same object, and
                // only the first of them allocates.
                return currentTypeDescriptor
                       ?? (currentTypeDescriptor = new AnlWertekontrolleViewSmartTypeDescriptor(parentTypeDescriptor));
            }
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
                         Justification="Generated code.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity",
                         Justification="Generated code.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode",
                         Justification="Generated code.")]
        private sealed partial class AnlWertekontrolleViewSmartTypeDescriptor : CustomTypeDescriptor
        {
            #region Private fields

            /// <summary>
            /// Setter and getter delegates for the view's fields, one pair per field, numbered 01
            /// to 60. The setter takes the view object and the new value, and the getter takes the
            /// view object and returns the value; both halves of a pair carry the same type, so a
            /// value passes through without conversion. They are static, so one set serves every
            /// view instance. Pairs 01 and 04 use int and pairs 02 and 03 use short, all
            /// non-nullable, so these four can never pass null.
            /// </summary>
            private static Action<AnlWertekontrolleViewSmart, int> property01Setter;
            private static Func<AnlWertekontrolleViewSmart, int> property01Getter;
            private static Action<AnlWertekontrolleViewSmart, short> property02Setter;
            private static Func<AnlWertekontrolleViewSmart, short> property02Getter;
            private static Action<AnlWertekontrolleViewSmart, short> property03Setter;
            private static Func<AnlWertekontrolleViewSmart, short> property03Getter;
            private static Action<AnlWertekontrolleViewSmart, int> property04Setter;
            private static Func<AnlWertekontrolleViewSmart, int> property04Getter;
            /// <summary>
            /// Pairs 05 and 06 are the first nullable value types, short? and int?, so their
            /// getters may return null where pairs 01 to 04 cannot.
            /// </summary>
            private static Action<AnlWertekontrolleViewSmart, short?> property05Setter;
            private static Func<AnlWertekontrolleViewSmart, short?> property05Getter;
            private static Action<AnlWertekontrolleViewSmart, int?> property06Setter;
            private static Func<AnlWertekontrolleViewSmart, int?> property06Getter;
            /// <summary>
            /// Pairs 07 to 10 carry string, a reference type, so null is possible here without any
            /// Nullable wrapper.
            /// </summary>
            private static Action<AnlWertekontrolleViewSmart, string> property07Setter;
            private static Func<AnlWertekontrolleViewSmart, string> property07Getter;
            private static Action<AnlWertekontrolleViewSmart, string> property08Setter;
            private static Func<AnlWertekontrolleViewSmart, string> property08Getter;
            private static Action<AnlWertekontrolleViewSmart, string> property09Setter;
            private static Func<AnlWertekontrolleViewSmart, string> property09Getter;
            private static Action<AnlWertekontrolleViewSmart, string> property10Setter;
            private static Func<AnlWertekontrolleViewSmart, string> property10Getter;
            /// <summary>
            /// Pairs 11 to 20 are the first run of decimal? fields. Decimal holds exact base-ten
            /// digits, so 0.1 plus 0.2 is exactly 0.3 with no binary rounding, and null stays
            /// distinct from zero.
            /// </summary>
            private static Action<AnlWertekontrolleViewSmart, decimal?> property11Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property11Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property12Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property12Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property13Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property13Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property14Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property14Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property15Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property15Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property16Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property16Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property17Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property17Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property18Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property18Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property19Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property19Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property20Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property20Getter;
            /// <summary>
            /// Pair 21 switches to int? and interrupts the decimal? run, which resumes at pair 28.
            /// </summary>
            private static Action<AnlWertekontrolleViewSmart, int?> property21Setter;
            private static Func<AnlWertekontrolleViewSmart, int?> property21Getter;
            /// <summary>
            /// Pairs 22 and 23 are strings, typed like pairs 07 to 10.
            /// </summary>
            private static Action<AnlWertekontrolleViewSmart, string> property22Setter;
            private static Func<AnlWertekontrolleViewSmart, string> property22Getter;
            private static Action<AnlWertekontrolleViewSmart, string> property23Setter;
            private static Func<AnlWertekontrolleViewSmart, string> property23Getter;
            /// <summary>
            /// Pair 24 is the only date-time field; as DateTime? it can hold null as well as a
            /// date.
            /// </summary>
            private static Action<AnlWertekontrolleViewSmart, DateTime?> property24Setter;
            private static Func<AnlWertekontrolleViewSmart, DateTime?> property24Getter;
            /// <summary>
            /// Pair 25 is another string; it is the last reference-typed field, since everything
            /// from 26 on is a nullable value type.
            /// </summary>
            private static Action<AnlWertekontrolleViewSmart, string> property25Setter;
            private static Func<AnlWertekontrolleViewSmart, string> property25Getter;
            /// <summary>
            /// Pairs 26 and 27 are int?, like pairs 06 and 21.
            /// </summary>
            private static Action<AnlWertekontrolleViewSmart, int?> property26Setter;
            private static Func<AnlWertekontrolleViewSmart, int?> property26Getter;
            private static Action<AnlWertekontrolleViewSmart, int?> property27Setter;
            private static Func<AnlWertekontrolleViewSmart, int?> property27Getter;
            /// <summary>
            /// Pairs 28 to 60 form the longest run, 33 decimal? fields; together with pairs 11 to
            /// 20, this makes 43 of the 60 fields decimal?.
            /// </summary>
            private static Action<AnlWertekontrolleViewSmart, decimal?> property28Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property28Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property29Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property29Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property30Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property30Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property31Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property31Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property32Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property32Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property33Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property33Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property34Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property34Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property35Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property35Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property36Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property36Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property37Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property37Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property38Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property38Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property39Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property39Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property40Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property40Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property41Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property41Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property42Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property42Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property43Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property43Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property44Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property44Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property45Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property45Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property46Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property46Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property47Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property47Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property48Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property48Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property49Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property49Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property50Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property50Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property51Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property51Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property52Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property52Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property53Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property53Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property54Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property54Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property55Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property55Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property56Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property56Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property57Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property57Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property58Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property58Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property59Setter;
            private static Func<AnlWertekontrolleViewSmart, decimal?> property59Getter;
            private static Action<AnlWertekontrolleViewSmart, decimal?> property60Setter;
            /// <summary>
            /// Pair 60 closes the list; the numbers run from 01 to 60 without gaps, and the setter
            /// and getter of each pair share one type.
            /// </summary>
            private static Func<AnlWertekontrolleViewSmart, decimal?> property60Getter;

            #endregion

            #region Construction/ destruction

            /// <summary>
            /// Hands the parent to CustomTypeDescriptor, which forwards every member this class
            /// does not override to that parent, so properties, attributes and converters not
            /// handled here come from the default descriptor.
            /// </summary>
            public AnlWertekontrolleViewSmartTypeDescriptor(ICustomTypeDescriptor parentTypeDescriptor)
                : base(parentTypeDescriptor)
            {
            }

            #endregion
        }
        #endregion
    }
}
