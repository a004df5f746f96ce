/*
 * Holds one record of five fields (MdtId, WjId, KontoVon, KontoBezeichnungKurz, Funktion) and
 * sends every write through the property setters. As a result, change notification fires only when
 * a value actually changes. A record can be filled by position from an IDataReader, from a reader
 * through a caller-supplied column-to-ordinal map, from another IAnlFtImportKonten through the
 * static Copy, or by ordinal or by name through the two indexers. The int indexer and the comparer
 * switch on the AnlFtImportKontenConstants.PropertiesEnum ordinals, while the string indexer uses
 * a lazily built dictionary of getter/setter delegates. A nested comparer orders records by a list
 * of SortField entries, and a nested type description provider replaces the reflected property
 * descriptors with delegate-backed ones for data binding.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Framework.Dataelements;
    using Torderel.Irw.Kernel;
    using OrdinalEnum = AnlFtImportKontenConstants.PropertiesEnum;

    /// <summary>
    /// The TypeDescriptionProvider attribute sends every TypeDescriptor query for this type through
    /// the nested provider below, so data binding sees the descriptors built in GetProperties.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [global::System.Runtime.Serialization.DataContractAttribute()]
    [global::System.Serializable]
    [DBInfo(Alias = "AnlFtImportKonten")]
    [global::System.ComponentModel.TypeDescriptionProvider(typeof(AnlFtImportKontenSmart.AnlFtImportKontenSmartTypeDescriptionProvider))]
    public sealed class AnlFtImportKontenSmart : global::Torderel.Irw.Kernel.SmartDataObject, IAnlFtImportKonten
    {
        #region Class fields

        /// <summary>
        /// The getters read these fields directly, but all writes go through the setters, including
        /// those from Init, Copy and both indexers, so each write is a potential change
        /// notification.
        /// </summary>
        private int _MdtId;
        private short _WjId;
        private int _KontoVon;
        private string _KontoBezeichnungKurz;
        private char _Funktion;

        #endregion

        #region Properties

        [global::System.Runtime.Serialization.DataMember(Name = "MdtId")]
        [global::System.ComponentModel.DisplayName("MdtId")]
        [Dataelement(818, "Torderel.Irw.ProjectInventory")]
        [global::System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.ReadOnly(false)]
        public int MdtId
        {
            get { return _MdtId; }
            set
            {
                // The inequality check stops a same-value assignment from raising
                // NotifyPropertyChanged; for example, setting MdtId to 5 twice in a row raises it
                // only once.
                if (_MdtId != value)
                {
                    _MdtId = value;

                    NotifyPropertyChanged("MdtId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMember(Name = "WjId")]
        [global::System.ComponentModel.DisplayName("WjId")]
        [Dataelement(446, "Torderel.Irw.ProjectInventory")]
        [global::System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.ReadOnly(false)]
        public short WjId
        {
            get { return _WjId; }
            set
            {
                if (_WjId != value)
                {
                    _WjId = value;

                    NotifyPropertyChanged("WjId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMember(Name = "KontoVon")]
        [global::System.ComponentModel.DisplayName("Konto")]
        [Dataelement(262, "Torderel.Irw.ProjectInventory")]
        [global::System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.ReadOnly(false)]
        public int KontoVon
        {
            get { return _KontoVon; }
            set
            {
                if (_KontoVon != value)
                {
                    _KontoVon = value;

                    NotifyPropertyChanged("KontoVon");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMember(Name = "KontoBezeichnungKurz")]
        [global::System.ComponentModel.DisplayName("Beschriftung")]
        [Dataelement(476, "Torderel.Irw.ProjectInventory")]
        [global::System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.ReadOnly(false)]
        public string KontoBezeichnungKurz
        {
            get { return _KontoBezeichnungKurz; }
            set
            {
                // String != compares by value, so assigning an equal but distinct string raises no
                // notification, while a change between null and non-null does.
                if (_KontoBezeichnungKurz != value)
                {
                    _KontoBezeichnungKurz = value;

                    NotifyPropertyChanged("KontoBezeichnungKurz");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMember(Name = "Funktion")]
        [global::System.ComponentModel.DisplayName("Funktion")]
        [Dataelement(440, "Torderel.Irw.ProjectInventory")]
        [global::System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.ReadOnly(false)]
        public char Funktion
        {
            get { return _Funktion; }
            set
            {
                if (_Funktion != value)
                {
                    _Funktion = value;

                    NotifyPropertyChanged("Funktion");
                }
            }
        }

        #endregion

        #region IImitateable

        /// <summary>
        /// Returns a new instance that holds the values of this object, like Copy.
        /// </summary>
        public IAnlFtImportKonten Clone()
        {
            var obj = new AnlFtImportKontenSmart();

            AnlFtImportKontenSmart.Copy(obj, this);

            return obj;
        }

        /// <summary>
        /// Creates a new instance and fills it through the static Copy, so the result holds the
        /// same five values but is a separate object.
        /// </summary>
        public IAnlFtImportKonten Copy()
        {
            var obj = new AnlFtImportKontenSmart();

            AnlFtImportKontenSmart.Copy(obj, this);

            return obj;
        }

        #endregion IImitateable

        #region IEquitable

        /// <summary>
        /// Compares by reference identity only: two distinct records with identical field values
        /// are not equal.
        /// </summary>
        public bool Equals(IAnlFtImportKonten item)
        {
            if (item == this) return true;

            return false;
        }

        #endregion IEquitable

        #region IBaseObject

        public override string NameFromIndex(int propertyIndex)
        {
            return AnlFtImportKontenConstants.NameFromIndex(propertyIndex);
        }

        public int IndexFromName(string propertyName)
        {
            return AnlFtImportKontenConstants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Looks the name up in _accessors using the dictionary's default case-sensitive comparer,
        /// so an unknown or differently cased name throws KeyNotFoundException. The setter unboxes
        /// to the exact field type, so writing a boxed int to "WjId" throws InvalidCastException.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public override object this[string index]
        {
            get
            {
                return _accessors.Value[index].Item1(this);
            }
            set
            {
                _accessors.Value[index].Item2(this, value);
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public override object this[int index]
        {
            get
            {
                // An ordinal that matches no case returns null here, whereas the setter below
                // throws for the same ordinal.
                switch ((OrdinalEnum)index)
                {
                    case OrdinalEnum.MdtId:
                        return MdtId;
                    case OrdinalEnum.WjId:
                        return WjId;
                    case OrdinalEnum.KontoVon:
                        return KontoVon;
                    case OrdinalEnum.KontoBezeichnungKurz:
                        return KontoBezeichnungKurz;
                    case OrdinalEnum.Funktion:
                        return Funktion;
                    default:
                        return null;
                }
            }
            set
            {
                // Each cast is an unboxing, so the value must be boxed as exactly the field's
                // type; null is accepted only for KontoBezeichnungKurz, and for the value-type
                // fields it throws NullReferenceException.
                switch ((OrdinalEnum)index)
                {
                    case OrdinalEnum.MdtId:
                        MdtId = (int)value;
                        break;
                    case OrdinalEnum.WjId:
                        WjId = (short)value;
                        break;
                    case OrdinalEnum.KontoVon:
                        KontoVon = (int)value;
                        break;
                    case OrdinalEnum.KontoBezeichnungKurz:
                        KontoBezeichnungKurz = (string)value;
                        break;
                    case OrdinalEnum.Funktion:
                        Funktion = (char)value;
                        break;
                    default:
                        throw new System.InvalidOperationException("Unknown ordinal " + index);
                }
            }
        }

        public override object[] ToArray()
        {
            // The element order matches the column positions that the first Init overload reads:
            // MdtId at 0 through Funktion at 4.
            return new object[] {MdtId, WjId, KontoVon, KontoBezeichnungKurz, Funktion};
        }

        /// <summary>
        /// Reads a fixed layout: columns 0 to 4 must hold MdtId, WjId, KontoVon,
        /// KontoBezeichnungKurz and Funktion in that order. Only column 3 is checked for DBNull,
        /// which it maps to null.
        /// </summary>
        public override void Init(IDataReader reader)
        {
            MdtId = reader.GetInt32(0);
            WjId = reader.GetInt16(1);
            KontoVon = reader.GetInt32(2);
            KontoBezeichnungKurz = reader.IsDBNull(3) ? null : reader.GetString(3);
            Funktion = reader.GetChar(4);
        }

        /// <summary>
        /// fieldArray[i] names the property that reader column i feeds. For example, if fieldArray
        /// holds the ordinals of KontoVon and then KontoBezeichnungKurz, column 0 sets KontoVon,
        /// column 1 sets KontoBezeichnungKurz, and the other three properties keep their current
        /// values. An ordinal that matches no case is skipped.
        /// </summary>
        public override void Init(IDataReader reader, int[] fieldArray)
        {
            for (var i = 0; i < fieldArray.Length; ++i)
            {
                switch ((OrdinalEnum)fieldArray[i])
                {
                    case OrdinalEnum.MdtId:
                        MdtId = reader.GetInt32(i);
                        break;
                    case OrdinalEnum.WjId:
                        WjId = reader.GetInt16(i);
                        break;
                    case OrdinalEnum.KontoVon:
                        KontoVon = reader.GetInt32(i);
                        break;
                    case OrdinalEnum.KontoBezeichnungKurz:
                        KontoBezeichnungKurz = reader.IsDBNull(i) ? null : reader.GetString(i);
                        break;
                    case OrdinalEnum.Funktion:
                        Funktion = reader.GetChar(i);
                        break;
                }
            }
        }

        /// <summary>
        /// Overwrites all five fields of this record with those of item; a null item fails with
        /// NullReferenceException inside Copy.
        /// </summary>
        public void Init(IAnlFtImportKonten item)
        {
            AnlFtImportKontenSmart.Copy(this, item);
        }

        /// <summary>
        /// Used only by the string indexer. Each key must match the property name exactly, and each
        /// entry pairs a boxing getter with an unboxing setter. The Lazy is created with thread
        /// safety enabled, so the dictionary is built once, on first use, even under concurrent
        /// access. The initial capacity is the number of PropertiesEnum names.
        /// </summary>
        private static readonly Lazy<IDictionary<string, Tuple<Func<AnlFtImportKontenSmart, object>, Action<AnlFtImportKontenSmart, object>>>> _accessors = new Lazy<IDictionary<string,Tuple<Func<AnlFtImportKontenSmart,object>,Action<AnlFtImportKontenSmart,object>>>>(() => new Dictionary<string, Tuple<Func<AnlFtImportKontenSmart, object>, Action<AnlFtImportKontenSmart, object>>>(Enum.GetNames(typeof(AnlFtImportKontenConstants.PropertiesEnum)).Length)
        {
            {"MdtId", new Tuple<Func<AnlFtImportKontenSmart, object>, Action<AnlFtImportKontenSmart, object>>(
                smart => smart.MdtId,
                (smart, value) => smart.MdtId = (int)value
            )},
            {"WjId", new Tuple<Func<AnlFtImportKontenSmart, object>, Action<AnlFtImportKontenSmart, object>>(
                smart => smart.WjId,
                (smart, value) => smart.WjId = (short)value
            )},
            {"KontoVon", new Tuple<Func<AnlFtImportKontenSmart, object>, Action<AnlFtImportKontenSmart, object>>(
                smart => smart.KontoVon,
                (smart, value) => smart.KontoVon = (int)value
            )},
            {"KontoBezeichnungKurz", new Tuple<Func<AnlFtImportKontenSmart, object>, Action<AnlFtImportKontenSmart, object>>(
                smart => smart.KontoBezeichnungKurz,
                (smart, value) => smart.KontoBezeichnungKurz = (string)value
            )},
            {"Funktion", new Tuple<Func<AnlFtImportKontenSmart, object>, Action<AnlFtImportKontenSmart, object>>(
                smart => smart.Funktion,
                (smart, value) => smart.Funktion = (char)value
            )},
        }, true);

        #endregion

        #region Helper methods

        /// <summary>
        /// Copies field by field through the interface setters, so dest raises change notification
        /// for each value that differs. Neither argument is null-checked, and the string is
        /// assigned by reference.
        /// </summary>
        public static void Copy(IAnlFtImportKonten dest, IAnlFtImportKonten src)
        {
            dest.MdtId = src.MdtId;
            dest.WjId = src.WjId;
            dest.KontoVon = src.KontoVon;
            dest.KontoBezeichnungKurz = src.KontoBezeichnungKurz;
            dest.Funktion = src.Funktion;
        }

        /// <summary>
        /// Property names are resolved to ordinals once, when the comparer is built, not on every
        /// comparison.
        /// </summary>
        public static IComparer<T> GetComparer<T>(SortField[] sortFields) where T : IAnlFtImportKonten
        {
            return new AnlFtImportKontenComparer<T>(sortFields);
        }

        private sealed class AnlFtImportKontenComparer<T> : IComparer<T> where T : IAnlFtImportKonten
        {
            private readonly SortField[] sortFields;
            private readonly int[] columnIndex;

            public AnlFtImportKontenComparer(SortField[] fields)
            {
                this.sortFields = fields;
                int count = this.sortFields.Length;

                this.columnIndex = new int[count];
                for (int i = 0; i < count; i++)
                {
                    // This runs once per SortField; a null sortFields array fails here with
                    // NullReferenceException.
                    this.columnIndex[i] = AnlFtImportKontenConstants.IndexFromName(this.sortFields[i].PropertyName);
                }
            }
            /// <summary>
            /// The first sort field that gives a non-zero result decides the order. For example,
            /// with KontoVon ascending and MdtId descending, records (KontoVon 100, MdtId 1) and
            /// (100, 2) tie on KontoVon. MdtId then gives -1, which is negated to 1, so the record
            /// with MdtId 2 sorts first.
            /// </summary>
            public int Compare(T x, T y)
            {
                // This shortcut also makes two null arguments compare equal; a single null
                // argument goes on to a property access and throws.
                if (ReferenceEquals(x, y))
                {
                    return 0;
                }

                int count = this.sortFields.Length;
                int result = 0;

                for (int i = 0; i < count && result == 0; i++)
                {
                    // A column index that matches no case leaves result at 0, so that sort field
                    // has no effect on the order.
                    switch ((OrdinalEnum)this.columnIndex[i])
                    {
                        case OrdinalEnum.MdtId:
                        {
                            int left = x.MdtId;
                            result = left.CompareTo(y.MdtId);
                            break;
                        }
                        case OrdinalEnum.WjId:
                        {
                            result = x.WjId.CompareTo(y.WjId);
                            break;
                        }
                        case OrdinalEnum.KontoVon:
                        {
                            result = x.KontoVon.CompareTo(y.KontoVon);
                            break;
                        }
                        case OrdinalEnum.KontoBezeichnungKurz:
                        {
                            // If x is null and y is not, the result is -1; if both are null, it is
                            // 0; if only y is null, String.CompareTo returns a positive value.
                            // Non-null strings compare culture-sensitively.
                            result = (x.KontoBezeichnungKurz != null) ? x.KontoBezeichnungKurz.CompareTo(y.KontoBezeichnungKurz) : (y.KontoBezeichnungKurz != null ? -1 : 0);
                            break;
                        }
                        case OrdinalEnum.Funktion:
                        {
                            result = x.Funktion.CompareTo(y.Funktion);
                            break;
                        }
                    }
                    // The direction is applied after the comparison, and only to a non-zero
                    // result, so ties remain 0 and move on to the next sort field.
                    if (result != 0)
                    {
                        if (this.sortFields[i].Direction == System.ComponentModel.ListSortDirection.Descending)
                        {
                            result = -result;
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Returns one cached descriptor for every request, whatever objectType or instance is
        /// passed.
        /// </summary>
        private sealed class AnlFtImportKontenSmartTypeDescriptionProvider : TypeDescriptionProvider
        {
            private readonly ICustomTypeDescriptor parentTypeDescriptor;

            private ICustomTypeDescriptor currentTypeDescriptor;

            public AnlFtImportKontenSmartTypeDescriptionProvider()
                : base(TypeDescriptor.GetProvider(typeof(AnlFtImportKontenSmart)))
            {
                // The default reflected descriptor is captured here and later wrapped by the
                // custom descriptor, which takes the attribute-based metadata such as DisplayName
                // and Browsable from it.
                this.parentTypeDescriptor = TypeDescriptor.GetProvider(typeof(AnlFtImportKontenSmart)).GetTypeDescriptor(typeof(AnlFtImportKontenSmart));
            }

            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, Object instance)
            {
                return this.currentTypeDescriptor ?? (this.currentTypeDescriptor = new AnlFtImportKontenSmartTypeDescriptor(this.parentTypeDescriptor));
            }
        }

        private sealed class AnlFtImportKontenSmartTypeDescriptor : CustomTypeDescriptor
        {
            public AnlFtImportKontenSmartTypeDescriptor(ICustomTypeDescriptor parentTypeDescriptor)
                : base(parentTypeDescriptor)
            {
            }

            /// <summary>
            /// Each default descriptor, found by property name, is wrapped in a
            /// SmartObjectPropertyDescriptor with typed getter and setter delegates, so binding
            /// reads and writes the properties without reflection. The returned collection holds
            /// exactly these five properties and is marked read-only.
            /// </summary>
            public override PropertyDescriptorCollection GetProperties()
            {
                var properties = base.GetProperties();
                var descriptors = new List<PropertyDescriptor>
                {
                    new SmartObjectPropertyDescriptor<AnlFtImportKontenSmart, int>(
                        properties["MdtId"],
                        (obj, value) => obj.MdtId = value,
                        obj => obj.MdtId
                    ) ,
                    new SmartObjectPropertyDescriptor<AnlFtImportKontenSmart, short>(
                        properties["WjId"],
                        (obj, value) => obj.WjId = value,
                        obj => obj.WjId
                    ) ,
                    new SmartObjectPropertyDescriptor<AnlFtImportKontenSmart, int>(
                        properties["KontoVon"],
                        (obj, value) => obj.KontoVon = value,
                        obj => obj.KontoVon
                    ) ,
                    new SmartObjectPropertyDescriptor<AnlFtImportKontenSmart, string>(
                        properties["KontoBezeichnungKurz"],
                        (obj, value) => obj.KontoBezeichnungKurz = value,
                        obj => obj.KontoBezeichnungKurz
                    ) ,
                    new SmartObjectPropertyDescriptor<AnlFtImportKontenSmart, char>(
                        properties["Funktion"],
                        (obj, value) => obj.Funktion = value,
                        obj => obj.Funktion
                    ) 
                };

                return new PropertyDescriptorCollection(descriptors.ToArray(), true);
            }
        }

        #endregion
    }
}
