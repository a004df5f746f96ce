namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region using

	using System;
	using System.Data;
	using System.Runtime.Serialization;
	using System.Collections.Specialized;

	using Torderel;
	using Torderel.Framework.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	#endregion


	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[Torderel.Framework.Data.Daly.DataObjects.DBInfo(Alias="AnlChangedStapel") ]
	public sealed class AnlChangedStapel  : MappedDataObjectBase, IAnlChangedStapel, IBaseObject
	{

		#region DataObject Factories
		[DataObjectCreator]
  		public static  AnlChangedStapel Create( DataRow dataContainer, string typeName ) 
		{ 
			return new AnlChangedStapel ( false ) { DataContainer = dataContainer,  TypeName = typeName }; 
		}
		#endregion	
		
		#region Constructors & Destructors
		public AnlChangedStapel()
			:this(true)
		{}

		internal AnlChangedStapel( bool createFromScratch ) 
		{
			if (createFromScratch)
			{
				DataObject obj = DataObject.CreateDataObject( (IDataObjectCollection)null, "AnlChangedStapel", false );
				base.DataContainer = obj.DataContainer;
				base.TypeName = obj.TypeName;
				base.IsNew = obj.IsNew;
				base.IsNewItemAdded = obj.IsNewItemAdded;
			}
		}	
		
		public AnlChangedStapel( DataRow data )
			: base( data, "AnlChangedStapel" ) {}

		private AnlChangedStapel( SerializationInfo info, StreamingContext context )
			: base( info, context ) {}
		#endregion
	
		#region Major Properties		

		public int MdtId
		{
			get
			{
				return (int)base.GetPropertyValue(0);
			}
			set
			{
				base.SetPropertyValue(0, value);
			}
		}
		public int WJ
		{
			get
			{
				return (int)base.GetPropertyValue(1);
			}
			set
			{
				base.SetPropertyValue(1, value);
			}
		}
		public int Stapelidentifikator
		{
			get
			{
				return (int)base.GetPropertyValue(2);
			}
			set
			{
				base.SetPropertyValue(2, value);
			}
		}
		#endregion

		#region Interface IAnlChangedStapel		
		
		IAnlChangedStapel IAnlChangedStapel.Clone()
		{
			return (IAnlChangedStapel) this.Clone();
		}

		IAnlChangedStapel IAnlChangedStapel.Copy()
		{
			return (IAnlChangedStapel) this.Copy();
		}		
		#endregion

		#region Comparison Methods

		bool IAnlChangedStapel.Equals(IAnlChangedStapel obj)
		{
			return this.Equals(obj);
		}		
		#endregion	

		#region IDataObject implementation
		
		public override IDataObject Clone()
		{
			AnlChangedStapel result = new AnlChangedStapel(((DataObject)this).CreateContainer());
			((DataObject) result).InitClone();
			result.CopyAllProperties(this); 		
			return result;				
		}
		
		
		public override IDataObject Copy()
		{
			AnlChangedStapel result = new AnlChangedStapel(((DataObject)this).CreateContainer());
			((DataObject) result).InitClone();
			result.CopyAllProperties(this);
			result.CopyAllDataProperties(this);			
			return result;
		}
		
		public override string NameFromIndex(int  propertyIndex)
		{
			return AnlChangedStapelConstants.NameFromIndex(propertyIndex);
		}
			
		public override int IndexFromName(string propertyName)
		{
			return AnlChangedStapelConstants.IndexFromName(propertyName);
		}

		public override object[] ToArray()
		{
			return new object[]{ 
MdtId
, WJ
, Stapelidentifikator
};
		}	


		#endregion
		
		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
	}
}
