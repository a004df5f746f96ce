namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Runtime.Serialization;
    using System.Data;
    using System.Collections.Specialized;
    using System.Security.Permissions;
    using Torderel.Framework.Data.Daly;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using System.Linq;
    using System.ComponentModel;
    
    [Serializable()]
    [DBInfoAttribute(Alias="AnlUebLeitTab")]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    public sealed class AnlUebLeitTab : MappedDataObjectBase, IAnlUebLeitTab
    {
        
        #region Constructors

        /// <summary>
        /// Creates an instance of AnlUebLeitTab from a supplied data row.
        /// </summary>
        [DataObjectCreator]
        public static AnlUebLeitTab Create(DataRow dataContainer, string typeName)
        {
            return new AnlUebLeitTab(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName
            };
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Creates an instance of AnlUebLeitTab checking if the properly is allowed to create a new object.
        /// </summary>
        public AnlUebLeitTab()
        : this(true)
        {
        }
        
        /// <summary>
        /// Creates an instance of AnlUebLeitTab with or without creating a new data container.
        /// </summary>
        internal AnlUebLeitTab(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject newDataObject =
                    DataObject.CreateDataObject(null, "AnlUebLeitTab", false);
                
                DataContainer = newDataObject.DataContainer;
                TypeName = newDataObject.TypeName;
                
                IsNew = newDataObject.IsNew;
                IsNewItemAdded = newDataObject.IsNewItemAdded;
            }
        }
        
        /// <summary>
        /// Creates an instance of AnlUebLeitTab from a supplied data row.
        /// </summary>
        public AnlUebLeitTab(DataRow data)
        : base(data, "AnlUebLeitTab")
        {
        }
        
        /// <summary>
        /// Creates an instance of AnlUebLeitTab from serialized data.
        /// </summary>
        private AnlUebLeitTab(SerializationInfo info, StreamingContext context)
        : base(info, context)
        {
        }
        #endregion
        
        #region Public properties
        
        /// <summary>
        /// Gets or sets the identification of the module that was used for the generation of the content data. 
        /// A transfer is possible only if this corresponds with the module details for the client. 
        /// </summary>
        /// <remarks>
        /// Namespace.Class(fully qualified):Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlUebLeitTab
        /// Id:35b08a21-6032-46aa-848e-36bb3be846af
        /// </remarks>
        public int MdtId
        {
            get
            {
                return (int)GetPropertyValue(0);
            }
            set
            {
                SetPropertyValue(0, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the identification of this 'column'.
        /// </summary>
        /// <remarks>
        /// Namespace.Class(fully qualified):Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlUebLeitTab
        /// Id:3d25f838-7e0a-4935-b619-c56bd7169743
        /// </remarks>
        public int UebLeitTabId
        {
            get
            {
                return (int)GetPropertyValue(1);
            }
            set
            {
                SetPropertyValue(1, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the grouping key number that is the "source" of this 'column'. The field associated with this key provides the account numbers to be replaced.
        /// This is the 'Altspalte'.
        /// </summary>
        /// <remarks>
        /// Namespace.Class(fully qualified):Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlUebLeitTab
        /// Id:84c99912-999c-4be8-94eb-755542a5b404
        /// </remarks>
        public short SkrAlt
        {
            get
            {
                return (short)GetPropertyValue(2);
            }
            set
            {
                SetPropertyValue(2, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the grouping key number that is the "target" of this 'column'. The field associated with this key provides the replacement account numbers.
        /// It is '-1' for the last column. This is the 'Zielspalte'
        /// </summary>
        /// <remarks>
        /// Namespace.Class(fully qualified):Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlUebLeitTab
        /// Id:cdc84084-b3d0-43bc-bb7b-fda487c4c459
        /// </remarks>
        public short SkrNeu
        {
            get
            {
                return (short)GetPropertyValue(3);
            }
            set
            {
                SetPropertyValue(3, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the Name/Description that identifies the transfer 'column'. This text will be displayed in table maintenance.
        /// </summary>
        /// <remarks>
        /// Namespace.Class(fully qualified):Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlUebLeitTab
        /// Id:7795c246-47a7-4c58-9bf5-1698ec8dd8d1
        /// </remarks>
        public string UebLeitTabBez
        {
            get
            {
                return (string)GetPropertyValue(4);
            }
            set
            {
                SetPropertyValue(4, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the number of characters expected in the account field of the affected movement data. This is used for validation when creating column mappings.
        /// </summary>
        /// <remarks>
        /// Namespace.Class(fully qualified):Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlUebLeitTab
        /// Id:f02db5d2-32ff-4280-94db-080b12c7c445
        /// </remarks>
        public short LaengeKontoNr
        {
            get
            {
                return (short)GetPropertyValue(5);
            }
            set
            {
                SetPropertyValue(5, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the constant '10 Basis'.
        /// </summary>
        /// <remarks>
        /// Namespace.Class(fully qualified):Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlUebLeitTab
        /// Id:f2b5f64f-b622-4861-8ff6-63f2485a8f37
        /// </remarks>
        public string UebLeitBasis
        {
            get
            {
                return (string)GetPropertyValue(6);
            }
            set
            {
                SetPropertyValue(6, value);
            }
        }
        
        #endregion
        
        #region IAnlUebLeitTab Members
        /// <summary>
        /// Creates a full (deep) copy of the object. The copy is entirely independant from the original.
        /// </summary>
        IAnlUebLeitTab IAnlUebLeitTab.Clone()
        {
            return (IAnlUebLeitTab)this.Clone();
        }
        /// <summary>
        /// Creates a deep copy of the object. The copy is entirely independant from the original.
        /// </summary>
        IAnlUebLeitTab IAnlUebLeitTab.Copy()
        {
            return (IAnlUebLeitTab)this.Copy();
        }
        /// <summary>
        /// Compares the current object with another object of the same type.
        /// </summary>
        bool IAnlUebLeitTab.Equals(IAnlUebLeitTab obj)
        {
            return this.Equals((object)obj);
        }
        #endregion
        
        
        #region Public methods
        
        /// <summary>
        /// Creates a full (deep) copy of the object. The copy is entirely independant from the original.
        /// </summary>
        public override IDataObject Clone()
        {
            AnlUebLeitTab objectCopy =
                new AnlUebLeitTab(CreateContainer());
            objectCopy.InitClone();
            objectCopy.CopyAllProperties(this);
            return objectCopy;
        }
        
        /// <summary>
        /// Creates a deep copy of the object. The copy is entirely independant from the original.
        /// </summary>
        public override IDataObject Copy()
        {
            AnlUebLeitTab objectCopy =
                new AnlUebLeitTab(CreateContainer());
            objectCopy.InitClone();
            objectCopy.CopyAllProperties(this);
            objectCopy.CopyAllDataProperties(this);
            return objectCopy;
        }
        /// <summary>
        /// Gets a property name by a supplied index.
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return (AnlUebLeitTabConstants.NameFromIndex(propertyIndex));
        }
        /// <summary>
        /// Gets a property index by a supplied property name.
        /// </summary>
        public override int IndexFromName(string propertyName)
        {
            return (AnlUebLeitTabConstants.IndexFromName(propertyName));
        }
        #endregion
        
        #region Interface implemetation
        
        /// <summary>
        /// Returns all property values of the object as Object array
        /// </summary>
        public override object[] ToArray()
        {
            return new object[]{
            				this.MdtId, 
            				this.UebLeitTabId, 
            				this.SkrAlt, 
            				this.SkrNeu, 
            				this.UebLeitTabBez, 
            				this.LaengeKontoNr, 
            				this.UebLeitBasis};
        }
        
        #endregion
        
        #region IBaseObject Members
        
        StringCollection IBaseObject.GetPropertyNames()
        {
            return  GetPropertyNames();
        }
        #endregion
    }
}
