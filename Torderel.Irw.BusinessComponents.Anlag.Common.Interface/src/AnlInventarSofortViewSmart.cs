namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Json;
	using System.Xml.Serialization;
	using System.Data;
	using System.Data.SqlTypes;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Framework.Dataelements;
	using Torderel.Irw.Kernel;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;
	using System.CodeDom.Compiler;
	/// <summary>
	/// Klasse für die Repräsentation der Datenbank-Abfrage von AnlInventarSofortView
	/// </summary>
	[Serializable]
	[DataContract]
	[System.ComponentModel.TypeDescriptionProvider(typeof(AnlInventarSofortViewSmartTypeDescriptionProvider))]
	[GeneratedCode("Cockpit", "")]
	[DBInfo(Alias="AnlInventarSofortView")]
	public sealed class AnlInventarSofortViewSmart : SmartDataObject, IAnlInventarSofortView, IBaseObject
	{
		private int _MdtId;
		private short _Bereich;
		private short _WjId;
		private int _WgId;
		private Nullable<short> _Status;
		private string _InventarNr;
		private string _InventarBez;
		private decimal _AhkBetragWjEnd;
		private System.DateTime _AhkDatum;
		private Nullable<int> _GesNd;
		private string _AfAArt;
		private string _KstNr;
		private string _KtrNr;
		private int _KontoNr;
		private Nullable<decimal> _StWertWjEnd;
		private Nullable<int> _FilialNr;

		private static readonly System.Lazy<System.Collections.Generic.IDictionary<string, System.Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>>> accessors = new Lazy<IDictionary<string, Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>>>(() => new Dictionary<string, Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>>(System.Enum.GetNames(typeof(AnlInventarSofortViewConstants.PropertiesEnum)).Length)
		{
			{ "MdtId", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.MdtId, (smart, value) => smart.MdtId = (int)value) },
			{ "Bereich", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.Bereich, (smart, value) => smart.Bereich = (short)value) },
			{ "WjId", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.WjId, (smart, value) => smart.WjId = (short)value) },
			{ "WgId", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.WgId, (smart, value) => smart.WgId = (int)value) },
			{ "Status", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.Status, (smart, value) => smart.Status = (Nullable<short>)value) },
			{ "InventarNr", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.InventarNr, (smart, value) => smart.InventarNr = (string)value) },
			{ "InventarBez", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.InventarBez, (smart, value) => smart.InventarBez = (string)value) },
			{ "AhkBetragWjEnd", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.AhkBetragWjEnd, (smart, value) => smart.AhkBetragWjEnd = (decimal)value) },
			{ "AhkDatum", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.AhkDatum, (smart, value) => smart.AhkDatum = (System.DateTime)value) },
			{ "GesNd", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.GesNd, (smart, value) => smart.GesNd = (Nullable<int>)value) },
			{ "AfAArt", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.AfAArt, (smart, value) => smart.AfAArt = (string)value) },
			{ "KstNr", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.KstNr, (smart, value) => smart.KstNr = (string)value) },
			{ "KtrNr", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.KtrNr, (smart, value) => smart.KtrNr = (string)value) },
			{ "KontoNr", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.KontoNr, (smart, value) => smart.KontoNr = (int)value) },
			{ "StWertWjEnd", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.StWertWjEnd, (smart, value) => smart.StWertWjEnd = (Nullable<decimal>)value) },
			{ "FilialNr", new Tuple<Func<AnlInventarSofortViewSmart, object>, Action<AnlInventarSofortViewSmart, object>>(smart => smart.FilialNr, (smart, value) => smart.FilialNr = (Nullable<int>)value) }
		}, true);
		
		/// <summary>
		/// SortField comparer
		/// </summary>
		private sealed class AnlInventarSofortViewComparer<T> : IComparer<T> where T : IAnlInventarSofortView
		{
			private readonly SortField[] sortFields;
			private readonly int[] columnIndex;
			
			public AnlInventarSofortViewComparer(SortField[] fields)
			{
				this.sortFields = fields;
				int length = sortFields.Length;
				this.columnIndex = new int[length];
				for (int i = 0; i < length; i++)
				{
					this.columnIndex[i] = AnlInventarSofortViewConstants.IndexFromName(sortFields[i].PropertyName);
				}
			}
			
			public int Compare(T x, T y)
			{
				if (object.ReferenceEquals(x, y))
				{
					return 0;
				}
		
				int length = sortFields.Length;
				int comparer = 0;
				for (int i = 0; i < length && comparer == 0; i++)
				{
					switch (this.columnIndex[i])
					{
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.MdtId:
							comparer = x.MdtId.CompareTo(y.MdtId);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.Bereich:
							comparer = x.Bereich.CompareTo(y.Bereich);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.WjId:
							comparer = x.WjId.CompareTo(y.WjId);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.WgId:
							comparer = x.WgId.CompareTo(y.WgId);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.Status:
							comparer = Nullable.Compare<short>(x.Status, y.Status);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.InventarNr:
							comparer = x.InventarNr.CompareTo(y.InventarNr);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.InventarBez:
							comparer = x.InventarBez != null ? x.InventarBez.CompareTo(y.InventarBez) : (y.InventarBez != null ? -1 : 0);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.AhkBetragWjEnd:
							comparer = x.AhkBetragWjEnd.CompareTo(y.AhkBetragWjEnd);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.AhkDatum:
							comparer = x.AhkDatum.CompareTo(y.AhkDatum);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.GesNd:
							comparer = Nullable.Compare<int>(x.GesNd, y.GesNd);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.AfAArt:
							comparer = x.AfAArt != null ? x.AfAArt.CompareTo(y.AfAArt) : (y.AfAArt != null ? -1 : 0);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.KstNr:
							comparer = x.KstNr != null ? x.KstNr.CompareTo(y.KstNr) : (y.KstNr != null ? -1 : 0);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.KtrNr:
							comparer = x.KtrNr != null ? x.KtrNr.CompareTo(y.KtrNr) : (y.KtrNr != null ? -1 : 0);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.KontoNr:
							comparer = x.KontoNr.CompareTo(y.KontoNr);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.StWertWjEnd:
							comparer = Nullable.Compare<decimal>(x.StWertWjEnd, y.StWertWjEnd);
							break;
						case (int)AnlInventarSofortViewConstants.PropertiesEnum.FilialNr:
							comparer = Nullable.Compare<int>(x.FilialNr, y.FilialNr);
							break;
					}
					if ((comparer != 0) && (sortFields[i].Direction == ListSortDirection.Descending))
					{
						comparer = -comparer;
					}
				}
				return comparer;
			}
		}

		/// <summary>
		/// TypeDescriptionProvider for the object
		/// </summary>
		private sealed class AnlInventarSofortViewSmartTypeDescriptionProvider : TypeDescriptionProvider
		{
			private readonly ICustomTypeDescriptor parentTypeDescriptor;
			private ICustomTypeDescriptor currentTypeDescriptor;
			
			public AnlInventarSofortViewSmartTypeDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(AnlInventarSofortViewSmart)))
			{
				this.parentTypeDescriptor = TypeDescriptor.GetProvider(typeof(AnlInventarSofortViewSmart)).GetTypeDescriptor(typeof(AnlInventarSofortViewSmart));
			}
			
			public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
			{
				return (this.currentTypeDescriptor ?? (this.currentTypeDescriptor = new AnlInventarSofortViewSmartTypeDescriptor(parentTypeDescriptor)));
			}
		}

		/// <summary>
		/// Type descriptor for Anlag.Common.Interface.AnlInventarSofortViewSmart.
		/// </summary>
		private sealed class AnlInventarSofortViewSmartTypeDescriptor : CustomTypeDescriptor
		{
			public AnlInventarSofortViewSmartTypeDescriptor(ICustomTypeDescriptor parentTypeDescriptor) : base(parentTypeDescriptor)
			{}
			
			public override PropertyDescriptorCollection GetProperties()
			{
				PropertyDescriptorCollection baseProperties = base.GetProperties();
				var propertyList = new List<PropertyDescriptor>
				{
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, int>(baseProperties["MdtId"], (obj, value) => { obj.MdtId = value;}, (obj) => obj.MdtId),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, short>(baseProperties["Bereich"], (obj, value) => { obj.Bereich = value;}, (obj) => obj.Bereich),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, short>(baseProperties["WjId"], (obj, value) => { obj.WjId = value;}, (obj) => obj.WjId),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, int>(baseProperties["WgId"], (obj, value) => { obj.WgId = value;}, (obj) => obj.WgId),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, short?>(baseProperties["Status"], (obj, value) => { obj.Status = value;}, (obj) => obj.Status),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, string>(baseProperties["InventarNr"], (obj, value) => { obj.InventarNr = value;}, (obj) => obj.InventarNr),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, string>(baseProperties["InventarBez"], (obj, value) => { obj.InventarBez = value;}, (obj) => obj.InventarBez),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, decimal>(baseProperties["AhkBetragWjEnd"], (obj, value) => { obj.AhkBetragWjEnd = value;}, (obj) => obj.AhkBetragWjEnd),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, System.DateTime>(baseProperties["AhkDatum"], (obj, value) => { obj.AhkDatum = value;}, (obj) => obj.AhkDatum),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, int?>(baseProperties["GesNd"], (obj, value) => { obj.GesNd = value;}, (obj) => obj.GesNd),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, string>(baseProperties["AfAArt"], (obj, value) => { obj.AfAArt = value;}, (obj) => obj.AfAArt),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, string>(baseProperties["KstNr"], (obj, value) => { obj.KstNr = value;}, (obj) => obj.KstNr),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, string>(baseProperties["KtrNr"], (obj, value) => { obj.KtrNr = value;}, (obj) => obj.KtrNr),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, int>(baseProperties["KontoNr"], (obj, value) => { obj.KontoNr = value;}, (obj) => obj.KontoNr),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, decimal?>(baseProperties["StWertWjEnd"], (obj, value) => { obj.StWertWjEnd = value;}, (obj) => obj.StWertWjEnd),
					new SmartObjectPropertyDescriptor<AnlInventarSofortViewSmart, int?>(baseProperties["FilialNr"], (obj, value) => { obj.FilialNr = value;}, (obj) => obj.FilialNr)
				};
				return new PropertyDescriptorCollection(propertyList.ToArray(), true);
			}
		}
		/// <summary>
		/// Gets or sets MdtId.
		/// </summary>
		[Dataelement(818, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="MdtId")]
		[DisplayName("MdtId")]
		[ReadOnly(false)]
		[Browsable(false)]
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
		/// Gets or sets Bereich.
		/// </summary>
		[Dataelement(10113, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="Bereich")]
		[DisplayName("Bereich")]
		[ReadOnly(false)]
		[Browsable(false)]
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
		/// Gets or sets WjId.
		/// </summary>
		[Dataelement(446, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="WjId")]
		[DisplayName("WjId")]
		[ReadOnly(false)]
		[Browsable(false)]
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
		/// Gets or sets WgId.
		/// </summary>
		[Dataelement(1548, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="WgId")]
		[DisplayName("WgId")]
		[ReadOnly(false)]
		[Browsable(false)]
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
		/// Gets or sets Status.
		/// </summary>
		[DataMember(Name="Status")]
		[ReadOnly(false)]
		[Browsable(true)]
		public Nullable<short> Status
		{
			get
			{
				return _Status;
			}
			set
			{
				if (_Status == value)
				{
					return;
				}
				_Status = value;
				NotifyPropertyChanged("Status");
			}
		}

		/// <summary>
		/// Gets or sets InventarNr.
		/// </summary>
		[Dataelement(688, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="InventarNr")]
		[DisplayName("Inventar")]
		[ReadOnly(false)]
		[Browsable(true)]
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
		/// Gets or sets InventarBez.
		/// </summary>
		[Dataelement(575, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="InventarBez")]
		[DisplayName("Inventarbezeichnung")]
		[ReadOnly(false)]
		[Browsable(true)]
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
		/// Gets or sets AhkBetragWjEnd.
		/// </summary>
		[Dataelement(856, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="AhkBetragWjEnd")]
		[DisplayName("AHK Wj-Ende")]
		[ReadOnly(false)]
		[Browsable(true)]
		public decimal AhkBetragWjEnd
		{
			get
			{
				return _AhkBetragWjEnd;
			}
			set
			{
				if (_AhkBetragWjEnd == value)
				{
					return;
				}
				_AhkBetragWjEnd = value;
				NotifyPropertyChanged("AhkBetragWjEnd");
			}
		}

		/// <summary>
		/// Gets or sets AhkDatum.
		/// </summary>
		[Dataelement(12, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="AhkDatum")]
		[DisplayName("AHK-Datum")]
		[ReadOnly(false)]
		[Browsable(true)]
		public System.DateTime AhkDatum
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
		/// Gets or sets GesNd.
		/// </summary>
		[Dataelement(1602, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="GesNd")]
		[DisplayName("ND")]
		[ReadOnly(false)]
		[Browsable(true)]
		public Nullable<int> GesNd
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
		/// Gets or sets AfAArt.
		/// </summary>
		[Dataelement(462, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="AfAArt")]
		[DisplayName("AfA-Art")]
		[ReadOnly(false)]
		[Browsable(true)]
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
		/// Gets or sets KstNr.
		/// </summary>
		[Dataelement(1277, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="KstNr")]
		[DisplayName("KOST1")]
		[ReadOnly(false)]
		[Browsable(true)]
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

		/// <summary>
		/// Gets or sets KtrNr.
		/// </summary>
		[Dataelement(1153, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="KtrNr")]
		[DisplayName("KOST2")]
		[ReadOnly(false)]
		[Browsable(true)]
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
		/// Gets or sets KontoNr.
		/// </summary>
		[Dataelement(262, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="KontoNr")]
		[DisplayName("KontoNr")]
		[ReadOnly(false)]
		[Browsable(false)]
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
		/// Gets or sets StWertWjEnd.
		/// </summary>
		[Dataelement(10178, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="StWertWjEnd")]
		[DisplayName("BW Wj-Ende")]
		[ReadOnly(false)]
		[Browsable(true)]
		public Nullable<decimal> StWertWjEnd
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

		/// <summary>
		/// Gets or sets FilialNr.
		/// </summary>
		[Dataelement(415, "Torderel.Irw.ProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name="FilialNr")]
		[DisplayName("Filiale")]
		[ReadOnly(false)]
		[Browsable(true)]
		public Nullable<int> FilialNr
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
		/// Erzeugt eine neue Instanz
		/// </summary>
		public IAnlInventarSofortView Clone()
		{
			var clone = new AnlInventarSofortViewSmart();
			Copy(clone, this);
			return clone;
		}

		/// <summary>
		/// Erzeugt die Kopie dieses Objektes
		/// </summary>
		public IAnlInventarSofortView Copy()
		{
			var clone = new AnlInventarSofortViewSmart();
			Copy(clone, this);
		    return clone;
		}

		/// <summary>
		///  Test auf Gleichheit mit anderem Objekt
		/// </summary>
		public bool Equals(IAnlInventarSofortView item)
		{
			if(item == (IAnlInventarSofortView)this)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Name der Eigenschaft ueber den Index von <see cref="AnlInventarSofortViewConstants"/>
		/// </summary>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlInventarSofortViewConstants.NameFromIndex(propertyIndex);
		}

		/// <summary>
		/// Name der Eigenschaft ueber den Index von <see cref="AnlInventarSofortViewConstants"/>
		/// </summary>
		public int IndexFromName(string propertyName)
		{
			return AnlInventarSofortViewConstants.IndexFromName(propertyName);
		}

		/// <summary>
		/// Gibt die Eigenschaft <see cref="IDataObject"/> ueber den Namen zurueck/setzt diese
		/// </summary>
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

		/// <summary>
		/// Gibt die Eigenschaft <see cref="IDataObject"/> ueber den Index zurueck/setzt diese
		/// </summary>
		[Browsable(false)]
		public override object this[int index]
		{
			get
			{
				switch (index)
				{
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.MdtId:
						return this.MdtId;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.Bereich:
						return this.Bereich;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.WjId:
						return this.WjId;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.WgId:
						return this.WgId;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.Status:
						return this.Status;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.InventarNr:
						return this.InventarNr;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.InventarBez:
						return this.InventarBez;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.AhkBetragWjEnd:
						return this.AhkBetragWjEnd;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.AhkDatum:
						return this.AhkDatum;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.GesNd:
						return this.GesNd;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.AfAArt:
						return this.AfAArt;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.KstNr:
						return this.KstNr;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.KtrNr:
						return this.KtrNr;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.KontoNr:
						return this.KontoNr;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.StWertWjEnd:
						return this.StWertWjEnd;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.FilialNr:
						return this.FilialNr;
				}
				return null;
			}
			set
			{
				switch(index)
				{
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.MdtId:
						this.MdtId = (int)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.Bereich:
						this.Bereich = (short)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.WjId:
						this.WjId = (short)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.WgId:
						this.WgId = (int)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.Status:
						this.Status = (Nullable<short>)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.InventarNr:
						this.InventarNr = (string)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.InventarBez:
						this.InventarBez = (string)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.AhkBetragWjEnd:
						this.AhkBetragWjEnd = (decimal)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.AhkDatum:
						this.AhkDatum = (System.DateTime)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.GesNd:
						this.GesNd = (Nullable<int>)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.AfAArt:
						this.AfAArt = (string)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.KstNr:
						this.KstNr = (string)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.KtrNr:
						this.KtrNr = (string)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.KontoNr:
						this.KontoNr = (int)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.StWertWjEnd:
						this.StWertWjEnd = (Nullable<decimal>)value;
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.FilialNr:
						this.FilialNr = (Nullable<int>)value;
						break;
					default:
						throw new InvalidOperationException("Unknown ordinal " + index);
				}
			}
		}

		/// <summary>
		/// Gibt die Wertecollection als Array zurueck.
		/// </summary>
		public override object[] ToArray()
		{
			return new object[] { MdtId, Bereich, WjId, WgId, Status, InventarNr, InventarBez, AhkBetragWjEnd, AhkDatum, GesNd, AfAArt, KstNr, KtrNr, KontoNr, StWertWjEnd, FilialNr };
		}

		/// <summary>
		/// Liest die Werte aus einem IDataReader.
		/// </summary>
		public override void Init(IDataReader reader)
		{
			this.MdtId = reader.GetInt32(0);
			this.Bereich = reader.GetInt16(1);
			this.WjId = reader.GetInt16(2);
			this.WgId = reader.GetInt32(3);
			this.Status = (!reader.IsDBNull(4))?new Nullable<short>(reader.GetInt16(4)):default(Nullable<short>);
			this.InventarNr = reader.GetString(5);
			this.InventarBez = (reader.IsDBNull(6))?null:reader.GetString(6);
			this.AhkBetragWjEnd = reader.GetDecimal(7);
			this.AhkDatum = reader.GetDateTime(8);
			this.GesNd = (!reader.IsDBNull(9))?new Nullable<int>(reader.GetInt32(9)):default(Nullable<int>);
			this.AfAArt = (reader.IsDBNull(10))?null:reader.GetString(10);
			this.KstNr = (reader.IsDBNull(11))?null:reader.GetString(11);
			this.KtrNr = (reader.IsDBNull(12))?null:reader.GetString(12);
			this.KontoNr = reader.GetInt32(13);
			this.StWertWjEnd = (!reader.IsDBNull(14))?new Nullable<decimal>(reader.GetDecimal(14)):default(Nullable<decimal>);
			this.FilialNr = (!reader.IsDBNull(15))?new Nullable<int>(reader.GetInt32(15)):default(Nullable<int>);
		}

		/// <summary>
		/// Liest die Werte aus einem IDataReader.
		/// </summary>
		public override void Init(IDataReader reader, int[] fieldArray)
		{
			for (int i = 0; i < fieldArray.Length; i++)
			{
				switch(fieldArray[i])
				{
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.MdtId:
						this.MdtId = reader.GetInt32(i);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.Bereich:
						this.Bereich = reader.GetInt16(i);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.WjId:
						this.WjId = reader.GetInt16(i);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.WgId:
						this.WgId = reader.GetInt32(i);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.Status:
						this.Status = (!reader.IsDBNull(i))?new Nullable<short>(reader.GetInt16(i)):default(Nullable<short>);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.InventarNr:
						this.InventarNr = reader.GetString(i);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.InventarBez:
						this.InventarBez = (reader.IsDBNull(i))?null:reader.GetString(i);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.AhkBetragWjEnd:
						this.AhkBetragWjEnd = reader.GetDecimal(i);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.AhkDatum:
						this.AhkDatum = reader.GetDateTime(i);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.GesNd:
						this.GesNd = (!reader.IsDBNull(i))?new Nullable<int>(reader.GetInt32(i)):default(Nullable<int>);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.AfAArt:
						this.AfAArt = (reader.IsDBNull(i))?null:reader.GetString(i);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.KstNr:
						this.KstNr = (reader.IsDBNull(i))?null:reader.GetString(i);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.KtrNr:
						this.KtrNr = (reader.IsDBNull(i))?null:reader.GetString(i);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.KontoNr:
						this.KontoNr = reader.GetInt32(i);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.StWertWjEnd:
						this.StWertWjEnd = (!reader.IsDBNull(i))?new Nullable<decimal>(reader.GetDecimal(i)):default(Nullable<decimal>);
						break;
					case (int)AnlInventarSofortViewConstants.PropertiesEnum.FilialNr:
						this.FilialNr = (!reader.IsDBNull(i))?new Nullable<int>(reader.GetInt32(i)):default(Nullable<int>);
						break;
				}
			}
		}
		
		/// <summary>
		/// Kopiert den Inhalt eines anderen Objektes dieses types in das aktuelle Objekt.
		/// </summary>
		/// <param name="item">Quelle der Kopie </param>
		public void Init(IAnlInventarSofortView item)
		{
			Copy(this, item);
		}
		
		/// <summary>
		/// Copies the contents of a object from one instance to another
		/// </summary>
		/// <param name="dest">destination object</param>
		/// <param name="src">source object</param>
		public static void Copy(IAnlInventarSofortView dest, IAnlInventarSofortView src)
		{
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
		/// SortField-Comparer fuer die Sortierung
		/// </summary>
		/// <param name="sortFields">Feld der zu sortierenden Eigenschaften</param>
		public static IComparer<T> GetComparer<T>(SortField[] sortFields) where T : IAnlInventarSofortView
		{
			return new AnlInventarSofortViewComparer<T>(sortFields);
		}

	}
}
