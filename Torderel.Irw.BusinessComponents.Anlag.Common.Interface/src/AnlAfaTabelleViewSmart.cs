namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Framework.Dataelements;
	using Torderel.Irw.Kernel;
	/// <summary>
	/// Klasse von Smart
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	[DBInfo(Alias= "AnlAfaTabelleView")]
	[DataContract]
	[Serializable]
	[TypeDescriptionProvider(typeof(AnlAfaTabelleViewSmartTypeDescriptionProvider))]
	public sealed class AnlAfaTabelleViewSmart : SmartDataObject, IAnlAfaTabelleView, IBaseObject
	{
		/// <summary>
		/// Definition von AfaTabNr (ReadWrite)
		/// </summary>
		[DataMember(Name = "AfaTabNr")]
		[Dataelement(1560, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[ReadOnly(false)]
		[DisplayName("AfaTabNr")]
		[Browsable(false)]
		public int AfaTabNr 
		{
			get { return _AfaTabNr; }
			set { 
				if (_AfaTabNr != value)
				{
					_AfaTabNr = value;
					NotifyPropertyChanged("AfaTabNr");
				}
			}
		}
		/// <summary>
		/// Definition von WgTypBez (ReadWrite)
		/// </summary>
		[DataMember(Name = "WgTypBez")]
		[Dataelement(1122, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[ReadOnly(false)]
		[DisplayName("Anlagegut")]
		[Browsable(true)]
		public string WgTypBez 
		{
			get { return _WgTypBez; }
			set { 
				if (_WgTypBez != value)
				{
					_WgTypBez = value;
					NotifyPropertyChanged("WgTypBez");
				}
			}
		}
		/// <summary>
		/// Definition von Nd (ReadWrite)
		/// </summary>
		[DataMember(Name = "Nd")]
		[Dataelement(633, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[ReadOnly(false)]
		[DisplayName("Nutzungsdauer i. J.")]
		[Browsable(true)]
		public int? Nd 
		{
			get { return _Nd; }
			set { 
				if (_Nd != value)
				{
					_Nd = value;
					NotifyPropertyChanged("Nd");
				}
			}
		}
		/// <summary>
		/// Definition von NdBis (ReadWrite)
		/// </summary>
		[DataMember(Name = "NdBis")]
		[Dataelement(633, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[ReadOnly(false)]
		[DisplayName("Bis Nutzungsdauer i. J.")]
		[Browsable(true)]
		public int? NdBis 
		{
			get { return _NdBis; }
			set { 
				if (_NdBis != value)
				{
					_NdBis = value;
					NotifyPropertyChanged("NdBis");
				}
			}
		}
		/// <summary>
		/// Definition von AfaProz (ReadWrite)
		/// </summary>
		[DataMember(Name = "AfaProz")]
		[Dataelement(778, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[ReadOnly(false)]
		[DisplayName("Linearer AfA-Satz v.H.")]
		[Browsable(true)]
		public decimal? AfaProz 
		{
			get { return _AfaProz; }
			set { 
				if (_AfaProz != value)
				{
					_AfaProz = value;
					NotifyPropertyChanged("AfaProz");
				}
			}
		}
		/// <summary>
		/// Definition von AfaProzBis (ReadWrite)
		/// </summary>
		[DataMember(Name = "AfaProzBis")]
		[Dataelement(778, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[ReadOnly(false)]
		[DisplayName("Bis Linearer AfA-Satz v.H.")]
		[Browsable(true)]
		public decimal? AfaProzBis 
		{
			get { return _AfaProzBis; }
			set { 
				if (_AfaProzBis != value)
				{
					_AfaProzBis = value;
					NotifyPropertyChanged("AfaProzBis");
				}
			}
		}
		/// <summary>
		/// Definition von WgTypNr (ReadWrite)
		/// </summary>
		[DataMember(Name = "WgTypNr")]
		[Dataelement(462, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[ReadOnly(false)]
		[DisplayName("Lfd. Nr.")]
		[Browsable(true)]
		public string WgTypNr 
		{
			get { return _WgTypNr; }
			set { 
				if (_WgTypNr != value)
				{
					_WgTypNr = value;
					NotifyPropertyChanged("WgTypNr");
				}
			}
		}
		/// <summary>
		/// Definition von AfaTabBez (ReadWrite)
		/// </summary>
		[DataMember(Name = "AfaTabBez")]
		[Dataelement(1122, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[ReadOnly(false)]
		[DisplayName("AfA-Tabelle")]
		[Browsable(true)]
		public string AfaTabBez 
		{
			get { return _AfaTabBez; }
			set { 
				if (_AfaTabBez != value)
				{
					_AfaTabBez = value;
					NotifyPropertyChanged("AfaTabBez");
				}
			}
		}

		#region Public Methods

		/// <summary>
		/// Clonen des Objekts 
		/// </summary>
		/// <returns>geklontes Objekt</returns>
		public IAnlAfaTabelleView Clone()
		{
			AnlAfaTabelleViewSmart tmp = new AnlAfaTabelleViewSmart();
			AnlAfaTabelleViewSmart.Copy(tmp, this);
			return tmp;
		}
		
		/// <summary>
		/// Kopieren des Objekts
		/// </summary>
		/// <returns>kopiertes Objekt</returns>
		public IAnlAfaTabelleView Copy()
		{
			AnlAfaTabelleViewSmart tmp = new AnlAfaTabelleViewSmart();
			AnlAfaTabelleViewSmart.Copy(tmp, this);
			return tmp;
		}
		
		/// <summary>
		/// Vergleichen mit einem anderen Objekt
		/// </summary>
		/// <param name="item">Objekt mit dem verglichen wird</param>
		/// <returns>gleich?</returns>
		public bool Equals(IAnlAfaTabelleView item)
		{
			if (item == this) return true;
			return false;
		}
		
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlAfaTabelleViewConstants.NameFromIndex(propertyIndex);
		}
		
		public int IndexFromName(string propertyName)
		{
			return AnlAfaTabelleViewConstants.IndexFromName(propertyName); 
		}
		
		private static readonly Lazy<System.Collections.Generic.IDictionary<string, Tuple<Func<AnlAfaTabelleViewSmart, object>, Action<AnlAfaTabelleViewSmart, object>>>> accessors = new Lazy<IDictionary<string, Tuple<Func<AnlAfaTabelleViewSmart, object>, Action<AnlAfaTabelleViewSmart, object>>>>(() =>
			new Dictionary<string, Tuple<Func<AnlAfaTabelleViewSmart, object>, Action<AnlAfaTabelleViewSmart, object>>>(System.Enum.GetNames(typeof(AnlAfaTabelleViewConstants.PropertiesEnum)).Length)
			{
				{ "AfaTabNr", new Tuple<Func<AnlAfaTabelleViewSmart, object>, Action<AnlAfaTabelleViewSmart, object>>(smart => smart.AfaTabNr, (smart, value) => smart.AfaTabNr = (System.Int32)value)},
				{ "WgTypBez", new Tuple<Func<AnlAfaTabelleViewSmart, object>, Action<AnlAfaTabelleViewSmart, object>>(smart => smart.WgTypBez, (smart, value) => smart.WgTypBez = (System.String)value)},
				{ "Nd", new Tuple<Func<AnlAfaTabelleViewSmart, object>, Action<AnlAfaTabelleViewSmart, object>>(smart => smart.Nd, (smart, value) => smart.Nd = (System.Int32?)value)},
				{ "NdBis", new Tuple<Func<AnlAfaTabelleViewSmart, object>, Action<AnlAfaTabelleViewSmart, object>>(smart => smart.NdBis, (smart, value) => smart.NdBis = (System.Int32?)value)},
				{ "AfaProz", new Tuple<Func<AnlAfaTabelleViewSmart, object>, Action<AnlAfaTabelleViewSmart, object>>(smart => smart.AfaProz, (smart, value) => smart.AfaProz = (System.Decimal?)value)},
				{ "AfaProzBis", new Tuple<Func<AnlAfaTabelleViewSmart, object>, Action<AnlAfaTabelleViewSmart, object>>(smart => smart.AfaProzBis, (smart, value) => smart.AfaProzBis = (System.Decimal?)value)},
				{ "WgTypNr", new Tuple<Func<AnlAfaTabelleViewSmart, object>, Action<AnlAfaTabelleViewSmart, object>>(smart => smart.WgTypNr, (smart, value) => smart.WgTypNr = (System.String)value)},
				{ "AfaTabBez", new Tuple<Func<AnlAfaTabelleViewSmart, object>, Action<AnlAfaTabelleViewSmart, object>>(smart => smart.AfaTabBez, (smart, value) => smart.AfaTabBez = (System.String)value)},
			}, true);
		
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
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaTabNr: return this.AfaTabNr;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.WgTypBez: return this.WgTypBez;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.Nd: return this.Nd;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.NdBis: return this.NdBis;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaProz: return this.AfaProz;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaProzBis: return this.AfaProzBis;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.WgTypNr: return this.WgTypNr;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaTabBez: return this.AfaTabBez;
					default: return null;
				}
			}
			set
			{
				switch (index)
				{
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaTabNr: this.AfaTabNr = (System.Int32)value; break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.WgTypBez: this.WgTypBez = (System.String)value; break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.Nd: this.Nd = (System.Int32?)value; break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.NdBis: this.NdBis = (System.Int32?)value; break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaProz: this.AfaProz = (System.Decimal?)value; break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaProzBis: this.AfaProzBis = (System.Decimal?)value; break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.WgTypNr: this.WgTypNr = (System.String)value; break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaTabBez: this.AfaTabBez = (System.String)value; break;
					default: throw new System.InvalidOperationException("Unknown ordinal " + index);
				}
			}
		}

		public override object[] ToArray()
		{
			object[] rowValues = {
				this.AfaTabNr,
				this.WgTypBez,
				this.Nd,
				this.NdBis,
				this.AfaProz,
				this.AfaProzBis,
				this.WgTypNr,
				this.AfaTabBez
			};
			return rowValues;
		}

		public override void Init(System.Data.IDataReader reader)
		{
			this.AfaTabNr = reader.GetInt32(0);
			this.WgTypBez = reader.GetString(1);
			this.Nd = reader.IsDBNull(2) ? null : (System.Int32?)reader.GetInt32(2);
			this.NdBis = reader.IsDBNull(3) ? null : (System.Int32?)reader.GetInt32(3);
			this.AfaProz = reader.IsDBNull(4) ? null : (System.Decimal?)reader.GetDecimal(4);
			this.AfaProzBis = reader.IsDBNull(5) ? null : (System.Decimal?)reader.GetDecimal(5);
			this.WgTypNr = reader.GetString(6);
			this.AfaTabBez = reader.GetString(7);
		}

		public override void Init(System.Data.IDataReader reader, int[] fieldArray)
		{
			for (int i=0; i<fieldArray.Length; i++)
			{
				switch (fieldArray[i])
				{
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaTabNr: this.AfaTabNr = reader.GetInt32(i); break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.WgTypBez: this.WgTypBez = reader.GetString(i); break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.Nd: this.Nd = reader.IsDBNull(i) ? null : (System.Int32?)reader.GetInt32(i); break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.NdBis: this.NdBis = reader.IsDBNull(i) ? null : (System.Int32?)reader.GetInt32(i); break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaProz: this.AfaProz = reader.IsDBNull(i) ? null : (System.Decimal?)reader.GetDecimal(i); break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaProzBis: this.AfaProzBis = reader.IsDBNull(i) ? null : (System.Decimal?)reader.GetDecimal(i); break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.WgTypNr: this.WgTypNr = reader.GetString(i); break;
					case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaTabBez: this.AfaTabBez = reader.GetString(i); break;
				}
			}
		}

		public void Init(IAnlAfaTabelleView item)
		{
			AnlAfaTabelleViewSmart.Copy(this, item);
		}

		public static void Copy(IAnlAfaTabelleView dest, IAnlAfaTabelleView src)
		{
			{
				dest.AfaTabNr = src.AfaTabNr;
				dest.WgTypBez = src.WgTypBez;
				dest.Nd = src.Nd;
				dest.NdBis = src.NdBis;
				dest.AfaProz = src.AfaProz;
				dest.AfaProzBis = src.AfaProzBis;
				dest.WgTypNr = src.WgTypNr;
				dest.AfaTabBez = src.AfaTabBez;
			}
		}

		public static IComparer<T> GetComparer<T>(SortField[] sortFields) where T : IAnlAfaTabelleView
		{
			return new AnlAfaTabelleViewComparer<T>(sortFields);
		}

		#endregion 

		#region Private Variablen

		private int _AfaTabNr;

		private string _WgTypBez;

		private int? _Nd;

		private int? _NdBis;

		private decimal? _AfaProz;

		private decimal? _AfaProzBis;

		private string _WgTypNr;

		private string _AfaTabBez;

		#endregion

		#region Private Klassen

		private sealed class AnlAfaTabelleViewComparer<T> : IComparer<T> where T: IAnlAfaTabelleView
		{
			private readonly SortField[] sortFields;
			private readonly int[] columnIndex;

			public AnlAfaTabelleViewComparer(SortField[] fields)
			{
				sortFields = fields;
				int columnCount = sortFields.Length;
				columnIndex = new int[columnCount];

				for (int i=0; i<columnCount; i++)
				{
					columnIndex[i] = AnlAfaTabelleViewConstants.IndexFromName(sortFields[i].PropertyName);
				}
			}

			#region IComparer<T> Members

			public int Compare(T x, T y)
			{
				if (object.ReferenceEquals(x,y))
				{
					return 0;
				}

				int columnCount = sortFields.Length;
				int retValue = 0;

				for (int i = 0; i < columnCount && retValue == 0; i++)
				{
					int columnIndex = this.columnIndex[i];
					switch (columnIndex)
					{
				case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaTabNr:
                    retValue = x.AfaTabNr.CompareTo(y.AfaTabNr);
                    break;
				case (int)AnlAfaTabelleViewConstants.PropertiesEnum.WgTypBez:
                    retValue = x.WgTypBez.CompareTo(y.WgTypBez);
                    break;
				case (int)AnlAfaTabelleViewConstants.PropertiesEnum.Nd:
				retValue = ((x.Nd == null) ?
                            ((y.Nd == null) ? 0 : -1) :
                            (y.Nd == null) ? 1 : x.Nd.Value.CompareTo(y.Nd.Value));
                    break;
				case (int)AnlAfaTabelleViewConstants.PropertiesEnum.NdBis:
				retValue = ((x.NdBis == null) ?
                            ((y.NdBis == null) ? 0 : -1) :
                            (y.NdBis == null) ? 1 : x.NdBis.Value.CompareTo(y.NdBis.Value));
                    break;
				case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaProz:
				retValue = ((x.AfaProz == null) ?
                            ((y.AfaProz == null) ? 0 : -1) :
                            (y.AfaProz == null) ? 1 : x.AfaProz.Value.CompareTo(y.AfaProz.Value));
                    break;
				case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaProzBis:
				retValue = ((x.AfaProzBis == null) ?
                            ((y.AfaProzBis == null) ? 0 : -1) :
                            (y.AfaProzBis == null) ? 1 : x.AfaProzBis.Value.CompareTo(y.AfaProzBis.Value));
                    break;
				case (int)AnlAfaTabelleViewConstants.PropertiesEnum.WgTypNr:
                    retValue = x.WgTypNr.CompareTo(y.WgTypNr);
                    break;
				case (int)AnlAfaTabelleViewConstants.PropertiesEnum.AfaTabBez:
                    retValue = x.AfaTabBez.CompareTo(y.AfaTabBez);
                    break;
					}
				
					if (retValue != 0
						&& sortFields[i].Direction == ListSortDirection.Descending)
					{
						retValue = -retValue;
					}
				}

				return retValue;
			}

			#endregion
		}

		/// <summary>
		/// Type Descriptor Provider
		/// </summary>
		private sealed class AnlAfaTabelleViewSmartTypeDescriptionProvider : TypeDescriptionProvider
		{
			private ICustomTypeDescriptor currentTypeDescriptor;
			private readonly ICustomTypeDescriptor parentTypeDescriptor;

			/// <summary>
			/// Konstruktor
			/// </summary>
			public AnlAfaTabelleViewSmartTypeDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(AnlAfaTabelleViewSmart)))
			{
				parentTypeDescriptor = TypeDescriptor.GetProvider(typeof(AnlAfaTabelleViewSmart)).GetTypeDescriptor(typeof(AnlAfaTabelleViewSmart));
			}

			#region TypeDescriptionProvider Members

			public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
			{
				return currentTypeDescriptor ?? (currentTypeDescriptor = new AnlAfaTabelleViewSmartTypeDescriptor(parentTypeDescriptor));
			}

			#endregion
		}

		/// <summary>
		/// Type Descriptor
		/// </summary>
		private sealed class AnlAfaTabelleViewSmartTypeDescriptor : CustomTypeDescriptor
		{
			public AnlAfaTabelleViewSmartTypeDescriptor(ICustomTypeDescriptor parentTypeDescriptor)
				: base(parentTypeDescriptor)
			{
			}

			#region TypeDescriptor Members

			public override PropertyDescriptorCollection GetProperties()
			{
				PropertyDescriptorCollection baseCollection = base.GetProperties();
				List<PropertyDescriptor> newCollection = new List<PropertyDescriptor>
				{
					new SmartObjectPropertyDescriptor<AnlAfaTabelleViewSmart, System.Int32>(baseCollection["AfaTabNr"], (obj, value) => obj.AfaTabNr = value, (obj) => obj.AfaTabNr),
					new SmartObjectPropertyDescriptor<AnlAfaTabelleViewSmart, System.String>(baseCollection["WgTypBez"], (obj, value) => obj.WgTypBez = value, (obj) => obj.WgTypBez),
					new SmartObjectPropertyDescriptor<AnlAfaTabelleViewSmart, System.Int32?>(baseCollection["Nd"], (obj, value) => obj.Nd = value, (obj) => obj.Nd),
					new SmartObjectPropertyDescriptor<AnlAfaTabelleViewSmart, System.Int32?>(baseCollection["NdBis"], (obj, value) => obj.NdBis = value, (obj) => obj.NdBis),
					new SmartObjectPropertyDescriptor<AnlAfaTabelleViewSmart, System.Decimal?>(baseCollection["AfaProz"], (obj, value) => obj.AfaProz = value, (obj) => obj.AfaProz),
					new SmartObjectPropertyDescriptor<AnlAfaTabelleViewSmart, System.Decimal?>(baseCollection["AfaProzBis"], (obj, value) => obj.AfaProzBis = value, (obj) => obj.AfaProzBis),
					new SmartObjectPropertyDescriptor<AnlAfaTabelleViewSmart, System.String>(baseCollection["WgTypNr"], (obj, value) => obj.WgTypNr = value, (obj) => obj.WgTypNr),
					new SmartObjectPropertyDescriptor<AnlAfaTabelleViewSmart, System.String>(baseCollection["AfaTabBez"], (obj, value) => obj.AfaTabBez = value, (obj) => obj.AfaTabBez),
				};
				return new PropertyDescriptorCollection(newCollection.ToArray(), true);
			}

			#endregion
		}

		#endregion
	}
}
