/*
 * Holds one row of asset value data as a sealed partial data object derived from SmartDataObject
 * and implementing IAnlWertekontrolleView, with each value kept in a private field and exposed
 * through a property. Every property setter here compares the incoming value with the stored one,
 * and only when they differ does it store the value and call NotifyPropertyChanged with the
 * property's name. That way bound listeners hear about real changes only. Attributes on each
 * property supply the serialized member name, a Dataelement number with its catalogue name, a
 * display label, and whether the property shows up in browsing tools.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Dataelements;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    public sealed partial class AnlWertekontrolleViewSmart : SmartDataObject, IAnlWertekontrolleView
    {
        /// <summary>
        /// MdtId, Bereich, WjId and WgId are non-nullable, so a new instance starts with 0 in each.
        /// Assigning 0 to a fresh object therefore raises no change notification, while assigning
        /// any other number raises exactly one. Their properties are marked Browsable(false),
        /// unlike the properties that follow them.
        /// </summary>
        private int _MdtId;
        private short _Bereich;
        private short _WjId;
        private int _WgId;
        /// <summary>
        /// Nullable fields start as null and their setters use lifted comparison, so a change from
        /// null to 0 counts as a change and notifies, while null to null does not.
        /// </summary>
        private short? _Status;
        private int? _KontoNr;
        /// <summary>
        /// String fields are compared with the string inequality operator, which compares content
        /// rather than references. Assigning "A" when "A" is already stored notifies nothing, but
        /// going from null to an empty string does notify.
        /// </summary>
        private string _KBez;
        private string _InventarNr;
        private string _InventarBez;
        private string _KontoNrKBez;
        /// <summary>
        /// Amount fields are decimal?, and decimal equality ignores trailing zeros. Replacing 5.0
        /// with 5.00 therefore counts as no change: the old value keeps its scale and no
        /// notification is raised.
        /// </summary>
        private decimal? _StandWjBegAhk;
        private decimal? _ZugangAhk;
        private decimal? _AbgangAhk;
        private decimal? _UmbuchungPlusAhk;
        private decimal? _UmbuchungMinusAhk;
        private decimal? _KumulierteAbschr;
        private decimal? _ZugangAbschrSumme;
        private decimal? _ZuschrAhkSumme;
        private decimal? _StandWjEndBW;
        private decimal? _StandWjBegBW;
        private int? _FilialNr;
        private string _KstNr;
        private string _KtrNr;
        /// <summary>
        /// Starts as null; DateTime comparison looks only at the tick count, so two values with
        /// equal ticks count as equal.
        /// </summary>
        private DateTime? _AhkDatum;
        private string _AfAArt;
        private int? _GesNd;
        private int? _GesRestNd;
        private decimal? _AfARestProz;
        private decimal? _ZuschreibungAhk;
        private decimal? _StandWjEndAhk;
        private decimal? _StandWjBegAbschr;
        private decimal? _ZugangAbschr;
        private decimal? _ZugangAbschrTeilwert;
        private decimal? _ZugangAbschrSoAfa;
        private decimal? _ZugangAbschrAhkAbzug;
        private decimal? _AbgangAbschr;
        private decimal? _UmbuchungPlusAbschr;
        private decimal? _UmbuchungMinusAbschr;
        private decimal? _ZuschreibungAbschr;
        private decimal? _StandWjEndAbschr;
        private decimal? _ZugangBW;
        private decimal? _AbgangBW;
        private decimal? _UmbuchungPlusBW;
        private decimal? _UmbuchungMinusBW;
        private decimal? _AbschreibungBW;
        private decimal? _AbschreibungBWTeilwert;
        private decimal? _AbschreibungBWSoAfa;
        private decimal? _ZuschreibungBW;
        private decimal? _StandWjBegSoPo;
        private decimal? _ZugangSoPo;
        private decimal? _AbgangSoPo;
        private decimal? _UmbuchungPlusSoPo;
        private decimal? _UmbuchungMinusSoPo;
        private decimal? _AbschreibungSoPoAufl;
        private decimal? _ZuschreibungSoPo;
        private decimal? _StandWjEndSoPo;
        private decimal? _UmbuchKontoPlusAhk;
        private decimal? _UmbuchKontoMinusAhk;
        private decimal? _UmbuchKontoPlusBW;
        private decimal? _UmbuchKontoMinusBW;
        /// <summary>
        /// Gets or sets the database field mapping "MdtId".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(false)]
        [DataMember(Name = "MdtId")]
        [Dataelement(818, "Torderel.Irw.ProjectInventory")]
        [DisplayName("MdtId")]
        [ReadOnly(false)]
        public int MdtId
        {
            get
            {
                return this._MdtId;
            }
            set
            {
                // The guard ties notifications to actual changes. Without it, code that reassigns
                // the same value, for example while loading or refreshing, would call
                // NotifyPropertyChanged every time.
                if (this._MdtId != value)
                {
                    this._MdtId = value;
                    // Notification comes after the assignment so that anything reacting to it
                    // reads the new value through the getter. The name is a string literal, so it
                    // must be kept equal to the property name by hand if the property is renamed.
                    this.NotifyPropertyChanged("MdtId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "Bereich".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(false)]
        [DataMember(Name = "Bereich")]
        [Dataelement(10113, "Torderel.Irw.ProjectInventory")]
        [DisplayName("Bereich")]
        [ReadOnly(false)]
        public short Bereich
        {
            get
            {
                return this._Bereich;
            }
            set
            {
                // Bereich uses plain short comparison, so setting 3 when 3 is stored returns
                // without touching the field or notifying.
                if (this._Bereich != value)
                {
                    this._Bereich = value;
                    this.NotifyPropertyChanged("Bereich");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "WjId".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(false)]
        [DataMember(Name = "WjId")]
        [Dataelement(446, "Torderel.Irw.ProjectInventory")]
        [DisplayName("WjId")]
        [ReadOnly(false)]
        public short WjId
        {
            get
            {
                return this._WjId;
            }
            set
            {
                if (this._WjId != value)
                {
                    this._WjId = value;
                    this.NotifyPropertyChanged("WjId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "WgId".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(false)]
        [DataMember(Name = "WgId")]
        [Dataelement(1548, "Torderel.Irw.ProjectInventory")]
        [DisplayName("WgId")]
        [ReadOnly(false)]
        public int WgId
        {
            get
            {
                return this._WgId;
            }
            set
            {
                if (this._WgId != value)
                {
                    this._WgId = value;
                    this.NotifyPropertyChanged("WgId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "Status".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [DataMember(Name = "Status")]
        [Dataelement(632, "Torderel.Irw.ProjectInventory")]
        [DisplayName("Status")]
        [ReadOnly(false)]
        public short? Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // For Status the comparison is lifted. A stored null and a new 0 differ, so the
                // setter stores 0 and notifies "Status"; a stored 0 and a new 0 are equal and
                // nothing happens.
                if (this._Status != value)
                {
                    this._Status = value;
                    this.NotifyPropertyChanged("Status");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "KontoNr".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [DataMember(Name = "KontoNr")]
        [Dataelement(262, "Torderel.Irw.ProjectInventory")]
        [DisplayName("Konto")]
        [ReadOnly(false)]
        public int? KontoNr
        {
            get
            {
                return this._KontoNr;
            }
            set
            {
                // Clearing the account number from a value to null counts as a change and notifies
                // "KontoNr". Only that name is notified, and KontoNrKBez is left as it was.
                if (this._KontoNr != value)
                {
                    this._KontoNr = value;
                    this.NotifyPropertyChanged("KontoNr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "KBez".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [DataMember(Name = "KBez")]
        [Dataelement(476, "Torderel.Irw.ProjectInventory")]
        [DisplayName("Kontobezeichnung")]
        [ReadOnly(false)]
        public string KBez
        {
            get
            {
                return this._KBez;
            }
            set
            {
                // Only "KBez" is notified here. KontoNrKBez has its own field and setter, so
                // changing the account description alone raises nothing for KontoNrKBez.
                if (this._KBez != value)
                {
                    this._KBez = value;
                    this.NotifyPropertyChanged("KBez");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "InventarNr".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [DataMember(Name = "InventarNr")]
        [Dataelement(688, "Torderel.Irw.ProjectInventory")]
        [DisplayName("Inventar")]
        [ReadOnly(false)]
        public string InventarNr
        {
            get
            {
                return this._InventarNr;
            }
            set
            {
                // InventarNr is stored exactly as given, with no trimming or case change. A switch
                // between "A1" and "a1" therefore counts as a change and notifies.
                if (this._InventarNr != value)
                {
                    this._InventarNr = value;
                    this.NotifyPropertyChanged("InventarNr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "InventarBez".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [DataMember(Name = "InventarBez")]
        [Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [DisplayName("Inventarbezeichnung")]
        [ReadOnly(false)]
        public string InventarBez
        {
            get
            {
                return this._InventarBez;
            }
            set
            {
                if (this._InventarBez != value)
                {
                    this._InventarBez = value;
                    this.NotifyPropertyChanged("InventarBez");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "KontoNrKBez".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [DataMember(Name = "KontoNrKBez")]
        [Dataelement(10192, "Torderel.Irw.ProjectInventory")]
        [DisplayName("Konto + Bezeichnung")]
        [ReadOnly(false)]
        public string KontoNrKBez
        {
            get
            {
                return this._KontoNrKBez;
            }
            set
            {
                // KontoNrKBez is stored independently of KontoNr and KBez, and nothing here builds
                // it from them. It keeps whatever was last assigned, even when those two values
                // change.
                if (this._KontoNrKBez != value)
                {
                    this._KontoNrKBez = value;
                    this.NotifyPropertyChanged("KontoNrKBez");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "StandWjBegAhk".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [DataMember(Name = "StandWjBegAhk")]
        [Dataelement(10123, "Torderel.Irw.ProjectInventory")]
        [DisplayName("AHK Wj-Beginn")]
        [ReadOnly(false)]
        public decimal? StandWjBegAhk
        {
            get
            {
                return this._StandWjBegAhk;
            }
            set
            {
                // Example: with 100.00 stored and 100 assigned, decimal comparison finds them
                // equal, so the field keeps 100.00 and no notification fires. With null stored and
                // 0 assigned, they differ, and the setter stores 0 and notifies.
                if (this._StandWjBegAhk != value)
                {
                    this._StandWjBegAhk = value;
                    this.NotifyPropertyChanged("StandWjBegAhk");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "ZugangAhk".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [DataMember(Name = "ZugangAhk")]
        [Dataelement(10123, "Torderel.Irw.ProjectInventory")]
        [DisplayName("Zugang AHK")]
        [ReadOnly(false)]
        public decimal? ZugangAhk
        {
            get
            {
                return this._ZugangAhk;
            }
            set
            {
                // ZugangAhk carries the same Dataelement number 10123 as StandWjBegAhk, AbgangAhk
                // and UmbuchungPlusAhk. That number is shared across these amount properties
                // rather than unique to one, so only the DataMember and property names tell them
                // apart.
                if (this._ZugangAhk != value)
                {
                    this._ZugangAhk = value;
                    this.NotifyPropertyChanged("ZugangAhk");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "AbgangAhk".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [DataMember(Name = "AbgangAhk")]
        [Dataelement(10123, "Torderel.Irw.ProjectInventory")]
        [DisplayName("Abgang AHK")]
        [ReadOnly(false)]
        public decimal? AbgangAhk
        {
            get
            {
                return this._AbgangAhk;
            }
            set
            {
                if (this._AbgangAhk != value)
                {
                    this._AbgangAhk = value;
                    this.NotifyPropertyChanged("AbgangAhk");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the database field mapping "UmbuchungPlusAhk".
        /// </summary>
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        [Browsable(true)]
        [DataMember(Name = "UmbuchungPlusAhk")]
        [Dataelement(10123, "Torderel.Irw.ProjectInventory")]
        [DisplayName("Umbuch. Plus AHK")]
        [ReadOnly(false)]
        public decimal? UmbuchungPlusAhk
        {
            get
            {
                return this._UmbuchungPlusAhk;
            }
            set
            {
                // Each amount has its own field and its own notification name, so changing
                // UmbuchungPlusAhk never raises a notification for any other amount property.
                if (this._UmbuchungPlusAhk != value)
                {
                    this._UmbuchungPlusAhk = value;
                    this.NotifyPropertyChanged("UmbuchungPlusAhk");
                }
            }
        }
    }
}
