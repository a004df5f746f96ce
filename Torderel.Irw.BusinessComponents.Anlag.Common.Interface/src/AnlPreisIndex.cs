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
    [DBInfoAttribute(Alias = "AnlPreisIndex")]
    public sealed class AnlPreisIndex : MappedDataObjectBase, IAnlPreisIndex, IBaseObject
    {
        #region Constructors and Object-Creators
        
        /// <summary>
        /// Creation method passed to DataObject.CreateDataObject.
        /// </summary>
        /// <param name="dataContainer">The DataRow holding the values.</param>
        /// <param name="typeName">The Type Name.</param>
        /// <returns>The fresh object reference.</returns>
        [DataObjectCreator()]
        public static AnlPreisIndex Create(DataRow dataContainer, String typeName)
        {
            AnlPreisIndex data = new AnlPreisIndex(false);
            
            data.DataContainer = dataContainer;
			data.TypeName = typeName;
            
            return data;
        }
       
		/// <summary>
		/// Creates new DataObject.
		/// </summary>
        public AnlPreisIndex()
            : this(true)
        {
        }
        
        /// <summary>
        /// Internal constructor with the possibility to inhibit creation of content by infrastructure
        /// </summary>
        /// <param name="createFromScratch">If content should be created by infrastructure</param>
        internal AnlPreisIndex(Boolean createFromScratch)
        {
			if(createFromScratch)
			{
				// Create data row
				DataObject temp = (DataObject)DataObject.CreateDataObject((IDataObjectCollection)null, "AnlPreisIndex", false);
                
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
        public AnlPreisIndex(DataRow data)
			: base(data, "AnlPreisIndex")
		{
        } 

		#endregion constructors

		#region ISerializable deserialization
		/// <summary>
		/// Deserialization constructor to re-create a <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlPreisIndex"/> that 
		/// is retrieved from a stream.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		private AnlPreisIndex(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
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
                return (Int32)GetPropertyValue((Int32) AnlPreisIndexConstants.PropertiesEnum.MdtId);
            }
            set
            {
                SetPropertyValue((Int32) AnlPreisIndexConstants.PropertiesEnum.MdtId, value);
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
                return (String)GetPropertyValue((Int32) AnlPreisIndexConstants.PropertiesEnum.IndTabNr);
            }
            set
            {
                SetPropertyValue((Int32) AnlPreisIndexConstants.PropertiesEnum.IndTabNr, value);
            }
        }        
        #endregion
        #region  IndJahr
		/// <summary>
		/// The property <c>IndJahr</c> represents the value of the <see cref="System.Data.DataColumn"/> 
		/// with the name "IND_JAHR".
        /// 
		/// 
        /// <para>Original description from the database:
        /// Indexjahr
        /// </para>
        /// 
        /// <para>Database field properties: type = smallint, allowDBNull = False, defaultValue = (0) </para>
		/// </summary>
        /// <returns>A value of type Int16</returns>
        /// <exception cref="System.ArgumentException" />
        public Int16 IndJahr
        {
            get
            {
                return (Int16)GetPropertyValue((Int32) AnlPreisIndexConstants.PropertiesEnum.IndJahr);
            }
            set
            {
                SetPropertyValue((Int32) AnlPreisIndexConstants.PropertiesEnum.IndJahr, value);
            }
        }        
        #endregion
        #region  IndexProz
		/// <summary>
		/// The property <c>IndexProz</c> represents the value of the <see cref="System.Data.DataColumn"/> 
		/// with the name "INDEX_PROZ".
        /// 
		/// 
        /// <para>Original description from the database:
        /// Indexprozentsatz
        /// </para>
        /// 
        /// <para>Database field properties: type = decimal, allowDBNull = False, defaultValue = (0) </para>
		/// </summary>
        /// <returns>A value of type Decimal</returns>
        /// <exception cref="System.ArgumentException" />
        public Decimal IndexProz
        {
            get
            {
                return (Decimal)GetPropertyValue((Int32) AnlPreisIndexConstants.PropertiesEnum.IndexProz);
            }
            set
            {
                SetPropertyValue((Int32) AnlPreisIndexConstants.PropertiesEnum.IndexProz, value);
            }
        }        
        #endregion

        #endregion properties

        #region Object Methods

        /// <summary>
        /// Copying additionally can be done here
        ///     <see cref="AnlPreisIndex.Clone()"/> and
        ///     <see cref="AnlPreisIndex.Copy()"/> inside AnlPreisIndex.cs
        /// </summary>
        /// <returns>The cloned <see cref="IAnlPreisIndex"/></returns>
        IAnlPreisIndex IAnlPreisIndex.Clone() {
            return (IAnlPreisIndex)Clone();
        }

        /// <summary>
        /// Creates a shallow copy of this AnlPreisIndex object.
        /// </summary>
        IAnlPreisIndex IAnlPreisIndex.Copy() {
            return (IAnlPreisIndex)Copy();
        }

        /// <summary>
        /// Checks for equality.
        /// </summary>
        bool IAnlPreisIndex.Equals(IAnlPreisIndex obj) {
            return this.Equals(obj);
        }

        /// <summary>
        /// Clones this AnlPreisIndex object.
        /// </summary>
        public override IDataObject Clone()
        {
            AnlPreisIndex anlPreisIndex = new AnlPreisIndex(CreateContainer());
            anlPreisIndex.InitClone();
            anlPreisIndex.CopyAllProperties(this);
            return anlPreisIndex;
        }

        /// <summary>
        /// Creates a shallow copy of this AnlPreisIndex object.
        /// </summary>
        public override IDataObject Copy()
        {
            AnlPreisIndex anlPreisIndex = new AnlPreisIndex(CreateContainer());
            anlPreisIndex.InitClone();
            anlPreisIndex.CopyAllProperties(this);

            anlPreisIndex.CopyAllDataProperties(this);

            return anlPreisIndex;
        }

        /// <summary>
        /// Returns the propertyName for a propertyIndex.
        /// </summary>
        /// <param name="propertyIndex">The propertyIndex parameter of this method is computed via the
        /// method indexFromName </param>
        /// <returns>The propertyName</returns>
        public override String NameFromIndex(int propertyIndex)
        {
            return AnlPreisIndexConstants.NameFromIndex(propertyIndex);
        }

        /// <summary>
        /// Returns the propertyIndex for a propertyName.
        /// </summary>
        /// <param name="propertyName">The propertyName</param>
        /// <returns>The propertyIndex parameter of this method is computed via the method indexFromName</returns>
        public override Int32 IndexFromName(string propertyName)
        {
            return AnlPreisIndexConstants.IndexFromName(propertyName);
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
                this.IndJahr,
                this.IndexProz};
        }

        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
        #endregion
		#endregion
    }
}
