using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Dataelements;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{

	/// <summary>
	/// Implementation of IAnlpAUSW_ZotErstellungTemp as smart object
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	[DataContract]
	[Serializable]
	[TypeDescriptionProvider(typeof(AnlpAUSW_ZotErstellungTempSmartTypeDescriptionProvider))]
	[DBInfo(Alias="AnlpAUSW_ZotErstellungTemp")]
	public sealed class AnlpAUSW_ZotErstellungTempSmart : SmartDataObject, IAnlpAUSW_ZotErstellungTemp, IBaseObject
	{
		Nullable<Int32> _ZotMdtId;
		Nullable<Int16> _ZotWjId;
		Nullable<Int32> _ZotNr;
		Nullable<Int32> _ZotMAX_Ebene;
		#region IAnlpAUSW_ZotErstellungTemp Members

		[Dataelement(818, "Torderel.Irw.ProjectInventory")]
		[Browsable(true)]
		[ReadOnly(false)]
		[DisplayName("ZotMdtId")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name = "ZotMdtId")]
		public Nullable<Int32> ZotMdtId
		{
			get
			{
				return _ZotMdtId;
			}
			set
			{
				if( _ZotMdtId != value )
				{
					_ZotMdtId = value;
					NotifyPropertyChanged("ZotMdtId");
				}
			}
		}
		[Dataelement(446, "Torderel.Irw.ProjectInventory")]
		[Browsable(true)]
		[ReadOnly(false)]
		[DisplayName("ZotWjId")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name = "ZotWjId")]
		public Nullable<Int16> ZotWjId
		{
			get
			{
				return _ZotWjId;
			}
			set
			{
				if( _ZotWjId != value )
				{
					_ZotWjId = value;
					NotifyPropertyChanged("ZotWjId");
				}
			}
		}
		[Dataelement(554, "Torderel.Irw.ProjectInventory")]
		[Browsable(true)]
		[ReadOnly(false)]
		[DisplayName("ZotNr")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name = "ZotNr")]
		public Nullable<Int32> ZotNr
		{
			get
			{
				return _ZotNr;
			}
			set
			{
				if( _ZotNr != value )
				{
					_ZotNr = value;
					NotifyPropertyChanged("ZotNr");
				}
			}
		}
		[Dataelement(243, "Torderel.Irw.ProjectInventory")]
		[Browsable(true)]
		[ReadOnly(false)]
		[DisplayName("ZotMAX_Ebene")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		[DataMember(Name = "ZotMAX_Ebene")]
		public Nullable<Int32> ZotMAX_Ebene
		{
			get
			{
				return _ZotMAX_Ebene;
			}
			set
			{
				if( _ZotMAX_Ebene != value )
				{
					_ZotMAX_Ebene = value;
					NotifyPropertyChanged("ZotMAX_Ebene");
				}
			}
		}
		public IAnlpAUSW_ZotErstellungTemp Clone()
		{
			AnlpAUSW_ZotErstellungTempSmart returnValue = new AnlpAUSW_ZotErstellungTempSmart();
			Copy(returnValue, this);
			return returnValue;
		}
		public IAnlpAUSW_ZotErstellungTemp Copy()
		{
			AnlpAUSW_ZotErstellungTempSmart returnValue = new AnlpAUSW_ZotErstellungTempSmart();
			Copy(returnValue, this);
			return returnValue;
		}
		public bool Equals(IAnlpAUSW_ZotErstellungTemp item)
		{
			if (ReferenceEquals(item, this)) return true;
			return false;
		}
		#endregion
		#region IBaseObject Members

		/// <summary>
		/// Get name of property by index
		/// </summary>
		/// <param name="propertyIndex">Property index</param>
		/// <returns>Property name</returns>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlpAUSW_ZotErstellungTempConstants.NameFromIndex(propertyIndex);
		}
		/// <summary>
		/// Get property index by name
		/// </summary>
		/// <param name="propertyName">Property name</param>
		/// <returns>Property index</returns>
		public int IndexFromName(string propertyName)
		{
			return AnlpAUSW_ZotErstellungTempConstants.IndexFromName(propertyName);
		}
		[Browsable(false)]
		public override object this[string index] {
			get {
				return accessors.Value[index].Item1(this);
			}
			set {
				accessors.Value[index].Item2(this, value);
			}
		}
		[Browsable(false)]
		public override object this[int index] {
			get {
				switch(index)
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
			set {
				switch(index)
				{
				case 0: 
					ZotMdtId = (Nullable<Int32>)value;
					break;
				case 1: 
					ZotWjId = (Nullable<Int16>)value;
					break;
				case 2: 
					ZotNr = (Nullable<Int32>)value;
					break;
				case 3: 
					ZotMAX_Ebene = (Nullable<Int32>)value;
					break;
				default: 
					throw new InvalidOperationException("Unknown ordinal " + index);
				}
			}
		}
		public override object[] ToArray()
		{
			return new object[] {ZotMdtId, ZotWjId, ZotNr, ZotMAX_Ebene};
		}
		public override void Init(IDataReader reader)
		{
			ZotMdtId = reader.IsDBNull(0) ? (Nullable<Int32>)null : reader.GetInt32(0);
			ZotWjId = reader.IsDBNull(1) ? (Nullable<Int16>)null : reader.GetInt16(1);
			ZotNr = reader.IsDBNull(2) ? (Nullable<Int32>)null : reader.GetInt32(2);
			ZotMAX_Ebene = reader.IsDBNull(3) ? (Nullable<Int32>)null : reader.GetInt32(3);
		}
		public override void Init(IDataReader reader, int[] fieldArray)
		{
			for (int i = 0; i < fieldArray.Length; i++)
			{
				int columnIndex = fieldArray[i];
				switch(columnIndex)
				{
				case 0: 
					ZotMdtId = reader.IsDBNull(i) ? (Nullable<Int32>)null : reader.GetInt32(i);
					break;
				case 1: 
					ZotWjId = reader.IsDBNull(i) ? (Nullable<Int16>)null : reader.GetInt16(i);
					break;
				case 2: 
					ZotNr = reader.IsDBNull(i) ? (Nullable<Int32>)null : reader.GetInt32(i);
					break;
				case 3: 
					ZotMAX_Ebene = reader.IsDBNull(i) ? (Nullable<Int32>)null : reader.GetInt32(i);
					break;
				
				}
			}
		}
	
		#endregion
		public void Init(IAnlpAUSW_ZotErstellungTemp item)
		{
			Copy(this, item);
		}
		/// <summary>
		/// Copy class data
		/// </summary>
		/// <param name="dest">IAnlpAUSW_ZotErstellungTemp destination object</param>
		/// <param name="src">IAnlpAUSW_ZotErstellungTemp source object</param>
		public static void Copy(IAnlpAUSW_ZotErstellungTemp dest, IAnlpAUSW_ZotErstellungTemp src)
		{
			dest.ZotMdtId = src.ZotMdtId;
			dest.ZotWjId = src.ZotWjId;
			dest.ZotNr = src.ZotNr;
			dest.ZotMAX_Ebene = src.ZotMAX_Ebene;
		}
		/// <summary>
		/// Comparer for sorting list
		/// </summary>
		/// <param name="sortFields">List of column index and direction</param>
		/// <returns>Item comparer</returns>
		public static System.Collections.Generic.IComparer<T> GetComparer<T>(SortField[] sortFields) where T : IAnlpAUSW_ZotErstellungTemp { 
			return new AnlpAUSW_ZotErstellungTempComparer<T>(sortFields); 
		}
		/// <summary>
		/// Generic comparer class
		/// </summary>
		private sealed class AnlpAUSW_ZotErstellungTempComparer<T> : System.Collections.Generic.IComparer<T> where T : IAnlpAUSW_ZotErstellungTemp
		{
			readonly int[] columnIndex;
			readonly SortField[] sortFields;
			#region Constructors	
			public AnlpAUSW_ZotErstellungTempComparer(SortField[] fields)
			{
				sortFields = fields;
				int fieldsCount = sortFields.Length;
				columnIndex = new int[fieldsCount];
				for (int i = 0; i < fieldsCount; i++) { columnIndex[i] = AnlpAUSW_ZotErstellungTempConstants.IndexFromName(sortFields[i].PropertyName); }
			}
			#endregion
			#region IComparer<T> interface
			/// <summary>
			/// Compares two items as required by the <see cref="IComparer{T}"/> inferface.
			/// </summary>
			/// <param name="x">The first item to compare.</param>
			/// <param name="y">The second item to compare.</param>
			/// <returns>> 0 if x is greater than y, == 0 if x is equal to y and &lt; 0 if x is less than y</returns>
			public int Compare(T x,T y)
			{
				if (object.ReferenceEquals(x, y)) return 0;
				int fieldsCount = sortFields.Length;
				int retVal = 0;
				for (int i = 0; i < fieldsCount && retVal == 0; i++) {
					switch(columnIndex[i]) {
					case  0: 
						retVal = Nullable.Compare(x.ZotMdtId, y.ZotMdtId);
						break;
					case  1: 
						retVal = Nullable.Compare(x.ZotWjId, y.ZotWjId);
						break;
					case  2: 
						retVal = Nullable.Compare(x.ZotNr, y.ZotNr);
						break;
					case  3: 
						retVal = Nullable.Compare(x.ZotMAX_Ebene, y.ZotMAX_Ebene);
						break;
					}
					if (retVal != 0 && sortFields[i].Direction == ListSortDirection.Descending) retVal = -retVal;
				}
				return retVal;
			}

			#endregion
		}
		#region Metadata
		#region TypeDescriptionProvider
		sealed class AnlpAUSW_ZotErstellungTempSmartTypeDescriptionProvider : TypeDescriptionProvider
		{
			readonly ICustomTypeDescriptor parentTypeDescriptor;
			ICustomTypeDescriptor currentTypeDescriptor;
			public AnlpAUSW_ZotErstellungTempSmartTypeDescriptionProvider()
				: base(TypeDescriptor.GetProvider(typeof(AnlpAUSW_ZotErstellungTempSmart)))
			{
				parentTypeDescriptor = TypeDescriptor.GetProvider(typeof(AnlpAUSW_ZotErstellungTempSmart)).GetTypeDescriptor(typeof(AnlpAUSW_ZotErstellungTempSmart));
			}
			public override ICustomTypeDescriptor GetTypeDescriptor(System.Type objectType, object instance)
			{
				return currentTypeDescriptor ?? (currentTypeDescriptor = new AnlpAUSW_ZotErstellungTempSmartTypeDescriptor(parentTypeDescriptor));
			}
		}
		sealed class AnlpAUSW_ZotErstellungTempSmartTypeDescriptor : CustomTypeDescriptor
		{
			public AnlpAUSW_ZotErstellungTempSmartTypeDescriptor(ICustomTypeDescriptor parentTypeDescriptor)
				: base(parentTypeDescriptor)
			{
			}
			public override PropertyDescriptorCollection GetProperties()
			{
				var coll = base.GetProperties();
				var list = new System.Collections.Generic.List<PropertyDescriptor>() { 
				new SmartObjectPropertyDescriptor<AnlpAUSW_ZotErstellungTempSmart, Nullable<Int32>>(coll["ZotMdtId"],(obj, value)=>obj.ZotMdtId=value, (obj)=>obj.ZotMdtId),
				new SmartObjectPropertyDescriptor<AnlpAUSW_ZotErstellungTempSmart, Nullable<Int16>>(coll["ZotWjId"],(obj, value)=>obj.ZotWjId=value, (obj)=>obj.ZotWjId),
				new SmartObjectPropertyDescriptor<AnlpAUSW_ZotErstellungTempSmart, Nullable<Int32>>(coll["ZotNr"],(obj, value)=>obj.ZotNr=value, (obj)=>obj.ZotNr),
				new SmartObjectPropertyDescriptor<AnlpAUSW_ZotErstellungTempSmart, Nullable<Int32>>(coll["ZotMAX_Ebene"],(obj, value)=>obj.ZotMAX_Ebene=value, (obj)=>obj.ZotMAX_Ebene),
				}; 
				return new PropertyDescriptorCollection(list.ToArray(), true);
			}
		}
		#endregion

		private static readonly Lazy<System.Collections.Generic.IDictionary<string, Tuple<Func<AnlpAUSW_ZotErstellungTempSmart, object>,Action<AnlpAUSW_ZotErstellungTempSmart, object>>>> accessors = 
			new Lazy<System.Collections.Generic.IDictionary<string, Tuple<Func<AnlpAUSW_ZotErstellungTempSmart, object>, Action<AnlpAUSW_ZotErstellungTempSmart, object>>>>(() => {
			var dictionary = new System.Collections.Generic.Dictionary<string, Tuple<Func<AnlpAUSW_ZotErstellungTempSmart, object>, Action<AnlpAUSW_ZotErstellungTempSmart, object>>>(Enum.GetNames(typeof (AnlpAUSW_ZotErstellungTempConstants.PropertiesEnum)).Length) {
				{ "ZotMdtId", Tuple.Create<Func<AnlpAUSW_ZotErstellungTempSmart, object>, Action<AnlpAUSW_ZotErstellungTempSmart, object>>(( AnlpAUSW_ZotErstellungTempSmart smart) => smart.ZotMdtId, ( AnlpAUSW_ZotErstellungTempSmart smart, object value) => smart.ZotMdtId=(Nullable<Int32>)value) },
				{ "ZotWjId", Tuple.Create<Func<AnlpAUSW_ZotErstellungTempSmart, object>, Action<AnlpAUSW_ZotErstellungTempSmart, object>>(( AnlpAUSW_ZotErstellungTempSmart smart) => smart.ZotWjId, ( AnlpAUSW_ZotErstellungTempSmart smart, object value) => smart.ZotWjId=(Nullable<Int16>)value) },
				{ "ZotNr", Tuple.Create<Func<AnlpAUSW_ZotErstellungTempSmart, object>, Action<AnlpAUSW_ZotErstellungTempSmart, object>>(( AnlpAUSW_ZotErstellungTempSmart smart) => smart.ZotNr, ( AnlpAUSW_ZotErstellungTempSmart smart, object value) => smart.ZotNr=(Nullable<Int32>)value) },
				{ "ZotMAX_Ebene", Tuple.Create<Func<AnlpAUSW_ZotErstellungTempSmart, object>, Action<AnlpAUSW_ZotErstellungTempSmart, object>>(( AnlpAUSW_ZotErstellungTempSmart smart) => smart.ZotMAX_Ebene, ( AnlpAUSW_ZotErstellungTempSmart smart, object value) => smart.ZotMAX_Ebene=(Nullable<Int32>)value) },
				
			};
			return dictionary;
		}
		, true);
		#endregion
	}
}
