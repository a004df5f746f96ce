/*
 * Wraps one data row of the AnlInventarsummenAA type as a typed record with 42 properties, each
 * reading and writing a fixed numbered slot from 0 to 41 through the inherited GetPropertyValue
 * and SetPropertyValue. A record gets its row in one of three ways. The parameterless constructor
 * asks DataObject.CreateDataObject for a template and takes over its container. The DataRow
 * constructor hands an existing row to the base. The static Create factory builds an empty shell
 * and assigns the row afterwards. Clone and Copy build a new record around CreateContainer and
 * copy values across, and Copy also copies data properties. The slot numbers used by the
 * properties, the element order of ToArray and the name lookups in AnlInventarsummenAAConstants
 * must all agree.
 */
#region Using Directives

using System;

#endregion // Using Directives

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Using Directives

    using System.Collections.Specialized;
    using System.Data;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    #endregion // Using Directives
    /// <summary>
    /// This class represents the table AnlInventarsummenAA
    /// </summary>
    [Serializable,
        GeneratedCode("Cockpit",""),
        DBInfo(Alias = "AnlInventarsummenAA")]
    public sealed class AnlInventarsummenAA : MappedDataObjectBase, IAnlInventarsummenAA
    {
        #region DataObjectCreator
        /// <summary>
        /// Creates a new instance of type AnlInventarsummenAA and initializes it with the given DataRow.
        /// </summary>
        /// <param name="dataContainer">The DataRow holding the actual data</param>
        /// <param name="typeName">The actual typeName if known</param>
        /// <returns>Returns the created AnlInventarsummenAA</returns>
        [DataObjectCreator]
        public static AnlInventarsummenAA Create(DataRow dataContainer, string typeName)
        {
            // Passing false skips building a template object, because the caller's row replaces
            // the container straight away. TypeName comes from the caller and may differ from the
            // fixed type name the other constructors use. IsNew and IsNewItemAdded are not set on
            // this path, unlike the scratch path.
            return new AnlInventarsummenAA(false)
                        {
                            DataContainer = dataContainer,
                            TypeName = typeName
                        };
        }
        #endregion
        /// <summary>
        /// Creates a new instance of type AnlInventarsummenAA.
        /// Note: the class is usually created via DataClassCreator!
        /// </summary>
        public AnlInventarsummenAA()
            : this(true)
        {
        }
        /// <summary>
        /// Creates a new instance of type AnlInventarsummenAA.
        /// Note: the class is usually created via DataClassCreator!
        /// </summary>
        internal AnlInventarsummenAA(bool createFromScratch)
        {
            // Only the scratch path builds a container. For example, new AnlInventarsummenAA()
            // passes true and takes the row, the type name and the two flags from a template
            // object. Create and the list's factories pass false and leave all four unset for the
            // caller to fill.
            if (createFromScratch)
            {
                // The template is requested with a null collection argument and the same type name
                // used throughout this class. Once its container, name and two flags are copied
                // over, nothing else refers to it.
                DataObject tempObject = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlInventarsummenAA", false);
                DataContainer = tempObject.DataContainer;
                TypeName = tempObject.TypeName;
                // The flags are taken from the template along with the container, so a fresh
                // record starts with the same IsNew and IsNewItemAdded state as the template.
                IsNew = tempObject.IsNew;
                IsNewItemAdded = tempObject.IsNewItemAdded;
            }
        }
        /// <summary>
        /// Creates a new instance of type AnlInventarsummenAA and initializes it with the given DataRow.
        /// </summary>
        /// <param name="data">The DataRow holding the actual data</param>
        public AnlInventarsummenAA(DataRow data)
            : base(data, "AnlInventarsummenAA")
        {
        }
        /// <summary>
        /// Creates a new instance of type AnlInventarsummenAA and initializes it with the given DataRow.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The stream context.</param>
        private AnlInventarsummenAA(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region Properties 

        /// <summary>
        /// Gets or sets the MdtId property
        /// </summary>
        public int MdtId
        {
            // Each property is a thin accessor over one numbered slot, and this one uses slot 0. A
            // non-nullable property unboxes the stored value directly, so reading it throws if the
            // slot holds null or a value of another type, for example a long where an int is
            // expected.
            get { return (int)GetPropertyValue(0); }
            // The setter hands over the value boxed as int, which is the type the getter unboxes
            // to.
            set { SetPropertyValue(0, value); }
        }
        /// <summary>
        /// Gets or sets the Bereich property
        /// </summary>
        public short Bereich
        {
            // Slot 1 is read as short, so the stored value must be a boxed short, because unboxing
            // never widens or narrows. For example, an int 3 in this slot throws on read.
            get { return (short)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }
        /// <summary>
        /// Gets or sets the WgId property
        /// </summary>
        public int WgId
        {
            get { return (int)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }
        /// <summary>
        /// Gets or sets the GueltigAb property
        /// </summary>
        public DateTime GueltigAb
        {
            // GueltigAb and GueltigBis (slot 7) are both non-nullable DateTime, so each slot must
            // hold a DateTime before its property is read.
            get { return (DateTime)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }
        /// <summary>
        /// Gets or sets the InvSuTyp property
        /// </summary>
        public short InvSuTyp
        {
            get { return (short)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }
        /// <summary>
        /// Gets or sets the AhkAbzId property
        /// </summary>
        public short AhkAbzId
        {
            get { return (short)GetPropertyValue(5); }
            set { SetPropertyValue(5, value); }
        }
        /// <summary>
        /// Gets or sets the WjId property
        /// </summary>
        public short WjId
        {
            get { return (short)GetPropertyValue(6); }
            set { SetPropertyValue(6, value); }
        }
        /// <summary>
        /// Gets or sets the GueltigBis property
        /// </summary>
        public DateTime GueltigBis
        {
            get { return (DateTime)GetPropertyValue(7); }
            set { SetPropertyValue(7, value); }
        }
        /// <summary>
        /// Gets or sets the FilialNr property
        /// </summary>
        public Nullable<int> FilialNr
        {
            // From slot 8 onward, properties are nullable or strings. Unboxing a null slot to
            // Nullable<int> yields null instead of throwing, so FilialNr and KontoNr may be
            // absent.
            get { return (Nullable<int>)GetPropertyValue(8); }
            // Assigning null here passes a null reference, because a Nullable<int> without a value
            // boxes to null.
            set { SetPropertyValue(8, value); }
        }
        /// <summary>
        /// Gets or sets the KontoNr property
        /// </summary>
        public Nullable<int> KontoNr
        {
            get { return (Nullable<int>)GetPropertyValue(9); }
            set { SetPropertyValue(9, value); }
        }
        /// <summary>
        /// Gets or sets the KstNr property
        /// </summary>
        public string KstNr
        {
            // KstNr and KtrNr are strings, so a null slot reads as null, while any non-string
            // value in the slot throws on the cast.
            get { return (string)GetPropertyValue(10); }
            set { SetPropertyValue(10, value); }
        }
        /// <summary>
        /// Gets or sets the KtrNr property
        /// </summary>
        public string KtrNr
        {
            get { return (string)GetPropertyValue(11); }
            set { SetPropertyValue(11, value); }
        }
        /// <summary>
        /// Gets or sets the AAbgangAhk property
        /// </summary>
        public Nullable<decimal> AAbgangAhk
        {
            // Slots 12 through 41 are all nullable decimals. Each reads as null when its slot is
            // empty, so code that adds these amounts must decide how to treat a missing value.
            get { return (Nullable<decimal>)GetPropertyValue(12); }
            set { SetPropertyValue(12, value); }
        }
        /// <summary>
        /// Gets or sets the AAbgangAufl property
        /// </summary>
        public Nullable<decimal> AAbgangAufl
        {
            get { return (Nullable<decimal>)GetPropertyValue(13); }
            set { SetPropertyValue(13, value); }
        }
        /// <summary>
        /// Gets or sets the AAbgangSopo property
        /// </summary>
        public Nullable<decimal> AAbgangSopo
        {
            get { return (Nullable<decimal>)GetPropertyValue(14); }
            set { SetPropertyValue(14, value); }
        }
        /// <summary>
        /// Gets or sets the AAufloesung property
        /// </summary>
        public Nullable<decimal> AAufloesung
        {
            get { return (Nullable<decimal>)GetPropertyValue(15); }
            set { SetPropertyValue(15, value); }
        }
        /// <summary>
        /// Gets or sets the AStandWjBegAhk property
        /// </summary>
        public Nullable<decimal> AStandWjBegAhk
        {
            get { return (Nullable<decimal>)GetPropertyValue(16); }
            set { SetPropertyValue(16, value); }
        }
        /// <summary>
        /// Gets or sets the AStandWjBegAufl property
        /// </summary>
        public Nullable<decimal> AStandWjBegAufl
        {
            get { return (Nullable<decimal>)GetPropertyValue(17); }
            set { SetPropertyValue(17, value); }
        }
        /// <summary>
        /// Gets or sets the AStandWjBegSopo property
        /// </summary>
        public Nullable<decimal> AStandWjBegSopo
        {
            get { return (Nullable<decimal>)GetPropertyValue(18); }
            set { SetPropertyValue(18, value); }
        }
        /// <summary>
        /// Gets or sets the AStandWjEndAhk property
        /// </summary>
        public Nullable<decimal> AStandWjEndAhk
        {
            get { return (Nullable<decimal>)GetPropertyValue(19); }
            set { SetPropertyValue(19, value); }
        }
        /// <summary>
        /// Gets or sets the AStandWjEndAufl property
        /// </summary>
        public Nullable<decimal> AStandWjEndAufl
        {
            get { return (Nullable<decimal>)GetPropertyValue(20); }
            set { SetPropertyValue(20, value); }
        }
        /// <summary>
        /// Gets or sets the AStandWjEndSopo property
        /// </summary>
        public Nullable<decimal> AStandWjEndSopo
        {
            get { return (Nullable<decimal>)GetPropertyValue(21); }
            set { SetPropertyValue(21, value); }
        }
        /// <summary>
        /// Gets or sets the AUmbuKontoMinusAhk property
        /// </summary>
        public Nullable<decimal> AUmbuKontoMinusAhk
        {
            get { return (Nullable<decimal>)GetPropertyValue(22); }
            set { SetPropertyValue(22, value); }
        }
        /// <summary>
        /// Gets or sets the AUmbuKontoPlusAhk property
        /// </summary>
        public Nullable<decimal> AUmbuKontoPlusAhk
        {
            get { return (Nullable<decimal>)GetPropertyValue(23); }
            set { SetPropertyValue(23, value); }
        }
        /// <summary>
        /// Gets or sets the AUmbuMinusAhk property
        /// </summary>
        public Nullable<decimal> AUmbuMinusAhk
        {
            get { return (Nullable<decimal>)GetPropertyValue(24); }
            set { SetPropertyValue(24, value); }
        }
        /// <summary>
        /// Gets or sets the AUmbuMinusAufl property
        /// </summary>
        public Nullable<decimal> AUmbuMinusAufl
        {
            get { return (Nullable<decimal>)GetPropertyValue(25); }
            set { SetPropertyValue(25, value); }
        }
        /// <summary>
        /// Gets or sets the AUmbuMinusSopo property
        /// </summary>
        public Nullable<decimal> AUmbuMinusSopo
        {
            get { return (Nullable<decimal>)GetPropertyValue(26); }
            set { SetPropertyValue(26, value); }
        }
        /// <summary>
        /// Gets or sets the AUmbuPlusAhk property
        /// </summary>
        public Nullable<decimal> AUmbuPlusAhk
        {
            get { return (Nullable<decimal>)GetPropertyValue(27); }
            set { SetPropertyValue(27, value); }
        }
        /// <summary>
        /// Gets or sets the AUmbuPlusAufl property
        /// </summary>
        public Nullable<decimal> AUmbuPlusAufl
        {
            get { return (Nullable<decimal>)GetPropertyValue(28); }
            set { SetPropertyValue(28, value); }
        }
        /// <summary>
        /// Gets or sets the AUmbuPlusSopo property
        /// </summary>
        public Nullable<decimal> AUmbuPlusSopo
        {
            get { return (Nullable<decimal>)GetPropertyValue(29); }
            set { SetPropertyValue(29, value); }
        }
        /// <summary>
        /// Gets or sets the AZugangAhk property
        /// </summary>
        public Nullable<decimal> AZugangAhk
        {
            get { return (Nullable<decimal>)GetPropertyValue(30); }
            set { SetPropertyValue(30, value); }
        }
        /// <summary>
        /// Gets or sets the AZugangSopo property
        /// </summary>
        public Nullable<decimal> AZugangSopo
        {
            get { return (Nullable<decimal>)GetPropertyValue(31); }
            set { SetPropertyValue(31, value); }
        }
        /// <summary>
        /// Gets or sets the AZuschrAhk property
        /// </summary>
        public Nullable<decimal> AZuschrAhk
        {
            get { return (Nullable<decimal>)GetPropertyValue(32); }
            set { SetPropertyValue(32, value); }
        }
        /// <summary>
        /// Gets or sets the AZuschrAufl property
        /// </summary>
        public Nullable<decimal> AZuschrAufl
        {
            get { return (Nullable<decimal>)GetPropertyValue(33); }
            set { SetPropertyValue(33, value); }
        }
        /// <summary>
        /// Gets or sets the AZuschrSopo property
        /// </summary>
        public Nullable<decimal> AZuschrSopo
        {
            get { return (Nullable<decimal>)GetPropertyValue(34); }
            set { SetPropertyValue(34, value); }
        }
        /// <summary>
        /// Gets or sets the AKostXPlusAhk property
        /// </summary>
        public Nullable<decimal> AKostXPlusAhk
        {
            get { return (Nullable<decimal>)GetPropertyValue(35); }
            set { SetPropertyValue(35, value); }
        }
        /// <summary>
        /// Gets or sets the AKostXPlusAufl property
        /// </summary>
        public Nullable<decimal> AKostXPlusAufl
        {
            get { return (Nullable<decimal>)GetPropertyValue(36); }
            set { SetPropertyValue(36, value); }
        }
        /// <summary>
        /// Gets or sets the AKostXPlusSopo property
        /// </summary>
        public Nullable<decimal> AKostXPlusSopo
        {
            get { return (Nullable<decimal>)GetPropertyValue(37); }
            set { SetPropertyValue(37, value); }
        }
        /// <summary>
        /// Gets or sets the AKostXMinusAhk property
        /// </summary>
        public Nullable<decimal> AKostXMinusAhk
        {
            get { return (Nullable<decimal>)GetPropertyValue(38); }
            set { SetPropertyValue(38, value); }
        }
        /// <summary>
        /// Gets or sets the AKostXMinusAufl property
        /// </summary>
        public Nullable<decimal> AKostXMinusAufl
        {
            get { return (Nullable<decimal>)GetPropertyValue(39); }
            set { SetPropertyValue(39, value); }
        }
        /// <summary>
        /// Gets or sets the AKostXMinusSopo property
        /// </summary>
        public Nullable<decimal> AKostXMinusSopo
        {
            get { return (Nullable<decimal>)GetPropertyValue(40); }
            set { SetPropertyValue(40, value); }
        }
        /// <summary>
        /// Gets or sets the AAufloesungBilMoG property
        /// </summary>
        public Nullable<decimal> AAufloesungBilMoG
        {
            // The last slot is 41, which gives 42 slots in all. A new property would take slot 42
            // and needs matching entries in ToArray and in AnlInventarsummenAAConstants.
            get { return (Nullable<decimal>)GetPropertyValue(41); }
            set { SetPropertyValue(41, value); }
        }

        #endregion

        #region Methods 

        #region IAnlInventarsummenAA Members

        /// <summary>
        /// These explicit interface members forward to the public overrides. The cast holds because
        /// Clone and Copy below always construct an AnlInventarsummenAA.
        /// </summary>
        IAnlInventarsummenAA IAnlInventarsummenAA.Clone()
        {
            return (IAnlInventarsummenAA)Clone();
        }
        IAnlInventarsummenAA IAnlInventarsummenAA.Copy()
        {
            return (IAnlInventarsummenAA)Copy();
        }
        /// <summary>
        /// A call by simple name cannot reach this explicit member, so it binds to an inherited
        /// Equals overload and does not recurse.
        /// </summary>
        bool IAnlInventarsummenAA.Equals(IAnlInventarsummenAA obj)
        {
            return Equals(obj);
        }

        #endregion

        /// <summary>
        /// Creates a copy of this typed DataObject
        /// </summary>
        /// <returns>An AnlInventarsummenAA</returns>
        public override IDataObject Clone()
        {
            // Wraps the container returned by CreateContainer through the DataRow constructor. It
            // then runs InitClone on the new record before copying the property values from this
            // one. Unlike Copy, it leaves data properties alone.
            AnlInventarsummenAA obj = new AnlInventarsummenAA(CreateContainer());
            obj.InitClone();
            obj.CopyAllProperties(this);
            return obj;
        }

        /// <summary>
        /// Creates a copy of this typed DataObject including any DataProperies
        /// </summary>
        /// <returns>An AnlInventarsummenAA</returns>
        public override IDataObject Copy()
        {
            AnlInventarsummenAA obj = new AnlInventarsummenAA(CreateContainer());
            obj.InitClone();
            obj.CopyAllProperties(this);
            // This is the only step Copy adds over Clone: after the property values, the data
            // properties are copied as well.
            obj.CopyAllDataProperties(this);
            return obj;
        }
        /// <summary>
        /// Returns the field name for the property index.
        /// </summary>
        /// <param name="propertyIndex">the property index</param>
        /// <returns>the corresponding field name</returns>
        public override string NameFromIndex(int propertyIndex)
        {
            // Both name lookups defer to AnlInventarsummenAAConstants, so its numbering must match
            // the slot indices the properties use. For example, index 2 must map to the WgId name.
            return AnlInventarsummenAAConstants.NameFromIndex(propertyIndex);
        }
        /// <summary>
        /// Returns the index of the property given by its name.
        /// </summary>
        /// <param name="propertyName">the name of the property</param>
        /// <returns>the corresponding index or -1 if not found</returns>
        public override int IndexFromName(string propertyName)
        {
            return AnlInventarsummenAAConstants.IndexFromName(propertyName);
        }
        /// <summary>
        /// Return the object's values as an array.
        /// </summary>
        /// <returns>An object array containing the property values.</returns>
        public override object[] ToArray()
        {
            // The array is built by calling every getter in slot order, so element i holds slot i;
            // for example, element 2 is WgId. Because every getter runs, a wrongly typed value in
            // any non-nullable slot makes the whole call throw. Empty nullable slots become null
            // elements.
            return new object[]
            {
                MdtId,
                Bereich,
                WgId,
                GueltigAb,
                InvSuTyp,
                AhkAbzId,
                WjId,
                GueltigBis,
                FilialNr,
                KontoNr,
                KstNr,
                KtrNr,
                AAbgangAhk,
                AAbgangAufl,
                AAbgangSopo,
                AAufloesung,
                AStandWjBegAhk,
                AStandWjBegAufl,
                AStandWjBegSopo,
                AStandWjEndAhk,
                AStandWjEndAufl,
                AStandWjEndSopo,
                AUmbuKontoMinusAhk,
                AUmbuKontoPlusAhk,
                AUmbuMinusAhk,
                AUmbuMinusAufl,
                AUmbuMinusSopo,
                AUmbuPlusAhk,
                AUmbuPlusAufl,
                AUmbuPlusSopo,
                AZugangAhk,
                AZugangSopo,
                AZuschrAhk,
                AZuschrAufl,
                AZuschrSopo,
                AKostXPlusAhk,
                AKostXPlusAufl,
                AKostXPlusSopo,
                AKostXMinusAhk,
                AKostXMinusAufl,
                AKostXMinusSopo,
                AAufloesungBilMoG
            };
        }

        /// <summary>
        /// The base prefix sends the call straight to the inherited GetPropertyNames, so this
        /// explicit member cannot loop back to itself.
        /// </summary>
        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }

        #endregion // Methods
    }
}
