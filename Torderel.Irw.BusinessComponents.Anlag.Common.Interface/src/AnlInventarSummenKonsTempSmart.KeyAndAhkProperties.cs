/*
 * Holds one row of the 'AnlInventarSummenKonsTemp' table as a serializable data object: key and
 * descriptive fields come first, then nullable decimal amounts. Every property wraps one backing
 * field. Each carries a DataMember name for serialization, designer attributes for property grids
 * and a Dataelement tag, and six of them carry PrimaryKey positions 3 to 8. All setters share one
 * pattern: compare the incoming value with the stored one, return on equality, otherwise store it
 * and call the inherited NotifyPropertyChanged with the property's own name. No setter reads or
 * writes any other property, so each amount is set on its own and none is derived here from the
 * others.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Torderel.Framework.Dataelements;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// <para>Object for table 'AnlInventarSummenKonsTemp'.</para>
    /// <para>Description:</para>
    /// <para>Dieser Typ kann zum Austausch von Nutzdaten mit dem Framework Daly verwendet werden.</para>
    /// </summary>
    /// <remarks>Dieses Objekt wurde generiert. Nicht editieren.</remarks>
    public sealed partial class AnlInventarSummenKonsTempSmart : SmartDataObject, IAnlInventarSummenKonsTemp
    {
        #region Felder
        /// <summary>
        /// <para>Feld MdtId.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'MdtId'.</para></para>
        /// </summary>
        [DataMember(Name = "MdtId")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("MdtId")]
        [Dataelement(818, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int MdtId
        {
            // The getter returns the backing field unchanged, with nothing computed or defaulted
            // on read, so the value seen is exactly the last one written to that field.
            get { return _MdtId;  }
            // MdtId has no PrimaryKey attribute, unlike the six properties that follow with
            // positions 3 to 8, so as far as these attributes go it is an ordinary column.
            set 
            { 
                // The equality check makes an unchanged assignment a no-op: if the field already
                // holds 42, setting 42 again stores nothing and raises no notification, so
                // listeners only hear about real changes.
                if (_MdtId == value) return;
                // The field is written before the notification call, so a handler that reads MdtId
                // while handling the notification already sees the new value.
                _MdtId = value;
                // The string must match the property name exactly; any other text would announce a
                // change under a name no binding listens for, and the change to MdtId would pass
                // unnoticed.
                NotifyPropertyChanged("MdtId");
            }
        }
        /// <summary>
        /// <para>Feld KonsMdtId.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'KonsMdtId'.</para></para>
        /// </summary>
        [DataMember(Name = "KonsMdtId")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("KonsMdtId")]
        [Dataelement(818, "Torderel.Irw.ProjectInventory")]
        [PrimaryKey(3)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int KonsMdtId
        {
            get { return _KonsMdtId;  }
            set 
            { 
                // KonsMdtId holds PrimaryKey position 3, the lowest key position in this class;
                // repeating its current value returns here before anything is stored or announced.
                if (_KonsMdtId == value) return;
                _KonsMdtId = value;
                NotifyPropertyChanged("KonsMdtId");
            }
        }
        /// <summary>
        /// <para>Feld Bereich.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'Bereich'.</para></para>
        /// </summary>
        [DataMember(Name = "Bereich")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("Bereich")]
        [Dataelement(10113, "Torderel.Irw.ProjectInventory")]
        [PrimaryKey(4)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public short Bereich
        {
            get { return _Bereich;  }
            set 
            { 
                // Both short operands are promoted to int for the comparison, so it is exact for
                // every short value; a stored 3 and an incoming 3 compare equal and the setter
                // returns at once.
                if (_Bereich == value) return;
                _Bereich = value;
                // Bereich is key position 4, yet its change is announced exactly like any other
                // field's; nothing in the notification marks it as part of the key.
                NotifyPropertyChanged("Bereich");
            }
        }
        /// <summary>
        /// <para>Feld WgId.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'WgId'.</para></para>
        /// </summary>
        [DataMember(Name = "WgId")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("WgId")]
        [Dataelement(1548, "Torderel.Irw.ProjectInventory")]
        [PrimaryKey(5)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int WgId
        {
            get { return _WgId;  }
            set 
            { 
                // WgId, key position 5, is compared as a plain int; if the field still holds 0,
                // assigning 0 raises nothing, so afterwards an untouched zero and an explicit zero
                // cannot be told apart.
                if (_WgId == value) return;
                _WgId = value;
                NotifyPropertyChanged("WgId");
            }
        }
        /// <summary>
        /// <para>Feld GueltigAb.</para>
        /// <para>
        /// <para>Description:</para>
        /// <para>					Datum ab dem die DV-Anlagenummer für dieses Wirtschaftsgut gültig ist</para>
        /// <para>				</para>
        /// <para>Description:</para><para>Feld 'GueltigAb'.</para></para>
        /// </summary>
        [DataMember(Name = "GueltigAb")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("GueltigAb")]
        [Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [PrimaryKey(6)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public DateTime GueltigAb
        {
            get { return _GueltigAb;  }
            set 
            { 
                // DateTime equality compares only the tick count and ignores Kind, so a value with
                // the same ticks but a different Kind counts as equal, is not stored, and the old
                // Kind remains.
                if (_GueltigAb == value) return;
                // Time of day is part of the comparison: midnight and two o'clock on the same day
                // differ, so a value carrying a time component is stored and announced even when
                // the date itself is unchanged.
                _GueltigAb = value;
                NotifyPropertyChanged("GueltigAb");
            }
        }
        /// <summary>
        /// <para>Feld InvSuTyp.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'InvSuTyp'.</para></para>
        /// </summary>
        [DataMember(Name = "InvSuTyp")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("InvSuTyp")]
        [Dataelement(1585, "Torderel.Irw.ProjectInventory")]
        [PrimaryKey(7)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public short InvSuTyp
        {
            get { return _InvSuTyp;  }
            set 
            { 
                // InvSuTyp is key position 7 and, like Bereich, a short; the setter takes any
                // short value, and no range or set of allowed codes is checked here.
                if (_InvSuTyp == value) return;
                _InvSuTyp = value;
                NotifyPropertyChanged("InvSuTyp");
            }
        }
        /// <summary>
        /// <para>Feld GueltigBis.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'GueltigBis'.</para></para>
        /// </summary>
        [DataMember(Name = "GueltigBis")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("GueltigBis")]
        [Dataelement(398, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public DateTime GueltigBis
        {
            get { return _GueltigBis;  }
            set 
            { 
                // GueltigBis carries no PrimaryKey attribute, unlike GueltigAb, and the setter
                // never compares the two, so an end earlier than the start is accepted as given.
                if (_GueltigBis == value) return;
                _GueltigBis = value;
                NotifyPropertyChanged("GueltigBis");
            }
        }
        /// <summary>
        /// <para>Feld WjId.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'WjId'.</para></para>
        /// </summary>
        [DataMember(Name = "WjId")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("WjId")]
        [Dataelement(446, "Torderel.Irw.ProjectInventory")]
        [PrimaryKey(8)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public short WjId
        {
            get { return _WjId;  }
            set 
            { 
                // WjId carries key position 8, the highest position used in this class.
                if (_WjId == value) return;
                _WjId = value;
                NotifyPropertyChanged("WjId");
            }
        }
        /// <summary>
        /// <para>Feld Berater.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'Berater'.</para></para>
        /// </summary>
        [DataMember(Name = "Berater")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("Berater")]
        [Dataelement(1, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? Berater
        {
            get { return _Berater;  }
            set 
            { 
                // Berater is int?, so == is the lifted operator: null against null is equal and
                // the setter returns, but null against 0 is unequal, so setting 0 on a null field
                // stores 0 and notifies.
                if (_Berater == value) return;
                _Berater = value;
                NotifyPropertyChanged("Berater");
            }
        }
        /// <summary>
        /// <para>Feld Mandant.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'Mandant'.</para></para>
        /// </summary>
        [DataMember(Name = "Mandant")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("Mandant")]
        [Dataelement(126, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? Mandant
        {
            get { return _Mandant;  }
            set 
            { 
                // Setting Mandant back to null from, say, 7 also counts as a change: 7 == null is
                // false, so null is stored and a notification is raised.
                if (_Mandant == value) return;
                _Mandant = value;
                NotifyPropertyChanged("Mandant");
            }
        }
        /// <summary>
        /// <para>Feld Name.</para>
        /// <para>
        /// <para>Description:</para>
        /// <para>					Bezeichnung/Name des Wirtschaftsgutes</para>
        /// <para>				</para>
        /// <para>Description:</para><para>Feld 'Name'.</para></para>
        /// </summary>
        [DataMember(Name = "Name")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("Name")]
        [Dataelement(57, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public String Name
        {
            get { return _Name;  }
            set 
            { 
                // String == compares characters ordinally and case-sensitively, not references: a
                // new string with the same characters counts as equal and is not stored, while
                // "Abc" replacing "abc" is a change and notifies.
                if (_Name == value) return;
                _Name = value;
                NotifyPropertyChanged("Name");
            }
        }
        /// <summary>
        /// <para>Feld FilialNr.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'FilialNr'.</para></para>
        /// </summary>
        [DataMember(Name = "FilialNr")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("FilialNr")]
        [Dataelement(415, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? FilialNr
        {
            get { return _FilialNr;  }
            set 
            { 
                // FilialNr follows the same nullable int rules as Berater and has no range check,
                // so a negative number is stored and announced like any other.
                if (_FilialNr == value) return;
                _FilialNr = value;
                NotifyPropertyChanged("FilialNr");
            }
        }
        /// <summary>
        /// <para>Feld KontoNr.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'KontoNr'.</para></para>
        /// </summary>
        [DataMember(Name = "KontoNr")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("KontoNr")]
        [Dataelement(262, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? KontoNr
        {
            get { return _KontoNr;  }
            set 
            { 
                // KontoNr is held as an int?, and an int keeps no leading zeros, so two account
                // texts that differ only in leading zeros arrive here as the same number.
                if (_KontoNr == value) return;
                _KontoNr = value;
                NotifyPropertyChanged("KontoNr");
            }
        }
        /// <summary>
        /// <para>Feld KstNr.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'KstNr'.</para></para>
        /// </summary>
        [DataMember(Name = "KstNr")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("KstNr")]
        [Dataelement(1277, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public String KstNr
        {
            get { return _KstNr;  }
            set 
            { 
                // KstNr is text and compared exactly as given: "100" and "100 " differ, nothing is
                // trimmed, and the padded value is stored and announced.
                if (_KstNr == value) return;
                _KstNr = value;
                NotifyPropertyChanged("KstNr");
            }
        }
        /// <summary>
        /// <para>Feld KtrNr.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'KtrNr'.</para></para>
        /// </summary>
        [DataMember(Name = "KtrNr")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("KtrNr")]
        [Dataelement(1153, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public String KtrNr
        {
            get { return _KtrNr;  }
            set 
            { 
                // KtrNr behaves like KstNr: assigning null over a non-null string counts as a
                // change, while null over null returns early.
                if (_KtrNr == value) return;
                _KtrNr = value;
                NotifyPropertyChanged("KtrNr");
            }
        }
        /// <summary>
        /// <para>Feld GesRestNd.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'GesRestNd'.</para></para>
        /// </summary>
        [DataMember(Name = "GesRestNd")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("GesRestNd")]
        [Dataelement(1602, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int? GesRestNd
        {
            get { return _GesRestNd;  }
            set 
            { 
                // GesRestNd is an int? with no lower bound in the setter; a negative value is
                // stored and notified like any other.
                if (_GesRestNd == value) return;
                _GesRestNd = value;
                NotifyPropertyChanged("GesRestNd");
            }
        }
        /// <summary>
        /// <para>Feld AbgangAbschr.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'AbgangAbschr'.</para></para>
        /// </summary>
        [DataMember(Name = "AbgangAbschr")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("AbgangAbschr")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? AbgangAbschr
        {
            get { return _AbgangAbschr;  }
            set 
            { 
                // Decimal equality compares numeric value and ignores scale: with 1.5 stored,
                // setting 1.50 counts as equal, the setter returns, and the stored value keeps its
                // single decimal place.
                if (_AbgangAbschr == value) return;
                _AbgangAbschr = value;
                NotifyPropertyChanged("AbgangAbschr");
            }
        }
        /// <summary>
        /// <para>Feld StandWjBegAhk.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'StandWjBegAhk'.</para></para>
        /// </summary>
        [DataMember(Name = "StandWjBegAhk")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("StandWjBegAhk")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? StandWjBegAhk
        {
            get { return _StandWjBegAhk;  }
            set 
            { 
                // The amount properties all carry the same Dataelement number 20073, whereas the
                // key and descriptive fields above each carry their own.
                if (_StandWjBegAhk == value) return;
                _StandWjBegAhk = value;
                NotifyPropertyChanged("StandWjBegAhk");
            }
        }
        /// <summary>
        /// <para>Feld AbgangAhk.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'AbgangAhk'.</para></para>
        /// </summary>
        [DataMember(Name = "AbgangAhk")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("AbgangAhk")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? AbgangAhk
        {
            get { return _AbgangAhk;  }
            set 
            { 
                // No rounding happens here: 10.005 is stored with all three decimal places, so any
                // rounding to a currency precision has to happen before the value is assigned.
                if (_AbgangAhk == value) return;
                _AbgangAhk = value;
                NotifyPropertyChanged("AbgangAhk");
            }
        }
        /// <summary>
        /// <para>Feld ZugangAhk.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'ZugangAhk'.</para></para>
        /// </summary>
        [DataMember(Name = "ZugangAhk")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("ZugangAhk")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? ZugangAhk
        {
            get { return _ZugangAhk;  }
            set 
            { 
                // The setter applies no sign rule, so a value of -250 is stored exactly as given
                // and announced.
                if (_ZugangAhk == value) return;
                _ZugangAhk = value;
                NotifyPropertyChanged("ZugangAhk");
            }
        }
        /// <summary>
        /// <para>Feld UmbuchungPlusAhk.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'UmbuchungPlusAhk'.</para></para>
        /// </summary>
        [DataMember(Name = "UmbuchungPlusAhk")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("UmbuchungPlusAhk")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? UmbuchungPlusAhk
        {
            get { return _UmbuchungPlusAhk;  }
            set 
            { 
                // The DataMember Name fixes the serialized member name, so renaming
                // UmbuchungPlusAhk in code alone leaves the serialized name as it is; the
                // notification string, though, must be renamed together with the property.
                if (_UmbuchungPlusAhk == value) return;
                _UmbuchungPlusAhk = value;
                NotifyPropertyChanged("UmbuchungPlusAhk");
            }
        }
        /// <summary>
        /// <para>Feld UmbuchungMinusAhk.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'UmbuchungMinusAhk'.</para></para>
        /// </summary>
        [DataMember(Name = "UmbuchungMinusAhk")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("UmbuchungMinusAhk")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? UmbuchungMinusAhk
        {
            get { return _UmbuchungMinusAhk;  }
            set 
            { 
                // null and 0m differ under the lifted ==: a field holding null that receives 0m
                // stores 0m and notifies, so a missing amount and a zero amount remain
                // distinguishable to readers.
                if (_UmbuchungMinusAhk == value) return;
                _UmbuchungMinusAhk = value;
                NotifyPropertyChanged("UmbuchungMinusAhk");
            }
        }
        /// <summary>
        /// <para>Feld StandWjEndAhk.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'StandWjEndAhk'.</para></para>
        /// </summary>
        [DataMember(Name = "StandWjEndAhk")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("StandWjEndAhk")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? StandWjEndAhk
        {
            get { return _StandWjEndAhk;  }
            set 
            { 
                // StandWjEndAhk is set on its own; assigning a new ZugangAhk or AbgangAhk does not
                // touch it, and nothing in this setter relates it to the other amounts.
                if (_StandWjEndAhk == value) return;
                _StandWjEndAhk = value;
                NotifyPropertyChanged("StandWjEndAhk");
            }
        }
        /// <summary>
        /// <para>Feld StandWjBegAbschr.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'StandWjBegAbschr'.</para></para>
        /// </summary>
        [DataMember(Name = "StandWjBegAbschr")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("StandWjBegAbschr")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? StandWjBegAbschr
        {
            get { return _StandWjBegAbschr;  }
            set 
            { 
                // BrowsableAttribute(true) with ReadOnlyAttribute(false) lets a property grid show
                // and edit this amount, and such edits go through this same setter, comparison and
                // notification.
                if (_StandWjBegAbschr == value) return;
                _StandWjBegAbschr = value;
                NotifyPropertyChanged("StandWjBegAbschr");
            }
        }
        /// <summary>
        /// <para>Feld ZugangAbschr.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'ZugangAbschr'.</para></para>
        /// </summary>
        [DataMember(Name = "ZugangAbschr")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("ZugangAbschr")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? ZugangAbschr
        {
            get { return _ZugangAbschr;  }
            set 
            { 
                // ZugangAbschr sits beside ZugangAbschrTeilwert, ZugangSoPo, ZugangAbschrAhkAbzug
                // and ZugangAbschrSumme, but no setter here adds them up: changing it leaves
                // ZugangAbschrSumme as it was.
                if (_ZugangAbschr == value) return;
                _ZugangAbschr = value;
                NotifyPropertyChanged("ZugangAbschr");
            }
        }
        /// <summary>
        /// <para>Feld ZugangAbschrTeilwert.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'ZugangAbschrTeilwert'.</para></para>
        /// </summary>
        [DataMember(Name = "ZugangAbschrTeilwert")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("ZugangAbschrTeilwert")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? ZugangAbschrTeilwert
        {
            get { return _ZugangAbschrTeilwert;  }
            set 
            { 
                // The same early return applies as everywhere else: with 0m stored, setting 0.00m
                // compares equal and does nothing.
                if (_ZugangAbschrTeilwert == value) return;
                _ZugangAbschrTeilwert = value;
                NotifyPropertyChanged("ZugangAbschrTeilwert");
            }
        }
        /// <summary>
        /// <para>Feld ZugangSoPo.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'ZugangSoPo'.</para></para>
        /// </summary>
        [DataMember(Name = "ZugangSoPo")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("ZugangSoPo")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? ZugangSoPo
        {
            get { return _ZugangSoPo;  }
            set 
            { 
                if (_ZugangSoPo == value) return;
                _ZugangSoPo = value;
                NotifyPropertyChanged("ZugangSoPo");
            }
        }
        /// <summary>
        /// <para>Feld ZugangAbschrAhkAbzug.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'ZugangAbschrAhkAbzug'.</para></para>
        /// </summary>
        [DataMember(Name = "ZugangAbschrAhkAbzug")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("ZugangAbschrAhkAbzug")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? ZugangAbschrAhkAbzug
        {
            get { return _ZugangAbschrAhkAbzug;  }
            set 
            { 
                if (_ZugangAbschrAhkAbzug == value) return;
                _ZugangAbschrAhkAbzug = value;
                NotifyPropertyChanged("ZugangAbschrAhkAbzug");
            }
        }
        /// <summary>
        /// <para>Feld ZugangAbschrSumme.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'ZugangAbschrSumme'.</para></para>
        /// </summary>
        [DataMember(Name = "ZugangAbschrSumme")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("ZugangAbschrSumme")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? ZugangAbschrSumme
        {
            get { return _ZugangAbschrSumme;  }
            set 
            { 
                // ZugangAbschrSumme is stored as given, not computed: with parts 100 and 50 set,
                // it keeps its previous value until it is itself assigned 150.
                if (_ZugangAbschrSumme == value) return;
                _ZugangAbschrSumme = value;
                NotifyPropertyChanged("ZugangAbschrSumme");
            }
        }
        /// <summary>
        /// <para>Feld UmbuchungPlusAbschr.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'UmbuchungPlusAbschr'.</para></para>
        /// </summary>
        [DataMember(Name = "UmbuchungPlusAbschr")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("UmbuchungPlusAbschr")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? UmbuchungPlusAbschr
        {
            get { return _UmbuchungPlusAbschr;  }
            set 
            { 
                // Each notification names only the property that changed; no notification is
                // raised for related amounts, so a view bound to UmbuchungMinusAbschr is not told
                // when UmbuchungPlusAbschr changes.
                if (_UmbuchungPlusAbschr == value) return;
                _UmbuchungPlusAbschr = value;
                NotifyPropertyChanged("UmbuchungPlusAbschr");
            }
        }
        /// <summary>
        /// <para>Feld UmbuchungMinusAbschr.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'UmbuchungMinusAbschr'.</para></para>
        /// </summary>
        [DataMember(Name = "UmbuchungMinusAbschr")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("UmbuchungMinusAbschr")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? UmbuchungMinusAbschr
        {
            get { return _UmbuchungMinusAbschr;  }
            set 
            { 
                if (_UmbuchungMinusAbschr == value) return;
                _UmbuchungMinusAbschr = value;
                NotifyPropertyChanged("UmbuchungMinusAbschr");
            }
        }
        /// <summary>
        /// <para>Feld ZuschreibungAbschr.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'ZuschreibungAbschr'.</para></para>
        /// </summary>
        [DataMember(Name = "ZuschreibungAbschr")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("ZuschreibungAbschr")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? ZuschreibungAbschr
        {
            get { return _ZuschreibungAbschr;  }
            set 
            { 
                // ZuschreibungAbschr follows the same compare, store, notify order; the store must
                // stay before the notify call so handlers read the new value, not the old one.
                if (_ZuschreibungAbschr == value) return;
                _ZuschreibungAbschr = value;
                NotifyPropertyChanged("ZuschreibungAbschr");
            }
        }
        /// <summary>
        /// <para>Feld StandWjEndAbschr.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'StandWjEndAbschr'.</para></para>
        /// </summary>
        [DataMember(Name = "StandWjEndAbschr")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("StandWjEndAbschr")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? StandWjEndAbschr
        {
            get { return _StandWjEndAbschr;  }
            set 
            { 
                // StandWjEndAbschr, like StandWjEndAhk, is an independent field: no movement
                // amount set above changes it, so it holds whatever was last assigned.
                if (_StandWjEndAbschr == value) return;
                _StandWjEndAbschr = value;
                NotifyPropertyChanged("StandWjEndAbschr");
            }
        }
        /// <summary>
        /// <para>Feld StandWjBegBW.</para>
        /// <para>
        /// <para>Description:</para><para>Feld 'StandWjBegBW'.</para></para>
        /// </summary>
        [DataMember(Name = "StandWjBegBW")]
        [BrowsableAttribute(true), ReadOnlyAttribute(false), DisplayName("StandWjBegBW")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Decimal? StandWjBegBW
        {
            get { return _StandWjBegBW;  }
            set 
            { 
                // StandWjBegBW is the last field; because its type is Decimal? and the getter
                // returns the backing field as is, code that reads it must handle null as well as
                // a number.
                if (_StandWjBegBW == value) return;
                _StandWjBegBW = value;
                NotifyPropertyChanged("StandWjBegBW");
            }
        }
        #endregion Felder
    }
}
