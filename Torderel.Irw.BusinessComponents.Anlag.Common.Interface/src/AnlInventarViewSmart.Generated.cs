/*
 * Holds one row of fixed-asset inventory data as a bindable, serializable object: each public
 * property stores its value in a private backing field and raises a change notification through
 * the inherited NotifyPropertyChanged. Every setter follows the same order. It compares the
 * incoming value with the stored one and returns early on equality, then stores the value, then
 * notifies with the property's own name. The attributes on each property fix the serialized member
 * name, the caption and visibility in property grids, and the type converter. They also attach a
 * DataelementAttribute that pairs a number with the "Torderel.Irw.ProjectInventory" string.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.CodeDom.Compiler;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Framework.Dataelements;
	using Torderel.Irw.Kernel;
	using System.Runtime.Serialization;
	using System.ComponentModel;
#pragma warning disable 1591
	public sealed partial class AnlInventarViewSmart:SmartDataObject, IAnlInventarView, IBaseObject
	{
	    /// <summary>
	    /// MdtId is hidden from property grids by Browsable(false), but DataMember still includes
	    /// it in serialization. Hiding it keeps it off the grid without taking it out of the
	    /// serialized data.
	    /// </summary>
	    [DataMember(Name="MdtId")]
	    [DisplayName("MdtId")]
	    [Browsable(false)]
	    [ReadOnly(false)]
	    [DataelementAttribute(818, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public int MdtId
	    {
	        get
	        {
	            return _MdtId;
	        }
	        set
	        {
	            // The equality guard means assigning the value already stored raises no
	            // notification. Bound views are not refreshed for nothing, and a handler that
	            // writes the same value back does not start another round of events.
	            if (_MdtId == value)
	            {
	                return;
	            }
	            // The field is written before the notification, so any handler that reads MdtId in
	            // response already sees the new value.
	            _MdtId = value;
	            // The property name is a plain string the compiler does not check. If the property
	            // is renamed without this literal, listeners that match on the name will stop
	            // seeing its changes.
	            NotifyPropertyChanged("MdtId");
	        }
	    }
	
	    /// <summary>
	    /// Bereich is browsable, unlike MdtId, WjId and WgId around it, so it shows in property
	    /// grids with the caption "Bereich".
	    /// </summary>
	    [DataMember(Name="Bereich")]
	    [DisplayName("Bereich")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(10113, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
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
	    /// WjId and VersArt carry the same DataelementAttribute argument, 446, and both are short.
	    /// WjId cannot be null, while VersArt is short? and can.
	    /// </summary>
	    [DataMember(Name="WjId")]
	    [DisplayName("WjId")]
	    [Browsable(false)]
	    [ReadOnly(false)]
	    [DataelementAttribute(446, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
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
	
	    [DataMember(Name="WgId")]
	    [DisplayName("WgId")]
	    [Browsable(false)]
	    [ReadOnly(false)]
	    [DataelementAttribute(1548, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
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
	    /// Status has no DisplayName, DataelementAttribute or TypeConverter. Property grids
	    /// therefore caption it by the property name and use the default nullable converter for
	    /// short?, not DataelementValueTypeConverter.
	    /// </summary>
	    [DataMember(Name="Status")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    public short? Status
	    {
	        get
	        {
	            return _Status;
	        }
	        set
	        {
	            // On short? the == operator is lifted. Setting null over null returns early, while
	            // null to 3 or 3 to null both count as changes and notify.
	            if (_Status == value)
	            {
	                return;
	            }
	            _Status = value;
	            NotifyPropertyChanged("Status");
	        }
	    }
	
	    /// <summary>
	    /// KontoNr and LieferantenNr share DataelementAttribute argument 262. KontoNr is a
	    /// non-nullable int, whereas LieferantenNr is int? and may be unset.
	    /// </summary>
	    [DataMember(Name="KontoNr")]
	    [DisplayName("Konto")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(262, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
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
	    /// InventarNr is shown under the caption "Inventar" but serialized as "InventarNr".
	    /// Renaming the caption does not change the data contract.
	    /// </summary>
	    [DataMember(Name="InventarNr")]
	    [DisplayName("Inventar")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(688, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public string InventarNr
	    {
	        get
	        {
	            return _InventarNr;
	        }
	        set
	        {
	            // String == compares content ordinally and is case-sensitive. "a1" to "A1"
	            // notifies, and null to "" also notifies, because an empty string is not equal to
	            // null.
	            if (_InventarNr == value)
	            {
	                return;
	            }
	            _InventarNr = value;
	            NotifyPropertyChanged("InventarNr");
	        }
	    }
	
	    [DataMember(Name="InventarBez")]
	    [DisplayName("Inventarbezeichnung")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(575, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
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
	    /// AhkDatum is a non-nullable DateTime, unlike VollabgangDat and Bestelldatum, so it has no
	    /// value meaning "no date". All three share DataelementAttribute argument 12.
	    /// </summary>
	    [DataMember(Name="AhkDatum")]
	    [DisplayName("AHK-Datum")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(12, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public DateTime AhkDatum
	    {
	        get
	        {
	            return _AhkDatum;
	        }
	        set
	        {
	            // DateTime == compares ticks and ignores Kind. A new value with the same ticks but
	            // a different Kind returns early, and the old Kind stays stored.
	            if (_AhkDatum == value)
	            {
	                return;
	            }
	            _AhkDatum = value;
	            NotifyPropertyChanged("AhkDatum");
	        }
	    }
	
	    /// <summary>
	    /// WKZ uses the same string guard as InventarNr, so a change in letter case alone counts as
	    /// a new value and notifies.
	    /// </summary>
	    [DataMember(Name="WKZ")]
	    [DisplayName("WKZ")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(1875, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public string WKZ
	    {
	        get
	        {
	            return _WKZ;
	        }
	        set
	        {
	            if (_WKZ == value)
	            {
	                return;
	            }
	            _WKZ = value;
	            NotifyPropertyChanged("WKZ");
	        }
	    }
	
	    /// <summary>
	    /// All acquisition-cost, book-value and depreciation amounts share DataelementAttribute
	    /// argument 856. Of the year-end group only SAfaWjEnd is nullable; AhkBetragWjEnd,
	    /// StWertWjEnd and NAfaWjEnd always hold a number.
	    /// </summary>
	    [DataMember(Name="AhkBetragWjEnd")]
	    [DisplayName("AHK Wj-Ende")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public decimal AhkBetragWjEnd
	    {
	        get
	        {
	            return _AhkBetragWjEnd;
	        }
	        set
	        {
	            // Decimal == compares numeric value, not scale. Setting 100.00m over a stored
	            // 100.0m returns early, so the stored value keeps its single decimal place.
	            if (_AhkBetragWjEnd == value)
	            {
	                return;
	            }
	            _AhkBetragWjEnd = value;
	            NotifyPropertyChanged("AhkBetragWjEnd");
	        }
	    }
	
	    /// <summary>
	    /// StWertWjEnd is captioned "Buchw. Wj-Ende" but serialized as "StWertWjEnd". Captions and
	    /// data member names differ across the amount properties.
	    /// </summary>
	    [DataMember(Name="StWertWjEnd")]
	    [DisplayName("Buchw. Wj-Ende")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public decimal StWertWjEnd
	    {
	        get
	        {
	            return _StWertWjEnd;
	        }
	        set
	        {
	            if (_StWertWjEnd == value)
	            {
	                return;
	            }
	            _StWertWjEnd = value;
	            NotifyPropertyChanged("StWertWjEnd");
	        }
	    }
	
	    [DataMember(Name="NAfaWjEnd")]
	    [DisplayName("N-AfA Wj-Ende")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public decimal NAfaWjEnd
	    {
	        get
	        {
	            return _NAfaWjEnd;
	        }
	        set
	        {
	            if (_NAfaWjEnd == value)
	            {
	                return;
	            }
	            _NAfaWjEnd = value;
	            NotifyPropertyChanged("NAfaWjEnd");
	        }
	    }
	
	    /// <summary>
	    /// Because SAfaWjEnd is decimal?, null and 0m are distinct. Setting 0m over null is a
	    /// change and notifies, and setting null over 0m notifies too.
	    /// </summary>
	    [DataMember(Name="SAfaWjEnd")]
	    [DisplayName("S-Abschr. Wj-Ende")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public decimal? SAfaWjEnd
	    {
	        get
	        {
	            return _SAfaWjEnd;
	        }
	        set
	        {
	            if (_SAfaWjEnd == value)
	            {
	                return;
	            }
	            _SAfaWjEnd = value;
	            NotifyPropertyChanged("SAfaWjEnd");
	        }
	    }
	
	    /// <summary>
	    /// GesNd is int?, so an unset value stays null rather than 0. A move from null to 0
	    /// notifies.
	    /// </summary>
	    [DataMember(Name="GesNd")]
	    [DisplayName("ND")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(1602, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public int? GesNd
	    {
	        get
	        {
	            return _GesNd;
	        }
	        set
	        {
	            if (_GesNd == value)
	            {
	                return;
	            }
	            _GesNd = value;
	            NotifyPropertyChanged("GesNd");
	        }
	    }
	
	    /// <summary>
	    /// AfAArt and SAbschrArt share DataelementAttribute argument 462 and are both strings. Each
	    /// has its own field and notification, so changing one never notifies for the other.
	    /// </summary>
	    [DataMember(Name="AfAArt")]
	    [DisplayName("AfA-Art")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(462, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public string AfAArt
	    {
	        get
	        {
	            return _AfAArt;
	        }
	        set
	        {
	            if (_AfAArt == value)
	            {
	                return;
	            }
	            _AfAArt = value;
	            NotifyPropertyChanged("AfAArt");
	        }
	    }
	
	    /// <summary>
	    /// AfaProz compares as a lifted decimal. 5m and 5.00m are equal, so the setter keeps the
	    /// old scale, and only a move to or from null or a different number notifies.
	    /// </summary>
	    [DataMember(Name="AfaProz")]
	    [DisplayName("AfA-%")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(483, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public decimal? AfaProz
	    {
	        get
	        {
	            return _AfaProz;
	        }
	        set
	        {
	            if (_AfaProz == value)
	            {
	                return;
	            }
	            _AfaProz = value;
	            NotifyPropertyChanged("AfaProz");
	        }
	    }
	
	    /// <summary>
	    /// KstNr and KtrNr appear in grids as "KOST1" and "KOST2", while their serialized names
	    /// stay "KstNr" and "KtrNr".
	    /// </summary>
	    [DataMember(Name="KstNr")]
	    [DisplayName("KOST1")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(1277, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public string KstNr
	    {
	        get
	        {
	            return _KstNr;
	        }
	        set
	        {
	            if (_KstNr == value)
	            {
	                return;
	            }
	            _KstNr = value;
	            NotifyPropertyChanged("KstNr");
	        }
	    }
	
	    [DataMember(Name="KtrNr")]
	    [DisplayName("KOST2")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(1153, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public string KtrNr
	    {
	        get
	        {
	            return _KtrNr;
	        }
	        set
	        {
	            if (_KtrNr == value)
	            {
	                return;
	            }
	            _KtrNr = value;
	            NotifyPropertyChanged("KtrNr");
	        }
	    }
	
	    /// <summary>
	    /// FilialNr is int? with lifted comparison: null to null is ignored, any move to or from a
	    /// number notifies.
	    /// </summary>
	    [DataMember(Name="FilialNr")]
	    [DisplayName("Filiale")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(415, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public int? FilialNr
	    {
	        get
	        {
	            return _FilialNr;
	        }
	        set
	        {
	            if (_FilialNr == value)
	            {
	                return;
	            }
	            _FilialNr = value;
	            NotifyPropertyChanged("FilialNr");
	        }
	    }
	
	    /// <summary>
	    /// LieferantenNr and LieferantenNrAlt are independent members with separate fields and
	    /// notifications. Setting one leaves the other unchanged and raises nothing for it.
	    /// </summary>
	    [DataMember(Name="LieferantenNr")]
	    [DisplayName("Lieferanten-Nr.")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(262, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public int? LieferantenNr
	    {
	        get
	        {
	            return _LieferantenNr;
	        }
	        set
	        {
	            if (_LieferantenNr == value)
	            {
	                return;
	            }
	            _LieferantenNr = value;
	            NotifyPropertyChanged("LieferantenNr");
	        }
	    }
	
	    /// <summary>
	    /// LieferantenNrAlt carries DataelementAttribute argument 243, not the 262 used by
	    /// LieferantenNr, although both are int?.
	    /// </summary>
	    [DataMember(Name="LieferantenNrAlt")]
	    [DisplayName("ANLAG-Lieferant")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(243, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public int? LieferantenNrAlt
	    {
	        get
	        {
	            return _LieferantenNrAlt;
	        }
	        set
	        {
	            if (_LieferantenNrAlt == value)
	            {
	                return;
	            }
	            _LieferantenNrAlt = value;
	            NotifyPropertyChanged("LieferantenNrAlt");
	        }
	    }
	
	    /// <summary>
	    /// The year-start amounts are all decimal?, unlike their non-nullable year-end
	    /// counterparts. A year-start value can be null while the matching year-end value is a
	    /// number.
	    /// </summary>
	    [DataMember(Name="AhkBetragWjBeg")]
	    [DisplayName("AHK Wj-Beginn")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public decimal? AhkBetragWjBeg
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
	    /// StWertWjBeg follows the decimal? rules of AhkBetragWjBeg: null and 0m differ, while
	    /// 10.0m and 10.00m are treated as equal.
	    /// </summary>
	    [DataMember(Name="StWertWjBeg")]
	    [DisplayName("Buchw. Wj-Beginn")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public decimal? StWertWjBeg
	    {
	        get
	        {
	            return _StWertWjBeg;
	        }
	        set
	        {
	            if (_StWertWjBeg == value)
	            {
	                return;
	            }
	            _StWertWjBeg = value;
	            NotifyPropertyChanged("StWertWjBeg");
	        }
	    }
	
	    /// <summary>
	    /// NAfaVj is serialized as "NAfaVj" but captioned "N-AfA Wj-Beginn". Code that reads
	    /// serialized data must use the DataMember name, not the caption.
	    /// </summary>
	    [DataMember(Name="NAfaVj")]
	    [DisplayName("N-AfA Wj-Beginn")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public decimal? NAfaVj
	    {
	        get
	        {
	            return _NAfaVj;
	        }
	        set
	        {
	            if (_NAfaVj == value)
	            {
	                return;
	            }
	            _NAfaVj = value;
	            NotifyPropertyChanged("NAfaVj");
	        }
	    }
	
	    /// <summary>
	    /// SAfaAufgeVj pairs with SAfaWjEnd as the year-start value, by caption only; the two
	    /// properties are not linked in code, and each notifies alone.
	    /// </summary>
	    [DataMember(Name="SAfaAufgeVj")]
	    [DisplayName("S-Abschr. Wj-Beginn")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(856, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public decimal? SAfaAufgeVj
	    {
	        get
	        {
	            return _SAfaAufgeVj;
	        }
	        set
	        {
	            if (_SAfaAufgeVj == value)
	            {
	                return;
	            }
	            _SAfaAufgeVj = value;
	            NotifyPropertyChanged("SAfaAufgeVj");
	        }
	    }
	
	    /// <summary>
	    /// SAbschrArt uses the case-sensitive string comparison, so a change of letter case alone
	    /// is stored and notifies.
	    /// </summary>
	    [DataMember(Name="SAbschrArt")]
	    [DisplayName("S-Abschr.Art")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(462, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public string SAbschrArt
	    {
	        get
	        {
	            return _SAbschrArt;
	        }
	        set
	        {
	            if (_SAbschrArt == value)
	            {
	                return;
	            }
	            _SAbschrArt = value;
	            NotifyPropertyChanged("SAbschrArt");
	        }
	    }
	
	    /// <summary>
	    /// SAfaGesProz uses DataelementAttribute argument 778, while AfaProz uses 483, even though
	    /// both are decimal? percentage captions.
	    /// </summary>
	    [DataMember(Name="SAfaGesProz")]
	    [DisplayName("S-Abschr.%")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(778, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public decimal? SAfaGesProz
	    {
	        get
	        {
	            return _SAfaGesProz;
	        }
	        set
	        {
	            if (_SAfaGesProz == value)
	            {
	                return;
	            }
	            _SAfaGesProz = value;
	            NotifyPropertyChanged("SAfaGesProz");
	        }
	    }
	
	    /// <summary>
	    /// The caption "Restbegünst." contains an umlaut, while the DataMember name "Restbeguenst"
	    /// is plain ASCII. Only the caption shows in grids.
	    /// </summary>
	    [DataMember(Name="Restbeguenst")]
	    [DisplayName("Restbegünst.")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(464, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public int? Restbeguenst
	    {
	        get
	        {
	            return _Restbeguenst;
	        }
	        set
	        {
	            if (_Restbeguenst == value)
	            {
	                return;
	            }
	            _Restbeguenst = value;
	            NotifyPropertyChanged("Restbeguenst");
	        }
	    }
	
	    /// <summary>
	    /// char? compares by UTF-16 code unit, so 'a' to 'A' is a change and notifies, and null to
	    /// any character notifies.
	    /// </summary>
	    [DataMember(Name="SAbschrVerteil")]
	    [DisplayName("S-Abschr.Verteil.")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(2328, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public char? SAbschrVerteil
	    {
	        get
	        {
	            return _SAbschrVerteil;
	        }
	        set
	        {
	            if (_SAbschrVerteil == value)
	            {
	                return;
	            }
	            _SAbschrVerteil = value;
	            NotifyPropertyChanged("SAbschrVerteil");
	        }
	    }
	
	    /// <summary>
	    /// VollabgangDat is DateTime?, so a missing date is null rather than a sentinel value. The
	    /// lifted comparison still ignores Kind when both sides have a value.
	    /// </summary>
	    [DataMember(Name="VollabgangDat")]
	    [DisplayName("Abgang")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(12, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public DateTime? VollabgangDat
	    {
	        get
	        {
	            return _VollabgangDat;
	        }
	        set
	        {
	            if (_VollabgangDat == value)
	            {
	                return;
	            }
	            _VollabgangDat = value;
	            NotifyPropertyChanged("VollabgangDat");
	        }
	    }
	
	    /// <summary>
	    /// VersArt is captioned "Versicherungsart". Its lifted short? comparison treats null to 0
	    /// as a change.
	    /// </summary>
	    [DataMember(Name="VersArt")]
	    [DisplayName("Versicherungsart")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(446, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public short? VersArt
	    {
	        get
	        {
	            return _VersArt;
	        }
	        set
	        {
	            if (_VersArt == value)
	            {
	                return;
	            }
	            _VersArt = value;
	            NotifyPropertyChanged("VersArt");
	        }
	    }
	
	    /// <summary>
	    /// IndTabNr is a string captioned "Preisindex". The case-sensitive guard treats "p1" and
	    /// "P1" as different values.
	    /// </summary>
	    [DataMember(Name="IndTabNr")]
	    [DisplayName("Preisindex")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(1561, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public string IndTabNr
	    {
	        get
	        {
	            return _IndTabNr;
	        }
	        set
	        {
	            if (_IndTabNr == value)
	            {
	                return;
	            }
	            _IndTabNr = value;
	            NotifyPropertyChanged("IndTabNr");
	        }
	    }
	
	    /// <summary>
	    /// LebAkte is a non-nullable char, so it always holds some character. Its setter notifies
	    /// only when the code unit differs.
	    /// </summary>
	    [DataMember(Name="LebAkte")]
	    [DisplayName("Lebenslaufakte")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(440, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public char LebAkte
	    {
	        get
	        {
	            return _LebAkte;
	        }
	        set
	        {
	            if (_LebAkte == value)
	            {
	                return;
	            }
	            _LebAkte = value;
	            NotifyPropertyChanged("LebAkte");
	        }
	    }
	
	    /// <summary>
	    /// Bestelldatum follows the same DateTime? rules as VollabgangDat: null to a date notifies,
	    /// and a date to the same ticks with another Kind does not.
	    /// </summary>
	    [DataMember(Name="Bestelldatum")]
	    [DisplayName("Bestelldatum")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(12, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public DateTime? Bestelldatum
	    {
	        get
	        {
	            return _Bestelldatum;
	        }
	        set
	        {
	            if (_Bestelldatum == value)
	            {
	                return;
	            }
	            _Bestelldatum = value;
	            NotifyPropertyChanged("Bestelldatum");
	        }
	    }
	
	    /// <summary>
	    /// ErlAfaArt uses DataelementAttribute argument 626, apart from the 462 shared by AfAArt
	    /// and SAbschrArt.
	    /// </summary>
	    [DataMember(Name="ErlAfaArt")]
	    [DisplayName("Erl. AfA-Art")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(626, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public string ErlAfaArt
	    {
	        get
	        {
	            return _ErlAfaArt;
	        }
	        set
	        {
	            if (_ErlAfaArt == value)
	            {
	                return;
	            }
	            _ErlAfaArt = value;
	            NotifyPropertyChanged("ErlAfaArt");
	        }
	    }
	
	    /// <summary>
	    /// HerArt is captioned "Herkunftsart" and carries DataelementAttribute argument 777.
	    /// </summary>
	    [DataMember(Name="HerArt")]
	    [DisplayName("Herkunftsart")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(777, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public string HerArt
	    {
	        get
	        {
	            return _HerArt;
	        }
	        set
	        {
	            if (_HerArt == value)
	            {
	                return;
	            }
	            _HerArt = value;
	            NotifyPropertyChanged("HerArt");
	        }
	    }
	
	    /// <summary>
	    /// WertPap is captioned "WKN/ISIN" in grids but serialized as "WertPap". The string guard
	    /// still notifies for a change in letter case alone.
	    /// </summary>
	    [DataMember(Name="WertPap")]
	    [DisplayName("WKN/ISIN")]
	    [Browsable(true)]
	    [ReadOnly(false)]
	    [DataelementAttribute(1054, "Torderel.Irw.ProjectInventory")]
	    [TypeConverter(typeof(DataelementValueTypeConverter))]
	    public string WertPap
	    {
	        get
	        {
	            return _WertPap;
	        }
	        set
	        {
	            if (_WertPap == value)
	            {
	                return;
	            }
	            _WertPap = value;
	            NotifyPropertyChanged("WertPap");
	        }
	    }
	}
#pragma warning restore 1591
}
