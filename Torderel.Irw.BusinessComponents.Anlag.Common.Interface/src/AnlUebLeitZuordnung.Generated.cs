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
    [DBInfoAttribute(Alias="AnlUebLeitZuordnung")]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502"), System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506")]
    public sealed class AnlUebLeitZuordnung : MappedDataObjectBase, IAnlUebLeitZuordnung
    {
        
        #region Constructors

        /// <summary>
        /// Creates an instance of AnlUebLeitZuordnung from a supplied data row.
        /// </summary>
        [DataObjectCreator]
        public static AnlUebLeitZuordnung Create(DataRow dataContainer, string typeName)
        {
            return new AnlUebLeitZuordnung(false)
            {
                DataContainer = dataContainer,
                TypeName = typeName
            };
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Creates an instance of AnlUebLeitZuordnung checking if the properly is allowed to create a new object.
        /// </summary>
        public AnlUebLeitZuordnung()
        : this(true)
        {
        }
        
        /// <summary>
        /// Creates an instance of AnlUebLeitZuordnung with or without creating a new data container.
        /// </summary>
        internal AnlUebLeitZuordnung(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject newDataObject =
                    DataObject.CreateDataObject(null, "AnlUebLeitZuordnung", false);
                
                DataContainer = newDataObject.DataContainer;
                TypeName = newDataObject.TypeName;
                
                IsNew = newDataObject.IsNew;
                IsNewItemAdded = newDataObject.IsNewItemAdded;
            }
        }
        
        /// <summary>
        /// Creates an instance of AnlUebLeitZuordnung from a supplied data row.
        /// </summary>
        public AnlUebLeitZuordnung(DataRow data)
        : base(data, "AnlUebLeitZuordnung")
        {
        }
        
        /// <summary>
        /// Creates an instance of AnlUebLeitZuordnung from serialized data.
        /// </summary>
        private AnlUebLeitZuordnung(SerializationInfo info, StreamingContext context)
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
        /// Namespace.Class(fully qualified):Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlUebLeitZuordnung
        /// Id:8cc9d4ef-cb20-4f1e-be4f-d09e5406cf0b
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
        /// Namespace.Class(fully qualified):Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlUebLeitZuordnung
        /// Id:cdca219e-435c-45a3-84eb-184eeb207b8b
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
        /// Gets or sets the year to which the account mapping applies. Needed to differentiate accounts used in different year Ids.
        /// </summary>
        /// <remarks>
        /// Namespace.Class(fully qualified):Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlUebLeitZuordnung
        /// Id:4eeee33e-07f8-4923-8ed8-8ff1212ff957
        /// </remarks>
        public short Jahr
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
        /// Gets or sets the account number known from the Altsaldenliste / applied to existing transactions.
        /// </summary>
        /// <remarks>
        /// Namespace.Class(fully qualified):Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlUebLeitZuordnung
        /// Id:0eaf8e18-25b0-484c-bdd7-234c7ca50ded
        /// </remarks>
        public int KontoAlt
        {
            get
            {
                return (int)GetPropertyValue(3);
            }
            set
            {
                SetPropertyValue(3, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the account number to be used in the Neusaldenliste / wherever 'KontoAlt' is encountered in existing transactions.
        /// </summary>
        /// <remarks>
        /// Namespace.Class(fully qualified):Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlUebLeitZuordnung
        /// Id:12072a6d-0e7d-4dff-a4f9-eaae2240627b
        /// </remarks>
        public int KontoNeu
        {
            get
            {
                return (int)GetPropertyValue(4);
            }
            set
            {
                SetPropertyValue(4, value);
            }
        }
        
        #endregion
        
        #region IAnlUebLeitZuordnung Members
        /// <summary>
        /// Creates a full (deep) copy of the object. The copy is entirely independant from the original.
        /// </summary>
        IAnlUebLeitZuordnung IAnlUebLeitZuordnung.Clone()
        {
            return (IAnlUebLeitZuordnung)this.Clone();
        }
        /// <summary>
        /// Creates a deep copy of the object. The copy is entirely independant from the original.
        /// </summary>
        IAnlUebLeitZuordnung IAnlUebLeitZuordnung.Copy()
        {
            return (IAnlUebLeitZuordnung)this.Copy();
        }
        /// <summary>
        /// Compares the current object with another object of the same type.
        /// </summary>
        bool IAnlUebLeitZuordnung.Equals(IAnlUebLeitZuordnung obj)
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
            AnlUebLeitZuordnung objectCopy =
                new AnlUebLeitZuordnung(CreateContainer());
            objectCopy.InitClone();
            objectCopy.CopyAllProperties(this);
            return objectCopy;
        }
        
        /// <summary>
        /// Creates a deep copy of the object. The copy is entirely independant from the original.
        /// </summary>
        public override IDataObject Copy()
        {
            AnlUebLeitZuordnung objectCopy =
                new AnlUebLeitZuordnung(CreateContainer());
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
            return (AnlUebLeitZuordnungConstants.NameFromIndex(propertyIndex));
        }
        /// <summary>
        /// Gets a property index by a supplied property name.
        /// </summary>
        public override int IndexFromName(string propertyName)
        {
            return (AnlUebLeitZuordnungConstants.IndexFromName(propertyName));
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
            				this.Jahr, 
            				this.KontoAlt, 
            				this.KontoNeu};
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
