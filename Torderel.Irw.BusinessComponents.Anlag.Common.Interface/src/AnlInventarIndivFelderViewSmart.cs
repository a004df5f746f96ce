#pragma warning disable 1591

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Runtime.Serialization;

    using Torderel.Framework.Data.Daly.DataObjects;

    /// <summary>
    /// Class AnlInventarIndivFelderViewSmart.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
    [Serializable()]
    [DataContract()]
    [DBInfo(Alias = "AnlInventarIndivFelderView")]
    [TypeDescriptionProvider(typeof(AnlInventarIndivFelderViewSmartTypeDescriptionProvider))]
    public sealed class AnlInventarIndivFelderViewSmart : Torderel.Irw.Kernel.SmartDataObject, IAnlInventarIndivFelderView
    {
        /// <summary>
        /// Field for property MdtId
        /// </summary>
        private int _MdtId;
        /// <summary>
        /// Field for property Bereich
        /// </summary>
        private short _Bereich;
        /// <summary>
        /// Field for property WjId
        /// </summary>
        private short _WjId;
        /// <summary>
        /// Field for property WgId
        /// </summary>
        private int _WgId;
        /// <summary>
        /// Field for property KontoNr
        /// </summary>
        private int _KontoNr;
        /// <summary>
        /// Field for property InventarNr
        /// </summary>
        private string _InventarNr;
        /// <summary>
        /// Field for property InventarBez
        /// </summary>
        private string _InventarBez;
        /// <summary>
        /// Field for property IndivFeld01
        /// </summary>
        private string _IndivFeld01;
        /// <summary>
        /// Field for property IndivFeld02
        /// </summary>
        private string _IndivFeld02;
        /// <summary>
        /// Field for property IndivFeld03
        /// </summary>
        private string _IndivFeld03;
        /// <summary>
        /// Field for property IndivFeld04
        /// </summary>
        private string _IndivFeld04;
        /// <summary>
        /// Field for property IndivFeld05
        /// </summary>
        private string _IndivFeld05;
        /// <summary>
        /// Field for property IndivFeld06
        /// </summary>
        private string _IndivFeld06;
        /// <summary>
        /// Field for property IndivFeld07
        /// </summary>
        private string _IndivFeld07;
        /// <summary>
        /// Field for property IndivFeld08
        /// </summary>
        private string _IndivFeld08;
        /// <summary>
        /// Field for property IndivFeld09
        /// </summary>
        private string _IndivFeld09;
        /// <summary>
        /// Field for property IndivFeld10
        /// </summary>
        private string _IndivFeld10;
        /// <summary>
        /// Field for property IndivFeld11
        /// </summary>
        private Nullable<DateTime> _IndivFeld11;
        /// <summary>
        /// Field for property IndivFeld12
        /// </summary>
        private Nullable<DateTime> _IndivFeld12;
        /// <summary>
        /// Field for property IndivFeld13
        /// </summary>
        private Nullable<DateTime> _IndivFeld13;
        /// <summary>
        /// Field for property IndivFeld14
        /// </summary>
        private Nullable<DateTime> _IndivFeld14;
        /// <summary>
        /// Field for property IndivFeld15
        /// </summary>
        private Nullable<DateTime> _IndivFeld15;
        /// <summary>
        /// Field for property IndivFeld16
        /// </summary>
        private Nullable<DateTime> _IndivFeld16;
        /// <summary>
        /// Field for property IndivFeld17
        /// </summary>
        private Nullable<DateTime> _IndivFeld17;
        /// <summary>
        /// Field for property IndivFeld18
        /// </summary>
        private Nullable<DateTime> _IndivFeld18;
        /// <summary>
        /// Field for property IndivFeld19
        /// </summary>
        private Nullable<DateTime> _IndivFeld19;
        /// <summary>
        /// Field for property IndivFeld20
        /// </summary>
        private Nullable<DateTime> _IndivFeld20;
        /// <summary>
        /// Field for property IndivFeld21
        /// </summary>
        private Nullable<decimal> _IndivFeld21;
        /// <summary>
        /// Field for property IndivFeld22
        /// </summary>
        private Nullable<decimal> _IndivFeld22;
        /// <summary>
        /// Field for property IndivFeld23
        /// </summary>
        private Nullable<decimal> _IndivFeld23;
        /// <summary>
        /// Field for property IndivFeld24
        /// </summary>
        private Nullable<decimal> _IndivFeld24;
        /// <summary>
        /// Field for property IndivFeld25
        /// </summary>
        private Nullable<decimal> _IndivFeld25;
        /// <summary>
        /// Field for property IndivFeld26
        /// </summary>
        private Nullable<decimal> _IndivFeld26;
        /// <summary>
        /// Field for property IndivFeld27
        /// </summary>
        private Nullable<decimal> _IndivFeld27;
        /// <summary>
        /// Field for property IndivFeld28
        /// </summary>
        private Nullable<decimal> _IndivFeld28;
        /// <summary>
        /// Field for property IndivFeld29
        /// </summary>
        private Nullable<decimal> _IndivFeld29;
        /// <summary>
        /// Field for property IndivFeld30
        /// </summary>
        private Nullable<decimal> _IndivFeld30;
        /// <summary>
        /// Field for property IndivFeld31
        /// </summary>
        private Nullable<decimal> _IndivFeld31;
        /// <summary>
        /// Field for property IndivFeld32
        /// </summary>
        private Nullable<decimal> _IndivFeld32;
        /// <summary>
        /// Field for property IndivFeld33
        /// </summary>
        private Nullable<decimal> _IndivFeld33;
        /// <summary>
        /// Field for property IndivFeld34
        /// </summary>
        private Nullable<decimal> _IndivFeld34;
        /// <summary>
        /// Field for property IndivFeld35
        /// </summary>
        private Nullable<decimal> _IndivFeld35;
        /// <summary>
        /// Field for property IndivFeld36
        /// </summary>
        private Nullable<decimal> _IndivFeld36;
        /// <summary>
        /// Field for property IndivFeld37
        /// </summary>
        private Nullable<decimal> _IndivFeld37;
        /// <summary>
        /// Field for property IndivFeld38
        /// </summary>
        private Nullable<decimal> _IndivFeld38;
        /// <summary>
        /// Field for property IndivFeld39
        /// </summary>
        private Nullable<decimal> _IndivFeld39;
        /// <summary>
        /// Field for property IndivFeld40
        /// </summary>
        private Nullable<decimal> _IndivFeld40;
        /// <summary>
        /// Field for property AhkDatum
        /// </summary>
        private DateTime _AhkDatum;
        /// <summary>
        /// Field for property AhkBetragWjBeg
        /// </summary>
        private Nullable<decimal> _AhkBetragWjBeg;

        /// <summary>
        /// Getter and setter for each property, by property name.
        /// </summary>
        private static readonly Lazy<IDictionary<string, Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>>> accessors =
            new Lazy<IDictionary<string, Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>>>(
                () => new Dictionary<string, Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>>(
                    Enum.GetNames(typeof(AnlInventarIndivFelderViewConstants.PropertiesEnum)).Length)
                {
                    { "MdtId", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.MdtId, (smart, value) => smart.MdtId = (int)value) },
                    { "Bereich", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.Bereich, (smart, value) => smart.Bereich = (short)value) },
                    { "WjId", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.WjId, (smart, value) => smart.WjId = (short)value) },
                    { "WgId", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.WgId, (smart, value) => smart.WgId = (int)value) },
                    { "KontoNr", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.KontoNr, (smart, value) => smart.KontoNr = (int)value) },
                    { "InventarNr", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.InventarNr, (smart, value) => smart.InventarNr = (string)value) },
                    { "InventarBez", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.InventarBez, (smart, value) => smart.InventarBez = (string)value) },
                    { "IndivFeld01", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld01, (smart, value) => smart.IndivFeld01 = (string)value) },
                    { "IndivFeld02", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld02, (smart, value) => smart.IndivFeld02 = (string)value) },
                    { "IndivFeld03", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld03, (smart, value) => smart.IndivFeld03 = (string)value) },
                    { "IndivFeld04", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld04, (smart, value) => smart.IndivFeld04 = (string)value) },
                    { "IndivFeld05", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld05, (smart, value) => smart.IndivFeld05 = (string)value) },
                    { "IndivFeld06", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld06, (smart, value) => smart.IndivFeld06 = (string)value) },
                    { "IndivFeld07", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld07, (smart, value) => smart.IndivFeld07 = (string)value) },
                    { "IndivFeld08", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld08, (smart, value) => smart.IndivFeld08 = (string)value) },
                    { "IndivFeld09", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld09, (smart, value) => smart.IndivFeld09 = (string)value) },
                    { "IndivFeld10", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld10, (smart, value) => smart.IndivFeld10 = (string)value) },
                    { "IndivFeld11", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld11, (smart, value) => smart.IndivFeld11 = (Nullable<DateTime>)value) },
                    { "IndivFeld12", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld12, (smart, value) => smart.IndivFeld12 = (Nullable<DateTime>)value) },
                    { "IndivFeld13", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld13, (smart, value) => smart.IndivFeld13 = (Nullable<DateTime>)value) },
                    { "IndivFeld14", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld14, (smart, value) => smart.IndivFeld14 = (Nullable<DateTime>)value) },
                    { "IndivFeld15", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld15, (smart, value) => smart.IndivFeld15 = (Nullable<DateTime>)value) },
                    { "IndivFeld16", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld16, (smart, value) => smart.IndivFeld16 = (Nullable<DateTime>)value) },
                    { "IndivFeld17", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld17, (smart, value) => smart.IndivFeld17 = (Nullable<DateTime>)value) },
                    { "IndivFeld18", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld18, (smart, value) => smart.IndivFeld18 = (Nullable<DateTime>)value) },
                    { "IndivFeld19", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld19, (smart, value) => smart.IndivFeld19 = (Nullable<DateTime>)value) },
                    { "IndivFeld20", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld20, (smart, value) => smart.IndivFeld20 = (Nullable<DateTime>)value) },
                    { "IndivFeld21", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld21, (smart, value) => smart.IndivFeld21 = (Nullable<decimal>)value) },
                    { "IndivFeld22", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld22, (smart, value) => smart.IndivFeld22 = (Nullable<decimal>)value) },
                    { "IndivFeld23", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld23, (smart, value) => smart.IndivFeld23 = (Nullable<decimal>)value) },
                    { "IndivFeld24", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld24, (smart, value) => smart.IndivFeld24 = (Nullable<decimal>)value) },
                    { "IndivFeld25", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld25, (smart, value) => smart.IndivFeld25 = (Nullable<decimal>)value) },
                    { "IndivFeld26", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld26, (smart, value) => smart.IndivFeld26 = (Nullable<decimal>)value) },
                    { "IndivFeld27", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld27, (smart, value) => smart.IndivFeld27 = (Nullable<decimal>)value) },
                    { "IndivFeld28", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld28, (smart, value) => smart.IndivFeld28 = (Nullable<decimal>)value) },
                    { "IndivFeld29", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld29, (smart, value) => smart.IndivFeld29 = (Nullable<decimal>)value) },
                    { "IndivFeld30", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld30, (smart, value) => smart.IndivFeld30 = (Nullable<decimal>)value) },
                    { "IndivFeld31", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld31, (smart, value) => smart.IndivFeld31 = (Nullable<decimal>)value) },
                    { "IndivFeld32", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld32, (smart, value) => smart.IndivFeld32 = (Nullable<decimal>)value) },
                    { "IndivFeld33", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld33, (smart, value) => smart.IndivFeld33 = (Nullable<decimal>)value) },
                    { "IndivFeld34", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld34, (smart, value) => smart.IndivFeld34 = (Nullable<decimal>)value) },
                    { "IndivFeld35", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld35, (smart, value) => smart.IndivFeld35 = (Nullable<decimal>)value) },
                    { "IndivFeld36", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld36, (smart, value) => smart.IndivFeld36 = (Nullable<decimal>)value) },
                    { "IndivFeld37", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld37, (smart, value) => smart.IndivFeld37 = (Nullable<decimal>)value) },
                    { "IndivFeld38", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld38, (smart, value) => smart.IndivFeld38 = (Nullable<decimal>)value) },
                    { "IndivFeld39", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld39, (smart, value) => smart.IndivFeld39 = (Nullable<decimal>)value) },
                    { "IndivFeld40", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.IndivFeld40, (smart, value) => smart.IndivFeld40 = (Nullable<decimal>)value) },
                    { "AhkDatum", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.AhkDatum, (smart, value) => smart.AhkDatum = (DateTime)value) },
                    { "AhkBetragWjBeg", new Tuple<Func<AnlInventarIndivFelderViewSmart, object>, Action<AnlInventarIndivFelderViewSmart, object>>(
                        smart => smart.AhkBetragWjBeg, (smart, value) => smart.AhkBetragWjBeg = (Nullable<decimal>)value) },
                },
                true);
	
        /// <summary>
        /// Gets or sets the value for property MdtId.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(818, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("MdtId")]
        [System.Runtime.Serialization.DataMember(Name = "MdtId")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        public int MdtId
        {
            get
            {
                return _MdtId;
            }
            set
            {
                if (_MdtId == value)
                {
                    return;
                }
                _MdtId = value;
                NotifyPropertyChanged("MdtId");
            }
        }
        /// <summary>
        /// Gets or sets the value for property Bereich.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(10113, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("Bereich")]
        [System.Runtime.Serialization.DataMember(Name = "Bereich")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        public short Bereich
        {
            get
            {
                return _Bereich;
            }
            set
            {
                if (_Bereich == value)
                {
                    return;
                }
                _Bereich = value;
                NotifyPropertyChanged("Bereich");
            }
        }
        /// <summary>
        /// Gets or sets the value for property WjId.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(446, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("WjId")]
        [System.Runtime.Serialization.DataMember(Name = "WjId")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        public short WjId
        {
            get
            {
                return _WjId;
            }
            set
            {
                if (_WjId == value)
                {
                    return;
                }
                _WjId = value;
                NotifyPropertyChanged("WjId");
            }
        }
        /// <summary>
        /// Gets or sets the value for property WgId.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(1548, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("WgId")]
        [System.Runtime.Serialization.DataMember(Name = "WgId")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(false)]
        public int WgId
        {
            get
            {
                return _WgId;
            }
            set
            {
                if (_WgId == value)
                {
                    return;
                }
                _WgId = value;
                NotifyPropertyChanged("WgId");
            }
        }
        /// <summary>
        /// Gets or sets the value for property KontoNr.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(262, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("Konto")]
        [System.Runtime.Serialization.DataMember(Name = "KontoNr")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public int KontoNr
        {
            get
            {
                return _KontoNr;
            }
            set
            {
                if (_KontoNr == value)
                {
                    return;
                }
                _KontoNr = value;
                NotifyPropertyChanged("KontoNr");
            }
        }
        /// <summary>
        /// Gets or sets the value for property InventarNr.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(688, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("Inventar")]
        [System.Runtime.Serialization.DataMember(Name = "InventarNr")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public string InventarNr
        {
            get
            {
                return _InventarNr;
            }
            set
            {
                if (_InventarNr == value)
                {
                    return;
                }
                _InventarNr = value;
                NotifyPropertyChanged("InventarNr");
            }
        }
        /// <summary>
        /// Gets or sets the value for property InventarBez.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("Inventarbezeichnung")]
        [System.Runtime.Serialization.DataMember(Name = "InventarBez")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public string InventarBez
        {
            get
            {
                return _InventarBez;
            }
            set
            {
                if (_InventarBez == value)
                {
                    return;
                }
                _InventarBez = value;
                NotifyPropertyChanged("InventarBez");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld01.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld01")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld01")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public string IndivFeld01
        {
            get
            {
                return _IndivFeld01;
            }
            set
            {
                if (_IndivFeld01 == value)
                {
                    return;
                }
                _IndivFeld01 = value;
                NotifyPropertyChanged("IndivFeld01");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld02.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld02")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld02")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public string IndivFeld02
        {
            get
            {
                return _IndivFeld02;
            }
            set
            {
                if (_IndivFeld02 == value)
                {
                    return;
                }
                _IndivFeld02 = value;
                NotifyPropertyChanged("IndivFeld02");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld03.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld03")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld03")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public string IndivFeld03
        {
            get
            {
                return _IndivFeld03;
            }
            set
            {
                if (_IndivFeld03 == value)
                {
                    return;
                }
                _IndivFeld03 = value;
                NotifyPropertyChanged("IndivFeld03");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld04.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld04")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld04")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public string IndivFeld04
        {
            get
            {
                return _IndivFeld04;
            }
            set
            {
                if (_IndivFeld04 == value)
                {
                    return;
                }
                _IndivFeld04 = value;
                NotifyPropertyChanged("IndivFeld04");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld05.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld05")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld05")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public string IndivFeld05
        {
            get
            {
                return _IndivFeld05;
            }
            set
            {
                if (_IndivFeld05 == value)
                {
                    return;
                }
                _IndivFeld05 = value;
                NotifyPropertyChanged("IndivFeld05");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld06.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld06")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld06")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public string IndivFeld06
        {
            get
            {
                return _IndivFeld06;
            }
            set
            {
                if (_IndivFeld06 == value)
                {
                    return;
                }
                _IndivFeld06 = value;
                NotifyPropertyChanged("IndivFeld06");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld07.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld07")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld07")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public string IndivFeld07
        {
            get
            {
                return _IndivFeld07;
            }
            set
            {
                if (_IndivFeld07 == value)
                {
                    return;
                }
                _IndivFeld07 = value;
                NotifyPropertyChanged("IndivFeld07");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld08.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld08")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld08")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public string IndivFeld08
        {
            get
            {
                return _IndivFeld08;
            }
            set
            {
                if (_IndivFeld08 == value)
                {
                    return;
                }
                _IndivFeld08 = value;
                NotifyPropertyChanged("IndivFeld08");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld09.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld09")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld09")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public string IndivFeld09
        {
            get
            {
                return _IndivFeld09;
            }
            set
            {
                if (_IndivFeld09 == value)
                {
                    return;
                }
                _IndivFeld09 = value;
                NotifyPropertyChanged("IndivFeld09");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld10.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld10")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld10")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public string IndivFeld10
        {
            get
            {
                return _IndivFeld10;
            }
            set
            {
                if (_IndivFeld10 == value)
                {
                    return;
                }
                _IndivFeld10 = value;
                NotifyPropertyChanged("IndivFeld10");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld11.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld11")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld11")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<DateTime> IndivFeld11
        {
            get
            {
                return _IndivFeld11;
            }
            set
            {
                if (_IndivFeld11 == value)
                {
                    return;
                }
                _IndivFeld11 = value;
                NotifyPropertyChanged("IndivFeld11");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld12.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld12")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld12")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<DateTime> IndivFeld12
        {
            get
            {
                return _IndivFeld12;
            }
            set
            {
                if (_IndivFeld12 == value)
                {
                    return;
                }
                _IndivFeld12 = value;
                NotifyPropertyChanged("IndivFeld12");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld13.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld13")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld13")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<DateTime> IndivFeld13
        {
            get
            {
                return _IndivFeld13;
            }
            set
            {
                if (_IndivFeld13 == value)
                {
                    return;
                }
                _IndivFeld13 = value;
                NotifyPropertyChanged("IndivFeld13");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld14.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld14")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld14")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<DateTime> IndivFeld14
        {
            get
            {
                return _IndivFeld14;
            }
            set
            {
                if (_IndivFeld14 == value)
                {
                    return;
                }
                _IndivFeld14 = value;
                NotifyPropertyChanged("IndivFeld14");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld15.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld15")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld15")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<DateTime> IndivFeld15
        {
            get
            {
                return _IndivFeld15;
            }
            set
            {
                if (_IndivFeld15 == value)
                {
                    return;
                }
                _IndivFeld15 = value;
                NotifyPropertyChanged("IndivFeld15");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld16.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld16")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld16")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<DateTime> IndivFeld16
        {
            get
            {
                return _IndivFeld16;
            }
            set
            {
                if (_IndivFeld16 == value)
                {
                    return;
                }
                _IndivFeld16 = value;
                NotifyPropertyChanged("IndivFeld16");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld17.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld17")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld17")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<DateTime> IndivFeld17
        {
            get
            {
                return _IndivFeld17;
            }
            set
            {
                if (_IndivFeld17 == value)
                {
                    return;
                }
                _IndivFeld17 = value;
                NotifyPropertyChanged("IndivFeld17");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld18.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld18")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld18")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<DateTime> IndivFeld18
        {
            get
            {
                return _IndivFeld18;
            }
            set
            {
                if (_IndivFeld18 == value)
                {
                    return;
                }
                _IndivFeld18 = value;
                NotifyPropertyChanged("IndivFeld18");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld19.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld19")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld19")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<DateTime> IndivFeld19
        {
            get
            {
                return _IndivFeld19;
            }
            set
            {
                if (_IndivFeld19 == value)
                {
                    return;
                }
                _IndivFeld19 = value;
                NotifyPropertyChanged("IndivFeld19");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld20.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld20")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld20")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<DateTime> IndivFeld20
        {
            get
            {
                return _IndivFeld20;
            }
            set
            {
                if (_IndivFeld20 == value)
                {
                    return;
                }
                _IndivFeld20 = value;
                NotifyPropertyChanged("IndivFeld20");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld21.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(1838, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld21")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld21")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld21
        {
            get
            {
                return _IndivFeld21;
            }
            set
            {
                if (_IndivFeld21 == value)
                {
                    return;
                }
                _IndivFeld21 = value;
                NotifyPropertyChanged("IndivFeld21");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld22.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(1838, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld22")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld22")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld22
        {
            get
            {
                return _IndivFeld22;
            }
            set
            {
                if (_IndivFeld22 == value)
                {
                    return;
                }
                _IndivFeld22 = value;
                NotifyPropertyChanged("IndivFeld22");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld23.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(1838, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld23")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld23")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld23
        {
            get
            {
                return _IndivFeld23;
            }
            set
            {
                if (_IndivFeld23 == value)
                {
                    return;
                }
                _IndivFeld23 = value;
                NotifyPropertyChanged("IndivFeld23");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld24.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(1838, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld24")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld24")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld24
        {
            get
            {
                return _IndivFeld24;
            }
            set
            {
                if (_IndivFeld24 == value)
                {
                    return;
                }
                _IndivFeld24 = value;
                NotifyPropertyChanged("IndivFeld24");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld25.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(1838, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld25")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld25")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld25
        {
            get
            {
                return _IndivFeld25;
            }
            set
            {
                if (_IndivFeld25 == value)
                {
                    return;
                }
                _IndivFeld25 = value;
                NotifyPropertyChanged("IndivFeld25");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld26.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(1838, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld26")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld26")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld26
        {
            get
            {
                return _IndivFeld26;
            }
            set
            {
                if (_IndivFeld26 == value)
                {
                    return;
                }
                _IndivFeld26 = value;
                NotifyPropertyChanged("IndivFeld26");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld27.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(1838, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld27")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld27")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld27
        {
            get
            {
                return _IndivFeld27;
            }
            set
            {
                if (_IndivFeld27 == value)
                {
                    return;
                }
                _IndivFeld27 = value;
                NotifyPropertyChanged("IndivFeld27");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld28.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(1838, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld28")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld28")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld28
        {
            get
            {
                return _IndivFeld28;
            }
            set
            {
                if (_IndivFeld28 == value)
                {
                    return;
                }
                _IndivFeld28 = value;
                NotifyPropertyChanged("IndivFeld28");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld29.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(1838, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld29")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld29")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld29
        {
            get
            {
                return _IndivFeld29;
            }
            set
            {
                if (_IndivFeld29 == value)
                {
                    return;
                }
                _IndivFeld29 = value;
                NotifyPropertyChanged("IndivFeld29");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld30.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(1838, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld30")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld30")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld30
        {
            get
            {
                return _IndivFeld30;
            }
            set
            {
                if (_IndivFeld30 == value)
                {
                    return;
                }
                _IndivFeld30 = value;
                NotifyPropertyChanged("IndivFeld30");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld31.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(2565, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld31")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld31")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld31
        {
            get
            {
                return _IndivFeld31;
            }
            set
            {
                if (_IndivFeld31 == value)
                {
                    return;
                }
                _IndivFeld31 = value;
                NotifyPropertyChanged("IndivFeld31");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld32.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(2565, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld32")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld32")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld32
        {
            get
            {
                return _IndivFeld32;
            }
            set
            {
                if (_IndivFeld32 == value)
                {
                    return;
                }
                _IndivFeld32 = value;
                NotifyPropertyChanged("IndivFeld32");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld33.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(2565, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld33")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld33")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld33
        {
            get
            {
                return _IndivFeld33;
            }
            set
            {
                if (_IndivFeld33 == value)
                {
                    return;
                }
                _IndivFeld33 = value;
                NotifyPropertyChanged("IndivFeld33");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld34.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(2565, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld34")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld34")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld34
        {
            get
            {
                return _IndivFeld34;
            }
            set
            {
                if (_IndivFeld34 == value)
                {
                    return;
                }
                _IndivFeld34 = value;
                NotifyPropertyChanged("IndivFeld34");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld35.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(2565, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld35")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld35")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld35
        {
            get
            {
                return _IndivFeld35;
            }
            set
            {
                if (_IndivFeld35 == value)
                {
                    return;
                }
                _IndivFeld35 = value;
                NotifyPropertyChanged("IndivFeld35");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld36.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(2565, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld36")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld36")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld36
        {
            get
            {
                return _IndivFeld36;
            }
            set
            {
                if (_IndivFeld36 == value)
                {
                    return;
                }
                _IndivFeld36 = value;
                NotifyPropertyChanged("IndivFeld36");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld37.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(2565, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld37")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld37")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld37
        {
            get
            {
                return _IndivFeld37;
            }
            set
            {
                if (_IndivFeld37 == value)
                {
                    return;
                }
                _IndivFeld37 = value;
                NotifyPropertyChanged("IndivFeld37");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld38.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(2565, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld38")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld38")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld38
        {
            get
            {
                return _IndivFeld38;
            }
            set
            {
                if (_IndivFeld38 == value)
                {
                    return;
                }
                _IndivFeld38 = value;
                NotifyPropertyChanged("IndivFeld38");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld39.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(2565, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld39")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld39")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld39
        {
            get
            {
                return _IndivFeld39;
            }
            set
            {
                if (_IndivFeld39 == value)
                {
                    return;
                }
                _IndivFeld39 = value;
                NotifyPropertyChanged("IndivFeld39");
            }
        }
        /// <summary>
        /// Gets or sets the value for property IndivFeld40.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(2565, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("IndivFeld40")]
        [System.Runtime.Serialization.DataMember(Name = "IndivFeld40")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> IndivFeld40
        {
            get
            {
                return _IndivFeld40;
            }
            set
            {
                if (_IndivFeld40 == value)
                {
                    return;
                }
                _IndivFeld40 = value;
                NotifyPropertyChanged("IndivFeld40");
            }
        }
        /// <summary>
        /// Gets or sets the value for property AhkDatum.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(12, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("AHK-Datum")]
        [System.Runtime.Serialization.DataMember(Name = "AhkDatum")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public DateTime AhkDatum
        {
            get
            {
                return _AhkDatum;
            }
            set
            {
                if (_AhkDatum == value)
                {
                    return;
                }
                _AhkDatum = value;
                NotifyPropertyChanged("AhkDatum");
            }
        }
        /// <summary>
        /// Gets or sets the value for property AhkBetragWjBeg.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(Framework.Dataelements.DataelementValueTypeConverter))]
        [Torderel.Framework.Dataelements.Dataelement(856, "Torderel.Irw.ProjectInventory")]
        [System.ComponentModel.DisplayName("AHK Wj-Beginn")]
        [System.Runtime.Serialization.DataMember(Name = "AhkBetragWjBeg")]
        [System.ComponentModel.ReadOnly(false)]
        [System.ComponentModel.Browsable(true)]
        public Nullable<decimal> AhkBetragWjBeg
        {
            get
            {
                return _AhkBetragWjBeg;
            }
            set
            {
                if (_AhkBetragWjBeg == value)
                {
                    return;
                }
                _AhkBetragWjBeg = value;
                NotifyPropertyChanged("AhkBetragWjBeg");
            }
        }
        /// <summary>
        /// Clone
        /// </summary>
        public IAnlInventarIndivFelderView Clone()
        {
            var clone = new AnlInventarIndivFelderViewSmart();
            Copy(clone, this);
            return clone;
        }
        /// <summary>
        /// Copy
        /// </summary>
        public IAnlInventarIndivFelderView Copy()
        {
            var copy = new AnlInventarIndivFelderViewSmart();
            Copy(copy, this);
            return copy;
        }
        /// <summary>
        /// Equals
        /// </summary>
        public bool Equals(IAnlInventarIndivFelderView item)
        {
            if ((object)this == (object)item)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Get the property name for a property index.
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlInventarIndivFelderViewConstants.NameFromIndex(propertyIndex);
        }
        /// <summary>
        /// Get a property index for a property name.
        /// </summary>
        public int IndexFromName(string propertyName)
        {
            return AnlInventarIndivFelderViewConstants.IndexFromName(propertyName);
        }
        /// <summary>
        /// Gets or sets a property of the SmartObject by name.
        /// </summary>
        /// <param name="index">The property name.</param>
        [System.ComponentModel.Browsable(false)]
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
        /// <summary>
        /// Gets or sets a property of the SmartObject by index.
        /// </summary>
        /// <param name="index">The property index.</param>
        [System.ComponentModel.Browsable(false)]
        public override object this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return ((AnlInventarIndivFelderViewSmart)this).MdtId;
                    case 1:
                        return ((AnlInventarIndivFelderViewSmart)this).Bereich;
                    case 2:
                        return ((AnlInventarIndivFelderViewSmart)this).WjId;
                    case 3:
                        return ((AnlInventarIndivFelderViewSmart)this).WgId;
                    case 4:
                        return ((AnlInventarIndivFelderViewSmart)this).KontoNr;
                    case 5:
                        return ((AnlInventarIndivFelderViewSmart)this).InventarNr;
                    case 6:
                        return ((AnlInventarIndivFelderViewSmart)this).InventarBez;
                    case 7:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld01;
                    case 8:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld02;
                    case 9:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld03;
                    case 10:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld04;
                    case 11:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld05;
                    case 12:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld06;
                    case 13:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld07;
                    case 14:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld08;
                    case 15:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld09;
                    case 16:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld10;
                    case 17:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld11;
                    case 18:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld12;
                    case 19:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld13;
                    case 20:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld14;
                    case 21:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld15;
                    case 22:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld16;
                    case 23:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld17;
                    case 24:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld18;
                    case 25:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld19;
                    case 26:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld20;
                    case 27:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld21;
                    case 28:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld22;
                    case 29:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld23;
                    case 30:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld24;
                    case 31:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld25;
                    case 32:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld26;
                    case 33:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld27;
                    case 34:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld28;
                    case 35:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld29;
                    case 36:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld30;
                    case 37:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld31;
                    case 38:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld32;
                    case 39:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld33;
                    case 40:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld34;
                    case 41:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld35;
                    case 42:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld36;
                    case 43:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld37;
                    case 44:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld38;
                    case 45:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld39;
                    case 46:
                        return ((AnlInventarIndivFelderViewSmart)this).IndivFeld40;
                    case 47:
                        return ((AnlInventarIndivFelderViewSmart)this).AhkDatum;
                    case 48:
                        return ((AnlInventarIndivFelderViewSmart)this).AhkBetragWjBeg;
                    default:
                        return null;
                }
            }
            set
            {
                switch (index)
                {
                    case 0:
                        ((AnlInventarIndivFelderViewSmart)this).MdtId = (int)value;
                        return;
                    case 1:
                        ((AnlInventarIndivFelderViewSmart)this).Bereich = (short)value;
                        return;
                    case 2:
                        ((AnlInventarIndivFelderViewSmart)this).WjId = (short)value;
                        return;
                    case 3:
                        ((AnlInventarIndivFelderViewSmart)this).WgId = (int)value;
                        return;
                    case 4:
                        ((AnlInventarIndivFelderViewSmart)this).KontoNr = (int)value;
                        return;
                    case 5:
                        ((AnlInventarIndivFelderViewSmart)this).InventarNr = (string)value;
                        return;
                    case 6:
                        ((AnlInventarIndivFelderViewSmart)this).InventarBez = (string)value;
                        return;
                    case 7:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld01 = (string)value;
                        return;
                    case 8:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld02 = (string)value;
                        return;
                    case 9:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld03 = (string)value;
                        return;
                    case 10:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld04 = (string)value;
                        return;
                    case 11:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld05 = (string)value;
                        return;
                    case 12:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld06 = (string)value;
                        return;
                    case 13:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld07 = (string)value;
                        return;
                    case 14:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld08 = (string)value;
                        return;
                    case 15:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld09 = (string)value;
                        return;
                    case 16:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld10 = (string)value;
                        return;
                    case 17:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld11 = (Nullable<DateTime>)value;
                        return;
                    case 18:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld12 = (Nullable<DateTime>)value;
                        return;
                    case 19:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld13 = (Nullable<DateTime>)value;
                        return;
                    case 20:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld14 = (Nullable<DateTime>)value;
                        return;
                    case 21:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld15 = (Nullable<DateTime>)value;
                        return;
                    case 22:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld16 = (Nullable<DateTime>)value;
                        return;
                    case 23:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld17 = (Nullable<DateTime>)value;
                        return;
                    case 24:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld18 = (Nullable<DateTime>)value;
                        return;
                    case 25:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld19 = (Nullable<DateTime>)value;
                        return;
                    case 26:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld20 = (Nullable<DateTime>)value;
                        return;
                    case 27:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld21 = (Nullable<decimal>)value;
                        return;
                    case 28:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld22 = (Nullable<decimal>)value;
                        return;
                    case 29:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld23 = (Nullable<decimal>)value;
                        return;
                    case 30:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld24 = (Nullable<decimal>)value;
                        return;
                    case 31:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld25 = (Nullable<decimal>)value;
                        return;
                    case 32:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld26 = (Nullable<decimal>)value;
                        return;
                    case 33:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld27 = (Nullable<decimal>)value;
                        return;
                    case 34:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld28 = (Nullable<decimal>)value;
                        return;
                    case 35:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld29 = (Nullable<decimal>)value;
                        return;
                    case 36:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld30 = (Nullable<decimal>)value;
                        return;
                    case 37:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld31 = (Nullable<decimal>)value;
                        return;
                    case 38:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld32 = (Nullable<decimal>)value;
                        return;
                    case 39:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld33 = (Nullable<decimal>)value;
                        return;
                    case 40:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld34 = (Nullable<decimal>)value;
                        return;
                    case 41:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld35 = (Nullable<decimal>)value;
                        return;
                    case 42:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld36 = (Nullable<decimal>)value;
                        return;
                    case 43:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld37 = (Nullable<decimal>)value;
                        return;
                    case 44:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld38 = (Nullable<decimal>)value;
                        return;
                    case 45:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld39 = (Nullable<decimal>)value;
                        return;
                    case 46:
                        ((AnlInventarIndivFelderViewSmart)this).IndivFeld40 = (Nullable<decimal>)value;
                        return;
                    case 47:
                        ((AnlInventarIndivFelderViewSmart)this).AhkDatum = (DateTime)value;
                        return;
                    case 48:
                        ((AnlInventarIndivFelderViewSmart)this).AhkBetragWjBeg = (Nullable<decimal>)value;
                        return;
                    default:
                        throw new InvalidOperationException("Unknown ordinal " + index);
                }
            }
        }
        /// <summary>
        /// Get an array that contains all property values in the right order.
        /// </summary>
        public override object[] ToArray()
        {
            return new object[]
            {
                MdtId,
                Bereich,
                WjId,
                WgId,
                KontoNr,
                InventarNr,
                InventarBez,
                IndivFeld01,
                IndivFeld02,
                IndivFeld03,
                IndivFeld04,
                IndivFeld05,
                IndivFeld06,
                IndivFeld07,
                IndivFeld08,
                IndivFeld09,
                IndivFeld10,
                IndivFeld11,
                IndivFeld12,
                IndivFeld13,
                IndivFeld14,
                IndivFeld15,
                IndivFeld16,
                IndivFeld17,
                IndivFeld18,
                IndivFeld19,
                IndivFeld20,
                IndivFeld21,
                IndivFeld22,
                IndivFeld23,
                IndivFeld24,
                IndivFeld25,
                IndivFeld26,
                IndivFeld27,
                IndivFeld28,
                IndivFeld29,
                IndivFeld30,
                IndivFeld31,
                IndivFeld32,
                IndivFeld33,
                IndivFeld34,
                IndivFeld35,
                IndivFeld36,
                IndivFeld37,
                IndivFeld38,
                IndivFeld39,
                IndivFeld40,
                AhkDatum,
                AhkBetragWjBeg
            };
        }
        /// <summary>
        /// Init
        /// </summary>
        public override void Init(IDataReader reader)
        {
            MdtId = reader.GetInt32(0);
            Bereich = reader.GetInt16(1);
            WjId = reader.GetInt16(2);
            WgId = reader.GetInt32(3);
            KontoNr = reader.GetInt32(4);
            InventarNr = reader.GetString(5);
            InventarBez = reader.IsDBNull(6) ? null : reader.GetString(6);
            IndivFeld01 = reader.IsDBNull(7) ? null : reader.GetString(7);
            IndivFeld02 = reader.IsDBNull(8) ? null : reader.GetString(8);
            IndivFeld03 = reader.IsDBNull(9) ? null : reader.GetString(9);
            IndivFeld04 = reader.IsDBNull(10) ? null : reader.GetString(10);
            IndivFeld05 = reader.IsDBNull(11) ? null : reader.GetString(11);
            IndivFeld06 = reader.IsDBNull(12) ? null : reader.GetString(12);
            IndivFeld07 = reader.IsDBNull(13) ? null : reader.GetString(13);
            IndivFeld08 = reader.IsDBNull(14) ? null : reader.GetString(14);
            IndivFeld09 = reader.IsDBNull(15) ? null : reader.GetString(15);
            IndivFeld10 = reader.IsDBNull(16) ? null : reader.GetString(16);
            IndivFeld11 = reader.IsDBNull(17) ? (Nullable<DateTime>)null : reader.GetDateTime(17);
            IndivFeld12 = reader.IsDBNull(18) ? (Nullable<DateTime>)null : reader.GetDateTime(18);
            IndivFeld13 = reader.IsDBNull(19) ? (Nullable<DateTime>)null : reader.GetDateTime(19);
            IndivFeld14 = reader.IsDBNull(20) ? (Nullable<DateTime>)null : reader.GetDateTime(20);
            IndivFeld15 = reader.IsDBNull(21) ? (Nullable<DateTime>)null : reader.GetDateTime(21);
            IndivFeld16 = reader.IsDBNull(22) ? (Nullable<DateTime>)null : reader.GetDateTime(22);
            IndivFeld17 = reader.IsDBNull(23) ? (Nullable<DateTime>)null : reader.GetDateTime(23);
            IndivFeld18 = reader.IsDBNull(24) ? (Nullable<DateTime>)null : reader.GetDateTime(24);
            IndivFeld19 = reader.IsDBNull(25) ? (Nullable<DateTime>)null : reader.GetDateTime(25);
            IndivFeld20 = reader.IsDBNull(26) ? (Nullable<DateTime>)null : reader.GetDateTime(26);
            IndivFeld21 = reader.IsDBNull(27) ? (Nullable<decimal>)null : reader.GetDecimal(27);
            IndivFeld22 = reader.IsDBNull(28) ? (Nullable<decimal>)null : reader.GetDecimal(28);
            IndivFeld23 = reader.IsDBNull(29) ? (Nullable<decimal>)null : reader.GetDecimal(29);
            IndivFeld24 = reader.IsDBNull(30) ? (Nullable<decimal>)null : reader.GetDecimal(30);
            IndivFeld25 = reader.IsDBNull(31) ? (Nullable<decimal>)null : reader.GetDecimal(31);
            IndivFeld26 = reader.IsDBNull(32) ? (Nullable<decimal>)null : reader.GetDecimal(32);
            IndivFeld27 = reader.IsDBNull(33) ? (Nullable<decimal>)null : reader.GetDecimal(33);
            IndivFeld28 = reader.IsDBNull(34) ? (Nullable<decimal>)null : reader.GetDecimal(34);
            IndivFeld29 = reader.IsDBNull(35) ? (Nullable<decimal>)null : reader.GetDecimal(35);
            IndivFeld30 = reader.IsDBNull(36) ? (Nullable<decimal>)null : reader.GetDecimal(36);
            IndivFeld31 = reader.IsDBNull(37) ? (Nullable<decimal>)null : reader.GetDecimal(37);
            IndivFeld32 = reader.IsDBNull(38) ? (Nullable<decimal>)null : reader.GetDecimal(38);
            IndivFeld33 = reader.IsDBNull(39) ? (Nullable<decimal>)null : reader.GetDecimal(39);
            IndivFeld34 = reader.IsDBNull(40) ? (Nullable<decimal>)null : reader.GetDecimal(40);
            IndivFeld35 = reader.IsDBNull(41) ? (Nullable<decimal>)null : reader.GetDecimal(41);
            IndivFeld36 = reader.IsDBNull(42) ? (Nullable<decimal>)null : reader.GetDecimal(42);
            IndivFeld37 = reader.IsDBNull(43) ? (Nullable<decimal>)null : reader.GetDecimal(43);
            IndivFeld38 = reader.IsDBNull(44) ? (Nullable<decimal>)null : reader.GetDecimal(44);
            IndivFeld39 = reader.IsDBNull(45) ? (Nullable<decimal>)null : reader.GetDecimal(45);
            IndivFeld40 = reader.IsDBNull(46) ? (Nullable<decimal>)null : reader.GetDecimal(46);
            AhkDatum = reader.GetDateTime(47);
            AhkBetragWjBeg = reader.IsDBNull(48) ? (Nullable<decimal>)null : reader.GetDecimal(48);
        }
        /// <summary>
        /// Init
        /// </summary>
        public override void Init(IDataReader reader, int[] fieldArray)
        {
            for (int i = 0; i < fieldArray.Length; i++)
            {
                int field = fieldArray[i];
                switch (field)
                {
                    case 0:
                        MdtId = reader.GetInt32(i);
                        break;
                    case 1:
                        Bereich = reader.GetInt16(i);
                        break;
                    case 2:
                        WjId = reader.GetInt16(i);
                        break;
                    case 3:
                        WgId = reader.GetInt32(i);
                        break;
                    case 4:
                        KontoNr = reader.GetInt32(i);
                        break;
                    case 5:
                        InventarNr = reader.GetString(i);
                        break;
                    case 6:
                        InventarBez = reader.IsDBNull(i) ? null : reader.GetString(i);
                        break;
                    case 7:
                        IndivFeld01 = reader.IsDBNull(i) ? null : reader.GetString(i);
                        break;
                    case 8:
                        IndivFeld02 = reader.IsDBNull(i) ? null : reader.GetString(i);
                        break;
                    case 9:
                        IndivFeld03 = reader.IsDBNull(i) ? null : reader.GetString(i);
                        break;
                    case 10:
                        IndivFeld04 = reader.IsDBNull(i) ? null : reader.GetString(i);
                        break;
                    case 11:
                        IndivFeld05 = reader.IsDBNull(i) ? null : reader.GetString(i);
                        break;
                    case 12:
                        IndivFeld06 = reader.IsDBNull(i) ? null : reader.GetString(i);
                        break;
                    case 13:
                        IndivFeld07 = reader.IsDBNull(i) ? null : reader.GetString(i);
                        break;
                    case 14:
                        IndivFeld08 = reader.IsDBNull(i) ? null : reader.GetString(i);
                        break;
                    case 15:
                        IndivFeld09 = reader.IsDBNull(i) ? null : reader.GetString(i);
                        break;
                    case 16:
                        IndivFeld10 = reader.IsDBNull(i) ? null : reader.GetString(i);
                        break;
                    case 17:
                        IndivFeld11 = reader.IsDBNull(i) ? (Nullable<DateTime>)null : reader.GetDateTime(i);
                        break;
                    case 18:
                        IndivFeld12 = reader.IsDBNull(i) ? (Nullable<DateTime>)null : reader.GetDateTime(i);
                        break;
                    case 19:
                        IndivFeld13 = reader.IsDBNull(i) ? (Nullable<DateTime>)null : reader.GetDateTime(i);
                        break;
                    case 20:
                        IndivFeld14 = reader.IsDBNull(i) ? (Nullable<DateTime>)null : reader.GetDateTime(i);
                        break;
                    case 21:
                        IndivFeld15 = reader.IsDBNull(i) ? (Nullable<DateTime>)null : reader.GetDateTime(i);
                        break;
                    case 22:
                        IndivFeld16 = reader.IsDBNull(i) ? (Nullable<DateTime>)null : reader.GetDateTime(i);
                        break;
                    case 23:
                        IndivFeld17 = reader.IsDBNull(i) ? (Nullable<DateTime>)null : reader.GetDateTime(i);
                        break;
                    case 24:
                        IndivFeld18 = reader.IsDBNull(i) ? (Nullable<DateTime>)null : reader.GetDateTime(i);
                        break;
                    case 25:
                        IndivFeld19 = reader.IsDBNull(i) ? (Nullable<DateTime>)null : reader.GetDateTime(i);
                        break;
                    case 26:
                        IndivFeld20 = reader.IsDBNull(i) ? (Nullable<DateTime>)null : reader.GetDateTime(i);
                        break;
                    case 27:
                        IndivFeld21 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 28:
                        IndivFeld22 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 29:
                        IndivFeld23 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 30:
                        IndivFeld24 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 31:
                        IndivFeld25 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 32:
                        IndivFeld26 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 33:
                        IndivFeld27 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 34:
                        IndivFeld28 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 35:
                        IndivFeld29 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 36:
                        IndivFeld30 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 37:
                        IndivFeld31 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 38:
                        IndivFeld32 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 39:
                        IndivFeld33 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 40:
                        IndivFeld34 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 41:
                        IndivFeld35 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 42:
                        IndivFeld36 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 43:
                        IndivFeld37 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 44:
                        IndivFeld38 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 45:
                        IndivFeld39 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 46:
                        IndivFeld40 = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                    case 47:
                        AhkDatum = reader.GetDateTime(i);
                        break;
                    case 48:
                        AhkBetragWjBeg = reader.IsDBNull(i) ? (Nullable<decimal>)null : reader.GetDecimal(i);
                        break;
                }
            }
        }
        /// <summary>
        /// Init
        /// </summary>
        public void Init(IAnlInventarIndivFelderView item)
        {
            Copy(this, item);
        }
        /// <summary>
        /// Copy Fields
        /// </summary>
        public static void Copy(IAnlInventarIndivFelderView dest, IAnlInventarIndivFelderView src)
        {
            dest.MdtId = src.MdtId;
            dest.Bereich = src.Bereich;
            dest.WjId = src.WjId;
            dest.WgId = src.WgId;
            dest.KontoNr = src.KontoNr;
            dest.InventarNr = src.InventarNr;
            dest.InventarBez = src.InventarBez;
            dest.IndivFeld01 = src.IndivFeld01;
            dest.IndivFeld02 = src.IndivFeld02;
            dest.IndivFeld03 = src.IndivFeld03;
            dest.IndivFeld04 = src.IndivFeld04;
            dest.IndivFeld05 = src.IndivFeld05;
            dest.IndivFeld06 = src.IndivFeld06;
            dest.IndivFeld07 = src.IndivFeld07;
            dest.IndivFeld08 = src.IndivFeld08;
            dest.IndivFeld09 = src.IndivFeld09;
            dest.IndivFeld10 = src.IndivFeld10;
            dest.IndivFeld11 = src.IndivFeld11;
            dest.IndivFeld12 = src.IndivFeld12;
            dest.IndivFeld13 = src.IndivFeld13;
            dest.IndivFeld14 = src.IndivFeld14;
            dest.IndivFeld15 = src.IndivFeld15;
            dest.IndivFeld16 = src.IndivFeld16;
            dest.IndivFeld17 = src.IndivFeld17;
            dest.IndivFeld18 = src.IndivFeld18;
            dest.IndivFeld19 = src.IndivFeld19;
            dest.IndivFeld20 = src.IndivFeld20;
            dest.IndivFeld21 = src.IndivFeld21;
            dest.IndivFeld22 = src.IndivFeld22;
            dest.IndivFeld23 = src.IndivFeld23;
            dest.IndivFeld24 = src.IndivFeld24;
            dest.IndivFeld25 = src.IndivFeld25;
            dest.IndivFeld26 = src.IndivFeld26;
            dest.IndivFeld27 = src.IndivFeld27;
            dest.IndivFeld28 = src.IndivFeld28;
            dest.IndivFeld29 = src.IndivFeld29;
            dest.IndivFeld30 = src.IndivFeld30;
            dest.IndivFeld31 = src.IndivFeld31;
            dest.IndivFeld32 = src.IndivFeld32;
            dest.IndivFeld33 = src.IndivFeld33;
            dest.IndivFeld34 = src.IndivFeld34;
            dest.IndivFeld35 = src.IndivFeld35;
            dest.IndivFeld36 = src.IndivFeld36;
            dest.IndivFeld37 = src.IndivFeld37;
            dest.IndivFeld38 = src.IndivFeld38;
            dest.IndivFeld39 = src.IndivFeld39;
            dest.IndivFeld40 = src.IndivFeld40;
            dest.AhkDatum = src.AhkDatum;
            dest.AhkBetragWjBeg = src.AhkBetragWjBeg;
        }
        /// <summary>
        /// Creates a comparer for a certain SortField set.
        /// </summary>
        /// <param name="sortFields"></param>
        public static IComparer<T> GetComparer<T>(Torderel.Irw.Kernel.SortField[] sortFields)
            where T : IAnlInventarIndivFelderView
        {
            return new AnlInventarIndivFelderViewComparer<T>(sortFields);
        }
        /// <summary>
        /// Class that enables comparing SQLView classes based on
        /// the SortFileds in the WbQuery.
        /// </summary>
        private sealed class AnlInventarIndivFelderViewComparer<T> : IComparer<T>
            where T : IAnlInventarIndivFelderView
        {
            // A copy of all SortFields
            private readonly Torderel.Irw.Kernel.SortField[] sortFields;
            // A copy of all Column indexes
            private readonly int[] columnIndex;
            
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="fields">SortFields to use</param>
            public AnlInventarIndivFelderViewComparer(Torderel.Irw.Kernel.SortField[] fields)
            {
                int i, sortFieldsLength;

                // Fill sortFields field with fields from WbQuery
                sortFields = fields;

                // Get length of sortFields
                sortFieldsLength = sortFields.Length;

                // Create new array for columnIndex field
                columnIndex = new int[sortFieldsLength];

                // Fill columnIndex field using property names
                for (i = 0; i < sortFieldsLength; i++)
                {
                    columnIndex[i] = AnlInventarIndivFelderViewConstants.IndexFromName(sortFields[i].PropertyName);
                }
            }
            
            /// <summary>
            /// Compares two IComparable objects. Used to sort IComparableLists.
            /// </summary>
            /// <param name="x">Object 1</param>
            /// <param name="y">Object 2</param>
            /// <returns>Negativ value if the property of object 1 is 'smaller' than th property of object 2</returns>
            public int Compare(T x, T y)
            {
                if (ReferenceEquals(x, y))
                {
                    return 0;
                }
                
                bool descending;
                int i, sortFieldsLength;
                int currentColumn;
                
                int result = 0;

                // Get length of sortFields
                sortFieldsLength = sortFields.Length;

                // Iterate over all sortFields
                for (i = 0; i < sortFieldsLength && result == 0; i++)
                {
                    // Get index of the table column to compare
                    currentColumn = columnIndex[i];
                    
                    switch (currentColumn)
                    {
                        case 0:// MdtId
                            result = x.MdtId.CompareTo(y.MdtId);
                            break;

                        case 1:// Bereich
                            result = x.Bereich.CompareTo(y.Bereich);
                            break;

                        case 2:// WjId
                            result = x.WjId.CompareTo(y.WjId);
                            break;

                        case 3:// WgId
                            result = x.WgId.CompareTo(y.WgId);
                            break;

                        case 4:// KontoNr
                            result = x.KontoNr.CompareTo(y.KontoNr);
                            break;

                        case 5:// InventarNr
                            result = x.InventarNr.CompareTo(y.InventarNr);
                            break;

                        case 6:// InventarBez
                            result = x.InventarBez != null ? x.InventarBez.CompareTo(y.InventarBez) : (y.InventarBez == null ? 0 : -1);
                            break;

                        case 7:// IndivFeld01
                            result = x.IndivFeld01 != null ? x.IndivFeld01.CompareTo(y.IndivFeld01) : (y.IndivFeld01 == null ? 0 : -1);
                            break;

                        case 8:// IndivFeld02
                            result = x.IndivFeld02 != null ? x.IndivFeld02.CompareTo(y.IndivFeld02) : (y.IndivFeld02 == null ? 0 : -1);
                            break;

                        case 9:// IndivFeld03
                            result = x.IndivFeld03 != null ? x.IndivFeld03.CompareTo(y.IndivFeld03) : (y.IndivFeld03 == null ? 0 : -1);
                            break;

                        case 10:// IndivFeld04
                            result = x.IndivFeld04 != null ? x.IndivFeld04.CompareTo(y.IndivFeld04) : (y.IndivFeld04 == null ? 0 : -1);
                            break;

                        case 11:// IndivFeld05
                            result = x.IndivFeld05 != null ? x.IndivFeld05.CompareTo(y.IndivFeld05) : (y.IndivFeld05 == null ? 0 : -1);
                            break;

                        case 12:// IndivFeld06
                            result = x.IndivFeld06 != null ? x.IndivFeld06.CompareTo(y.IndivFeld06) : (y.IndivFeld06 == null ? 0 : -1);
                            break;

                        case 13:// IndivFeld07
                            result = x.IndivFeld07 != null ? x.IndivFeld07.CompareTo(y.IndivFeld07) : (y.IndivFeld07 == null ? 0 : -1);
                            break;

                        case 14:// IndivFeld08
                            result = x.IndivFeld08 != null ? x.IndivFeld08.CompareTo(y.IndivFeld08) : (y.IndivFeld08 == null ? 0 : -1);
                            break;

                        case 15:// IndivFeld09
                            result = x.IndivFeld09 != null ? x.IndivFeld09.CompareTo(y.IndivFeld09) : (y.IndivFeld09 == null ? 0 : -1);
                            break;

                        case 16:// IndivFeld10
                            result = x.IndivFeld10 != null ? x.IndivFeld10.CompareTo(y.IndivFeld10) : (y.IndivFeld10 == null ? 0 : -1);
                            break;

                        case 17:// IndivFeld11
                            result = x.IndivFeld11.HasValue ? (y.IndivFeld11.HasValue ? x.IndivFeld11.Value.CompareTo(y.IndivFeld11.Value) : 1) : (y.IndivFeld11.HasValue ? -1 : 0);
                            break;

                        case 18:// IndivFeld12
                            result = x.IndivFeld12.HasValue ? (y.IndivFeld12.HasValue ? x.IndivFeld12.Value.CompareTo(y.IndivFeld12.Value) : 1) : (y.IndivFeld12.HasValue ? -1 : 0);
                            break;

                        case 19:// IndivFeld13
                            result = x.IndivFeld13.HasValue ? (y.IndivFeld13.HasValue ? x.IndivFeld13.Value.CompareTo(y.IndivFeld13.Value) : 1) : (y.IndivFeld13.HasValue ? -1 : 0);
                            break;

                        case 20:// IndivFeld14
                            result = x.IndivFeld14.HasValue ? (y.IndivFeld14.HasValue ? x.IndivFeld14.Value.CompareTo(y.IndivFeld14.Value) : 1) : (y.IndivFeld14.HasValue ? -1 : 0);
                            break;

                        case 21:// IndivFeld15
                            result = x.IndivFeld15.HasValue ? (y.IndivFeld15.HasValue ? x.IndivFeld15.Value.CompareTo(y.IndivFeld15.Value) : 1) : (y.IndivFeld15.HasValue ? -1 : 0);
                            break;

                        case 22:// IndivFeld16
                            result = x.IndivFeld16.HasValue ? (y.IndivFeld16.HasValue ? x.IndivFeld16.Value.CompareTo(y.IndivFeld16.Value) : 1) : (y.IndivFeld16.HasValue ? -1 : 0);
                            break;

                        case 23:// IndivFeld17
                            result = x.IndivFeld17.HasValue ? (y.IndivFeld17.HasValue ? x.IndivFeld17.Value.CompareTo(y.IndivFeld17.Value) : 1) : (y.IndivFeld17.HasValue ? -1 : 0);
                            break;

                        case 24:// IndivFeld18
                            result = x.IndivFeld18.HasValue ? (y.IndivFeld18.HasValue ? x.IndivFeld18.Value.CompareTo(y.IndivFeld18.Value) : 1) : (y.IndivFeld18.HasValue ? -1 : 0);
                            break;

                        case 25:// IndivFeld19
                            result = x.IndivFeld19.HasValue ? (y.IndivFeld19.HasValue ? x.IndivFeld19.Value.CompareTo(y.IndivFeld19.Value) : 1) : (y.IndivFeld19.HasValue ? -1 : 0);
                            break;

                        case 26:// IndivFeld20
                            result = x.IndivFeld20.HasValue ? (y.IndivFeld20.HasValue ? x.IndivFeld20.Value.CompareTo(y.IndivFeld20.Value) : 1) : (y.IndivFeld20.HasValue ? -1 : 0);
                            break;

                        case 27:// IndivFeld21
                            result = x.IndivFeld21.HasValue ? (y.IndivFeld21.HasValue ? x.IndivFeld21.Value.CompareTo(y.IndivFeld21.Value) : 1) : (y.IndivFeld21.HasValue ? -1 : 0);
                            break;

                        case 28:// IndivFeld22
                            result = x.IndivFeld22.HasValue ? (y.IndivFeld22.HasValue ? x.IndivFeld22.Value.CompareTo(y.IndivFeld22.Value) : 1) : (y.IndivFeld22.HasValue ? -1 : 0);
                            break;

                        case 29:// IndivFeld23
                            result = x.IndivFeld23.HasValue ? (y.IndivFeld23.HasValue ? x.IndivFeld23.Value.CompareTo(y.IndivFeld23.Value) : 1) : (y.IndivFeld23.HasValue ? -1 : 0);
                            break;

                        case 30:// IndivFeld24
                            result = x.IndivFeld24.HasValue ? (y.IndivFeld24.HasValue ? x.IndivFeld24.Value.CompareTo(y.IndivFeld24.Value) : 1) : (y.IndivFeld24.HasValue ? -1 : 0);
                            break;

                        case 31:// IndivFeld25
                            result = x.IndivFeld25.HasValue ? (y.IndivFeld25.HasValue ? x.IndivFeld25.Value.CompareTo(y.IndivFeld25.Value) : 1) : (y.IndivFeld25.HasValue ? -1 : 0);
                            break;

                        case 32:// IndivFeld26
                            result = x.IndivFeld26.HasValue ? (y.IndivFeld26.HasValue ? x.IndivFeld26.Value.CompareTo(y.IndivFeld26.Value) : 1) : (y.IndivFeld26.HasValue ? -1 : 0);
                            break;

                        case 33:// IndivFeld27
                            result = x.IndivFeld27.HasValue ? (y.IndivFeld27.HasValue ? x.IndivFeld27.Value.CompareTo(y.IndivFeld27.Value) : 1) : (y.IndivFeld27.HasValue ? -1 : 0);
                            break;

                        case 34:// IndivFeld28
                            result = x.IndivFeld28.HasValue ? (y.IndivFeld28.HasValue ? x.IndivFeld28.Value.CompareTo(y.IndivFeld28.Value) : 1) : (y.IndivFeld28.HasValue ? -1 : 0);
                            break;

                        case 35:// IndivFeld29
                            result = x.IndivFeld29.HasValue ? (y.IndivFeld29.HasValue ? x.IndivFeld29.Value.CompareTo(y.IndivFeld29.Value) : 1) : (y.IndivFeld29.HasValue ? -1 : 0);
                            break;

                        case 36:// IndivFeld30
                            result = x.IndivFeld30.HasValue ? (y.IndivFeld30.HasValue ? x.IndivFeld30.Value.CompareTo(y.IndivFeld30.Value) : 1) : (y.IndivFeld30.HasValue ? -1 : 0);
                            break;

                        case 37:// IndivFeld31
                            result = x.IndivFeld31.HasValue ? (y.IndivFeld31.HasValue ? x.IndivFeld31.Value.CompareTo(y.IndivFeld31.Value) : 1) : (y.IndivFeld31.HasValue ? -1 : 0);
                            break;

                        case 38:// IndivFeld32
                            result = x.IndivFeld32.HasValue ? (y.IndivFeld32.HasValue ? x.IndivFeld32.Value.CompareTo(y.IndivFeld32.Value) : 1) : (y.IndivFeld32.HasValue ? -1 : 0);
                            break;

                        case 39:// IndivFeld33
                            result = x.IndivFeld33.HasValue ? (y.IndivFeld33.HasValue ? x.IndivFeld33.Value.CompareTo(y.IndivFeld33.Value) : 1) : (y.IndivFeld33.HasValue ? -1 : 0);
                            break;

                        case 40:// IndivFeld34
                            result = x.IndivFeld34.HasValue ? (y.IndivFeld34.HasValue ? x.IndivFeld34.Value.CompareTo(y.IndivFeld34.Value) : 1) : (y.IndivFeld34.HasValue ? -1 : 0);
                            break;

                        case 41:// IndivFeld35
                            result = x.IndivFeld35.HasValue ? (y.IndivFeld35.HasValue ? x.IndivFeld35.Value.CompareTo(y.IndivFeld35.Value) : 1) : (y.IndivFeld35.HasValue ? -1 : 0);
                            break;

                        case 42:// IndivFeld36
                            result = x.IndivFeld36.HasValue ? (y.IndivFeld36.HasValue ? x.IndivFeld36.Value.CompareTo(y.IndivFeld36.Value) : 1) : (y.IndivFeld36.HasValue ? -1 : 0);
                            break;

                        case 43:// IndivFeld37
                            result = x.IndivFeld37.HasValue ? (y.IndivFeld37.HasValue ? x.IndivFeld37.Value.CompareTo(y.IndivFeld37.Value) : 1) : (y.IndivFeld37.HasValue ? -1 : 0);
                            break;

                        case 44:// IndivFeld38
                            result = x.IndivFeld38.HasValue ? (y.IndivFeld38.HasValue ? x.IndivFeld38.Value.CompareTo(y.IndivFeld38.Value) : 1) : (y.IndivFeld38.HasValue ? -1 : 0);
                            break;

                        case 45:// IndivFeld39
                            result = x.IndivFeld39.HasValue ? (y.IndivFeld39.HasValue ? x.IndivFeld39.Value.CompareTo(y.IndivFeld39.Value) : 1) : (y.IndivFeld39.HasValue ? -1 : 0);
                            break;

                        case 46:// IndivFeld40
                            result = x.IndivFeld40.HasValue ? (y.IndivFeld40.HasValue ? x.IndivFeld40.Value.CompareTo(y.IndivFeld40.Value) : 1) : (y.IndivFeld40.HasValue ? -1 : 0);
                            break;

                        case 47:// AhkDatum
                            result = x.AhkDatum.CompareTo(y.AhkDatum);
                            break;

                        case 48:// AhkBetragWjBeg
                            result = x.AhkBetragWjBeg.HasValue ? (y.AhkBetragWjBeg.HasValue ? x.AhkBetragWjBeg.Value.CompareTo(y.AhkBetragWjBeg.Value) : 1) : (y.AhkBetragWjBeg.HasValue ? -1 : 0);
                            break;

                    }

                    if (result != 0)
                    {
                        descending = sortFields[i].Direction == ListSortDirection.Descending;

                        if (descending)
                        {
                            result = -result;
                        }
                    }
                }

                return result;
            }
        }
        
        /// <summary>
        /// Type description provider for AnlInventarIndivFelderViewSmart.
        /// </summary>
        private sealed class AnlInventarIndivFelderViewSmartTypeDescriptionProvider : TypeDescriptionProvider
        {
            private readonly ICustomTypeDescriptor parentTypeDescriptor;
            private ICustomTypeDescriptor currentTypeDescriptor;
            
            public AnlInventarIndivFelderViewSmartTypeDescriptionProvider()
                : base(TypeDescriptor.GetProvider(typeof(AnlInventarIndivFelderViewSmart)))
            {
                parentTypeDescriptor = TypeDescriptor
                    .GetProvider(typeof(AnlInventarIndivFelderViewSmart))
                    .GetTypeDescriptor(typeof(AnlInventarIndivFelderViewSmart));
            }

            /// <summary>
            /// Construct custom type descriptor
            /// </summary>
            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
            {
                return currentTypeDescriptor ?? (currentTypeDescriptor = new AnlInventarIndivFelderViewSmartTypeDescriptor(parentTypeDescriptor));
            }
        }
        
        /// <summary>
        /// Custom type descriptor for AnlInventarIndivFelderViewSmart.
        /// </summary>
        private sealed class AnlInventarIndivFelderViewSmartTypeDescriptor : CustomTypeDescriptor
        {

            /// <summary>
            /// Construct custom type descriptor with parent
            /// </summary>
            public AnlInventarIndivFelderViewSmartTypeDescriptor(ICustomTypeDescriptor parentTypeDescriptor)
                : base(parentTypeDescriptor)
            {
                
            }

            /// <summary>
            /// Construct PropertyDescriptorCollection with SmartObjectPropertyDescriptor
            /// </summary>
            public override PropertyDescriptorCollection GetProperties()
            {
                PropertyDescriptorCollection descriptors = base.GetProperties();
                var wrappedDescriptors = new List<PropertyDescriptor>
                {
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, int>(
                        descriptors["MdtId"],
                        (obj, value) => obj.MdtId = value, obj => obj.MdtId),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, short>(
                        descriptors["Bereich"],
                        (obj, value) => obj.Bereich = value, obj => obj.Bereich),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, short>(
                        descriptors["WjId"],
                        (obj, value) => obj.WjId = value, obj => obj.WjId),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, int>(
                        descriptors["WgId"],
                        (obj, value) => obj.WgId = value, obj => obj.WgId),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, int>(
                        descriptors["KontoNr"],
                        (obj, value) => obj.KontoNr = value, obj => obj.KontoNr),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, string>(
                        descriptors["InventarNr"],
                        (obj, value) => obj.InventarNr = value, obj => obj.InventarNr),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, string>(
                        descriptors["InventarBez"],
                        (obj, value) => obj.InventarBez = value, obj => obj.InventarBez),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, string>(
                        descriptors["IndivFeld01"],
                        (obj, value) => obj.IndivFeld01 = value, obj => obj.IndivFeld01),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, string>(
                        descriptors["IndivFeld02"],
                        (obj, value) => obj.IndivFeld02 = value, obj => obj.IndivFeld02),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, string>(
                        descriptors["IndivFeld03"],
                        (obj, value) => obj.IndivFeld03 = value, obj => obj.IndivFeld03),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, string>(
                        descriptors["IndivFeld04"],
                        (obj, value) => obj.IndivFeld04 = value, obj => obj.IndivFeld04),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, string>(
                        descriptors["IndivFeld05"],
                        (obj, value) => obj.IndivFeld05 = value, obj => obj.IndivFeld05),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, string>(
                        descriptors["IndivFeld06"],
                        (obj, value) => obj.IndivFeld06 = value, obj => obj.IndivFeld06),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, string>(
                        descriptors["IndivFeld07"],
                        (obj, value) => obj.IndivFeld07 = value, obj => obj.IndivFeld07),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, string>(
                        descriptors["IndivFeld08"],
                        (obj, value) => obj.IndivFeld08 = value, obj => obj.IndivFeld08),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, string>(
                        descriptors["IndivFeld09"],
                        (obj, value) => obj.IndivFeld09 = value, obj => obj.IndivFeld09),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, string>(
                        descriptors["IndivFeld10"],
                        (obj, value) => obj.IndivFeld10 = value, obj => obj.IndivFeld10),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<DateTime>>(
                        descriptors["IndivFeld11"],
                        (obj, value) => obj.IndivFeld11 = value, obj => obj.IndivFeld11),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<DateTime>>(
                        descriptors["IndivFeld12"],
                        (obj, value) => obj.IndivFeld12 = value, obj => obj.IndivFeld12),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<DateTime>>(
                        descriptors["IndivFeld13"],
                        (obj, value) => obj.IndivFeld13 = value, obj => obj.IndivFeld13),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<DateTime>>(
                        descriptors["IndivFeld14"],
                        (obj, value) => obj.IndivFeld14 = value, obj => obj.IndivFeld14),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<DateTime>>(
                        descriptors["IndivFeld15"],
                        (obj, value) => obj.IndivFeld15 = value, obj => obj.IndivFeld15),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<DateTime>>(
                        descriptors["IndivFeld16"],
                        (obj, value) => obj.IndivFeld16 = value, obj => obj.IndivFeld16),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<DateTime>>(
                        descriptors["IndivFeld17"],
                        (obj, value) => obj.IndivFeld17 = value, obj => obj.IndivFeld17),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<DateTime>>(
                        descriptors["IndivFeld18"],
                        (obj, value) => obj.IndivFeld18 = value, obj => obj.IndivFeld18),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<DateTime>>(
                        descriptors["IndivFeld19"],
                        (obj, value) => obj.IndivFeld19 = value, obj => obj.IndivFeld19),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<DateTime>>(
                        descriptors["IndivFeld20"],
                        (obj, value) => obj.IndivFeld20 = value, obj => obj.IndivFeld20),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld21"],
                        (obj, value) => obj.IndivFeld21 = value, obj => obj.IndivFeld21),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld22"],
                        (obj, value) => obj.IndivFeld22 = value, obj => obj.IndivFeld22),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld23"],
                        (obj, value) => obj.IndivFeld23 = value, obj => obj.IndivFeld23),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld24"],
                        (obj, value) => obj.IndivFeld24 = value, obj => obj.IndivFeld24),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld25"],
                        (obj, value) => obj.IndivFeld25 = value, obj => obj.IndivFeld25),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld26"],
                        (obj, value) => obj.IndivFeld26 = value, obj => obj.IndivFeld26),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld27"],
                        (obj, value) => obj.IndivFeld27 = value, obj => obj.IndivFeld27),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld28"],
                        (obj, value) => obj.IndivFeld28 = value, obj => obj.IndivFeld28),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld29"],
                        (obj, value) => obj.IndivFeld29 = value, obj => obj.IndivFeld29),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld30"],
                        (obj, value) => obj.IndivFeld30 = value, obj => obj.IndivFeld30),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld31"],
                        (obj, value) => obj.IndivFeld31 = value, obj => obj.IndivFeld31),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld32"],
                        (obj, value) => obj.IndivFeld32 = value, obj => obj.IndivFeld32),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld33"],
                        (obj, value) => obj.IndivFeld33 = value, obj => obj.IndivFeld33),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld34"],
                        (obj, value) => obj.IndivFeld34 = value, obj => obj.IndivFeld34),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld35"],
                        (obj, value) => obj.IndivFeld35 = value, obj => obj.IndivFeld35),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld36"],
                        (obj, value) => obj.IndivFeld36 = value, obj => obj.IndivFeld36),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld37"],
                        (obj, value) => obj.IndivFeld37 = value, obj => obj.IndivFeld37),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld38"],
                        (obj, value) => obj.IndivFeld38 = value, obj => obj.IndivFeld38),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld39"],
                        (obj, value) => obj.IndivFeld39 = value, obj => obj.IndivFeld39),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["IndivFeld40"],
                        (obj, value) => obj.IndivFeld40 = value, obj => obj.IndivFeld40),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, DateTime>(
                        descriptors["AhkDatum"],
                        (obj, value) => obj.AhkDatum = value, obj => obj.AhkDatum),
                    new Torderel.Irw.Kernel.SmartObjectPropertyDescriptor<AnlInventarIndivFelderViewSmart, Nullable<decimal>>(
                        descriptors["AhkBetragWjBeg"],
                        (obj, value) => obj.AhkBetragWjBeg = value, obj => obj.AhkBetragWjBeg),
                };
                return new PropertyDescriptorCollection(wrappedDescriptors.ToArray(), true);
            }
        }
    }
}
