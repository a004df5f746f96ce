namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	using System;
	using System.ComponentModel;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;
	using System.Collections.Specialized;
	using System.Data;
	using System.Runtime.Serialization;
	using System.CodeDom.Compiler;
	
	[Serializable]
	[GeneratedCode("Cockpit", "")]
	[DBInfo(Alias="AnlAhkAbzInv")]
	public sealed class AnlAhkAbzInv :
		MappedDataObjectBase,
		IAnlAhkAbzInv, IBaseObject
	{	
		#region IDataObjectCreator Members
		
		/// <summary>
		/// Creator function for the IDataObjectCreator-Delegade
		/// </summary>
		[DataObjectCreator]
		public static AnlAhkAbzInv Create(DataRow dataContainer, string typeName)
		{
			return new AnlAhkAbzInv(false)
					{
						DataContainer = dataContainer, TypeName = typeName 
					};					
		}
		
		#endregion
		
		#region CTORs

        /// <summary>
        /// Constructor for dataobject
        /// by using its own Container
        /// </summary>
        public AnlAhkAbzInv() : this(true) {}

		/// <summary>
		/// Internal constructor
		/// </summary>
		/// <param name="createFromScratch">create object from predefined data</param>
		internal AnlAhkAbzInv(bool createFromScratch)
		{
			if (createFromScratch)
			{
				var newObject =
					DataObject.CreateDataObject(null, "AnlAhkAbzInv", false);
				this.DataContainer = newObject.DataContainer;
				this.TypeName = newObject.TypeName;
				this.IsNew = newObject.IsNew;
				this.IsNewItemAdded = newObject.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Constructor for dataobject
		/// </summary>
		/// <param name="data">Datacontainer containing the data</param>
		public AnlAhkAbzInv(DataRow data) : base(data, "AnlAhkAbzInv") {}

		/// <summary>
		/// deserialization ctor
		/// </summary>
		private AnlAhkAbzInv(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region properties

		public int MdtId
		{
			get { return (int)this.GetPropertyValue(0); }
			set { this.SetPropertyValue(0, value); }
		}

		public Int16 Bereich
		{
			get { return (Int16)this.GetPropertyValue(1); }
			set { this.SetPropertyValue(1, value); }
		}

		public Int16 WjId
		{
			get { return (Int16)this.GetPropertyValue(2); }
			set { this.SetPropertyValue(2, value); }
		}

		public int WgId
		{
			get { return (int)this.GetPropertyValue(3); }
			set { this.SetPropertyValue(3, value); }
		}

		public Int16 AhkAbzId
		{
			get { return (Int16)this.GetPropertyValue(4); }
			set { this.SetPropertyValue(4, value); }
		}

		public object F_AhkAbzugAbLj
		{
			get { return this.GetPropertyValue(5); }
			set { this.SetPropertyValue(5, value); }
		}

		public decimal? AhkAbzugVmstSum
		{
			get { return (decimal?)this.GetPropertyValue(6); }
			set { this.SetPropertyValue(6, value); }
		}

		public decimal? AhkAbzugNiagSum
		{
			get { return (decimal?)this.GetPropertyValue(7); }
			set { this.SetPropertyValue(7, value); }
		}

		public decimal? AhkAbzugNiag
		{
			get { return (decimal?)this.GetPropertyValue(8); }
			set { this.SetPropertyValue(8, value); }
		}

		public decimal? AhkAbzugErstSum
		{
			get { return (decimal?)this.GetPropertyValue(9); }
			set { this.SetPropertyValue(9, value); }
		}

		public decimal? AhkAbzugAbLj
		{
			get { return (decimal?)this.GetPropertyValue(10); }
			set { this.SetPropertyValue(10, value); }
		}

		public decimal? AhkAbzugErst
		{
			get { return (decimal?)this.GetPropertyValue(11); }
			set { this.SetPropertyValue(11, value); }
		}

		public decimal? AhkAbzugVmst
		{
			get { return (decimal?)this.GetPropertyValue(12); }
			set { this.SetPropertyValue(12, value); }
		}

		#endregion properties

		#region IAnlAhkAbzInv Members

		
		IAnlAhkAbzInv IAnlAhkAbzInv.Clone() {
			return (IAnlAhkAbzInv)((AnlAhkAbzInv)this).Clone();
		}
		
		IAnlAhkAbzInv IAnlAhkAbzInv.Copy() {
			return (IAnlAhkAbzInv)((AnlAhkAbzInv)this).Copy();
		}

		bool IAnlAhkAbzInv.Equals(IAnlAhkAbzInv obj) {
			return this.Equals(obj);
		}
		
		#endregion

		public override IDataObject Clone() {
			var newObj = new AnlAhkAbzInv(CreateContainer());
			newObj.InitClone();
			newObj.CopyAllProperties(this);
			return newObj;
		}
		
		public override IDataObject Copy() {
			var newObj = new AnlAhkAbzInv(CreateContainer());
			newObj.InitClone();
			newObj.CopyAllProperties(this);
			newObj.CopyAllDataProperties(this);
			return newObj;
		}

		public override string NameFromIndex(int propertyIndex) {
			return AnlAhkAbzInvConstants.NameFromIndex(propertyIndex);
        }
		
		public override int IndexFromName(string propertyName) {
			return AnlAhkAbzInvConstants.IndexFromName(propertyName);
        }
		
		public override object[] ToArray() {
			return new object[]{MdtId,Bereich,WjId,WgId,AhkAbzId,F_AhkAbzugAbLj,AhkAbzugVmstSum,AhkAbzugNiagSum,AhkAbzugNiag,AhkAbzugErstSum,AhkAbzugAbLj,AhkAbzugErst,AhkAbzugVmst,};
        }

		StringCollection IBaseObject.GetPropertyNames() {
			return base.GetPropertyNames();
		}

	}
}
