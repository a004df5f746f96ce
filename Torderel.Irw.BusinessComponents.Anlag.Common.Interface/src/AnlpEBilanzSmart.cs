namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Torderel.Framework.Dataelements;
    using Torderel.Irw.Kernel;
    using Torderel.Framework.Data.Daly.DataObjects;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    [Serializable]
    [DataContract]
    [TypeDescriptionProvider(typeof(AnlpEBilanzSmart.AnlpEBilanzSmartTypeDescriptionProvider))]
    [DBInfo(Alias = "AnlpEBilanz")]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlpEBilanzSmart : SmartDataObject, IAnlpEBilanz
	{
        #region Instance variables

        // private storage for property ConnectionId
        private int _ConnectionId;

        // private storage for property MdtId
        private int _MdtId;

        // private storage for property Bereich
        private Int16 _Bereich;

        // private storage for property WjId
        private Int16 _WjId;

        // private storage for property ZeilenNr
        private int _ZeilenNr;

        // private storage for property KontoNr
        private int _KontoNr;

        // private storage for property StandWjBegBW
        private decimal? _StandWjBegBW;

        // private storage for property StandWjBegAhk
        private decimal? _StandWjBegAhk;

        // private storage for property ZugangAhk
        private decimal? _ZugangAhk;

        // private storage for property AbgangAhk
        private decimal? _AbgangAhk;

        // private storage for property UmbuchungenAhk
        private decimal? _UmbuchungenAhk;

        // private storage for property StandWjEndAhk
        private decimal? _StandWjEndAhk;

        // private storage for property ZugangBw
        private decimal? _ZugangBw;

        // private storage for property AbgangBw
        private decimal? _AbgangBw;

        // private storage for property UmbuchungenBW
        private decimal? _UmbuchungenBW;

        // private storage for property StandWjBegAbschr
        private decimal? _StandWjBegAbschr;

        // private storage for property ZugangAbschrSumme
        private decimal? _ZugangAbschrSumme;

        // private storage for property DavonSonderabschreibungen
        private decimal? _DavonSonderabschreibungen;

        // private storage for property ZugangAbschr
        private decimal? _ZugangAbschr;

        // private storage for property AbgangAbschr
        private decimal? _AbgangAbschr;

        // private storage for property UmbuchungAbschr
        private decimal? _UmbuchungAbschr;

        // private storage for property KumulierteAbschr
        private decimal? _KumulierteAbschr;

        // private storage for property Zuschreibungen
        private decimal? _Zuschreibungen;

        // private storage for property StandWjEndBw
        private decimal? _StandWjEndBw;

        #endregion Instance variables

        #region Properties

        #region ConnectionId
        /// <summary>
        /// Gets or sets the value of property "ConnectionId".
        /// </summary>
        [DataMember(Name = "ConnectionId")]
        [Dataelement(243, "Torderel.Irw.ProjectInventory")]
        [DisplayName("ConnectionId")]
        [ReadOnly(false)]
        [Browsable(false)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int ConnectionId
        {
            get
            {
                return this._ConnectionId;
            }
            set
            {
				if (_ConnectionId == value)
					return;
				this._ConnectionId = value;
				this.NotifyPropertyChanged("ConnectionId");
            }
        }
        #endregion ConnectionId

        #region MdtId
        /// <summary>
        /// Gets or sets the value of property "MdtId".
        /// </summary>
        [DataMember(Name = "MdtId")]
        [Dataelement(818, "Torderel.Irw.ProjectInventory")]
        [DisplayName("MdtId")]
        [ReadOnly(false)]
        [Browsable(false)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int MdtId
        {
            get
            {
                return this._MdtId;
            }
            set
            {
				if (_MdtId == value)
					return;
				this._MdtId = value;
				this.NotifyPropertyChanged("MdtId");
            }
        }
        #endregion MdtId

        #region Bereich
        /// <summary>
        /// Gets or sets the value of property "Bereich".
        /// </summary>
        [DataMember(Name = "Bereich")]
        [Dataelement(10113, "Torderel.Irw.ProjectInventory")]
        [DisplayName("Bereich")]
        [ReadOnly(false)]
        [Browsable(false)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Int16 Bereich
        {
            get
            {
                return this._Bereich;
            }
            set
            {
				if (_Bereich == value)
					return;
				this._Bereich = value;
				this.NotifyPropertyChanged("Bereich");
            }
        }
        #endregion Bereich

        #region WjId
        /// <summary>
        /// Gets or sets the value of property "WjId".
        /// </summary>
        [DataMember(Name = "WjId")]
        [Dataelement(446, "Torderel.Irw.ProjectInventory")]
        [DisplayName("WjId")]
        [ReadOnly(false)]
        [Browsable(false)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public Int16 WjId
        {
            get
            {
                return this._WjId;
            }
            set
            {
				if (_WjId == value)
					return;
				this._WjId = value;
				this.NotifyPropertyChanged("WjId");
            }
        }
        #endregion WjId

        #region ZeilenNr
        /// <summary>
        /// Gets or sets the value of property "ZeilenNr".
        /// </summary>
        [DataMember(Name = "ZeilenNr")]
        [Dataelement(243, "Torderel.Irw.ProjectInventory")]
        [DisplayName("ZeilenNr")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int ZeilenNr
        {
            get
            {
                return this._ZeilenNr;
            }
            set
            {
				if (_ZeilenNr == value)
					return;
				this._ZeilenNr = value;
				this.NotifyPropertyChanged("ZeilenNr");
            }
        }
        #endregion ZeilenNr

        #region KontoNr
        /// <summary>
        /// Gets or sets the value of property "KontoNr".
        /// </summary>
        [DataMember(Name = "KontoNr")]
        [Dataelement(262, "Torderel.Irw.ProjectInventory")]
        [DisplayName("KontoNr")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public int KontoNr
        {
            get
            {
                return this._KontoNr;
            }
            set
            {
				if (_KontoNr == value)
					return;
				this._KontoNr = value;
				this.NotifyPropertyChanged("KontoNr");
            }
        }
        #endregion KontoNr

        #region StandWjBegBW
        /// <summary>
        /// Gets or sets the value of property "StandWjBegBW".
        /// </summary>
        [DataMember(Name = "StandWjBegBW")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("StandWjBegBW")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? StandWjBegBW
        {
            get
            {
                return this._StandWjBegBW;
            }
            set
            {
				if (_StandWjBegBW == value)
					return;
				this._StandWjBegBW = value;
				this.NotifyPropertyChanged("StandWjBegBW");
            }
        }
        #endregion StandWjBegBW

        #region StandWjBegAhk
        /// <summary>
        /// Gets or sets the value of property "StandWjBegAhk".
        /// </summary>
        [DataMember(Name = "StandWjBegAhk")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("StandWjBegAhk")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? StandWjBegAhk
        {
            get
            {
                return this._StandWjBegAhk;
            }
            set
            {
				if (_StandWjBegAhk == value)
					return;
				this._StandWjBegAhk = value;
				this.NotifyPropertyChanged("StandWjBegAhk");
            }
        }
        #endregion StandWjBegAhk

        #region ZugangAhk
        /// <summary>
        /// Gets or sets the value of property "ZugangAhk".
        /// </summary>
        [DataMember(Name = "ZugangAhk")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("ZugangAhk")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? ZugangAhk
        {
            get
            {
                return this._ZugangAhk;
            }
            set
            {
				if (_ZugangAhk == value)
					return;
				this._ZugangAhk = value;
				this.NotifyPropertyChanged("ZugangAhk");
            }
        }
        #endregion ZugangAhk

        #region AbgangAhk
        /// <summary>
        /// Gets or sets the value of property "AbgangAhk".
        /// </summary>
        [DataMember(Name = "AbgangAhk")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("AbgangAhk")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? AbgangAhk
        {
            get
            {
                return this._AbgangAhk;
            }
            set
            {
				if (_AbgangAhk == value)
					return;
				this._AbgangAhk = value;
				this.NotifyPropertyChanged("AbgangAhk");
            }
        }
        #endregion AbgangAhk

        #region UmbuchungenAhk
        /// <summary>
        /// Gets or sets the value of property "UmbuchungenAhk".
        /// </summary>
        [DataMember(Name = "UmbuchungenAhk")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("UmbuchungenAhk")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? UmbuchungenAhk
        {
            get
            {
                return this._UmbuchungenAhk;
            }
            set
            {
				if (_UmbuchungenAhk == value)
					return;
				this._UmbuchungenAhk = value;
				this.NotifyPropertyChanged("UmbuchungenAhk");
            }
        }
        #endregion UmbuchungenAhk

        #region StandWjEndAhk
        /// <summary>
        /// Gets or sets the value of property "StandWjEndAhk".
        /// </summary>
        [DataMember(Name = "StandWjEndAhk")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("StandWjEndAhk")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? StandWjEndAhk
        {
            get
            {
                return this._StandWjEndAhk;
            }
            set
            {
				if (_StandWjEndAhk == value)
					return;
				this._StandWjEndAhk = value;
				this.NotifyPropertyChanged("StandWjEndAhk");
            }
        }
        #endregion StandWjEndAhk

        #region ZugangBw
        /// <summary>
        /// Gets or sets the value of property "ZugangBw".
        /// </summary>
        [DataMember(Name = "ZugangBw")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("ZugangBw")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? ZugangBw
        {
            get
            {
                return this._ZugangBw;
            }
            set
            {
				if (_ZugangBw == value)
					return;
				this._ZugangBw = value;
				this.NotifyPropertyChanged("ZugangBw");
            }
        }
        #endregion ZugangBw

        #region AbgangBw
        /// <summary>
        /// Gets or sets the value of property "AbgangBw".
        /// </summary>
        [DataMember(Name = "AbgangBw")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("AbgangBw")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? AbgangBw
        {
            get
            {
                return this._AbgangBw;
            }
            set
            {
				if (_AbgangBw == value)
					return;
				this._AbgangBw = value;
				this.NotifyPropertyChanged("AbgangBw");
            }
        }
        #endregion AbgangBw

        #region UmbuchungenBW
        /// <summary>
        /// Gets or sets the value of property "UmbuchungenBW".
        /// </summary>
        [DataMember(Name = "UmbuchungenBW")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("UmbuchungenBW")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? UmbuchungenBW
        {
            get
            {
                return this._UmbuchungenBW;
            }
            set
            {
				if (_UmbuchungenBW == value)
					return;
				this._UmbuchungenBW = value;
				this.NotifyPropertyChanged("UmbuchungenBW");
            }
        }
        #endregion UmbuchungenBW

        #region StandWjBegAbschr
        /// <summary>
        /// Gets or sets the value of property "StandWjBegAbschr".
        /// </summary>
        [DataMember(Name = "StandWjBegAbschr")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("StandWjBegAbschr")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? StandWjBegAbschr
        {
            get
            {
                return this._StandWjBegAbschr;
            }
            set
            {
				if (_StandWjBegAbschr == value)
					return;
				this._StandWjBegAbschr = value;
				this.NotifyPropertyChanged("StandWjBegAbschr");
            }
        }
        #endregion StandWjBegAbschr

        #region ZugangAbschrSumme
        /// <summary>
        /// Gets or sets the value of property "ZugangAbschrSumme".
        /// </summary>
        [DataMember(Name = "ZugangAbschrSumme")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("ZugangAbschrSumme")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? ZugangAbschrSumme
        {
            get
            {
                return this._ZugangAbschrSumme;
            }
            set
            {
				if (_ZugangAbschrSumme == value)
					return;
				this._ZugangAbschrSumme = value;
				this.NotifyPropertyChanged("ZugangAbschrSumme");
            }
        }
        #endregion ZugangAbschrSumme

        #region DavonSonderabschreibungen
        /// <summary>
        /// Gets or sets the value of property "DavonSonderabschreibungen".
        /// </summary>
        [DataMember(Name = "DavonSonderabschreibungen")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("DavonSonderabschreibungen")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? DavonSonderabschreibungen
        {
            get
            {
                return this._DavonSonderabschreibungen;
            }
            set
            {
				if (_DavonSonderabschreibungen == value)
					return;
				this._DavonSonderabschreibungen = value;
				this.NotifyPropertyChanged("DavonSonderabschreibungen");
            }
        }
        #endregion DavonSonderabschreibungen

        #region ZugangAbschr
        /// <summary>
        /// Gets or sets the value of property "ZugangAbschr".
        /// </summary>
        [DataMember(Name = "ZugangAbschr")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("ZugangAbschr")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? ZugangAbschr
        {
            get
            {
                return this._ZugangAbschr;
            }
            set
            {
				if (_ZugangAbschr == value)
					return;
				this._ZugangAbschr = value;
				this.NotifyPropertyChanged("ZugangAbschr");
            }
        }
        #endregion ZugangAbschr

        #region AbgangAbschr
        /// <summary>
        /// Gets or sets the value of property "AbgangAbschr".
        /// </summary>
        [DataMember(Name = "AbgangAbschr")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("AbgangAbschr")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? AbgangAbschr
        {
            get
            {
                return this._AbgangAbschr;
            }
            set
            {
				if (_AbgangAbschr == value)
					return;
				this._AbgangAbschr = value;
				this.NotifyPropertyChanged("AbgangAbschr");
            }
        }
        #endregion AbgangAbschr

        #region UmbuchungAbschr
        /// <summary>
        /// Gets or sets the value of property "UmbuchungAbschr".
        /// </summary>
        [DataMember(Name = "UmbuchungAbschr")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("UmbuchungAbschr")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? UmbuchungAbschr
        {
            get
            {
                return this._UmbuchungAbschr;
            }
            set
            {
				if (_UmbuchungAbschr == value)
					return;
				this._UmbuchungAbschr = value;
				this.NotifyPropertyChanged("UmbuchungAbschr");
            }
        }
        #endregion UmbuchungAbschr

        #region KumulierteAbschr
        /// <summary>
        /// Gets or sets the value of property "KumulierteAbschr".
        /// </summary>
        [DataMember(Name = "KumulierteAbschr")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("KumulierteAbschr")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? KumulierteAbschr
        {
            get
            {
                return this._KumulierteAbschr;
            }
            set
            {
				if (_KumulierteAbschr == value)
					return;
				this._KumulierteAbschr = value;
				this.NotifyPropertyChanged("KumulierteAbschr");
            }
        }
        #endregion KumulierteAbschr

        #region Zuschreibungen
        /// <summary>
        /// Gets or sets the value of property "Zuschreibungen".
        /// </summary>
        [DataMember(Name = "Zuschreibungen")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("Zuschreibungen")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? Zuschreibungen
        {
            get
            {
                return this._Zuschreibungen;
            }
            set
            {
				if (_Zuschreibungen == value)
					return;
				this._Zuschreibungen = value;
				this.NotifyPropertyChanged("Zuschreibungen");
            }
        }
        #endregion Zuschreibungen

        #region StandWjEndBw
        /// <summary>
        /// Gets or sets the value of property "StandWjEndBw".
        /// </summary>
        [DataMember(Name = "StandWjEndBw")]
        [Dataelement(20073, "Torderel.Irw.ProjectInventory")]
        [DisplayName("StandWjEndBw")]
        [ReadOnly(false)]
        [Browsable(true)]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public decimal? StandWjEndBw
        {
            get
            {
                return this._StandWjEndBw;
            }
            set
            {
				if (_StandWjEndBw == value)
					return;
				this._StandWjEndBw = value;
				this.NotifyPropertyChanged("StandWjEndBw");
            }
        }
        #endregion StandWjEndBw

        #endregion Properties

        #region Constructor

		public AnlpEBilanzSmart()
        {
        }

        #endregion Constructor

        #region Clone/Copy/Init

        public IAnlpEBilanz Clone()
        {
            AnlpEBilanzSmart item = new AnlpEBilanzSmart();
			Copy(item, this);
			return item;
        }

        public IAnlpEBilanz Copy()
        {
            AnlpEBilanzSmart item = new AnlpEBilanzSmart();
			Copy(item, this);
            return item;
        }

        public bool Equals(IAnlpEBilanz item)
        {
			if (item == this)
				return true;

			return false;
        }

        public override string NameFromIndex(int propertyIndex)
        {
            return AnlpEBilanzConstants.NameFromIndex(propertyIndex);
        }

        public int IndexFromName(string propertyName)
        {
            return AnlpEBilanzConstants.IndexFromName(propertyName);
        }

        private static readonly Lazy<IDictionary<string, Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>>> accessors = new Lazy<IDictionary<string, Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>>>(() =>
            {
                int count = Enum.GetNames(typeof(AnlpEBilanzConstants.PropertiesEnum)).Length;
                return new Dictionary<string, Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>>(count)
                {
{ "ConnectionId", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.ConnectionId, (smart, value) => smart.ConnectionId = (int)value) }, 
{ "MdtId", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.MdtId, (smart, value) => smart.MdtId = (int)value) }, 
{ "Bereich", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.Bereich, (smart, value) => smart.Bereich = (Int16)value) }, 
{ "WjId", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.WjId, (smart, value) => smart.WjId = (Int16)value) }, 
{ "ZeilenNr", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.ZeilenNr, (smart, value) => smart.ZeilenNr = (int)value) }, 
{ "KontoNr", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.KontoNr, (smart, value) => smart.KontoNr = (int)value) }, 
{ "StandWjBegBW", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.StandWjBegBW, (smart, value) => smart.StandWjBegBW = (decimal?)value) }, 
{ "StandWjBegAhk", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.StandWjBegAhk, (smart, value) => smart.StandWjBegAhk = (decimal?)value) }, 
{ "ZugangAhk", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.ZugangAhk, (smart, value) => smart.ZugangAhk = (decimal?)value) }, 
{ "AbgangAhk", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.AbgangAhk, (smart, value) => smart.AbgangAhk = (decimal?)value) }, 
{ "UmbuchungenAhk", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.UmbuchungenAhk, (smart, value) => smart.UmbuchungenAhk = (decimal?)value) }, 
{ "StandWjEndAhk", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.StandWjEndAhk, (smart, value) => smart.StandWjEndAhk = (decimal?)value) }, 
{ "ZugangBw", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.ZugangBw, (smart, value) => smart.ZugangBw = (decimal?)value) }, 
{ "AbgangBw", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.AbgangBw, (smart, value) => smart.AbgangBw = (decimal?)value) }, 
{ "UmbuchungenBW", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.UmbuchungenBW, (smart, value) => smart.UmbuchungenBW = (decimal?)value) }, 
{ "StandWjBegAbschr", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.StandWjBegAbschr, (smart, value) => smart.StandWjBegAbschr = (decimal?)value) }, 
{ "ZugangAbschrSumme", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.ZugangAbschrSumme, (smart, value) => smart.ZugangAbschrSumme = (decimal?)value) }, 
{ "DavonSonderabschreibungen", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.DavonSonderabschreibungen, (smart, value) => smart.DavonSonderabschreibungen = (decimal?)value) }, 
{ "ZugangAbschr", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.ZugangAbschr, (smart, value) => smart.ZugangAbschr = (decimal?)value) }, 
{ "AbgangAbschr", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.AbgangAbschr, (smart, value) => smart.AbgangAbschr = (decimal?)value) }, 
{ "UmbuchungAbschr", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.UmbuchungAbschr, (smart, value) => smart.UmbuchungAbschr = (decimal?)value) }, 
{ "KumulierteAbschr", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.KumulierteAbschr, (smart, value) => smart.KumulierteAbschr = (decimal?)value) }, 
{ "Zuschreibungen", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.Zuschreibungen, (smart, value) => smart.Zuschreibungen = (decimal?)value) }, 
{ "StandWjEndBw", new Tuple<Func<AnlpEBilanzSmart, object>, Action<AnlpEBilanzSmart, object>>(smart => smart.StandWjEndBw, (smart, value) => smart.StandWjEndBw = (decimal?)value) }
                };
            }, true);

        #endregion Clone/Copy/Init

        #region Smart properties

        [Browsable(false)]
        public override object this[string index]
        {
            get
            {
				return accessors.Value[index].Item1(this);
            }
            set
            {
				accessors.Value[index].Item2(this, value);
			}
        }

        [Browsable(false)]
        public override object this[int index]
        {
			get
			{
				switch (index)
				{
				case (int)AnlpEBilanzConstants.PropertiesEnum.ConnectionId:
					return ConnectionId;
				case (int)AnlpEBilanzConstants.PropertiesEnum.MdtId:
					return MdtId;
				case (int)AnlpEBilanzConstants.PropertiesEnum.Bereich:
					return Bereich;
				case (int)AnlpEBilanzConstants.PropertiesEnum.WjId:
					return WjId;
				case (int)AnlpEBilanzConstants.PropertiesEnum.ZeilenNr:
					return ZeilenNr;
				case (int)AnlpEBilanzConstants.PropertiesEnum.KontoNr:
					return KontoNr;
				case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjBegBW:
					return StandWjBegBW;
				case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjBegAhk:
					return StandWjBegAhk;
				case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangAhk:
					return ZugangAhk;
				case (int)AnlpEBilanzConstants.PropertiesEnum.AbgangAhk:
					return AbgangAhk;
				case (int)AnlpEBilanzConstants.PropertiesEnum.UmbuchungenAhk:
					return UmbuchungenAhk;
				case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjEndAhk:
					return StandWjEndAhk;
				case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangBw:
					return ZugangBw;
				case (int)AnlpEBilanzConstants.PropertiesEnum.AbgangBw:
					return AbgangBw;
				case (int)AnlpEBilanzConstants.PropertiesEnum.UmbuchungenBW:
					return UmbuchungenBW;
				case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjBegAbschr:
					return StandWjBegAbschr;
				case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangAbschrSumme:
					return ZugangAbschrSumme;
				case (int)AnlpEBilanzConstants.PropertiesEnum.DavonSonderabschreibungen:
					return DavonSonderabschreibungen;
				case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangAbschr:
					return ZugangAbschr;
				case (int)AnlpEBilanzConstants.PropertiesEnum.AbgangAbschr:
					return AbgangAbschr;
				case (int)AnlpEBilanzConstants.PropertiesEnum.UmbuchungAbschr:
					return UmbuchungAbschr;
				case (int)AnlpEBilanzConstants.PropertiesEnum.KumulierteAbschr:
					return KumulierteAbschr;
				case (int)AnlpEBilanzConstants.PropertiesEnum.Zuschreibungen:
					return Zuschreibungen;
				case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjEndBw:
					return StandWjEndBw;
				default:
					return null;
				}
			}
			set
			{
				switch (index)
				{
				case (int)AnlpEBilanzConstants.PropertiesEnum.ConnectionId:
					ConnectionId = (int)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.MdtId:
					MdtId = (int)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.Bereich:
					Bereich = (Int16)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.WjId:
					WjId = (Int16)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.ZeilenNr:
					ZeilenNr = (int)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.KontoNr:
					KontoNr = (int)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjBegBW:
					StandWjBegBW = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjBegAhk:
					StandWjBegAhk = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangAhk:
					ZugangAhk = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.AbgangAhk:
					AbgangAhk = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.UmbuchungenAhk:
					UmbuchungenAhk = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjEndAhk:
					StandWjEndAhk = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangBw:
					ZugangBw = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.AbgangBw:
					AbgangBw = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.UmbuchungenBW:
					UmbuchungenBW = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjBegAbschr:
					StandWjBegAbschr = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangAbschrSumme:
					ZugangAbschrSumme = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.DavonSonderabschreibungen:
					DavonSonderabschreibungen = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangAbschr:
					ZugangAbschr = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.AbgangAbschr:
					AbgangAbschr = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.UmbuchungAbschr:
					UmbuchungAbschr = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.KumulierteAbschr:
					KumulierteAbschr = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.Zuschreibungen:
					Zuschreibungen = (decimal?)value;
					break;
				case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjEndBw:
					StandWjEndBw = (decimal?)value;
					break;
				default:
					throw new InvalidOperationException("Unknown ordinal " + index.ToString());
				}
			}
        }

        public override object[] ToArray()
        {
            return new object[]
                                   {
										ConnectionId, 
										MdtId, 
										Bereich, 
										WjId, 
										ZeilenNr, 
										KontoNr, 
										StandWjBegBW, 
										StandWjBegAhk, 
										ZugangAhk, 
										AbgangAhk, 
										UmbuchungenAhk, 
										StandWjEndAhk, 
										ZugangBw, 
										AbgangBw, 
										UmbuchungenBW, 
										StandWjBegAbschr, 
										ZugangAbschrSumme, 
										DavonSonderabschreibungen, 
										ZugangAbschr, 
										AbgangAbschr, 
										UmbuchungAbschr, 
										KumulierteAbschr, 
										Zuschreibungen, 
										StandWjEndBw
                                   };
        }

        #endregion Smart properties

        #region Data access methods

        public override void Init(System.Data.IDataReader reader)
        {
			ConnectionId = reader.GetInt32(0);
			MdtId = reader.GetInt32(1);
			Bereich = reader.GetInt16(2);
			WjId = reader.GetInt16(3);
			ZeilenNr = reader.GetInt32(4);
			KontoNr = reader.GetInt32(5);
			StandWjBegBW = reader.IsDBNull(6) ? (decimal?)null : reader.GetDecimal(6);
			StandWjBegAhk = reader.IsDBNull(7) ? (decimal?)null : reader.GetDecimal(7);
			ZugangAhk = reader.IsDBNull(8) ? (decimal?)null : reader.GetDecimal(8);
			AbgangAhk = reader.IsDBNull(9) ? (decimal?)null : reader.GetDecimal(9);
			UmbuchungenAhk = reader.IsDBNull(10) ? (decimal?)null : reader.GetDecimal(10);
			StandWjEndAhk = reader.IsDBNull(11) ? (decimal?)null : reader.GetDecimal(11);
			ZugangBw = reader.IsDBNull(12) ? (decimal?)null : reader.GetDecimal(12);
			AbgangBw = reader.IsDBNull(13) ? (decimal?)null : reader.GetDecimal(13);
			UmbuchungenBW = reader.IsDBNull(14) ? (decimal?)null : reader.GetDecimal(14);
			StandWjBegAbschr = reader.IsDBNull(15) ? (decimal?)null : reader.GetDecimal(15);
			ZugangAbschrSumme = reader.IsDBNull(16) ? (decimal?)null : reader.GetDecimal(16);
			DavonSonderabschreibungen = reader.IsDBNull(17) ? (decimal?)null : reader.GetDecimal(17);
			ZugangAbschr = reader.IsDBNull(18) ? (decimal?)null : reader.GetDecimal(18);
			AbgangAbschr = reader.IsDBNull(19) ? (decimal?)null : reader.GetDecimal(19);
			UmbuchungAbschr = reader.IsDBNull(20) ? (decimal?)null : reader.GetDecimal(20);
			KumulierteAbschr = reader.IsDBNull(21) ? (decimal?)null : reader.GetDecimal(21);
			Zuschreibungen = reader.IsDBNull(22) ? (decimal?)null : reader.GetDecimal(22);
			StandWjEndBw = reader.IsDBNull(23) ? (decimal?)null : reader.GetDecimal(23);
        }
        public override void Init(System.Data.IDataReader reader, int[] fieldArray)
        {
            for (int i=0; i<fieldArray.Length; i++)
            {
                switch (fieldArray[i])
                {
                    case (int)AnlpEBilanzConstants.PropertiesEnum.ConnectionId:
			            ConnectionId = reader.GetInt32(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.MdtId:
			            MdtId = reader.GetInt32(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.Bereich:
			            Bereich = reader.GetInt16(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.WjId:
			            WjId = reader.GetInt16(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.ZeilenNr:
			            ZeilenNr = reader.GetInt32(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.KontoNr:
			            KontoNr = reader.GetInt32(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjBegBW:
			            StandWjBegBW = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjBegAhk:
			            StandWjBegAhk = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangAhk:
			            ZugangAhk = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.AbgangAhk:
			            AbgangAhk = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.UmbuchungenAhk:
			            UmbuchungenAhk = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjEndAhk:
			            StandWjEndAhk = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangBw:
			            ZugangBw = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.AbgangBw:
			            AbgangBw = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.UmbuchungenBW:
			            UmbuchungenBW = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjBegAbschr:
			            StandWjBegAbschr = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangAbschrSumme:
			            ZugangAbschrSumme = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.DavonSonderabschreibungen:
			            DavonSonderabschreibungen = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangAbschr:
			            ZugangAbschr = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.AbgangAbschr:
			            AbgangAbschr = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.UmbuchungAbschr:
			            UmbuchungAbschr = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.KumulierteAbschr:
			            KumulierteAbschr = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.Zuschreibungen:
			            Zuschreibungen = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                    case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjEndBw:
			            StandWjEndBw = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
			            break;
                }
            }
        }
        public void Init(IAnlpEBilanz item)
        {
			Copy(this, item);
        }

        public static void Copy(IAnlpEBilanz dest, IAnlpEBilanz src)
		{
			dest.ConnectionId = src.ConnectionId;
			dest.MdtId = src.MdtId;
			dest.Bereich = src.Bereich;
			dest.WjId = src.WjId;
			dest.ZeilenNr = src.ZeilenNr;
			dest.KontoNr = src.KontoNr;
			dest.StandWjBegBW = src.StandWjBegBW;
			dest.StandWjBegAhk = src.StandWjBegAhk;
			dest.ZugangAhk = src.ZugangAhk;
			dest.AbgangAhk = src.AbgangAhk;
			dest.UmbuchungenAhk = src.UmbuchungenAhk;
			dest.StandWjEndAhk = src.StandWjEndAhk;
			dest.ZugangBw = src.ZugangBw;
			dest.AbgangBw = src.AbgangBw;
			dest.UmbuchungenBW = src.UmbuchungenBW;
			dest.StandWjBegAbschr = src.StandWjBegAbschr;
			dest.ZugangAbschrSumme = src.ZugangAbschrSumme;
			dest.DavonSonderabschreibungen = src.DavonSonderabschreibungen;
			dest.ZugangAbschr = src.ZugangAbschr;
			dest.AbgangAbschr = src.AbgangAbschr;
			dest.UmbuchungAbschr = src.UmbuchungAbschr;
			dest.KumulierteAbschr = src.KumulierteAbschr;
			dest.Zuschreibungen = src.Zuschreibungen;
			dest.StandWjEndBw = src.StandWjEndBw;
        }

        #endregion

        #region Comparer

        private sealed class AnlpEBilanzComparer<T> : IComparer<T> where T : IAnlpEBilanz
        {
            private readonly SortField[] sortFields;
            private readonly int[] columnIndex;
			
            public AnlpEBilanzComparer(SortField[] fields)
            {
				sortFields = fields;
				int count = sortFields.Length;
				this.columnIndex = new int[count];
				for (int i=0; i<count; i++)
				{
					this.columnIndex[i] = AnlpEBilanzConstants.IndexFromName(sortFields[i].PropertyName);
				}
            }

            public int Compare(T x, T y)
            {
                if (ReferenceEquals(x, y))
                    return 0;

                int count = this.sortFields.Length;
                int sortResult = 0;

                for (int i = 0; i < count && sortResult == 0; i++)
                {
                    switch (columnIndex[i])
                    {
					case (int)AnlpEBilanzConstants.PropertiesEnum.ConnectionId:
						sortResult = x.ConnectionId.CompareTo(y.ConnectionId);
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.MdtId:
						sortResult = x.MdtId.CompareTo(y.MdtId);
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.Bereich:
						sortResult = x.Bereich.CompareTo(y.Bereich);
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.WjId:
						sortResult = x.WjId.CompareTo(y.WjId);
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.ZeilenNr:
						sortResult = x.ZeilenNr.CompareTo(y.ZeilenNr);
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.KontoNr:
						sortResult = x.KontoNr.CompareTo(y.KontoNr);
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjBegBW:
						sortResult = ((x.StandWjBegBW == null) ? (y.StandWjBegBW == null ? 0 : -1) :
							 (y.StandWjBegBW == null) ? 1 : ((decimal)x.StandWjBegBW).CompareTo((decimal)y.StandWjBegBW));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjBegAhk:
						sortResult = ((x.StandWjBegAhk == null) ? (y.StandWjBegAhk == null ? 0 : -1) :
							 (y.StandWjBegAhk == null) ? 1 : ((decimal)x.StandWjBegAhk).CompareTo((decimal)y.StandWjBegAhk));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangAhk:
						sortResult = ((x.ZugangAhk == null) ? (y.ZugangAhk == null ? 0 : -1) :
							 (y.ZugangAhk == null) ? 1 : ((decimal)x.ZugangAhk).CompareTo((decimal)y.ZugangAhk));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.AbgangAhk:
						sortResult = ((x.AbgangAhk == null) ? (y.AbgangAhk == null ? 0 : -1) :
							 (y.AbgangAhk == null) ? 1 : ((decimal)x.AbgangAhk).CompareTo((decimal)y.AbgangAhk));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.UmbuchungenAhk:
						sortResult = ((x.UmbuchungenAhk == null) ? (y.UmbuchungenAhk == null ? 0 : -1) :
							 (y.UmbuchungenAhk == null) ? 1 : ((decimal)x.UmbuchungenAhk).CompareTo((decimal)y.UmbuchungenAhk));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjEndAhk:
						sortResult = ((x.StandWjEndAhk == null) ? (y.StandWjEndAhk == null ? 0 : -1) :
							 (y.StandWjEndAhk == null) ? 1 : ((decimal)x.StandWjEndAhk).CompareTo((decimal)y.StandWjEndAhk));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangBw:
						sortResult = ((x.ZugangBw == null) ? (y.ZugangBw == null ? 0 : -1) :
							 (y.ZugangBw == null) ? 1 : ((decimal)x.ZugangBw).CompareTo((decimal)y.ZugangBw));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.AbgangBw:
						sortResult = ((x.AbgangBw == null) ? (y.AbgangBw == null ? 0 : -1) :
							 (y.AbgangBw == null) ? 1 : ((decimal)x.AbgangBw).CompareTo((decimal)y.AbgangBw));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.UmbuchungenBW:
						sortResult = ((x.UmbuchungenBW == null) ? (y.UmbuchungenBW == null ? 0 : -1) :
							 (y.UmbuchungenBW == null) ? 1 : ((decimal)x.UmbuchungenBW).CompareTo((decimal)y.UmbuchungenBW));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjBegAbschr:
						sortResult = ((x.StandWjBegAbschr == null) ? (y.StandWjBegAbschr == null ? 0 : -1) :
							 (y.StandWjBegAbschr == null) ? 1 : ((decimal)x.StandWjBegAbschr).CompareTo((decimal)y.StandWjBegAbschr));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangAbschrSumme:
						sortResult = ((x.ZugangAbschrSumme == null) ? (y.ZugangAbschrSumme == null ? 0 : -1) :
							 (y.ZugangAbschrSumme == null) ? 1 : ((decimal)x.ZugangAbschrSumme).CompareTo((decimal)y.ZugangAbschrSumme));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.DavonSonderabschreibungen:
						sortResult = ((x.DavonSonderabschreibungen == null) ? (y.DavonSonderabschreibungen == null ? 0 : -1) :
							 (y.DavonSonderabschreibungen == null) ? 1 : ((decimal)x.DavonSonderabschreibungen).CompareTo((decimal)y.DavonSonderabschreibungen));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.ZugangAbschr:
						sortResult = ((x.ZugangAbschr == null) ? (y.ZugangAbschr == null ? 0 : -1) :
							 (y.ZugangAbschr == null) ? 1 : ((decimal)x.ZugangAbschr).CompareTo((decimal)y.ZugangAbschr));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.AbgangAbschr:
						sortResult = ((x.AbgangAbschr == null) ? (y.AbgangAbschr == null ? 0 : -1) :
							 (y.AbgangAbschr == null) ? 1 : ((decimal)x.AbgangAbschr).CompareTo((decimal)y.AbgangAbschr));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.UmbuchungAbschr:
						sortResult = ((x.UmbuchungAbschr == null) ? (y.UmbuchungAbschr == null ? 0 : -1) :
							 (y.UmbuchungAbschr == null) ? 1 : ((decimal)x.UmbuchungAbschr).CompareTo((decimal)y.UmbuchungAbschr));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.KumulierteAbschr:
						sortResult = ((x.KumulierteAbschr == null) ? (y.KumulierteAbschr == null ? 0 : -1) :
							 (y.KumulierteAbschr == null) ? 1 : ((decimal)x.KumulierteAbschr).CompareTo((decimal)y.KumulierteAbschr));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.Zuschreibungen:
						sortResult = ((x.Zuschreibungen == null) ? (y.Zuschreibungen == null ? 0 : -1) :
							 (y.Zuschreibungen == null) ? 1 : ((decimal)x.Zuschreibungen).CompareTo((decimal)y.Zuschreibungen));
						break;
					case (int)AnlpEBilanzConstants.PropertiesEnum.StandWjEndBw:
						sortResult = ((x.StandWjEndBw == null) ? (y.StandWjEndBw == null ? 0 : -1) :
							 (y.StandWjEndBw == null) ? 1 : ((decimal)x.StandWjEndBw).CompareTo((decimal)y.StandWjEndBw));
						break;
					}

                    if (sortResult != 0 && this.sortFields[i].Direction == ListSortDirection.Descending)
                    {
                        sortResult = -sortResult;
                    }
                }
                return sortResult;
            }
        }

        public static IComparer<T> GetComparer<T>(SortField[] sortFields) where T : IAnlpEBilanz
        {
            return new AnlpEBilanzComparer<T>(sortFields);
        }

        #endregion

        #region Custom TypeDescriptorProvider

        private sealed class AnlpEBilanzSmartTypeDescriptionProvider : TypeDescriptionProvider
        {
            private readonly ICustomTypeDescriptor parentTypeDescriptor;
            private ICustomTypeDescriptor currentTypeDescriptor;

            public AnlpEBilanzSmartTypeDescriptionProvider()
                : base(TypeDescriptor.GetProvider(typeof(AnlpEBilanzSmart)))
            {
                parentTypeDescriptor = TypeDescriptor.GetProvider(typeof(AnlpEBilanzSmart)).GetTypeDescriptor(typeof(AnlpEBilanzSmart));
            }

            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
            {
                return this.currentTypeDescriptor ?? (this.currentTypeDescriptor = new AnlpEBilanzSmartTypeDescriptor(parentTypeDescriptor));
            }
        }

        private sealed class AnlpEBilanzSmartTypeDescriptor : CustomTypeDescriptor
        {
            public AnlpEBilanzSmartTypeDescriptor(ICustomTypeDescriptor parentTypeDescriptor)
                : base(parentTypeDescriptor)
            {
            }

            #region Implementation of ICustomTypeDescriptor

            public override PropertyDescriptorCollection GetProperties()
            {
                PropertyDescriptorCollection baseProperties = base.GetProperties();
                List<PropertyDescriptor> newProperties = new List<PropertyDescriptor>();


				// ConnectionId
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, int>(baseProperties["ConnectionId"],
							(obj, value) => obj.ConnectionId = value, (obj) => obj.ConnectionId));

				// MdtId
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, int>(baseProperties["MdtId"],
							(obj, value) => obj.MdtId = value, (obj) => obj.MdtId));

				// Bereich
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, Int16>(baseProperties["Bereich"],
							(obj, value) => obj.Bereich = value, (obj) => obj.Bereich));

				// WjId
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, Int16>(baseProperties["WjId"],
							(obj, value) => obj.WjId = value, (obj) => obj.WjId));

				// ZeilenNr
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, int>(baseProperties["ZeilenNr"],
							(obj, value) => obj.ZeilenNr = value, (obj) => obj.ZeilenNr));

				// KontoNr
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, int>(baseProperties["KontoNr"],
							(obj, value) => obj.KontoNr = value, (obj) => obj.KontoNr));

				// StandWjBegBW
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["StandWjBegBW"],
							(obj, value) => obj.StandWjBegBW = value, (obj) => obj.StandWjBegBW));

				// StandWjBegAhk
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["StandWjBegAhk"],
							(obj, value) => obj.StandWjBegAhk = value, (obj) => obj.StandWjBegAhk));

				// ZugangAhk
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["ZugangAhk"],
							(obj, value) => obj.ZugangAhk = value, (obj) => obj.ZugangAhk));

				// AbgangAhk
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["AbgangAhk"],
							(obj, value) => obj.AbgangAhk = value, (obj) => obj.AbgangAhk));

				// UmbuchungenAhk
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["UmbuchungenAhk"],
							(obj, value) => obj.UmbuchungenAhk = value, (obj) => obj.UmbuchungenAhk));

				// StandWjEndAhk
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["StandWjEndAhk"],
							(obj, value) => obj.StandWjEndAhk = value, (obj) => obj.StandWjEndAhk));

				// ZugangBw
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["ZugangBw"],
							(obj, value) => obj.ZugangBw = value, (obj) => obj.ZugangBw));

				// AbgangBw
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["AbgangBw"],
							(obj, value) => obj.AbgangBw = value, (obj) => obj.AbgangBw));

				// UmbuchungenBW
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["UmbuchungenBW"],
							(obj, value) => obj.UmbuchungenBW = value, (obj) => obj.UmbuchungenBW));

				// StandWjBegAbschr
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["StandWjBegAbschr"],
							(obj, value) => obj.StandWjBegAbschr = value, (obj) => obj.StandWjBegAbschr));

				// ZugangAbschrSumme
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["ZugangAbschrSumme"],
							(obj, value) => obj.ZugangAbschrSumme = value, (obj) => obj.ZugangAbschrSumme));

				// DavonSonderabschreibungen
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["DavonSonderabschreibungen"],
							(obj, value) => obj.DavonSonderabschreibungen = value, (obj) => obj.DavonSonderabschreibungen));

				// ZugangAbschr
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["ZugangAbschr"],
							(obj, value) => obj.ZugangAbschr = value, (obj) => obj.ZugangAbschr));

				// AbgangAbschr
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["AbgangAbschr"],
							(obj, value) => obj.AbgangAbschr = value, (obj) => obj.AbgangAbschr));

				// UmbuchungAbschr
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["UmbuchungAbschr"],
							(obj, value) => obj.UmbuchungAbschr = value, (obj) => obj.UmbuchungAbschr));

				// KumulierteAbschr
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["KumulierteAbschr"],
							(obj, value) => obj.KumulierteAbschr = value, (obj) => obj.KumulierteAbschr));

				// Zuschreibungen
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["Zuschreibungen"],
							(obj, value) => obj.Zuschreibungen = value, (obj) => obj.Zuschreibungen));

				// StandWjEndBw
				newProperties.Add(new SmartObjectPropertyDescriptor<AnlpEBilanzSmart, decimal?>(baseProperties["StandWjEndBw"],
							(obj, value) => obj.StandWjEndBw = value, (obj) => obj.StandWjEndBw));

                return new PropertyDescriptorCollection(newProperties.ToArray(), true);
            }
            #endregion
        }

        #endregion
    }
}
