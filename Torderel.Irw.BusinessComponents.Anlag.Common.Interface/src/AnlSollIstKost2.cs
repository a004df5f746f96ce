using System;
using System.Collections.Specialized;

using System.Data;

using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Define the interface of the Anlag object
    /// </summary>
    [Serializable, 			DBInfo(Alias = "AnlSollIstKost2")]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlSollIstKost2 : MappedDataObjectBase, IAnlSollIstKost2
    {
        #region Properties
        /// <summary>
        /// Mandant ID
        /// </summary>
        public Int32 MdtId
        {
            get { return (Int32)GetPropertyValue(0); }
            set { SetPropertyValue(0, value); }
        }

        /// <summary>
        /// Bereich
        /// </summary>
        public Int16 Bereich
        {
            get { return (Int16)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }

        /// <summary>
        /// Wirtschaftsjahr ID
        /// </summary>
        public Int16 WjId
        {
            get { return (Int16)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }

        /// <summary>
        /// Wirtschaftsgut ID
        /// </summary>
        public Int32 WgId
        {
            get { return (Int32)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }

        /// <summary>
        /// Leistungstyp
        /// </summary>
        public String LeistenTyp
        {
            get { return (String)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }

        /// <summary>
        /// Sub-Typ
        /// </summary>
        public Int16 SubTyp
        {
            get { return (Int16)GetPropertyValue(5); }
            set { SetPropertyValue(5, value); }
        }

        /// <summary>
        /// Kostenträger
        /// </summary>
        public String KtrNr
        {
            get { return (String)GetPropertyValue(6); }
            set { SetPropertyValue(6, value); }
        }

        /// <summary>
        /// Ist/AfA 01
        /// </summary>
        public Decimal Ist01
        {
            get { return (Decimal)GetPropertyValue(7); }
            set { SetPropertyValue(7, value); }
        }

        /// <summary>
        /// Ist/AfA 02
        /// </summary>
        public Decimal Ist02
        {
            get { return (Decimal)GetPropertyValue(8); }
            set { SetPropertyValue(8, value); }
        }

        /// <summary>
        /// Ist/AfA 03
        /// </summary>
        public Decimal Ist03
        {
            get { return (Decimal)GetPropertyValue(9); }
            set { SetPropertyValue(9, value); }
        }

        /// <summary>
        /// Ist/AfA 04
        /// </summary>
        public Decimal Ist04
        {
            get { return (Decimal)GetPropertyValue(10); }
            set { SetPropertyValue(10, value); }
        }

        /// <summary>
        /// Ist/AfA 05
        /// </summary>
        public Decimal Ist05
        {
            get { return (Decimal)GetPropertyValue(11); }
            set { SetPropertyValue(11, value); }
        }

        /// <summary>
        /// Ist/AfA 06
        /// </summary>
        public Decimal Ist06
        {
            get { return (Decimal)GetPropertyValue(12); }
            set { SetPropertyValue(12, value); }
        }

        /// <summary>
        /// Ist/AfA 07
        /// </summary>
        public Decimal Ist07
        {
            get { return (Decimal)GetPropertyValue(13); }
            set { SetPropertyValue(13, value); }
        }

        /// <summary>
        /// Ist/AfA 08
        /// </summary>
        public Decimal Ist08
        {
            get { return (Decimal)GetPropertyValue(14); }
            set { SetPropertyValue(14, value); }
        }

        /// <summary>
        /// Ist/AfA 09
        /// </summary>
        public Decimal Ist09
        {
            get { return (Decimal)GetPropertyValue(15); }
            set { SetPropertyValue(15, value); }
        }

        /// <summary>
        /// Ist/AfA 10
        /// </summary>
        public Decimal Ist10
        {
            get { return (Decimal)GetPropertyValue(16); }
            set { SetPropertyValue(16, value); }
        }

        /// <summary>
        /// Ist/AfA 11
        /// </summary>
        public Decimal Ist11
        {
            get { return (Decimal)GetPropertyValue(17); }
            set { SetPropertyValue(17, value); }
        }

        /// <summary>
        /// Ist/AfA 12
        /// </summary>
        public Decimal Ist12
        {
            get { return (Decimal)GetPropertyValue(18); }
            set { SetPropertyValue(18, value); }
        }

        /// <summary>
        /// Ist/AfA 13
        /// </summary>
        public Decimal Ist13
        {
            get { return (Decimal)GetPropertyValue(19); }
            set { SetPropertyValue(19, value); }
        }

        /// <summary>
        /// Soll 01
        /// </summary>
        public Decimal Soll01
        {
            get { return (Decimal)GetPropertyValue(20); }
            set { SetPropertyValue(20, value); }
        }

        /// <summary>
        /// Soll 02
        /// </summary>
        public Decimal Soll02
        {
            get { return (Decimal)GetPropertyValue(21); }
            set { SetPropertyValue(21, value); }
        }

        /// <summary>
        /// Soll 03
        /// </summary>
        public Decimal Soll03
        {
            get { return (Decimal)GetPropertyValue(22); }
            set { SetPropertyValue(22, value); }
        }

        /// <summary>
        /// Soll 04
        /// </summary>
        public Decimal Soll04
        {
            get { return (Decimal)GetPropertyValue(23); }
            set { SetPropertyValue(23, value); }
        }

        /// <summary>
        /// Soll 05
        /// </summary>
        public Decimal Soll05
        {
            get { return (Decimal)GetPropertyValue(24); }
            set { SetPropertyValue(24, value); }
        }

        /// <summary>
        /// Soll 06
        /// </summary>
        public Decimal Soll06
        {
            get { return (Decimal)GetPropertyValue(25); }
            set { SetPropertyValue(25, value); }
        }

        /// <summary>
        /// Soll 07
        /// </summary>
        public Decimal Soll07
        {
            get { return (Decimal)GetPropertyValue(26); }
            set { SetPropertyValue(26, value); }
        }

        /// <summary>
        /// Soll 08
        /// </summary>
        public Decimal Soll08
        {
            get { return (Decimal)GetPropertyValue(27); }
            set { SetPropertyValue(27, value); }
        }

        /// <summary>
        /// Soll 09
        /// </summary>
        public Decimal Soll09
        {
            get { return (Decimal)GetPropertyValue(28); }
            set { SetPropertyValue(28, value); }
        }

        /// <summary>
        /// Soll 10
        /// </summary>
        public Decimal Soll10
        {
            get { return (Decimal)GetPropertyValue(29); }
            set { SetPropertyValue(29, value); }
        }

        /// <summary>
        /// Soll 11
        /// </summary>
        public Decimal Soll11
        {
            get { return (Decimal)GetPropertyValue(30); }
            set { SetPropertyValue(30, value); }
        }

        /// <summary>
        /// Soll 12
        /// </summary>
        public Decimal Soll12
        {
            get { return (Decimal)GetPropertyValue(31); }
            set { SetPropertyValue(31, value); }
        }

        /// <summary>
        /// Soll 13
        /// </summary>
        public Decimal Soll13
        {
            get { return (Decimal)GetPropertyValue(32); }
            set { SetPropertyValue(32, value); }
        }
        #endregion

        #region Create
        [DataObjectCreator]
        public static AnlSollIstKost2 Create(DataRow dataContainer, string typeName)
        {
            return new AnlSollIstKost2(false) { DataContainer = dataContainer, TypeName = typeName };
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the AnlSollIstKost2 class.
        /// </summary>
        public AnlSollIstKost2()
            : this(true)
        {
        }

        internal AnlSollIstKost2(bool createFromScratch)
            : base()
        {
            if (createFromScratch)
            {
                DataObject newDataObject = DataObject.CreateDataObject(null, "AnlSollIstKost2", false);
                this.DataContainer = newDataObject.DataContainer;
                this.TypeName = newDataObject.TypeName;
                this.IsNew = newDataObject.IsNew;
                this.IsNewItemAdded = newDataObject.IsNewItemAdded;
            }
        }

        /// <summary>
        /// Creates a new instance of the AnlSollIstKost2 object with a data object.
        /// </summary>
        /// <param name="data">The data records to use.</param>
        public AnlSollIstKost2(DataRow data)
            : base(data, "AnlSollIstKost2")
        {
        }

        #region ISerializable Members

        private AnlSollIstKost2(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion //ISerializable Members

        #endregion
        #region IAnlSollIstKost2 implementation
        IAnlSollIstKost2 IAnlSollIstKost2.Clone()
        {
            return (IAnlSollIstKost2)Clone();
        }

        IAnlSollIstKost2 IAnlSollIstKost2.Copy()
        {
            return (IAnlSollIstKost2)Copy();
        }

        bool IAnlSollIstKost2.Equals(IAnlSollIstKost2 obj)
        {
            return Equals(obj);
        }
        #endregion
        #region IDataObject Members

        /// <summary>
        /// Returns a clone of the current object.
        /// </summary>
        /// <returns>A new object that contains exact copies of the current properties values.</returns>
        public override IDataObject Clone()
        {
            AnlSollIstKost2 clone = new AnlSollIstKost2(this.CreateContainer());
            clone.InitClone();
            clone.CopyAllProperties(this);
            return clone;
        }

        /// <summary>
        /// Creates a copy of the current object including its data tables.
        /// </summary>
        /// <returns>A new object that contains exact copies of the current properties values and its internal data tables.</returns>
        public override IDataObject Copy()
        {
            AnlSollIstKost2 copy = new AnlSollIstKost2(this.CreateContainer());
            copy.InitClone();
            copy.CopyAllProperties(this);
            copy.CopyAllDataProperties(this);
            return copy;
        }

        /// <summary>
        /// Maps the Index of a property to its name.
        /// </summary>
        /// <param name="propertyIndex">The index of the property to map.</param>
        /// <returns>Returns the name for the given property index.</returns>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlSollIstKost2Constants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Maps the name of a property to its index.
        /// </summary>
        /// <param name="propertyName">The name of the property to map.</param>
        /// <returns>Returns the index for the given property name.</returns>
        public override int IndexFromName(string propertyName)
        {
            return AnlSollIstKost2Constants.IndexFromName(propertyName);
        }

        /// <summary>
        /// Converts the object to an Array
        /// </summary>
        /// <returns>An array of all properties of the object</returns>
        public override object[] ToArray()
        {
            return new object[] {
							this.MdtId,
							this.Bereich,
							this.WjId,
							this.WgId,
							this.LeistenTyp,
							this.SubTyp,
							this.KtrNr,
							this.Ist01,
							this.Ist02,
							this.Ist03,
							this.Ist04,
							this.Ist05,
							this.Ist06,
							this.Ist07,
							this.Ist08,
							this.Ist09,
							this.Ist10,
							this.Ist11,
							this.Ist12,
							this.Ist13,
							this.Soll01,
							this.Soll02,
							this.Soll03,
							this.Soll04,
							this.Soll05,
							this.Soll06,
							this.Soll07,
							this.Soll08,
							this.Soll09,
							this.Soll10,
							this.Soll11,
							this.Soll12,
							this.Soll13
						};
        }
        #endregion
        #region IDataObject ambiguity
        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }

        #endregion
    }
}
