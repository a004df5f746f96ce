namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Collections.Specialized;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
	using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;

#region AnlInvKost2

    [Serializable()]
    [GeneratedCode("Cockpit", ""), DBInfo(Alias = "AnlInvKost2")]
    public sealed class AnlInvKost2 : MappedDataObjectBase, IAnlInvKost2
    {
#region EventHandling
#endregion

#region Constructors
        /// <summary>
        /// Creates a new AnlInvKost2 object using the given DataRow as the data store
        /// </summary>
        /// <param name="dataContainer">The DataRow containing the data</param>
        /// <param name="typeName">A string which identifies this data object instance</param>
        [DataObjectCreator()]
        public static AnlInvKost2 Create(DataRow dataContainer, string typeName)
        {
			return new AnlInvKost2(false) {DataContainer = dataContainer, TypeName = typeName};
        }

        /// <summary>
        /// Creates a new instance of AnlInvKost2 object.
        /// </summary>
        public AnlInvKost2()
			: this(true)
        { 
			/* this empty line is necessary for using code coverage tools like VS coverage 
             * on solutions with this generated code.
             */
        }
        
        internal AnlInvKost2(bool createFromScratch)
        {
	        if (createFromScratch)
	        {
		        DataObject temp = (DataObject) DataObject.CreateDataObject(null, "AnlInvKost2", false);
		        DataContainer = temp.DataContainer;
		        TypeName = temp.TypeName;
		        IsNew = temp.IsNew;
		        IsNewItemAdded = temp.IsNewItemAdded;
	        }
        }
		
		/// <summary>
        /// Creates an AnlInvKost2 object using the given DataRow as the data store
        /// </summary>
        /// <param name="data">The DataRow containing the data</param>
        public AnlInvKost2(DataRow data)
            :base(data, "AnlInvKost2")
        {
		}

        private AnlInvKost2(SerializationInfo info, StreamingContext context)
            :base(info, context) 
		{
		}
		
#endregion



#region Properties

/// <summary>
/// Type: String      Mandatory
/// Property for Woher.
/// </summary>
public String Woher
{
	get
	{
	return (String)  GetPropertyValue((Int32)AnlInvKost2Constants.Woher);
	}
	set
	{
		SetPropertyValue((Int32)AnlInvKost2Constants.Woher, value);
	}
}
		
/// <summary>
/// Type: Int32      Mandatory
/// The ID of the Client (MDT).
/// </summary>
public Int32 MdtId
{
	get
	{
	return (Int32)  GetPropertyValue((Int32)AnlInvKost2Constants.MdtId);
	}
	set
	{
		SetPropertyValue((Int32)AnlInvKost2Constants.MdtId, value);
	}
}
		
/// <summary>
/// Type: Int16      Mandatory
/// Property for Bereich.
/// </summary>
public Int16 Bereich
{
	get
	{
	return (Int16)  GetPropertyValue((Int32)AnlInvKost2Constants.Bereich);
	}
	set
	{
		SetPropertyValue((Int32)AnlInvKost2Constants.Bereich, value);
	}
}
		
/// <summary>
/// Type: Int16      Mandatory
/// Property for WjId.
/// </summary>
public Int16 WjId
{
	get
	{
	return (Int16)  GetPropertyValue((Int32)AnlInvKost2Constants.WjId);
	}
	set
	{
		SetPropertyValue((Int32)AnlInvKost2Constants.WjId, value);
	}
}
		
/// <summary>
/// Type: Int32      Mandatory
/// Property for WgId.
/// </summary>
public Int32 WgId
{
	get
	{
	return (Int32)  GetPropertyValue((Int32)AnlInvKost2Constants.WgId);
	}
	set
	{
		SetPropertyValue((Int32)AnlInvKost2Constants.WgId, value);
	}
}
		
/// <summary>
/// Type: DateTime      Mandatory
/// Zugangsdatum
/// </summary>
public DateTime DatumVon
{
	get
	{
	return (DateTime)  GetPropertyValue((Int32)AnlInvKost2Constants.DatumVon);
	}
	set
	{
		SetPropertyValue((Int32)AnlInvKost2Constants.DatumVon, value);
	}
}
		
/// <summary>
/// Type: DateTime      Mandatory
/// Abgangsdatum
/// </summary>
public DateTime DatumBis
{
	get
	{
	return (DateTime)  GetPropertyValue((Int32)AnlInvKost2Constants.DatumBis);
	}
	set
	{
		SetPropertyValue((Int32)AnlInvKost2Constants.DatumBis, value);
	}
}
		
/// <summary>
/// Type: String      Mandatory
/// Kostenstelle oder
/// Auftragsbezug
/// </summary>
public String KostXNr
{
	get
	{
	return (String)  GetPropertyValue((Int32)AnlInvKost2Constants.KostXNr);
	}
	set
	{
		SetPropertyValue((Int32)AnlInvKost2Constants.KostXNr, value);
	}
}
		
/// <summary>
/// Type: Decimal
/// Kostenanteil
/// Nullable
/// </summary>
public Decimal? Anteil
{
	get
	{
	return (Decimal?)  GetPropertyValue((Int32)AnlInvKost2Constants.Anteil);
	}
	set
	{
		SetPropertyValue((Int32)AnlInvKost2Constants.Anteil, value);
	}
}
		
/// <summary>
/// Type: Decimal
/// Property for Prozentsatz.
/// Nullable
/// </summary>
public Decimal? Prozentsatz
{
	get
	{
	return (Decimal?)  GetPropertyValue((Int32)AnlInvKost2Constants.Prozentsatz);
	}
	set
	{
		SetPropertyValue((Int32)AnlInvKost2Constants.Prozentsatz, value);
	}
}
		
/// <summary>
/// Type: String      Mandatory
/// Property for Bezeichnung.
/// </summary>
public String Bezeichnung
{
	get
	{
	return (String)  GetPropertyValue((Int32)AnlInvKost2Constants.Bezeichnung);
	}
	set
	{
		SetPropertyValue((Int32)AnlInvKost2Constants.Bezeichnung, value);
	}
}
        #endregion
        #region IAnlInvKost2 implementation
        IAnlInvKost2 IAnlInvKost2.Clone()
        {
            return (IAnlInvKost2)this.Clone();
        }

        IAnlInvKost2 IAnlInvKost2.Copy()
        {
            return (IAnlInvKost2)this.Copy();
        }

        Boolean IAnlInvKost2.Equals(IAnlInvKost2 obj)
        {
            return base.Equals(obj);
        }
		#endregion IAnlInvKost2 implementation
#region Operations
        /// <summary>
        /// Clones this instance. 
        /// </summary>
        /// <returns>Returns a copy of this object.</returns>
		public override IDataObject Clone()
		{
			AnlInvKost2 retval = new AnlInvKost2(CreateContainer());
			retval.InitClone();
			
            //Properties
			retval.CopyAllProperties(this);

			return retval;
		}

        /// <summary>
        /// Copies this instance. 
        /// </summary>
        /// <returns>Returns a copy of this object.</returns>
		public override IDataObject Copy()
		{
			AnlInvKost2 retval = new AnlInvKost2(CreateContainer());
			retval.InitClone();

            //Properties
			retval.CopyAllProperties(this);  

            //DataContainer
			retval.CopyAllDataProperties(this);
			
			return retval;
		}

		/// <summary>
        /// Returns the name of the property with the given index.
        /// </summary>
        /// <param name="propertyIndex">The property index.</param>
        /// <returns>The name of the property, which is used in the code</returns>
		public override string NameFromIndex(Int32 propertyIndex)
		{
            return  AnlInvKost2Constants.NameFromIndex(propertyIndex);
		}

		/// <summary>
        /// Translates the name of a property to its index.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        /// <returns>The property index.</returns>
		public override Int32 IndexFromName(String propertyName)
		{
			return AnlInvKost2Constants.IndexFromName(propertyName);
		}
        
        /// <summary>
        /// Translates the property values of an object into an object array.
        /// </summary>
        /// <returns>The object array.</returns>
        /// <example>This Works...
		/// <code>
		/// AnlInvKost2 anlInvKost2 = new AnlInvKost2();
        /// object[] obj = anlInvKost2.ToArray();
		/// </code>
        /// </example>
        public override object[] ToArray()
        {
            return new object[] { 
            this.Woher, 
            this.MdtId, 
            this.Bereich, 
            this.WjId, 
            this.WgId, 
            this.DatumVon, 
            this.DatumBis, 
            this.KostXNr, 
            this.Anteil, 
            this.Prozentsatz, 
            this.Bezeichnung};
        }
#endregion
		#region IBaseObject implementation 
		StringCollection IBaseObject.GetPropertyNames()
        { 
            return base.GetPropertyNames();
        }
		 #endregion IBaseObject implementation
    }

 #endregion AnlInvKost2
}
