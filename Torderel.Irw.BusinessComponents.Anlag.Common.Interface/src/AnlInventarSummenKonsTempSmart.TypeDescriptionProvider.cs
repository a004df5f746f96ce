/*
 * Supplies component-model metadata for a data record that implements IAnlInventarSummenKonsTemp
 * on top of SmartDataObject. A nested TypeDescriptionProvider captures the type descriptor
 * registered for AnlInventarSummenKonsTempSmart when the provider is built. On the first request
 * it wraps that descriptor in a nested CustomTypeDescriptor, caches it, and hands the same one out
 * for every later request. That descriptor forwards to the captured one and carries 86 numbered
 * pairs of static getter and setter delegates typed as int, short, DateTime, string, or nullable
 * int, decimal, DateTime and char. Control runs provider constructor, then GetTypeDescriptor, then
 * the descriptor constructor.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.Diagnostics.CodeAnalysis;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    /// <summary>
    /// Smart Data Object AnlInventarSummenKonsTempSmart.
    /// </summary>
    public sealed partial class AnlInventarSummenKonsTempSmart : SmartDataObject, IAnlInventarSummenKonsTemp
    {

        /// <summary>
        /// Takes part in System.ComponentModel type description: when TypeDescriptor asks this
        /// provider for a descriptor of the record type, it always answers with one shared instance
        /// of the nested descriptor type below. Its fallback behavior comes from the provider
        /// handed to the base constructor.
        /// </summary>
        private sealed class AnlInventarSummenKonsTempSmartTypeDescriptionProvider : TypeDescriptionProvider
        {

            /// <summary>
            /// Captured once in the constructor and never replaced. Every CustomTypeDescriptor call
            /// falls back to this descriptor, so its properties, attributes and converters stay
            /// visible unless the nested descriptor overrides them.
            /// </summary>
            private readonly ICustomTypeDescriptor parentTypeDescriptor;

            /// <summary>
            /// Lazily created cache. It stays null until the first GetTypeDescriptor call, then is
            /// reused for every type and instance asked about.
            /// </summary>
            private ICustomTypeDescriptor currentTypeDescriptor;

            /// <summary>
            /// The provider currently returned for the type is passed to the base and becomes the
            /// parent. Base TypeDescriptionProvider members not overridden here therefore delegate
            /// to it instead of returning empty results.
            /// </summary>
            public AnlInventarSummenKonsTempSmartTypeDescriptionProvider() : 
                    base(TypeDescriptor.GetProvider(typeof(AnlInventarSummenKonsTempSmart)))
            {
                // GetProvider is evaluated a second time, and the descriptor it returns at this
                // moment is stored in the field. Only the type is passed, with no instance, so the
                // stored descriptor is type-level and does not reflect any single record.
                this.parentTypeDescriptor = TypeDescriptor.GetProvider(typeof(AnlInventarSummenKonsTempSmart)).GetTypeDescriptor(typeof(AnlInventarSummenKonsTempSmart));
            }

            /// <summary>
            /// Both arguments are ignored, so the same cached descriptor comes back whether asked
            /// for the type or for a particular instance, including a null instance. For example,
            /// the first call for record A creates the descriptor, and a later call for record B
            /// returns that very object.
            /// </summary>
            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
            {
                // The null check and the assignment below are not under a lock. Two threads making
                // the first call at once may each build a descriptor. Both wrap the same parent,
                // and later calls return whichever one was stored last.
                if ((this.currentTypeDescriptor == null))
                {
                    // The new descriptor keeps a reference to the captured parent and forwards to
                    // it. The parent's metadata is not copied into it.
                    this.currentTypeDescriptor = new AnlInventarSummenKonsTempSmartTypeDescriptor(this.parentTypeDescriptor);
                }
                // The value is never null here, because the constructor call above either returns
                // an object or throws.
                return this.currentTypeDescriptor;
            }
        }

        private sealed partial class AnlInventarSummenKonsTempSmartTypeDescriptor : CustomTypeDescriptor
        {
            /// <summary>
            /// The delegates are static, so one set serves all records and all descriptor
            /// instances. In each numbered pair, both delegates take the record as their first
            /// argument and share one value type. Pairs 01 to 04 use int, which cannot hold null,
            /// so these getters yield a number for every record.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, int> setter01;
            private static Func<AnlInventarSummenKonsTempSmart, int> getter01;
            private static Action<AnlInventarSummenKonsTempSmart, int> setter02;
            private static Func<AnlInventarSummenKonsTempSmart, int> getter02;
            private static Action<AnlInventarSummenKonsTempSmart, int> setter03;
            private static Func<AnlInventarSummenKonsTempSmart, int> getter03;
            private static Action<AnlInventarSummenKonsTempSmart, int> setter04;
            private static Func<AnlInventarSummenKonsTempSmart, int> getter04;
            /// <summary>
            /// Pair 05 switches to short. Values must lie between -32768 and 32767, so an int must
            /// be cast explicitly before it can be passed to this setter.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, short> setter05;
            private static Func<AnlInventarSummenKonsTempSmart, short> getter05;
            /// <summary>
            /// Pair 06 returns to int, the same range as pairs 01 to 04.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, int> setter06;
            private static Func<AnlInventarSummenKonsTempSmart, int> getter06;
            /// <summary>
            /// Pairs 07 and 09 use non-nullable DateTime, so these delegates cannot represent a
            /// missing date as null. The default value of a DateTime is DateTime.MinValue.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, DateTime> setter07;
            private static Func<AnlInventarSummenKonsTempSmart, DateTime> getter07;
            /// <summary>
            /// Pairs 08 and 10 use short, with the same range limit as pair 05.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, short> setter08;
            private static Func<AnlInventarSummenKonsTempSmart, short> getter08;
            private static Action<AnlInventarSummenKonsTempSmart, DateTime> setter09;
            private static Func<AnlInventarSummenKonsTempSmart, DateTime> getter09;
            private static Action<AnlInventarSummenKonsTempSmart, short> setter10;
            private static Func<AnlInventarSummenKonsTempSmart, short> getter10;
            /// <summary>
            /// Pairs 11 and 12 are int?. Unlike pairs 01 to 06, their getters may return null and
            /// their setters accept null.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, int?> setter11;
            private static Func<AnlInventarSummenKonsTempSmart, int?> getter11;
            private static Action<AnlInventarSummenKonsTempSmart, int?> setter12;
            private static Func<AnlInventarSummenKonsTempSmart, int?> getter12;
            /// <summary>
            /// Pair 13 uses string, a reference type, so null can pass through both the getter and
            /// the setter.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, string> setter13;
            private static Func<AnlInventarSummenKonsTempSmart, string> getter13;
            /// <summary>
            /// Pairs 14 and 15 are int? again, with the same null handling as pairs 11 and 12.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, int?> setter14;
            private static Func<AnlInventarSummenKonsTempSmart, int?> getter14;
            private static Action<AnlInventarSummenKonsTempSmart, int?> setter15;
            private static Func<AnlInventarSummenKonsTempSmart, int?> getter15;
            /// <summary>
            /// Pairs 16 and 17 use string, so null is a possible value, as for pair 13.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, string> setter16;
            private static Func<AnlInventarSummenKonsTempSmart, string> getter16;
            private static Action<AnlInventarSummenKonsTempSmart, string> setter17;
            private static Func<AnlInventarSummenKonsTempSmart, string> getter17;
            /// <summary>
            /// Pair 18 is the last int? pair and can carry null.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, int?> setter18;
            private static Func<AnlInventarSummenKonsTempSmart, int?> getter18;
            /// <summary>
            /// Pairs 19 to 60 form an unbroken run of 42 decimal? pairs. Decimal keeps base-10
            /// precision, so totals built from values read here avoid binary rounding. A null
            /// result must be handled before arithmetic, because adding null to a decimal? yields
            /// null. For example, 5m + null gives null, not 5.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter19;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter19;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter20;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter20;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter21;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter21;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter22;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter22;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter23;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter23;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter24;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter24;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter25;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter25;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter26;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter26;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter27;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter27;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter28;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter28;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter29;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter29;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter30;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter30;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter31;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter31;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter32;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter32;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter33;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter33;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter34;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter34;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter35;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter35;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter36;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter36;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter37;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter37;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter38;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter38;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter39;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter39;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter40;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter40;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter41;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter41;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter42;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter42;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter43;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter43;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter44;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter44;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter45;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter45;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter46;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter46;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter47;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter47;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter48;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter48;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter49;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter49;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter50;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter50;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter51;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter51;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter52;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter52;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter53;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter53;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter54;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter54;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter55;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter55;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter56;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter56;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter57;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter57;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter58;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter58;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter59;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter59;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter60;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter60;
            /// <summary>
            /// Pair 61 is the only nullable DateTime, so unlike pairs 07 and 09 it can report that
            /// no date is present.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, DateTime?> setter61;
            private static Func<AnlInventarSummenKonsTempSmart, DateTime?> getter61;
            /// <summary>
            /// Pair 62 carries a single nullable char, not a string. Text longer than one character
            /// has to be reduced to one char before it can be passed to this setter.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, char?> setter62;
            private static Func<AnlInventarSummenKonsTempSmart, char?> getter62;
            /// <summary>
            /// Pairs 63 to 85 resume decimal?, a run of 23 pairs with the same null handling as
            /// pairs 19 to 60. Counted together, 65 of the 86 pairs are decimal?.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter63;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter63;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter64;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter64;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter65;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter65;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter66;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter66;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter67;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter67;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter68;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter68;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter69;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter69;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter70;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter70;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter71;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter71;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter72;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter72;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter73;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter73;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter74;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter74;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter75;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter75;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter76;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter76;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter77;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter77;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter78;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter78;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter79;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter79;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter80;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter80;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter81;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter81;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter82;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter82;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter83;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter83;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter84;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter84;
            private static Action<AnlInventarSummenKonsTempSmart, decimal?> setter85;
            private static Func<AnlInventarSummenKonsTempSmart, decimal?> getter85;
            /// <summary>
            /// Pair 86 closes the list with short. It joins pairs 05, 08 and 10 as the fourth short
            /// pair, with the same range limit.
            /// </summary>
            private static Action<AnlInventarSummenKonsTempSmart, short> setter86;
            private static Func<AnlInventarSummenKonsTempSmart, short> getter86;

            /// <summary>
            /// Adds nothing beyond the base constructor: CustomTypeDescriptor answers every
            /// ICustomTypeDescriptor member by forwarding to the given parent, which is the
            /// descriptor captured by the provider. The static delegate fields are not touched
            /// here, so creating further descriptors leaves them as they are.
            /// </summary>
            public AnlInventarSummenKonsTempSmartTypeDescriptor(ICustomTypeDescriptor parentTypeDescriptor) : 
                    base(parentTypeDescriptor)
            {
            }
        }
    }
}
