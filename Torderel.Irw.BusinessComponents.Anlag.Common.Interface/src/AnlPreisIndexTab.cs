using System;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// This interface represents a Table within the ANLAG database.
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [Serializable()]
    [DBInfoAttribute(Alias = "AnlPreisIndexTab")]
    public sealed class AnlPreisIndexTab : MappedDataObjectBase, IAnlPreisIndexTab, IBaseObject
    {
        #region Constructors and Object-Creators
        
        /// <summary>
        /// Creation method passed to DataObject.CreateDataObject.
        /// </summary>
        /// <param name="dataContainer">The DataRow holding the values.</param>
        /// <param name="typeName">The Type Name.</param>
        /// <returns>The fresh object reference.</returns>
        [DataObjectCreator()]
        public static AnlPreisIndexTab Create(DataRow dataContainer, String typeName)
        {
            AnlPreisIndexTab data = new AnlPreisIndexTab(false);
            
            data.DataContainer = dataContainer;
			data.TypeName = typeName;
            
            return data;
        }
       
		/// <summary>
		/// Creates new DataObject.
		/// </summary>
        public AnlPreisIndexTab()
            : this(true)
        {
        }
        
        /// <summary>
        /// Internal constructor with the possibility to inhibit creation of content by infrastructure
        /// </summary>
        /// <param name="createFromScratch">If content should be created by infrastructure</param>
        internal AnlPreisIndexTab(Boolean createFromScratch)
        {
			if(createFromScratch)
			{
				// Create data row
				DataObject temp = (DataObject)DataObject.CreateDataObject((IDataObjectCollection)null, "AnlPreisIndexTab", false);
                
				this.DataContainer = temp.DataContainer;
				this.TypeName = temp.TypeName;
                this.IsNew = temp.IsNew;
				this.IsNewItemAdded = temp.IsNewItemAdded;
			}
        }

		/// <summary>
		/// Creates new data object using passed content.
        /// </summary>
        /// <param name="data">The data-row holding the object data.</param>
        public AnlPreisIndexTab(DataRow data)
			: base(data, "AnlPreisIndexTab")
		{
        } 

		#endregion constructors

		#region ISerializable deserialization
		/// <summary>
		/// Deserialization constructor to re-create a <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlPreisIndexTab"/> that 
		/// is retrieved from a stream.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		private AnlPreisIndexTab(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{ }
		#endregion
        #region Typed Property Accessors
        #region  MdtId
		/// <summary>
		/// The property <c>MdtId</c> represents the value of the <see cref="System.Data.DataColumn"/> 
		/// with the name "MDT_ID".
        /// 
        /// <para>Database field properties: type = int, allowDBNull = False, defaultValue = </para>
		/// </summary>
        /// <returns>A value of type Int32</returns>
        /// <exception cref="System.ArgumentException" />
        public Int32 MdtId
        {
            get
            {
                return (Int32)GetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.MdtId);
            }
            set
            {
                SetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.MdtId, value);
            }
        }        
        #endregion
        #region  IndTabNr
		/// <summary>
		/// The property <c>IndTabNr</c> represents the value of the <see cref="System.Data.DataColumn"/> 
		/// with the name "IND_TAB_NR".
        /// 
		/// 
        /// <para>Original description from the database:
        /// Nummer Indextabelle
        /// </para>
        /// 
        /// <para>Database field properties: type = nchar, maxLenth = 6, allowDBNull = False, defaultValue = '' </para>
		/// </summary>
        /// <returns>A value of type String</returns>
        /// <exception cref="System.ArgumentException" />
        public String IndTabNr
        {
            get
            {
                return (String)GetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.IndTabNr);
            }
            set
            {
                SetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.IndTabNr, value);
            }
        }        
        #endregion
        #region  PixArt
		/// <summary>
		/// The property <c>PixArt</c> represents the value of the <see cref="System.Data.DataColumn"/> 
		/// with the name "PIX_ART".
        /// 
		/// 
        /// <para>Original description from the database:
        /// Indexart: Daten H(istorische) oder A(ktuelle) Indexdaten
        /// </para>
        /// 
        /// <para>Database field properties: type = nchar, maxLenth = 2, allowDBNull = False, defaultValue = 'A' </para>
		/// </summary>
        /// <returns>A value of type Char</returns>
        /// <exception cref="System.ArgumentException" />
        public Char PixArt
        {
            get
            {
                return (Char)GetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.PixArt);
            }
            set
            {
                SetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.PixArt, value);
            }
        }        
        #endregion
        #region  BasisJahr
		/// <summary>
		/// The property <c>BasisJahr</c> represents the value of the <see cref="System.Data.DataColumn"/> 
		/// with the name "BASIS_JAHR".
        /// 
		/// 
        /// <para>Original description from the database:
        /// Basisjahr
        /// </para>
        /// 
        /// <para>Database field properties: type = smallint, allowDBNull = True, defaultValue = (0) </para>
		/// </summary>
        /// <returns>A value of type Int16?</returns>
        /// <exception cref="System.ArgumentException" />
        public Int16? BasisJahr
        {
            get
            {
                return (Int16?)GetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.BasisJahr);
            }
            set
            {
                SetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.BasisJahr, value);
            }
        }        
        #endregion
        #region  TabBez
		/// <summary>
		/// The property <c>TabBez</c> represents the value of the <see cref="System.Data.DataColumn"/> 
		/// with the name "TAB_BEZ".
        /// 
		/// 
        /// <para>Original description from the database:
        /// Indextabellenbezeichung
        /// </para>
        /// 
        /// <para>Database field properties: type = nvarchar, maxLenth = 50, allowDBNull = True, defaultValue = '' </para>
		/// </summary>
        /// <returns>A value of type String</returns>
        /// <exception cref="System.ArgumentException" />
        public String TabBez
        {
            get
            {
                return (String)GetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.TabBez);
            }
            set
            {
                SetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.TabBez, value);
            }
        }        
        #endregion
        #region  AendDatPix
		/// <summary>
		/// The property <c>AendDatPix</c> represents the value of the <see cref="System.Data.DataColumn"/> 
		/// with the name "AEND_DAT_PIX".
        /// 
		/// 
        /// <para>Original description from the database:
        /// Letztes änderungsdatum
        /// </para>
        /// 
        /// <para>Database field properties: type = SqlDateTime, allowDBNull = True, defaultValue = (getdate()) </para>
		/// </summary>
        /// <returns>A value of type DateTime?</returns>
        /// <exception cref="System.ArgumentException" />
        public DateTime? AendDatPix
        {
            get
            {
                return (DateTime?)GetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.AendDatPix);
            }
            set
            {
                SetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.AendDatPix, value);
            }
        }        
        #endregion
        #region  IndJahrAend
		/// <summary>
		/// The property <c>IndJahrAend</c> represents the value of the <see cref="System.Data.DataColumn"/> 
		/// with the name "IND_JAHR_AEND".
        /// 
		/// 
        /// <para>Original description from the database:
        /// Letztes änderungsjahr
        /// </para>
        /// 
        /// <para>Database field properties: type = smallint, allowDBNull = True, defaultValue = (0) </para>
		/// </summary>
        /// <returns>A value of type Int16?</returns>
        /// <exception cref="System.ArgumentException" />
        public Int16? IndJahrAend
        {
            get
            {
                return (Int16?)GetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.IndJahrAend);
            }
            set
            {
                SetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.IndJahrAend, value);
            }
        }        
        #endregion
        #region  BasisPix
		/// <summary>
		/// The property <c>BasisPix</c> represents the value of the <see cref="System.Data.DataColumn"/> 
		/// with the name "BASIS_PIX".
        /// 
		/// 
        /// <para>Original description from the database:
        /// Text Basisindexwert
        /// </para>
        /// 
        /// <para>Database field properties: type = nvarchar, maxLenth = 200, allowDBNull = True, defaultValue = '' </para>
		/// </summary>
        /// <returns>A value of type String</returns>
        /// <exception cref="System.ArgumentException" />
        public String BasisPix
        {
            get
            {
                return (String)GetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.BasisPix);
            }
            set
            {
                SetPropertyValue((Int32) AnlPreisIndexTabConstants.PropertiesEnum.BasisPix, value);
            }
        }        
        #endregion

        #endregion properties

        #region Object Methods

        /// <summary>
        /// Copying additionally can be done here
        ///     <see cref="AnlPreisIndexTab.Clone()"/> and
        ///     <see cref="AnlPreisIndexTab.Copy()"/> inside AnlPreisIndexTab.cs
        /// </summary>
        /// <returns>The cloned <see cref="IAnlPreisIndexTab"/></returns>
        IAnlPreisIndexTab IAnlPreisIndexTab.Clone() {
            return (IAnlPreisIndexTab)Clone();
        }

        /// <summary>
        /// Creates a shallow copy of this AnlPreisIndexTab object.
        /// </summary>
        IAnlPreisIndexTab IAnlPreisIndexTab.Copy() {
            return (IAnlPreisIndexTab)Copy();
        }

        /// <summary>
        /// Checks for equality.
        /// </summary>
        bool IAnlPreisIndexTab.Equals(IAnlPreisIndexTab obj) {
            return this.Equals(obj);
        }

        /// <summary>
        /// Clones this AnlPreisIndexTab object.
        /// </summary>
        public override IDataObject Clone()
        {
            AnlPreisIndexTab anlPreisIndexTab = new AnlPreisIndexTab(CreateContainer());
            anlPreisIndexTab.InitClone();
            anlPreisIndexTab.CopyAllProperties(this);
            return anlPreisIndexTab;
        }

        /// <summary>
        /// Creates a shallow copy of this AnlPreisIndexTab object.
        /// </summary>
        public override IDataObject Copy()
        {
            AnlPreisIndexTab anlPreisIndexTab = new AnlPreisIndexTab(CreateContainer());
            anlPreisIndexTab.InitClone();
            anlPreisIndexTab.CopyAllProperties(this);

            anlPreisIndexTab.CopyAllDataProperties(this);

            return anlPreisIndexTab;
        }

        /// <summary>
        /// Returns the propertyName for a propertyIndex.
        /// </summary>
        /// <param name="propertyIndex">The propertyIndex parameter of this method is computed via the
        /// method indexFromName </param>
        /// <returns>The propertyName</returns>
        public override String NameFromIndex(int propertyIndex)
        {
            return AnlPreisIndexTabConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Returns the propertyIndex for a propertyName.
        /// </summary>
        /// <param name="propertyName">The propertyName</param>
        /// <returns>The propertyIndex parameter of this method is computed via the method indexFromName</returns>
        public override Int32 IndexFromName(string propertyName)
        {
            return AnlPreisIndexTabConstants.IndexFromName(propertyName);
        }

        #region IColumnProvider
 
        /// <summary>
        /// Returns a copy of the properties of this class.
        /// </summary>
        /// <returns>copy of properties of this class</returns>
        public override object[] ToArray()
        {
            return new object[]{
                this.MdtId,
                this.IndTabNr,
                this.PixArt,
                this.BasisJahr,
                this.TabBez,
                this.AendDatPix,
                this.IndJahrAend,
                this.BasisPix};
        }

        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
        #endregion
		#endregion
    }
}
