using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;

using Torderel.Irw.BusinessComponents.Common.Common.Interface;//for DataTypes

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
		#region Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlBestandRz		
    /// <summary>
    /// This DataObject is generated, DO NOT ROLLBACK/MODIFY this.
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [Serializable]
    [DBInfo(Alias="AnlBestandRz")]
    public sealed class AnlBestandRz : MappedDataObjectBase, IAnlBestandRz
    {
        
		/// <summary>
		/// Create without databinding
		/// </summary>
		[DataObjectCreatorAttribute()]
		public static AnlBestandRz Create(DataRow dataContainer, string typeName)
		{
			AnlBestandRz obj = new AnlBestandRz(false);
			obj.DataContainer = dataContainer;
			obj.TypeName = typeName;
			return obj;
		}        
        #region Constructors
        
        /// <summary>
        /// Create an Object for new Entry
        /// </summary>
        public AnlBestandRz() : this(true)
        {
        }
        
        /// <summary>
        /// Internal Constructor for creating an object 
        /// </summary>
        internal AnlBestandRz(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject created = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlBestandRz", false);
                DataContainer = created.DataContainer;
                TypeName = created.TypeName;
                IsNew = created.IsNew;
                IsNewItemAdded = created.IsNewItemAdded;                
            }            
        }
        
        /// <summary>
        /// Create an Object with existing datarow
        /// </summary>
        public AnlBestandRz(DataRow data) : base(data, "AnlBestandRz") 
        {
        }

		/// <summary>
        /// Deserialization constructor.
        /// </summary>
        /// <param name="info">The SerializationInfo.</param>
        /// <param name="context">The StreamingContext.</param>
        private AnlBestandRz(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
        
        #endregion
        
		#region Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlBestandRz - Interface
		public System.Nullable<System.Int32> ZmsdNr
		{		    
			get { return (System.Nullable<System.Int32>) GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }		 
		}		
		
		public System.Int32 MandNr
		{		    
			get { return (System.Int32) GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }		 
		}		
		
		public System.String MdtNameKurz
		{		    
			get { return (System.String) GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }		 
		}		
		
		public System.DateTime WjAnf
		{		    
			get { return (System.DateTime) GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }		 
		}		
		
		public System.Nullable<System.DateTime> WjEnd
		{		    
			get { return (System.Nullable<System.DateTime>) GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }		 
		}		
		
		public System.Int16 Bereich
		{		    
			get { return (System.Int16) GetPropertyValue(5); }
			set { SetPropertyValue(5, value); }		 
		}		
		
		public System.Nullable<System.DateTime> SichDatRZ
		{		    
			get { return (System.Nullable<System.DateTime>) GetPropertyValue(6); }
			set { SetPropertyValue(6, value); }		 
		}		
		
		public System.Nullable<System.Int32> AnzahlInv
		{		    
			get { return (System.Nullable<System.Int32>) GetPropertyValue(7); }
			set { SetPropertyValue(7, value); }		 
		}		
		
		public System.Nullable<System.DateTime> LoeschDatRZ
		{		    
			get { return (System.Nullable<System.DateTime>) GetPropertyValue(8); }
			set { SetPropertyValue(8, value); }		 
		}		
		
		public System.Nullable<System.DateTime> AuswahlDatRZ
		{		    
			get { return (System.Nullable<System.DateTime>) GetPropertyValue(9); }
			set { SetPropertyValue(9, value); }		 
		}		
		
		public System.Int32 BeraterNr
		{		    
			get { return (System.Int32) GetPropertyValue(10); }
			set { SetPropertyValue(10, value); }		 
		}		
		
		public System.String Basiswaehrung
		{		    
			get { return (System.String) GetPropertyValue(11); }
			set { SetPropertyValue(11, value); }		 
		}		
		#endregion
        
        #region IAnlBestandRz Members
        IAnlBestandRz IAnlBestandRz.Clone()
        {
            return (IAnlBestandRz)this.Clone();
        }

        IAnlBestandRz IAnlBestandRz.Copy()
        {
            return (IAnlBestandRz)this.Copy();
        }

        bool IAnlBestandRz.Equals(IAnlBestandRz obj)
        {
            return this.Equals(obj);
        }
        #endregion

        #region IClonable
        public override IDataObject Clone()
        {
            AnlBestandRz res = new AnlBestandRz(this.CreateContainer());
            res.InitClone();
            res.CopyAllProperties(this);            
            return res;
        }
        #endregion

        #region ICopyable
        public override IDataObject Copy()
        {
            AnlBestandRz res = new AnlBestandRz(this.CreateContainer());
            res.InitClone();
            res.CopyAllProperties(this); 
            res.CopyAllDataProperties(this);                       
            return res;
        }
        #endregion

        #region MappedDataObject-Implementation
        /// <summary>
        /// Retrieve the property name by given index
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlBestandRzConstants.NameFromIndex(propertyIndex);
        }
        
		/// <summary>
		/// Determine the index for a given propertyName 
		/// </summary>
		public override int IndexFromName(string  propertyName)
		{
			return AnlBestandRzConstants.IndexFromName(propertyName);
		}

        /// <summary>
        /// To be used within Serialization with untyped methods/properties
        /// </summary>
        public override object[] ToArray()
        {
            return new object[]
	             {
         ZmsdNr
,MandNr
,MdtNameKurz
,WjAnf
,WjEnd
,Bereich
,SichDatRZ
,AnzahlInv
,LoeschDatRZ
,AuswahlDatRZ
,BeraterNr
,Basiswaehrung
				 };
        }
        #endregion

        #region IBaseObject Members
        StringCollection IBaseObject.GetPropertyNames()
        {
           return base.GetPropertyNames();
        }
        #endregion
    }
		#endregion	
}
