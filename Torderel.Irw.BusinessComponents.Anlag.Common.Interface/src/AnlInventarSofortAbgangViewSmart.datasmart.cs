using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Text;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface { 

	/// <summary>
	/// SmartDataObject for Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInventarSofortAbgangView:
	/// <para/>
	/// Object to transfer inventory items that are to be retired immediately.
	/// </summary>
	[Serializable]
	[DataContract]
	[TypeDescriptionProvider(typeof(AnlInventarSofortAbgangViewSmart.AnlInventarSofortAbgangViewSmartTypeDescriptionProvider))]
	[GeneratedCode("Cockpit", "")]
	[Torderel.Framework.Data.Daly.DataObjects.DBInfo(Alias="AnlInventarSofortAbgangView")]
	public sealed class AnlInventarSofortAbgangViewSmart: SmartDataObject, IAnlInventarSofortAbgangView, IBaseObject {

		#region Interface IAnlInventarSofortAbgangView
	
		private int _MdtId;

		[Torderel.Framework.Dataelements.Dataelement(818, "Torderel.Irw.ProjectInventory")]
		[DataMember(Name="MdtId")]
		[Browsable(false)]
		[ReadOnly(false)]
		[DisplayName("MdtId")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		public int MdtId {
			get { 
				return _MdtId; 
			}
			set { 
				if (_MdtId == value) { 
					return; 	
				}
				_MdtId = value;
				NotifyPropertyChanged("MdtId");
			}
		}
	
		private short _Bereich;

		[DisplayName("Bereich")]
		[DataMember(Name="Bereich")]
		[Browsable(false)]
		[ReadOnly(false)]
		[Torderel.Framework.Dataelements.Dataelement(10113, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		public short Bereich {
			get { 
				return _Bereich; 
			}
			set { 
				if (_Bereich == value) { 
					return; 	
				}
				_Bereich = value;
				NotifyPropertyChanged("Bereich");
			}
		}
	
		private short _WjId;

		[Browsable(false)]
		[Torderel.Framework.Dataelements.Dataelement(446, "Torderel.Irw.ProjectInventory")]
		[DataMember(Name="WjId")]
		[DisplayName("WjId")]
		[ReadOnly(false)]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		public short WjId {
			get { 
				return _WjId; 
			}
			set { 
				if (_WjId == value) { 
					return; 	
				}
				_WjId = value;
				NotifyPropertyChanged("WjId");
			}
		}
	
		private int _WgId;

		[Browsable(false)]
		[Torderel.Framework.Dataelements.Dataelement(1548, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[DataMember(Name="WgId")]
		[DisplayName("WgId")]
		[ReadOnly(false)]
		public int WgId {
			get { 
				return _WgId; 
			}
			set { 
				if (_WgId == value) { 
					return; 	
				}
				_WgId = value;
				NotifyPropertyChanged("WgId");
			}
		}
	
		private short? _Status;

		[Browsable(true)]
		[ReadOnly(false)]
		[DataMember(Name="Status")]
		public short? Status {
			get { 
				return _Status; 
			}
			set { 
				if (_Status == value) { 
					return; 	
				}
				_Status = value;
				NotifyPropertyChanged("Status");
			}
		}
	
		private string _InventarNr;

		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[DataMember(Name="InventarNr")]
		[DisplayName("Inventar")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Torderel.Framework.Dataelements.Dataelement(688, "Torderel.Irw.ProjectInventory")]
		public string InventarNr {
			get { 
				return _InventarNr; 
			}
			set { 
				if (_InventarNr == value) { 
					return; 	
				}
				_InventarNr = value;
				NotifyPropertyChanged("InventarNr");
			}
		}
	
		private string _InventarBez;

		[DataMember(Name="InventarBez")]
		[DisplayName("Inventarbezeichnung")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Torderel.Framework.Dataelements.Dataelement(575, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		public string InventarBez {
			get { 
				return _InventarBez; 
			}
			set { 
				if (_InventarBez == value) { 
					return; 	
				}
				_InventarBez = value;
				NotifyPropertyChanged("InventarBez");
			}
		}
	
		private decimal _AhkBetragWjEnd;

		[DataMember(Name="AhkBetragWjEnd")]
		[DisplayName("AHK Wj-Ende")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Torderel.Framework.Dataelements.Dataelement(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		public decimal AhkBetragWjEnd {
			get { 
				return _AhkBetragWjEnd; 
			}
			set { 
				if (_AhkBetragWjEnd == value) { 
					return; 	
				}
				_AhkBetragWjEnd = value;
				NotifyPropertyChanged("AhkBetragWjEnd");
			}
		}
	
		private DateTime _AhkDatum;

		[DataMember(Name="AhkDatum")]
		[DisplayName("AHK-Datum")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Torderel.Framework.Dataelements.Dataelement(12, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		public DateTime AhkDatum {
			get { 
				return _AhkDatum; 
			}
			set { 
				if (_AhkDatum == value) { 
					return; 	
				}
				_AhkDatum = value;
				NotifyPropertyChanged("AhkDatum");
			}
		}
	
		private int? _GesNd;

		[ReadOnly(false)]
		[DisplayName("ND")]
		[Browsable(true)]
		[DataMember(Name="GesNd")]
		[Torderel.Framework.Dataelements.Dataelement(1602, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		public int? GesNd {
			get { 
				return _GesNd; 
			}
			set { 
				if (_GesNd == value) { 
					return; 	
				}
				_GesNd = value;
				NotifyPropertyChanged("GesNd");
			}
		}
	
		private string _AfAArt;

		[DataMember(Name="AfAArt")]
		[DisplayName("AfA-Art")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Torderel.Framework.Dataelements.Dataelement(462, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		public string AfAArt {
			get { 
				return _AfAArt; 
			}
			set { 
				if (_AfAArt == value) { 
					return; 	
				}
				_AfAArt = value;
				NotifyPropertyChanged("AfAArt");
			}
		}
	
		private string _KstNr;

		[DisplayName("KOST1")]
		[DataMember(Name="KstNr")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Torderel.Framework.Dataelements.Dataelement(1277, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		public string KstNr {
			get { 
				return _KstNr; 
			}
			set { 
				if (_KstNr == value) { 
					return; 	
				}
				_KstNr = value;
				NotifyPropertyChanged("KstNr");
			}
		}
	
		private string _KtrNr;

		[DataMember(Name="KtrNr")]
		[DisplayName("KOST2")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Torderel.Framework.Dataelements.Dataelement(1153, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		public string KtrNr {
			get { 
				return _KtrNr; 
			}
			set { 
				if (_KtrNr == value) { 
					return; 	
				}
				_KtrNr = value;
				NotifyPropertyChanged("KtrNr");
			}
		}
	
		private int _KontoNr;

		[DisplayName("Konto")]
		[DataMember(Name="KontoNr")]
		[Browsable(true)]
		[ReadOnly(false)]
		[Torderel.Framework.Dataelements.Dataelement(262, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		public int KontoNr {
			get { 
				return _KontoNr; 
			}
			set { 
				if (_KontoNr == value) { 
					return; 	
				}
				_KontoNr = value;
				NotifyPropertyChanged("KontoNr");
			}
		}
	
		private decimal? _StWertWjEnd;

		[DisplayName("BW Wj-Ende")]
		[Torderel.Framework.Dataelements.Dataelement(10178, "Torderel.Irw.ProjectInventory")]
		[DataMember(Name="StWertWjEnd")]
		[Browsable(true)]
		[ReadOnly(false)]
		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		public decimal? StWertWjEnd {
			get { 
				return _StWertWjEnd; 
			}
			set { 
				if (_StWertWjEnd == value) { 
					return; 	
				}
				_StWertWjEnd = value;
				NotifyPropertyChanged("StWertWjEnd");
			}
		}
	
		private int? _FilialNr;

		[TypeConverter(typeof(Torderel.Framework.Dataelements.DataelementValueTypeConverter))]
		[DisplayName("Filiale")]
		[ReadOnly(false)]
		[DataMember(Name="FilialNr")]
		[Torderel.Framework.Dataelements.Dataelement(415, "Torderel.Irw.ProjectInventory")]
		[Browsable(true)]
		public int? FilialNr {
			get { 
				return _FilialNr; 
			}
			set { 
				if (_FilialNr == value) { 
					return; 	
				}
				_FilialNr = value;
				NotifyPropertyChanged("FilialNr");
			}
		}
	

		/// <summary>
		/// Return a new object of the same type with the values of this object
		/// </summary>
		public IAnlInventarSofortAbgangView Clone() {
		    AnlInventarSofortAbgangViewSmart copy = new AnlInventarSofortAbgangViewSmart();
		    Copy(copy, this);
		    return copy;
		}

		/// <summary>
		/// Return a deep copy of this object
		/// </summary>
		public IAnlInventarSofortAbgangView Copy() {
			AnlInventarSofortAbgangViewSmart copy = new AnlInventarSofortAbgangViewSmart();
			Copy(copy, this);
			return copy;
		}
		
		/// <summary>
		/// Indicates whether this object is equal to another
		/// </summary>
		public bool Equals(IAnlInventarSofortAbgangView item) {
			if (item == this) {
				return true;
			}
			return false;
		}

        /// <summary>
        /// Return the name for the property from its index
        /// </summary>
        public override string NameFromIndex(int propertyIndex) {
            return AnlInventarSofortAbgangViewConstants.NameFromIndex(propertyIndex);
        }
        
        /// <summary>
        /// Return the index for the property from its name
        /// </summary>
        public int IndexFromName(string propertyName) {
            return AnlInventarSofortAbgangViewConstants.IndexFromName(propertyName);
        }
    
        /// <summary>
        /// Returns or sets an object on an AnlInventarSofortAbgangViewSmart given a property name
        /// </summary>
	    [Browsable(false)]
	    public override object this[string index] {
	        get {
				return accessors.Value[index].Item1(this);
	        }
	        set {
				accessors.Value[index].Item2(this, value);
			}
	    }
	
        /// <summary>
        /// Returns or sets an object on an AnlInventarSofortAbgangViewSmart given an ordinal
        /// </summary>
	    [Browsable(false)]
	    public override object this[int index] {
	        get {
	            switch (index) {
	                case AnlInventarSofortAbgangViewConstants.MdtIdOrdinal:  return this.MdtId;
	                case AnlInventarSofortAbgangViewConstants.BereichOrdinal:  return this.Bereich;
	                case AnlInventarSofortAbgangViewConstants.WjIdOrdinal:  return this.WjId;
	                case AnlInventarSofortAbgangViewConstants.WgIdOrdinal:  return this.WgId;
	                case AnlInventarSofortAbgangViewConstants.StatusOrdinal:  return this.Status;
	                case AnlInventarSofortAbgangViewConstants.InventarNrOrdinal:  return this.InventarNr;
	                case AnlInventarSofortAbgangViewConstants.InventarBezOrdinal:  return this.InventarBez;
	                case AnlInventarSofortAbgangViewConstants.AhkBetragWjEndOrdinal:  return this.AhkBetragWjEnd;
	                case AnlInventarSofortAbgangViewConstants.AhkDatumOrdinal:  return this.AhkDatum;
	                case AnlInventarSofortAbgangViewConstants.GesNdOrdinal:  return this.GesNd;
	                case AnlInventarSofortAbgangViewConstants.AfAArtOrdinal:  return this.AfAArt;
	                case AnlInventarSofortAbgangViewConstants.KstNrOrdinal:  return this.KstNr;
	                case AnlInventarSofortAbgangViewConstants.KtrNrOrdinal:  return this.KtrNr;
	                case AnlInventarSofortAbgangViewConstants.KontoNrOrdinal:  return this.KontoNr;
	                case AnlInventarSofortAbgangViewConstants.StWertWjEndOrdinal:  return this.StWertWjEnd;
	                case AnlInventarSofortAbgangViewConstants.FilialNrOrdinal:  return this.FilialNr;
	                default: return null;
	            }
	        }
	        set {
	            switch (index) {
	                case AnlInventarSofortAbgangViewConstants.MdtIdOrdinal:  this.MdtId = (int)value; break;
	                case AnlInventarSofortAbgangViewConstants.BereichOrdinal:  this.Bereich = (short)value; break;
	                case AnlInventarSofortAbgangViewConstants.WjIdOrdinal:  this.WjId = (short)value; break;
	                case AnlInventarSofortAbgangViewConstants.WgIdOrdinal:  this.WgId = (int)value; break;
	                case AnlInventarSofortAbgangViewConstants.StatusOrdinal:  this.Status = (short?)value; break;
	                case AnlInventarSofortAbgangViewConstants.InventarNrOrdinal:  this.InventarNr = (string)value; break;
	                case AnlInventarSofortAbgangViewConstants.InventarBezOrdinal:  this.InventarBez = (string)value; break;
	                case AnlInventarSofortAbgangViewConstants.AhkBetragWjEndOrdinal:  this.AhkBetragWjEnd = (decimal)value; break;
	                case AnlInventarSofortAbgangViewConstants.AhkDatumOrdinal:  this.AhkDatum = (DateTime)value; break;
	                case AnlInventarSofortAbgangViewConstants.GesNdOrdinal:  this.GesNd = (int?)value; break;
	                case AnlInventarSofortAbgangViewConstants.AfAArtOrdinal:  this.AfAArt = (string)value; break;
	                case AnlInventarSofortAbgangViewConstants.KstNrOrdinal:  this.KstNr = (string)value; break;
	                case AnlInventarSofortAbgangViewConstants.KtrNrOrdinal:  this.KtrNr = (string)value; break;
	                case AnlInventarSofortAbgangViewConstants.KontoNrOrdinal:  this.KontoNr = (int)value; break;
	                case AnlInventarSofortAbgangViewConstants.StWertWjEndOrdinal:  this.StWertWjEnd = (decimal?)value; break;
	                case AnlInventarSofortAbgangViewConstants.FilialNrOrdinal:  this.FilialNr = (int?)value; break;
	                default: throw new InvalidOperationException("Unknown ordinal " + index);
	            }
	        }
	    }

        /// <summary>
        /// Return all properties within this object into an array
        /// </summary>
        public override object[] ToArray() {
            return new object[] {  
                 this.MdtId,  
                 this.Bereich,  
                 this.WjId,  
                 this.WgId,  
                 this.Status,  
                 this.InventarNr,  
                 this.InventarBez,  
                 this.AhkBetragWjEnd,  
                 this.AhkDatum,  
                 this.GesNd,  
                 this.AfAArt,  
                 this.KstNr,  
                 this.KtrNr,  
                 this.KontoNr,  
                 this.StWertWjEnd,  
                 this.FilialNr };
        }

        #endregion
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public AnlInventarSofortAbgangViewSmart() {
        }

        /// <summary>
        /// Initialize this instance based upon the data reader fields in order
        /// </summary>
        public override void Init(System.Data.IDataReader reader) {
			MdtId = reader.GetInt32(0);
			Bereich = reader.GetInt16(1);
			WjId = reader.GetInt16(2);
			WgId = reader.GetInt32(3);
			Status = reader.IsDBNull(4) ? (short?)null : reader.GetInt16(4);
			InventarNr = reader.GetString(5);
			InventarBez = reader.IsDBNull(6) ? null : reader.GetString(6);
			AhkBetragWjEnd = reader.GetDecimal(7);
			AhkDatum = reader.GetDateTime(8);
			GesNd = reader.IsDBNull(9) ? (int?)null : reader.GetInt32(9);
			AfAArt = reader.IsDBNull(10) ? null : reader.GetString(10);
			KstNr = reader.IsDBNull(11) ? null : reader.GetString(11);
			KtrNr = reader.IsDBNull(12) ? null : reader.GetString(12);
			KontoNr = reader.GetInt32(13);
			StWertWjEnd = reader.IsDBNull(14) ? (decimal?)null : reader.GetDecimal(14);
			FilialNr = reader.IsDBNull(15) ? (int?)null : reader.GetInt32(15);
        }
        
        public override void Init(System.Data.IDataReader reader, int[] fieldArray) {
			for (int i = 0; i < fieldArray.Length; i++) {
                int obj = fieldArray[i];
				switch (obj) {
					case 0: MdtId = reader.GetInt32(i);
						break;
					case 1: Bereich = reader.GetInt16(i);
						break;
					case 2: WjId = reader.GetInt16(i);
						break;
					case 3: WgId = reader.GetInt32(i);
						break;
					case 4: Status = reader.IsDBNull(i) ? (short?)null : reader.GetInt16(i);
						break;
					case 5: InventarNr = reader.GetString(i);
						break;
					case 6: InventarBez = reader.IsDBNull(i) ? null : reader.GetString(i);
						break;
					case 7: AhkBetragWjEnd = reader.GetDecimal(i);
						break;
					case 8: AhkDatum = reader.GetDateTime(i);
						break;
					case 9: GesNd = reader.IsDBNull(i) ? (int?)null : reader.GetInt32(i);
						break;
					case 10: AfAArt = reader.IsDBNull(i) ? null : reader.GetString(i);
						break;
					case 11: KstNr = reader.IsDBNull(i) ? null : reader.GetString(i);
						break;
					case 12: KtrNr = reader.IsDBNull(i) ? null : reader.GetString(i);
						break;
					case 13: KontoNr = reader.GetInt32(i);
						break;
					case 14: StWertWjEnd = reader.IsDBNull(i) ? (decimal?)null : reader.GetDecimal(i);
						break;
					case 15: FilialNr = reader.IsDBNull(i) ? (int?)null : reader.GetInt32(i);
						break;
				}
            }
        }

        /// <summary>
        /// Initialize this instance based upon another
        /// </summary>
        public void Init(IAnlInventarSofortAbgangView item) {
            Copy(this, item);
        }
    	
        /// <summary>
        /// Copies from one object to another
        /// </summary>
        static public void Copy(IAnlInventarSofortAbgangView dest, IAnlInventarSofortAbgangView src) {
			dest.MdtId = src.MdtId;
			dest.Bereich = src.Bereich;
			dest.WjId = src.WjId;
			dest.WgId = src.WgId;
			dest.Status = src.Status;
			dest.InventarNr = src.InventarNr;
			dest.InventarBez = src.InventarBez;
			dest.AhkBetragWjEnd = src.AhkBetragWjEnd;
			dest.AhkDatum = src.AhkDatum;
			dest.GesNd = src.GesNd;
			dest.AfAArt = src.AfAArt;
			dest.KstNr = src.KstNr;
			dest.KtrNr = src.KtrNr;
			dest.KontoNr = src.KontoNr;
			dest.StWertWjEnd = src.StWertWjEnd;
			dest.FilialNr = src.FilialNr;
        }
        
        /// <summary>
        /// Retrieves a comparer given a list of fields to sort by
        /// </summary>
        public static IComparer<T> GetComparer<T>(Torderel.Irw.Kernel.SortField[] sortFields)
		    where T: IAnlInventarSofortAbgangView
		{
		    return new AnlInventarSofortAbgangViewComparer<T>(sortFields);
		}		

    
        /// <summary>Returns a mapping of lazy accessors keyed off the name</summary>
        private static readonly Lazy<IDictionary<string, Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>>> accessors = new Lazy<IDictionary<string, Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>>>(()=>{
	        return new Dictionary<string, Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>>(Enum.GetNames(typeof(AnlInventarSofortAbgangViewConstants.PropertiesEnum)).Length) {
				{ "MdtId", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.MdtId, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.MdtId = (int)value) },
				{ "Bereich", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.Bereich, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.Bereich = (short)value) },
				{ "WjId", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.WjId, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.WjId = (short)value) },
				{ "WgId", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.WgId, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.WgId = (int)value) },
				{ "Status", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.Status, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.Status = (short?)value) },
				{ "InventarNr", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.InventarNr, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.InventarNr = (string)value) },
				{ "InventarBez", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.InventarBez, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.InventarBez = (string)value) },
				{ "AhkBetragWjEnd", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.AhkBetragWjEnd, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.AhkBetragWjEnd = (decimal)value) },
				{ "AhkDatum", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.AhkDatum, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.AhkDatum = (DateTime)value) },
				{ "GesNd", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.GesNd, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.GesNd = (int?)value) },
				{ "AfAArt", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.AfAArt, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.AfAArt = (string)value) },
				{ "KstNr", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.KstNr, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.KstNr = (string)value) },
				{ "KtrNr", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.KtrNr, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.KtrNr = (string)value) },
				{ "KontoNr", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.KontoNr, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.KontoNr = (int)value) },
				{ "StWertWjEnd", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.StWertWjEnd, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.StWertWjEnd = (decimal?)value) },
				{ "FilialNr", new Tuple<Func<AnlInventarSofortAbgangViewSmart, object>, Action<AnlInventarSofortAbgangViewSmart, object>>((AnlInventarSofortAbgangViewSmart smart) => smart.FilialNr, (AnlInventarSofortAbgangViewSmart smart, object value) => smart.FilialNr = (int?)value) }
			};
		}, true);

        #region AnlInventarSofortAbgangViewComparer
        /// <summary>
        /// Comparer for AnlInventarSofortAbgangViews
        /// </summary>    
        private sealed class AnlInventarSofortAbgangViewComparer<T> : IComparer<T> where T : IAnlInventarSofortAbgangView {
            private readonly Torderel.Irw.Kernel.SortField[] sortFields;
            private readonly int[] columnIndex;
            
            
            /// <summary>
            /// Constructs a comparer given a list of fields to sort by
            /// </summary>
            public AnlInventarSofortAbgangViewComparer(Torderel.Irw.Kernel.SortField[] fields) {
                sortFields = fields;
                int count = sortFields.Length;
                columnIndex = new int[count];
                for (int i=0; i<count; i++) {
                    columnIndex[i] = AnlInventarSofortAbgangViewConstants.IndexFromName(sortFields[i].PropertyName);
                }                
            }
    
            /// <summary>
            /// Comparison of objects
            /// </summary>
            /// <remarks>
            /// Comparison of AnlInventarSofortAbgangViews via given sortFields
            /// </remarks>
            public int Compare(T x, T y) {
                if (object.ReferenceEquals(x, y)) {
                    return 0;
                }

                int numFields = sortFields.Length;
                int comparison = 0;
            
                for (int i=0; i<numFields && comparison == 0; i++) {
                    int columnId = columnIndex[i];
                    switch (columnId) {
                        case AnlInventarSofortAbgangViewConstants.MdtIdOrdinal: {
                            comparison = x.MdtId.CompareTo(y.MdtId);
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.BereichOrdinal: {
                            comparison = x.Bereich.CompareTo(y.Bereich);
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.WjIdOrdinal: {
                            comparison = x.WjId.CompareTo(y.WjId);
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.WgIdOrdinal: {
                            comparison = x.WgId.CompareTo(y.WgId);
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.StatusOrdinal: {
                            comparison = x.Status == null ? (y.Status == null ? 0 : -1) : (y.Status == null ? 1 : x.Status.Value.CompareTo(y.Status.Value));
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.InventarNrOrdinal: {
                            comparison = x.InventarNr.CompareTo(y.InventarNr);
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.InventarBezOrdinal: {
                            comparison = x.InventarBez == null ? (y.InventarBez == null ? 0 : -1) : x.InventarBez.CompareTo(y.InventarBez);
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.AhkBetragWjEndOrdinal: {
                            comparison = x.AhkBetragWjEnd.CompareTo(y.AhkBetragWjEnd);
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.AhkDatumOrdinal: {
                            comparison = x.AhkDatum.CompareTo(y.AhkDatum);
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.GesNdOrdinal: {
                            comparison = x.GesNd == null ? (y.GesNd == null ? 0 : -1) : (y.GesNd == null ? 1 : x.GesNd.Value.CompareTo(y.GesNd.Value));
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.AfAArtOrdinal: {
                            comparison = x.AfAArt == null ? (y.AfAArt == null ? 0 : -1) : x.AfAArt.CompareTo(y.AfAArt);
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.KstNrOrdinal: {
                            comparison = x.KstNr == null ? (y.KstNr == null ? 0 : -1) : x.KstNr.CompareTo(y.KstNr);
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.KtrNrOrdinal: {
                            comparison = x.KtrNr == null ? (y.KtrNr == null ? 0 : -1) : x.KtrNr.CompareTo(y.KtrNr);
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.KontoNrOrdinal: {
                            comparison = x.KontoNr.CompareTo(y.KontoNr);
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.StWertWjEndOrdinal: {
                            comparison = x.StWertWjEnd == null ? (y.StWertWjEnd == null ? 0 : -1) : (y.StWertWjEnd == null ? 1 : x.StWertWjEnd.Value.CompareTo(y.StWertWjEnd.Value));
                            break;
                        }                        
                        case AnlInventarSofortAbgangViewConstants.FilialNrOrdinal: {
                            comparison = x.FilialNr == null ? (y.FilialNr == null ? 0 : -1) : (y.FilialNr == null ? 1 : x.FilialNr.Value.CompareTo(y.FilialNr.Value));
                            break;
                        }                        
                    }
                    if (comparison != 0 && sortFields[i].Direction == ListSortDirection.Descending) {
                        comparison = -comparison;
                    }
                }
                
                return comparison;
            }
        }
        #endregion

    
        #region AnlInventarSofortAbgangViewSmartTypeDescriptionProvider
        /// <summary>
        /// TypeDescriptionProvider for AnlInventarSofortAbgangViewSmart 
        /// </summary>
        private sealed class AnlInventarSofortAbgangViewSmartTypeDescriptionProvider : TypeDescriptionProvider {
            private readonly ICustomTypeDescriptor parentTypeDescriptor;
            private ICustomTypeDescriptor currentTypeDescriptor;

            /// <summary>
            /// Constructor to store current type descriptor and create our own
            /// </summary>
            public AnlInventarSofortAbgangViewSmartTypeDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(AnlInventarSofortAbgangViewSmart))) {
                parentTypeDescriptor = TypeDescriptor.GetProvider(typeof(AnlInventarSofortAbgangViewSmart)).GetTypeDescriptor(typeof(AnlInventarSofortAbgangViewSmart));
            }
            
            /// <summary>
            /// Retrieves current ICustomTypeDescriptor and ensures an instance of our own type descriptor exists
            /// </summary>
            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance) {
                return currentTypeDescriptor ?? (currentTypeDescriptor = new AnlInventarSofortAbgangViewSmartTypeDescriptor(parentTypeDescriptor));
            }
        }
        #endregion
        
        #region AnlInventarSofortAbgangViewSmartTypeDescriptor
        /// <summary>
        /// AnlInventarSofortAbgangViewSmartTypeDescriptor 
        /// </summary>
        private sealed class AnlInventarSofortAbgangViewSmartTypeDescriptor : CustomTypeDescriptor {
            /// <summary>
            /// Pass the ancestors type descriptor to our base
            /// </summary>
            public AnlInventarSofortAbgangViewSmartTypeDescriptor(ICustomTypeDescriptor parentTypeDescriptor) : base(parentTypeDescriptor) {}

            /// <summary>
            /// Replace definition of flagged properties with smart equivalent
            /// </summary>
            public override PropertyDescriptorCollection GetProperties() {
                PropertyDescriptorCollection pdc = base.GetProperties();
				List<PropertyDescriptor> list = new List<PropertyDescriptor>{
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, int>(pdc["MdtId"], (AnlInventarSofortAbgangViewSmart obj, int value) => obj.MdtId = value, (AnlInventarSofortAbgangViewSmart obj) => obj.MdtId),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, short>(pdc["Bereich"], (AnlInventarSofortAbgangViewSmart obj, short value) => obj.Bereich = value, (AnlInventarSofortAbgangViewSmart obj) => obj.Bereich),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, short>(pdc["WjId"], (AnlInventarSofortAbgangViewSmart obj, short value) => obj.WjId = value, (AnlInventarSofortAbgangViewSmart obj) => obj.WjId),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, int>(pdc["WgId"], (AnlInventarSofortAbgangViewSmart obj, int value) => obj.WgId = value, (AnlInventarSofortAbgangViewSmart obj) => obj.WgId),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, short?>(pdc["Status"], (AnlInventarSofortAbgangViewSmart obj, short? value) => obj.Status = value, (AnlInventarSofortAbgangViewSmart obj) => obj.Status),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, string>(pdc["InventarNr"], (AnlInventarSofortAbgangViewSmart obj, string value) => obj.InventarNr = value, (AnlInventarSofortAbgangViewSmart obj) => obj.InventarNr),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, string>(pdc["InventarBez"], (AnlInventarSofortAbgangViewSmart obj, string value) => obj.InventarBez = value, (AnlInventarSofortAbgangViewSmart obj) => obj.InventarBez),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, decimal>(pdc["AhkBetragWjEnd"], (AnlInventarSofortAbgangViewSmart obj, decimal value) => obj.AhkBetragWjEnd = value, (AnlInventarSofortAbgangViewSmart obj) => obj.AhkBetragWjEnd),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, DateTime>(pdc["AhkDatum"], (AnlInventarSofortAbgangViewSmart obj, DateTime value) => obj.AhkDatum = value, (AnlInventarSofortAbgangViewSmart obj) => obj.AhkDatum),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, int?>(pdc["GesNd"], (AnlInventarSofortAbgangViewSmart obj, int? value) => obj.GesNd = value, (AnlInventarSofortAbgangViewSmart obj) => obj.GesNd),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, string>(pdc["AfAArt"], (AnlInventarSofortAbgangViewSmart obj, string value) => obj.AfAArt = value, (AnlInventarSofortAbgangViewSmart obj) => obj.AfAArt),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, string>(pdc["KstNr"], (AnlInventarSofortAbgangViewSmart obj, string value) => obj.KstNr = value, (AnlInventarSofortAbgangViewSmart obj) => obj.KstNr),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, string>(pdc["KtrNr"], (AnlInventarSofortAbgangViewSmart obj, string value) => obj.KtrNr = value, (AnlInventarSofortAbgangViewSmart obj) => obj.KtrNr),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, int>(pdc["KontoNr"], (AnlInventarSofortAbgangViewSmart obj, int value) => obj.KontoNr = value, (AnlInventarSofortAbgangViewSmart obj) => obj.KontoNr),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, decimal?>(pdc["StWertWjEnd"], (AnlInventarSofortAbgangViewSmart obj, decimal? value) => obj.StWertWjEnd = value, (AnlInventarSofortAbgangViewSmart obj) => obj.StWertWjEnd),
				    new SmartObjectPropertyDescriptor<AnlInventarSofortAbgangViewSmart, int?>(pdc["FilialNr"], (AnlInventarSofortAbgangViewSmart obj, int? value) => obj.FilialNr = value, (AnlInventarSofortAbgangViewSmart obj) => obj.FilialNr)
				};
				return new PropertyDescriptorCollection(list.ToArray(), true);
            }
        }
        #endregion

    }
}
