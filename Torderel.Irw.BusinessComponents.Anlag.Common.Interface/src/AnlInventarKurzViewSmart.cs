using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Framework.Dataelements;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    // ******************************************************************************
    #region AnlInventarKurzViewSmart

    [Serializable()]
    [DataContract()]
    [TypeDescriptionProvider(typeof(AnlInventarKurzViewSmartTypeDescriptionProvider))]
	[GeneratedCodeAttribute("Cockpit","")]
    [DBInfo(Alias="AnlInventarKurzView")]
    public sealed class AnlInventarKurzViewSmart : Kernel.SmartDataObject, IAnlInventarKurzView, Kernel.IBaseObject
    {
        #region Properties

        #region MdtId

        [DisplayName("MdtId")]
        [DataMember(Name = "MdtId")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
	  [Dataelement(818, "Torderel.Irw.ProjectInventory")]
        [Browsable(false)]
        [ReadOnly(false)]
        public Int32 MdtId 
		{
            get { return _MdtId; }
            set 
            { 
                if (_MdtId == value) { return; }
                _MdtId = value;
                NotifyPropertyChanged("MdtId");
            }           
        }
            
        private Int32 _MdtId;
    
        #endregion //MdtId


        #region Bereich

        [DisplayName("Bereich")]
        [DataMember(Name = "Bereich")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
	  [Dataelement(10113, "Torderel.Irw.ProjectInventory")]
        [Browsable(false)]
        [ReadOnly(false)]
        public Int16 Bereich 
		{
            get { return _Bereich; }
            set 
            { 
                if (_Bereich == value) { return; }
                _Bereich = value;
                NotifyPropertyChanged("Bereich");
            }           
        }
            
        private Int16 _Bereich;
    
        #endregion //Bereich


        #region WjId

        [DisplayName("WjId")]
        [DataMember(Name = "WjId")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
	  [Dataelement(446, "Torderel.Irw.ProjectInventory")]
        [Browsable(false)]
        [ReadOnly(false)]
        public Int16 WjId 
		{
            get { return _WjId; }
            set 
            { 
                if (_WjId == value) { return; }
                _WjId = value;
                NotifyPropertyChanged("WjId");
            }           
        }
            
        private Int16 _WjId;
    
        #endregion //WjId


        #region WgId

        [DisplayName("WgId")]
        [DataMember(Name = "WgId")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
	  [Dataelement(1548, "Torderel.Irw.ProjectInventory")]
        [Browsable(false)]
        [ReadOnly(false)]
        public Int32 WgId 
		{
            get { return _WgId; }
            set 
            { 
                if (_WgId == value) { return; }
                _WgId = value;
                NotifyPropertyChanged("WgId");
            }           
        }
            
        private Int32 _WgId;
    
        #endregion //WgId


		#region KontoNr

        [DisplayName("Konto")]
        [DataMember(Name = "KontoNr")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
	  [Dataelement(262, "Torderel.Irw.ProjectInventory")]
        [Browsable(true)]
        [ReadOnly(false)]
        public Int32 KontoNr 
		{
            get { return _KontoNr; }
            set 
            { 
                if (_KontoNr == value) { return; }
                _KontoNr = value;
                NotifyPropertyChanged("KontoNr");
            }           
        }
            
        private Int32 _KontoNr;
    
        #endregion


        #region InventarNr

        [DisplayName("Inventar")]
        [DataMember(Name = "InventarNr")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
	  [Dataelement(688, "Torderel.Irw.ProjectInventory")]
        [Browsable(true)]
        [ReadOnly(false)]
        public String InventarNr 
		{
            get { return _InventarNr; }
            set 
            { 
                if (_InventarNr == value) { return; }
                _InventarNr = value;
                NotifyPropertyChanged("InventarNr");
            }           
        }
            
        private String _InventarNr;
    
        #endregion


        #region InventarBez

        [DisplayName("Inventarbezeichnung")]
        [DataMember(Name = "InventarBez")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
	  [Dataelement(575, "Torderel.Irw.ProjectInventory")]
        [Browsable(true)]
        [ReadOnly(false)]
        public String InventarBez 
		{
            get { return _InventarBez; }
            set 
            { 
                if (_InventarBez == value) { return; }
                _InventarBez = value;
                NotifyPropertyChanged("InventarBez");
            }           
        }
            
        private String _InventarBez;
    
        #endregion


        #region Un-implemented properties
        #endregion // Un-implemented properties

        #endregion //Properties


        #region Common methods
        #region Clone

        /// <summary>
        /// Creates a new <see cref="AnlInventarKurzViewSmart"/> object with the values of this one.
        /// </summary>
        /// <returns>The new <see cref="AnlInventarKurzViewSmart"/> object</returns>
        public IAnlInventarKurzView Clone()
        {
            AnlInventarKurzViewSmart smart = new AnlInventarKurzViewSmart();
            Copy(smart, this);
            return smart;
        }

        #endregion //Clone

        #region Copy

        /// <summary>
        /// Creates a copy of this <see cref="AnlInventarKurzViewSmart"/> object.
        /// </summary>
        /// <returns>The copy of this <see cref="AnlInventarKurzViewSmart"/> object</returns>
        public IAnlInventarKurzView Copy()
        {
            AnlInventarKurzViewSmart smart = new AnlInventarKurzViewSmart();
            Copy(smart, this);
            return smart;
        }

        #endregion //Copy
        #region Equals
		public bool Equals(IAnlInventarKurzView item)
		{
		    return object.ReferenceEquals(item, this);
		}
		#endregion
        #endregion //Common methods
        #region SmartObject methods

        #region NameFromIndex

        public override string NameFromIndex(int propertyIndex)
        {
            return AnlInventarKurzViewConstants.NameFromIndex(propertyIndex);
        }

        #endregion

        #region IndexFromName

        public int IndexFromName(string propertyName)
        {
            return AnlInventarKurzViewConstants.IndexFromName(propertyName);
        }

        #endregion

        private static readonly System.Lazy<IDictionary<string, Tuple<Func<AnlInventarKurzViewSmart, object>, Action<AnlInventarKurzViewSmart, object>>>> accessors =
            new System.Lazy<IDictionary<string, Tuple<Func<AnlInventarKurzViewSmart, object>, Action<AnlInventarKurzViewSmart, object>>>>(() => 
            {
               return new Dictionary<string, Tuple<Func<AnlInventarKurzViewSmart, object>, Action<AnlInventarKurzViewSmart, object>>>(Enum.GetNames(typeof(AnlInventarKurzViewConstants.PropertiesEnum)).Length)
                        {
                            { "MdtId", new Tuple<Func<AnlInventarKurzViewSmart, object>, Action<AnlInventarKurzViewSmart, object>>(smart => smart.MdtId, (smart, value) => smart.MdtId = ((Int32)value)) },
                            { "Bereich", new Tuple<Func<AnlInventarKurzViewSmart, object>, Action<AnlInventarKurzViewSmart, object>>(smart => smart.Bereich, (smart, value) => smart.Bereich = ((Int16)value)) },
                            { "WjId", new Tuple<Func<AnlInventarKurzViewSmart, object>, Action<AnlInventarKurzViewSmart, object>>(smart => smart.WjId, (smart, value) => smart.WjId = ((Int16)value)) },
                            { "WgId", new Tuple<Func<AnlInventarKurzViewSmart, object>, Action<AnlInventarKurzViewSmart, object>>(smart => smart.WgId, (smart, value) => smart.WgId = ((Int32)value)) },
                            { "KontoNr", new Tuple<Func<AnlInventarKurzViewSmart, object>, Action<AnlInventarKurzViewSmart, object>>(smart => smart.KontoNr, (smart, value) => smart.KontoNr = ((Int32)value)) },
                            { "InventarNr", new Tuple<Func<AnlInventarKurzViewSmart, object>, Action<AnlInventarKurzViewSmart, object>>(smart => smart.InventarNr, (smart, value) => smart.InventarNr = ((String)value)) },
                            { "InventarBez", new Tuple<Func<AnlInventarKurzViewSmart, object>, Action<AnlInventarKurzViewSmart, object>>(smart => smart.InventarBez, (smart, value) => smart.InventarBez = ((String)value)) },
                        };
            }, true);
        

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
        [Browsable(false)]
		public override Object this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0: return MdtId;
                    case 1: return Bereich;
                    case 2: return WjId;
                    case 3: return WgId;
                    case 4: return KontoNr;
                    case 5: return InventarNr;
                    case 6: return InventarBez;
                    default: return null;
                }
            }
            set
            {
                switch (index)
                {
                    case 0: MdtId = ((Int32)value); break;
                    case 1: Bereich = ((Int16)value); break;
                    case 2: WjId = ((Int16)value); break;
                    case 3: WgId = ((Int32)value); break;
                    case 4: KontoNr = ((Int32)value); break;
                    case 5: InventarNr = ((String)value); break;
                    case 6: InventarBez = ((String)value); break;
                    default:
                        throw new InvalidOperationException(String.Format("Unknown ordinal {0}", index));
                    
                }
            }
        }

        #region ToArray
        /// <summary>
        /// This method puts all properties of the <see cref="IAnlInventarKurzView"/> interface to an object array, ordered by their index
        /// </summary>
        /// <returns>An object array containing all properties</returns>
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
                       };
        }
        #endregion
        #region Init
        /// <summary>
        /// This method initializes all properties of the object inheriting from <see cref="IAnlInventarKurzView"/> with values from an <see cref="IDataReader"/> instance.
        /// In contrast to the init method with ordinals, this method uses **all** properties to get their value, using the ordinals defined 
		/// as constants in <see cref="AnlInventarKurzViewConstants"/>
        /// </summary>
        /// <param name="reader">The data reader to load the properties from</param>
        public override void Init(IDataReader reader)
        {
            MdtId = reader.GetInt32(0);
            Bereich = reader.GetInt16(1);
            WjId = reader.GetInt16(2);
            WgId = reader.GetInt32(3);
            KontoNr = reader.GetInt32(4);
            InventarNr = reader.GetString(5);
            InventarBez = reader.IsDBNull(6) ? null : reader.GetString(6);
        }
        
        /// <summary>
        /// This method initializes all properties of the object inheriting from <see cref="IAnlInventarKurzView"/> with values from an <see cref="IDataReader"/> instance.
        /// In contrast to the init method with names, this method uses the ordinals of the values the reader holds after executing a query. These ordinals must map to
        /// the ordinal values as defined in the <see cref="AnlInventarKurzViewConstants"/> class
        /// </summary>
        /// <param name="reader">The data reader to load the properties from</param>
        /// <param name="fieldArray">An array of ordinals mapping the ordinal of the IDataReader to the ordinal of the implementing object</param>
        public override void Init(IDataReader reader, int[] fieldArray)
        {
            for (int readerOrdinal = 0; readerOrdinal < fieldArray.Length; readerOrdinal++)
            {
                int fieldOrdinal = fieldArray[readerOrdinal];
                switch (fieldOrdinal)
                {
                    case 0: MdtId = reader.GetInt32(readerOrdinal); break;
                    case 1: Bereich = reader.GetInt16(readerOrdinal); break;
                    case 2: WjId = reader.GetInt16(readerOrdinal); break;
                    case 3: WgId = reader.GetInt32(readerOrdinal); break;
                    case 4: KontoNr = reader.GetInt32(readerOrdinal); break;
                    case 5: InventarNr = reader.GetString(readerOrdinal); break;
                    case 6: InventarBez = reader.IsDBNull(readerOrdinal) ? null : reader.GetString(readerOrdinal); break;
                }
            }
        }
        #endregion
        #region Init (IAnlInventarKurzView)
        /// <summary>
        /// Initializes all data store properties.
        /// </summary>
        public void Init(IAnlInventarKurzView item)
        {
			Copy(this, item);
        }
        #endregion
        #region Copy (IAnlInventarKurzView)
		/// <summary>
		/// Creates a deep copy of a <see cref="IAnlInventarKurzView" />
		/// </summary>
		/// <param name="dest">the destination object to be copied into</param>
		/// <param name="src">the source object to be copied from</param>
        public static void Copy(IAnlInventarKurzView dest, IAnlInventarKurzView src)
        {
			dest.MdtId = src.MdtId;
            dest.Bereich = src.Bereich;
            dest.WjId = src.WjId;
            dest.WgId = src.WgId;
            dest.KontoNr = src.KontoNr;
            dest.InventarNr = src.InventarNr;
            dest.InventarBez = src.InventarBez;

        }
        #endregion
        #region GetComparer (IAnlInventarKurzView)

        public static System.Collections.Generic.IComparer<T> GetComparer<T>(Kernel.SortField[] sortFields) where T : IAnlInventarKurzView
        {
            return new AnlInventarKurzViewComparer<T>(sortFields);
        }

        private sealed class AnlInventarKurzViewComparer<T> : IComparer<T> where T : IAnlInventarKurzView
        {
            private readonly Kernel.SortField[] sortFields;
            private readonly int[] columnIndex;

            public AnlInventarKurzViewComparer(Kernel.SortField[] fields)
            {
                sortFields = fields;

                int count = sortFields.Length;
                columnIndex = new int[count];
                for (int i = 0; i < count; i++)
                {
                    columnIndex[i] = AnlInventarKurzViewConstants.IndexFromName(sortFields[i].PropertyName);
                }
            }

            public int Compare(T x, T y)
            {
                if (ReferenceEquals(x, y)) return 0;
                int ret = 0;
                int count = sortFields.Length;
                for (int i = 0; i < count && ret == 0; i++)
                {
                    int index = columnIndex[i];

                    switch (index)
                    {
                        case 0:
                            {
                                Int32 a = x.MdtId;
                                ret = a.CompareTo(y.MdtId);
                                break;
                            }
                        case 1:
                            {
                                Int16 a = x.Bereich;
                                ret = a.CompareTo(y.Bereich);
                                break;
                            }
                        case 2:
                            {
                                Int16 a = x.WjId;
                                ret = a.CompareTo(y.WjId);
                                break;
                            }
                        case 3:
                            {
                                Int32 a = x.WgId;
                                ret = a.CompareTo(y.WgId);
                                break;
                            }
                        case 4:
                            {
                                Int32 a = x.KontoNr;
                                ret = a.CompareTo(y.KontoNr);
                                break;
                            }
                        case 5:
                            {
                                String a = x.InventarNr;
                                ret = a.CompareTo(y.InventarNr);
                                break;
                            }
                        case 6:
                            {
                                String a = x.InventarBez;
                                ret = a != null ? a.CompareTo(y.InventarBez) : y.InventarBez != null ? -1 : 0;
                                break;
                            }
                    }
                    if (ret != 0 && sortFields[i].Direction == ListSortDirection.Descending) ret = -ret;
                }
                return ret;
            }
        }
        #endregion

        #endregion


        #region TypeDescriptor

        private sealed class AnlInventarKurzViewSmartTypeDescriptionProvider : TypeDescriptionProvider
        {
            #region AnlInventarKurzViewSmartTypeDescriptionProvider (private constructor)

            private readonly ICustomTypeDescriptor parentTypeDescriptor;

            public AnlInventarKurzViewSmartTypeDescriptionProvider()
                : base(TypeDescriptor.GetProvider(typeof(AnlInventarKurzViewSmart)))
            {
                this.parentTypeDescriptor = TypeDescriptor.GetProvider(typeof(AnlInventarKurzViewSmart)).GetTypeDescriptor(typeof(AnlInventarKurzViewSmart));
            }


            #endregion
            #region GetTypeDescriptor (overridden from TypeDescriptionProvider)

            private ICustomTypeDescriptor currentTypeDescriptor = null;
            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
            {
                return currentTypeDescriptor ?? (currentTypeDescriptor = new AnlInventarKurzViewSmartTypeDescriptor(this.parentTypeDescriptor));
            }

            #endregion
        }

        private sealed class AnlInventarKurzViewSmartTypeDescriptor : CustomTypeDescriptor
        {
            public AnlInventarKurzViewSmartTypeDescriptor(ICustomTypeDescriptor parentTypeDescriptor) : base(parentTypeDescriptor)
            {
            }

            #region GetProperties (overridden from CustomTypeDescriptor)
            public override PropertyDescriptorCollection GetProperties()
            {
                var properties = base.GetProperties();
                // let the base class create the property descriptors findout which
                // attributes apply and then mess with them
                List<PropertyDescriptor> list = new List<PropertyDescriptor>();

                
                    list.Add(new Kernel.SmartObjectPropertyDescriptor<AnlInventarKurzViewSmart, Int32>(properties["MdtId"], 
                                                                                                    (obj, value) => obj.MdtId = value, 
                                                                                                    obj => obj.MdtId));
                    list.Add(new Kernel.SmartObjectPropertyDescriptor<AnlInventarKurzViewSmart, Int16>(properties["Bereich"], 
                                                                                                    (obj, value) => obj.Bereich = value, 
                                                                                                    obj => obj.Bereich));
                    list.Add(new Kernel.SmartObjectPropertyDescriptor<AnlInventarKurzViewSmart, Int16>(properties["WjId"], 
                                                                                                    (obj, value) => obj.WjId = value, 
                                                                                                    obj => obj.WjId));
                    list.Add(new Kernel.SmartObjectPropertyDescriptor<AnlInventarKurzViewSmart, Int32>(properties["WgId"], 
                                                                                                    (obj, value) => obj.WgId = value, 
                                                                                                    obj => obj.WgId));
                    list.Add(new Kernel.SmartObjectPropertyDescriptor<AnlInventarKurzViewSmart, Int32>(properties["KontoNr"], 
                                                                                                    (obj, value) => obj.KontoNr = value, 
                                                                                                    obj => obj.KontoNr));
                    list.Add(new Kernel.SmartObjectPropertyDescriptor<AnlInventarKurzViewSmart, String>(properties["InventarNr"], 
                                                                                                    (obj, value) => obj.InventarNr = value, 
                                                                                                    obj => obj.InventarNr));
                    list.Add(new Kernel.SmartObjectPropertyDescriptor<AnlInventarKurzViewSmart, String>(properties["InventarBez"], 
                                                                                                    (obj, value) => obj.InventarBez = value, 
                                                                                                    obj => obj.InventarBez));

				return new PropertyDescriptorCollection(list.ToArray(),true);
            }
            #endregion
        }
        #endregion


    }
    #endregion
}
