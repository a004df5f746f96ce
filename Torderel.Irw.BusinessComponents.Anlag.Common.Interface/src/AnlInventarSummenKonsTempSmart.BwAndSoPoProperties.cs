/*
 * Holds one row of summed movement and balance figures as nullable values that can be serialized
 * by data contract, shown and edited in property grids, and watched through change notification.
 * Every property follows the same pattern: the getter returns its backing field, and the setter
 * compares the incoming value with the stored one, returns early when they match, and otherwise
 * stores the value and then calls NotifyPropertyChanged with the property's name. No property
 * validates, rounds or derives its value from another, so totals such as the Summe and StandWjEnd
 * figures stay whatever a caller assigns. The properties need no particular order of assignment.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.Collections.Generic;
    using Torderel.Irw.Kernel;
    using Torderel.Framework.Dataelements;
    using System.Runtime.Serialization;
    using System.ComponentModel;



    /// <summary>
    /// Typdefinition für die Schnittstelle zur Persistenz von Daten.
    /// </summary>
    /// <remarks> 
    /// <list type="bullet">
    /// <item>
    ///     <description>
    ///       Datenelement-Kontext: Torderel.Irw.ProjectInventory
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <description>
    ///       Namespace: Torderel.Irw.BusinessComponents.Anlag.Common.Interface
    ///     </description>
    ///   </item>
    ///   <item>
    ///     <description>
    ///       Komponente: Torderel.Irw.BusinessComponents.Anlag.Common.Interface
    ///     </description>
    ///   </item>
    /// </list>
    /// </remarks>
    public sealed partial class AnlInventarSummenKonsTempSmart : SmartDataObject, IAnlInventarSummenKonsTemp, IBaseObject {

        /// <summary>
        /// The DataMember name is given explicitly, so renaming the C# property keeps the
        /// serialized member name as long as this string stays the same. DisplayName likewise fixes
        /// the label in property grids. Browsable(true) and ReadOnly(false) let such grids show and
        /// edit the value. TypeConverterAttribute sends TypeDescriptor-based conversion through
        /// DataelementValueTypeConverter.
        /// </summary>
        [DataMember(Name = "ZugangBW")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("ZugangBW")]
        public decimal? ZugangBW {
            // Returns the stored value unchanged, which is null until a value has been assigned or
            // after null was set.
            get {
                return this._ZugangBW;
            }

            set {
                // The stored value is copied into a local once, so the comparison below and the
                // early return both work on the same snapshot.
                decimal? tmp = this._ZugangBW;
                decimal? x = value;
                // Two nullable values count as equal only when both the default-substituted values
                // and the HasValue flags agree. The flag check is what tells null from zero. Old
                // null and new 0 both give 0 from GetValueOrDefault, but HasValue is false against
                // true, so the setter goes on and raises a change. Old 7 and new 7 return here
                // with no event.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                // The field is written before notification, so a listener that reads ZugangBW
                // inside its handler already sees the new value.
                this._ZugangBW = value;
                // The literal passed here is the property's own name. It must be kept in step if
                // the property is renamed, or listeners matching on the name will not recognise
                // the change.
                this.NotifyPropertyChanged("ZugangBW");
            }
        }

        [DataMember(Name = "AbgangBW")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("AbgangBW")]
        public decimal? AbgangBW {
            // Reads the field directly, with no computation from the other movement values.
            get {
                return this._AbgangBW;
            }

            set {
                decimal? tmp = this._AbgangBW;
                decimal? x = value;
                // Decimal equality ignores trailing zeros, so assigning 12.50 while 12.5 is stored
                // returns here. No event is raised, and the field keeps 12.5 with its original
                // scale.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                // No sign or range check is made: -300 is stored and reported like any other
                // value.
                this._AbgangBW = value;
                this.NotifyPropertyChanged("AbgangBW");
            }
        }

        [DataMember(Name = "UmbuchungPlusBW")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("UmbuchungPlusBW")]
        public decimal? UmbuchungPlusBW {
            get {
                return this._UmbuchungPlusBW;
            }

            set {
                decimal? tmp = this._UmbuchungPlusBW;
                decimal? x = value;
                // Clearing works through the HasValue test. Going from 0 to null gives 0 on both
                // sides from GetValueOrDefault, but HasValue is true against false, so the field
                // becomes null and a change is raised.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._UmbuchungPlusBW = value;
                this.NotifyPropertyChanged("UmbuchungPlusBW");
            }
        }

        [DataMember(Name = "UmbuchungMinusBW")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("UmbuchungMinusBW")]
        public decimal? UmbuchungMinusBW {
            get {
                return this._UmbuchungMinusBW;
            }

            set {
                decimal? tmp = this._UmbuchungMinusBW;
                decimal? x = value;
                // This setter never reads or adjusts UmbuchungPlusBW, and that setter never
                // touches this one, so each has to be assigned on its own.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._UmbuchungMinusBW = value;
                this.NotifyPropertyChanged("UmbuchungMinusBW");
            }
        }

        [DataMember(Name = "AbschreibungBW")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("AbschreibungBW")]
        public decimal? AbschreibungBW {
            get {
                return this._AbschreibungBW;
            }

            set {
                decimal? tmp = this._AbschreibungBW;
                decimal? x = value;
                // Assigning the same amount again, for example 250 over 250, ends here. Reloading
                // unchanged figures therefore sends listeners no events.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._AbschreibungBW = value;
                this.NotifyPropertyChanged("AbschreibungBW");
            }
        }

        [DataMember(Name = "AbschreibungBWTeilwert")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("AbschreibungBWTeilwert")]
        public decimal? AbschreibungBWTeilwert {
            get {
                return this._AbschreibungBWTeilwert;
            }

            set {
                decimal? tmp = this._AbschreibungBWTeilwert;
                decimal? x = value;
                // The comparison is exact, with no tolerance: 0.30000001 against 0.3 counts as a
                // change and is stored and announced.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._AbschreibungBWTeilwert = value;
                this.NotifyPropertyChanged("AbschreibungBWTeilwert");
            }
        }

        /// <summary>
        /// AbschreibungBWSumme is a stored value, not a sum computed from AbschreibungBW and
        /// AbschreibungBWTeilwert. Changing either of those raises no event for this property, so a
        /// caller that wants it to match them has to set it explicitly.
        /// </summary>
        [DataMember(Name = "AbschreibungBWSumme")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("AbschreibungBWSumme")]
        public decimal? AbschreibungBWSumme {
            get {
                return this._AbschreibungBWSumme;
            }

            set {
                decimal? tmp = this._AbschreibungBWSumme;
                decimal? x = value;
                // Null against null passes both tests (0 equals 0, and false equals false), so
                // assigning null to an unset property raises nothing.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._AbschreibungBWSumme = value;
                this.NotifyPropertyChanged("AbschreibungBWSumme");
            }
        }

        [DataMember(Name = "ZuschreibungBW")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("ZuschreibungBW")]
        public decimal? ZuschreibungBW {
            get {
                return this._ZuschreibungBW;
            }

            set {
                decimal? tmp = this._ZuschreibungBW;
                decimal? x = value;
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                // The value is stored as given, without rounding, so its full decimal precision
                // reaches serialization and listeners.
                this._ZuschreibungBW = value;
                this.NotifyPropertyChanged("ZuschreibungBW");
            }
        }

        [DataMember(Name = "StandWjBegSoPo")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("StandWjBegSoPo")]
        public decimal? StandWjBegSoPo {
            // The value is returned as stored. No start balance is derived from earlier periods or
            // from StandWjEndSoPo.
            get {
                return this._StandWjBegSoPo;
            }

            set {
                decimal? tmp = this._StandWjBegSoPo;
                decimal? x = value;
                // A start value of 0 and an unset start value are different states here. Assigning
                // 0 to a null property raises a change, because HasValue differs.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._StandWjBegSoPo = value;
                this.NotifyPropertyChanged("StandWjBegSoPo");
            }
        }

        [DataMember(Name = "ZugangAbschrSoAfa")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("ZugangAbschrSoAfa")]
        public decimal? ZugangAbschrSoAfa {
            get {
                return this._ZugangAbschrSoAfa;
            }

            set {
                decimal? tmp = this._ZugangAbschrSoAfa;
                decimal? x = value;
                // The early return leaves the field untouched, so an equal value never replaces
                // the stored instance or its scale.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._ZugangAbschrSoAfa = value;
                this.NotifyPropertyChanged("ZugangAbschrSoAfa");
            }
        }

        [DataMember(Name = "AbgangSoPo")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("AbgangSoPo")]
        public decimal? AbgangSoPo {
            get {
                return this._AbgangSoPo;
            }

            set {
                decimal? tmp = this._AbgangSoPo;
                decimal? x = value;
                // Going from 80 to -80 fails the value test (80 against -80) and is stored. Sign
                // flips always count as changes.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._AbgangSoPo = value;
                this.NotifyPropertyChanged("AbgangSoPo");
            }
        }

        [DataMember(Name = "UmbuchungPlusSoPo")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("UmbuchungPlusSoPo")]
        public decimal? UmbuchungPlusSoPo {
            get {
                return this._UmbuchungPlusSoPo;
            }

            set {
                decimal? tmp = this._UmbuchungPlusSoPo;
                decimal? x = value;
                // Like the other movement setters, this one reads and writes only its own field.
                // No balance is recalculated when it changes.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._UmbuchungPlusSoPo = value;
                this.NotifyPropertyChanged("UmbuchungPlusSoPo");
            }
        }

        [DataMember(Name = "UmbuchungMinusSoPo")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("UmbuchungMinusSoPo")]
        public decimal? UmbuchungMinusSoPo {
            get {
                return this._UmbuchungMinusSoPo;
            }

            set {
                decimal? tmp = this._UmbuchungMinusSoPo;
                decimal? x = value;
                // Only a real change reaches the assignment, so NotifyPropertyChanged is never
                // called for a repeated value of this property.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._UmbuchungMinusSoPo = value;
                this.NotifyPropertyChanged("UmbuchungMinusSoPo");
            }
        }

        [DataMember(Name = "AbschreibungSoPoAufl")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("AbschreibungSoPoAufl")]
        public decimal? AbschreibungSoPoAufl {
            get {
                return this._AbschreibungSoPoAufl;
            }

            set {
                decimal? tmp = this._AbschreibungSoPoAufl;
                decimal? x = value;
                // Assigning 1000 when 1000.000 is stored compares equal and returns, keeping
                // 1000.000 as the stored representation.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._AbschreibungSoPoAufl = value;
                this.NotifyPropertyChanged("AbschreibungSoPoAufl");
            }
        }

        [DataMember(Name = "ZuschreibungSoPo")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("ZuschreibungSoPo")]
        public decimal? ZuschreibungSoPo {
            get {
                return this._ZuschreibungSoPo;
            }

            set {
                decimal? tmp = this._ZuschreibungSoPo;
                decimal? x = value;
                // Setting null over a stored 5 differs in both value (5 against 0) and HasValue,
                // so the field is cleared and a change is raised.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._ZuschreibungSoPo = value;
                this.NotifyPropertyChanged("ZuschreibungSoPo");
            }
        }

        [DataMember(Name = "StandWjEndSoPo")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("StandWjEndSoPo")]
        public decimal? StandWjEndSoPo {
            // StandWjEndSoPo is returned as assigned. It is not worked out from StandWjBegSoPo
            // plus or minus the SoPo movements.
            get {
                return this._StandWjEndSoPo;
            }

            set {
                decimal? tmp = this._StandWjEndSoPo;
                decimal? x = value;
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._StandWjEndSoPo = value;
                this.NotifyPropertyChanged("StandWjEndSoPo");
            }
        }

        [DataMember(Name = "StandWjEndBW")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("StandWjEndBW")]
        public decimal? StandWjEndBW {
            // StandWjEndBW is likewise returned as stored. No setter of the BW movements updates
            // it.
            get {
                return this._StandWjEndBW;
            }

            set {
                decimal? tmp = this._StandWjEndBW;
                decimal? x = value;
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._StandWjEndBW = value;
                this.NotifyPropertyChanged("StandWjEndBW");
            }
        }

        /// <summary>
        /// AfaRestProz carries a different Dataelement number from the amount properties, while
        /// keeping the same converter and grid settings.
        /// </summary>
        [DataMember(Name = "AfaRestProz")]
        [Torderel.Framework.Dataelements.Dataelement(483, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("AfaRestProz")]
        public decimal? AfaRestProz {
            get {
                return this._AfaRestProz;
            }

            set {
                decimal? tmp = this._AfaRestProz;
                decimal? x = value;
                // No range is enforced, so 150 or -5 is accepted. Only a change against the stored
                // value, including a change between null and 0, passes this test.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._AfaRestProz = value;
                this.NotifyPropertyChanged("AfaRestProz");
            }
        }

        [DataMember(Name = "AbschreibungBWSoAfa")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("AbschreibungBWSoAfa")]
        public decimal? AbschreibungBWSoAfa {
            get {
                return this._AbschreibungBWSoAfa;
            }

            set {
                decimal? tmp = this._AbschreibungBWSoAfa;
                decimal? x = value;
                // Assigning 0 over 0 returns here, but assigning 0 over null does not. A grid that
                // writes zero into an empty cell therefore raises one change.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._AbschreibungBWSoAfa = value;
                this.NotifyPropertyChanged("AbschreibungBWSoAfa");
            }
        }

        [DataMember(Name = "ZugangSoPoSumme")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("ZugangSoPoSumme")]
        public decimal? ZugangSoPoSumme {
            get {
                return this._ZugangSoPoSumme;
            }

            set {
                decimal? tmp = this._ZugangSoPoSumme;
                decimal? x = value;
                // ZugangSoPoSumme is a plain stored figure, not computed from ZugangAbschrSoAfa or
                // the other SoPo values.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._ZugangSoPoSumme = value;
                this.NotifyPropertyChanged("ZugangSoPoSumme");
            }
        }

        [DataMember(Name = "UmbuchKontoPlusAhk")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("UmbuchKontoPlusAhk")]
        public decimal? UmbuchKontoPlusAhk {
            get {
                return this._UmbuchKontoPlusAhk;
            }

            set {
                decimal? tmp = this._UmbuchKontoPlusAhk;
                decimal? x = value;
                // The Ahk and Bw variants of the Plus account movements are independent
                // properties. Setting this one leaves UmbuchKontoPlusBw unchanged.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._UmbuchKontoPlusAhk = value;
                this.NotifyPropertyChanged("UmbuchKontoPlusAhk");
            }
        }

        [DataMember(Name = "UmbuchKontoPlusBw")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("UmbuchKontoPlusBw")]
        public decimal? UmbuchKontoPlusBw {
            get {
                return this._UmbuchKontoPlusBw;
            }

            set {
                decimal? tmp = this._UmbuchKontoPlusBw;
                decimal? x = value;
                // A stored 0 stays in place and raises nothing when 0.00 is assigned, because
                // decimal equality ignores scale.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._UmbuchKontoPlusBw = value;
                this.NotifyPropertyChanged("UmbuchKontoPlusBw");
            }
        }

        [DataMember(Name = "UmbuchKontoMinusAhk")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("UmbuchKontoMinusAhk")]
        public decimal? UmbuchKontoMinusAhk {
            get {
                return this._UmbuchKontoMinusAhk;
            }

            set {
                decimal? tmp = this._UmbuchKontoMinusAhk;
                decimal? x = value;
                // Each setter reads its backing field once. The comparison never looks at the Plus
                // counterparts or the Bw variant.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._UmbuchKontoMinusAhk = value;
                this.NotifyPropertyChanged("UmbuchKontoMinusAhk");
            }
        }

        [DataMember(Name = "UmbuchKontoMinusBw")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("UmbuchKontoMinusBw")]
        public decimal? UmbuchKontoMinusBw {
            get {
                return this._UmbuchKontoMinusBw;
            }

            set {
                decimal? tmp = this._UmbuchKontoMinusBw;
                decimal? x = value;
                // Setting the same Minus value twice raises exactly one change, on the first
                // assignment.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._UmbuchKontoMinusBw = value;
                this.NotifyPropertyChanged("UmbuchKontoMinusBw");
            }
        }

        /// <summary>
        /// DatumBisAnzeige uses its own Dataelement number and holds a DateTime instead of a
        /// decimal. It is serialized and shown under the same name as the property.
        /// </summary>
        [DataMember(Name = "DatumBisAnzeige")]
        [Torderel.Framework.Dataelements.Dataelement(503, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("DatumBisAnzeige")]
        public DateTime? DatumBisAnzeige {
            get {
                return this._DatumBisAnzeige;
            }

            set {
                DateTime? tmp = this._DatumBisAnzeige;
                DateTime? x = value;
                // Values count as equal when both are null, or when both are present with the same
                // value. DateTime equality compares ticks only and ignores Kind, so replacing a
                // stored time with the same ticks but a different Kind returns here, and the
                // stored value keeps its original Kind.
                if (((tmp.HasValue == x.HasValue)
                             && (!tmp.HasValue
                                 || (tmp.GetValueOrDefault() == x.GetValueOrDefault())))) {
                    return;
                }
                // Any difference in ticks, even one tick, or a change between null and a date,
                // reaches this assignment and is announced.
                this._DatumBisAnzeige = value;
                this.NotifyPropertyChanged("DatumBisAnzeige");
            }
        }

        [DataMember(Name = "SimAnzeige")]
        [Torderel.Framework.Dataelements.Dataelement(643, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("SimAnzeige")]
        public char? SimAnzeige {
            // Returns the stored character. Null and '\0' are distinct states.
            get {
                return this._SimAnzeige;
            }

            set {
                char? tmp = this._SimAnzeige;
                char? x = value;
                // Characters compare by code unit, so 'a' against 'A' is a change. Null against
                // '\0' is also a change, because HasValue differs even though both give '\0' from
                // GetValueOrDefault.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._SimAnzeige = value;
                this.NotifyPropertyChanged("SimAnzeige");
            }
        }

        [DataMember(Name = "ZuschreibungAhk")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("ZuschreibungAhk")]
        public decimal? ZuschreibungAhk {
            get {
                return this._ZuschreibungAhk;
            }

            set {
                decimal? tmp = this._ZuschreibungAhk;
                decimal? x = value;
                // ZuschreibungAhk is kept apart from ZuschreibungBW and ZuschreibungSoPo. None of
                // the three setters reads or updates the others.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._ZuschreibungAhk = value;
                this.NotifyPropertyChanged("ZuschreibungAhk");
            }
        }

        [DataMember(Name = "ZuschreibungNAAbschr")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("ZuschreibungNAAbschr")]
        public decimal? ZuschreibungNAAbschr {
            get {
                return this._ZuschreibungNAAbschr;
            }

            set {
                decimal? tmp = this._ZuschreibungNAAbschr;
                decimal? x = value;
                // Assigning 15 over a stored 15 returns without an event. Assigning 15 over null
                // stores it and notifies.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._ZuschreibungNAAbschr = value;
                this.NotifyPropertyChanged("ZuschreibungNAAbschr");
            }
        }

        [DataMember(Name = "ZuschreibungNAAhk")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("ZuschreibungNAAhk")]
        public decimal? ZuschreibungNAAhk {
            get {
                return this._ZuschreibungNAAhk;
            }

            set {
                decimal? tmp = this._ZuschreibungNAAhk;
                decimal? x = value;
                // As with every property here, the field is only written when the value differs,
                // so an unchanged ZuschreibungNAAhk never raises an event.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                this._ZuschreibungNAAhk = value;
                this.NotifyPropertyChanged("ZuschreibungNAAhk");
            }
        }

        [DataMember(Name = "ZuschreibungNABw")]
        [Torderel.Framework.Dataelements.Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverterAttribute(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [ReadOnly(false)]
        [DisplayName("ZuschreibungNABw")]
        public decimal? ZuschreibungNABw {
            get {
                return this._ZuschreibungNABw;
            }

            set {
                decimal? tmp = this._ZuschreibungNABw;
                decimal? x = value;
                // Going from 0 to null, or from null to 0, counts as a change. Going from 0 to 0.0
                // does not, because decimal equality ignores scale.
                if ((tmp.GetValueOrDefault() == x.GetValueOrDefault()) && (tmp.HasValue == x.HasValue)) {
                    return;
                }
                // The field is written before notification, so handlers reading ZuschreibungNABw
                // see the new value.
                this._ZuschreibungNABw = value;
                this.NotifyPropertyChanged("ZuschreibungNABw");
            }
        }
    }
}
