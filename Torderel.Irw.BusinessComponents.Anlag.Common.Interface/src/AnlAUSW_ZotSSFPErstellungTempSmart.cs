namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Data;
	using System.Linq;
	using Torderel.Framework.Dataelements;
	using Torderel.Irw.Kernel;
	using Torderel.Framework.Data.Daly.DataObjects;
	
	#region Generated Smart
	[Serializable]
	[TypeDescriptionProvider(typeof(AnlAUSW_ZotSSFPErstellungTempSmartTypeDescriptionProvider))]
	[GeneratedCode("Cockpit", "")]
	[DBInfo(Alias="AnlAUSW_ZotSSFPErstellungTemp")]
	[System.Runtime.Serialization.DataContract]
	public sealed class AnlAUSW_ZotSSFPErstellungTempSmart : Torderel.Irw.Kernel.SmartDataObject, IAnlAUSW_ZotSSFPErstellungTemp
	{
		#region Fields
		private int? _ZotMdtId;
		private short? _ZotWjId;
		private int? _ZotNr;
		private int? _ZotMAX_Ebene;

		#endregion
		
		#region Domain-Specific

		[DataelementAttribute(818, "Torderel.Irw.ProjectInventory")]
		[System.ComponentModel.DisplayName("ZotMdtId")]
		[System.Runtime.Serialization.DataMember(Name="ZotMdtId")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[Browsable(true), ReadOnly(false)]
		public int? ZotMdtId 
		{
			get { return _ZotMdtId; }
			set
			{
				if (Nullable.Equals(_ZotMdtId, value))
					return;
				_ZotMdtId = value;
				NotifyPropertyChanged("ZotMdtId");
			}
		}

		[DataelementAttribute(446, "Torderel.Irw.ProjectInventory")]
		[System.ComponentModel.DisplayName("ZotWjId")]
		[System.Runtime.Serialization.DataMember(Name="ZotWjId")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[Browsable(true), ReadOnly(false)]
		public short? ZotWjId 
		{
			get { return _ZotWjId; }
			set
			{
				if (Nullable.Equals(_ZotWjId, value))
					return;
				_ZotWjId = value;
				NotifyPropertyChanged("ZotWjId");
			}
		}

		[DataelementAttribute(554, "Torderel.Irw.ProjectInventory")]
		[System.ComponentModel.DisplayName("ZotNr")]
		[System.Runtime.Serialization.DataMember(Name="ZotNr")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[Browsable(true), ReadOnly(false)]
		public int? ZotNr 
		{
			get { return _ZotNr; }
			set
			{
				if (Nullable.Equals(_ZotNr, value))
					return;
				_ZotNr = value;
				NotifyPropertyChanged("ZotNr");
			}
		}

		[DataelementAttribute(243, "Torderel.Irw.ProjectInventory")]
		[System.ComponentModel.DisplayName("ZotMAX_Ebene")]
		[System.Runtime.Serialization.DataMember(Name="ZotMAX_Ebene")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[Browsable(true), ReadOnly(false)]
		public int? ZotMAX_Ebene 
		{
			get { return _ZotMAX_Ebene; }
			set
			{
				if (Nullable.Equals(_ZotMAX_Ebene, value))
					return;
				_ZotMAX_Ebene = value;
				NotifyPropertyChanged("ZotMAX_Ebene");
			}
		}
		#endregion


		
		#region Framework

		#region Clone
    	public IAnlAUSW_ZotSSFPErstellungTemp Clone()
    	{
			var newInstance = new AnlAUSW_ZotSSFPErstellungTempSmart();
			AnlAUSW_ZotSSFPErstellungTempSmart.Copy(newInstance,this);
		   	return newInstance;
		}
		#endregion

		#region Copy
        
		/// <summary>
    	/// Erstellt einen flachen Klon der aktuellen Instanz
    	/// </summary>		    
		public IAnlAUSW_ZotSSFPErstellungTemp Copy()
    	{
			var newInstance = new AnlAUSW_ZotSSFPErstellungTempSmart();
			AnlAUSW_ZotSSFPErstellungTempSmart.Copy(newInstance,this);
		   	return newInstance;
		}
		#endregion
		public bool Equals(IAnlAUSW_ZotSSFPErstellungTemp item)
		{
			if(object.ReferenceEquals(item, this))
				return true;
			return false;
		}
		#endregion
		

		#region Accessor
		/// <summary>
		/// Returns the property name with the given index.
		/// </summary>
		public override String NameFromIndex(int propertyIndex)
		{
			return AnlAUSW_ZotSSFPErstellungTempConstants.NameFromIndex(propertyIndex);
		}
		
		/// <summary>
		/// Returns the index for the given property name (for accessing the values).
		/// </summary>
		public int IndexFromName(String propertyName)
		{
			return AnlAUSW_ZotSSFPErstellungTempConstants.IndexFromName(propertyName);
		}
		
		/// <summary>
		/// zugriff auf Wert ber indexer name
		/// </summary>
		[Browsable(false)]		
		public override Object this[string index]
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
		/// Zugriff auf Wert ber Indexer index
		/// </summary>
		[Browsable(false)]		
		public override Object this[int index]
		{
			get
			{
				switch (index)
				{
   	 				case 0:
						return ZotMdtId;
					case 1:
						return ZotWjId;
					case 2:
						return ZotNr;
					case 3:
						return ZotMAX_Ebene;
					default:
						return null;
				}
			}
			set
			{
				switch (index)
				{
   	 				case 0:
						ZotMdtId = (int?)value;
						break;
					case 1:
						ZotWjId = (short?)value;
						break;
					case 2:
						ZotNr = (int?)value;
						break;
					case 3:
						ZotMAX_Ebene = (int?)value;
						break;
					default:
						throw new InvalidOperationException("Unknown ordinal " + index);
				}
			}
		}
		
		/// <summary>
		/// Gibt ein Array der Objektattribute zurck
		/// </summary>
		public override Object[] ToArray()
		{
			return new Object[] {
					ZotMdtId,
					ZotWjId,
					ZotNr,
					ZotMAX_Ebene
			};
		}
		#endregion
		
		#region Member

		/// <summary>
		/// Initialisieren des Objekts mit den Werten des Readers
		/// </summary>
		/// <param name="reader">Datenreader zum Inhalt des Objektes</param>
		public override void Init(IDataReader reader)
		{
			ZotMdtId = reader.IsDBNull(0) ? (int?)null : reader.GetInt32(0);			ZotWjId = reader.IsDBNull(1) ? (short?)null : reader.GetInt16(1);			ZotNr = reader.IsDBNull(2) ? (int?)null : reader.GetInt32(2);			ZotMAX_Ebene = reader.IsDBNull(3) ? (int?)null : reader.GetInt32(3);		}
		
		/// <summary>
		/// Initialisieren des Objekts mit den Werten des Readers ber Feldindex
		/// </summary>
		/// <param name="reader">Datenreader zum Inhalt des Objektes</param>
		/// <param name="fieldArray">Index des Felds innerhalb des Objektes</param>
		public override void Init(IDataReader reader, int[] fieldArray)
		{
			for(var readerIndex=0; readerIndex < fieldArray.Length; readerIndex++)
			{
				switch (fieldArray[readerIndex])
				{
        			case 0:
						ZotMdtId = reader.IsDBNull(readerIndex) ? (int?)null : reader.GetInt32(readerIndex);
						continue;
					case 1:
						ZotWjId = reader.IsDBNull(readerIndex) ? (short?)null : reader.GetInt16(readerIndex);
						continue;
					case 2:
						ZotNr = reader.IsDBNull(readerIndex) ? (int?)null : reader.GetInt32(readerIndex);
						continue;
					case 3:
						ZotMAX_Ebene = reader.IsDBNull(readerIndex) ? (int?)null : reader.GetInt32(readerIndex);
						continue;
				}
			}
		}
		
		/// <summary>
		/// kopieren der Werte des bergebenen Objektes in das aktuelle Objekt.
		/// </summary>		
		/// <param name="item">Objekt, von dem Werte kopiert werden sollen.</param>
		public void Init(IAnlAUSW_ZotSSFPErstellungTemp item)
		{
    		Copy(this, item);
    	}
    	
		/// <summary>
    	/// kopieren der Werte des bergebenen Objektes in ein anderes Objekt.
    	/// </summary>		
    	public static void Copy(IAnlAUSW_ZotSSFPErstellungTemp dest,IAnlAUSW_ZotSSFPErstellungTemp src)
    	{
			dest.ZotMdtId = src.ZotMdtId;
			dest.ZotWjId = src.ZotWjId;
			dest.ZotNr = src.ZotNr;
			dest.ZotMAX_Ebene = src.ZotMAX_Ebene;
		}
		#endregion
		
		#region Static Members
		
		/// <summary>
    	/// gibt einen Comparer zurck, der gemss Sortfeldern sortiert.
    	/// </summary>
    	/// <param name="sortFields">Felder der Sortierung</param>
		public static IComparer<T> GetComparer<T>(SortField[] sortFields)
		where T : IAnlAUSW_ZotSSFPErstellungTemp
		{
			return new AnlAUSW_ZotSSFPErstellungTempComparer<T>(sortFields);
		}
		#endregion
		#region Field-Accessors

		private static readonly Lazy<IDictionary<string, Tuple<Func<AnlAUSW_ZotSSFPErstellungTempSmart, object>, Action<AnlAUSW_ZotSSFPErstellungTempSmart, object>>>> accessors = new Lazy<IDictionary<string, Tuple<Func<AnlAUSW_ZotSSFPErstellungTempSmart, object>, Action<AnlAUSW_ZotSSFPErstellungTempSmart, object>>>>(() => new Dictionary<string, Tuple<Func<AnlAUSW_ZotSSFPErstellungTempSmart, object>, Action<AnlAUSW_ZotSSFPErstellungTempSmart, object>>>((Enum.GetNames(typeof(AnlAUSW_ZotSSFPErstellungTempConstants.PropertiesEnum)).Length)) {			{ "ZotMdtId", new Tuple<Func<AnlAUSW_ZotSSFPErstellungTempSmart, object>, Action<AnlAUSW_ZotSSFPErstellungTempSmart, object>>(smart => smart.ZotMdtId, (smart, value) => smart.ZotMdtId = (int?)value) },			{ "ZotWjId", new Tuple<Func<AnlAUSW_ZotSSFPErstellungTempSmart, object>, Action<AnlAUSW_ZotSSFPErstellungTempSmart, object>>(smart => smart.ZotWjId, (smart, value) => smart.ZotWjId = (short?)value) },			{ "ZotNr", new Tuple<Func<AnlAUSW_ZotSSFPErstellungTempSmart, object>, Action<AnlAUSW_ZotSSFPErstellungTempSmart, object>>(smart => smart.ZotNr, (smart, value) => smart.ZotNr = (int?)value) },			{ "ZotMAX_Ebene", new Tuple<Func<AnlAUSW_ZotSSFPErstellungTempSmart, object>, Action<AnlAUSW_ZotSSFPErstellungTempSmart, object>>(smart => smart.ZotMAX_Ebene, (smart, value) => smart.ZotMAX_Ebene = (int?)value) }		}, true);
		#endregion
		#region Comparer
		private sealed class AnlAUSW_ZotSSFPErstellungTempComparer<T> : IComparer<T>
		where T : IAnlAUSW_ZotSSFPErstellungTemp
		{
			private readonly SortField[] sortFields;
			private readonly int[] columnIndex;
			
			public AnlAUSW_ZotSSFPErstellungTempComparer(SortField[] fields)
			{
				sortFields = fields;
				var sortFieldCount = sortFields.Length;
				columnIndex = new int[sortFieldCount];
				for (var i = 0; i < sortFieldCount; i++)
				{
					columnIndex[i] = AnlAUSW_ZotSSFPErstellungTempConstants.IndexFromName(sortFields[i].PropertyName);
				}
			}
			
			public int Compare(T x, T y)
			{
				if (object.ReferenceEquals(x, y))
					return 0;
					
				var sortFieldCount = sortFields.Length;
				int result = 0;
                for (var i = 0; i < sortFieldCount && result == 0; i++)
                {
					switch (columnIndex[i])
					{
   	 					case 0:
							result = x.ZotMdtId.HasValue
								? y.ZotMdtId.HasValue ? x.ZotMdtId.Value.CompareTo(y.ZotMdtId.Value) : 1
								: y.ZotMdtId.HasValue ? -1 : 0;
							break;
						case 1:
							result = x.ZotWjId.HasValue
								? y.ZotWjId.HasValue ? x.ZotWjId.Value.CompareTo(y.ZotWjId.Value) : 1
								: y.ZotWjId.HasValue ? -1 : 0;
							break;
						case 2:
							result = x.ZotNr.HasValue
								? y.ZotNr.HasValue ? x.ZotNr.Value.CompareTo(y.ZotNr.Value) : 1
								: y.ZotNr.HasValue ? -1 : 0;
							break;
						case 3:
							result = x.ZotMAX_Ebene.HasValue
								? y.ZotMAX_Ebene.HasValue ? x.ZotMAX_Ebene.Value.CompareTo(y.ZotMAX_Ebene.Value) : 1
								: y.ZotMAX_Ebene.HasValue ? -1 : 0;
							break;
					}
					if (0 != result && sortFields[i].Direction == ListSortDirection.Descending)
						result = -result;
				}
				return result;
			}
		}
		#endregion
		#region TypeDescription

		private sealed class AnlAUSW_ZotSSFPErstellungTempSmartTypeDescriptionProvider : TypeDescriptionProvider
		{
			private readonly ICustomTypeDescriptor parentTypeDescriptor;
			private ICustomTypeDescriptor currentTypeDescriptor;
			
			public AnlAUSW_ZotSSFPErstellungTempSmartTypeDescriptionProvider()
			: base(TypeDescriptor.GetProvider(typeof(AnlAUSW_ZotSSFPErstellungTempSmart)))
			{
				parentTypeDescriptor = TypeDescriptor.GetProvider(typeof(AnlAUSW_ZotSSFPErstellungTempSmart)).GetTypeDescriptor(typeof(AnlAUSW_ZotSSFPErstellungTempSmart));
			}
			
			public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
			{
				return currentTypeDescriptor ?? (currentTypeDescriptor = new AnlAUSW_ZotSSFPErstellungTempSmartTypeDescriptor(parentTypeDescriptor));
			}
		}
		
		private sealed class AnlAUSW_ZotSSFPErstellungTempSmartTypeDescriptor : CustomTypeDescriptor
		{
			public AnlAUSW_ZotSSFPErstellungTempSmartTypeDescriptor(ICustomTypeDescriptor parentTypeDescriptor)
			: base(parentTypeDescriptor)
			{
			}

			public override PropertyDescriptorCollection GetProperties()
			{
				var baseProperties = base.GetProperties();
				var properties = new List<PropertyDescriptor>()
					{
						new SmartObjectPropertyDescriptor<AnlAUSW_ZotSSFPErstellungTempSmart, int?>(baseProperties["ZotMdtId"], (obj, value) => obj.ZotMdtId = value, obj => obj.ZotMdtId),
						new SmartObjectPropertyDescriptor<AnlAUSW_ZotSSFPErstellungTempSmart, short?>(baseProperties["ZotWjId"], (obj, value) => obj.ZotWjId = value, obj => obj.ZotWjId),
						new SmartObjectPropertyDescriptor<AnlAUSW_ZotSSFPErstellungTempSmart, int?>(baseProperties["ZotNr"], (obj, value) => obj.ZotNr = value, obj => obj.ZotNr),
						new SmartObjectPropertyDescriptor<AnlAUSW_ZotSSFPErstellungTempSmart, int?>(baseProperties["ZotMAX_Ebene"], (obj, value) => obj.ZotMAX_Ebene = value, obj => obj.ZotMAX_Ebene)
					};
				return new PropertyDescriptorCollection(properties.ToArray(),true);
			}
		}
		#endregion
	}
	#endregion
}
