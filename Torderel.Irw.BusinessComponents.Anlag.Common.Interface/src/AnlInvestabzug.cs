namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data;
	using System.Collections.Specialized;
	using System.Runtime.Serialization;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	/// <summary>Model Class for Investabzug.</summary>
	[GeneratedCode("Cockpit", "")]
	[DBInfo(Alias="AnlInvestabzug")]
	[Serializable]
	public sealed class AnlInvestabzug : MappedDataObjectBase, IAnlInvestabzug
	{

		/// <summary>Create constructor for the DataObject factory</summary>
		/// <param name="dataContainer">DataContainer</param>
		/// <param name="typeName">type name</param>
		/// <returns>New Instance of Type AnlInvestabzug</returns>
		[DataObjectCreator()]
		public static AnlInvestabzug Create(DataRow dataContainer, string typeName)
		{
			return new AnlInvestabzug(false){DataContainer = dataContainer, TypeName = typeName};
		}

		/// <summary>Create Instance of Class <see cref="AnlInvestabzug"/>.</summary>
		public AnlInvestabzug() : this(true)
		{
		}

		/// <summary>Create Instance of Class <see cref="AnlInvestabzug"/>.</summary>
		/// <param name="createFromScratch">Flag, which turns off some specific initialization code for special class constructors, especially for the Create mechanism.</param>
		internal AnlInvestabzug(bool createFromScratch)
		{
			if(createFromScratch == true)
			{
				DataObject template = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlInvestabzug", false);
				this.DataContainer = template.DataContainer;
				this.TypeName = template.TypeName;
				this.IsNew = template.IsNew;
				this.IsNewItemAdded = template.IsNewItemAdded;
			}
		}

		/// <summary>Create Instance of Class <see cref="AnlInvestabzug"/>.</summary>
		/// <param name="data">Contains information about the record which can be used for the deserialisation.</param>
		public AnlInvestabzug(DataRow data) : base(data, "AnlInvestabzug")
		{
		}


		/// <summary>Deserializes the specified info.</summary>
		/// <param name="info">Contains information about the record which can be used for the deserialisation.</param>
		/// <param name="context">The context.</param>
		private AnlInvestabzug(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}

		/// <summary>The Member of the property MdtId.</summary>
		/// <value>The value assigned to the MdtId property.</value>
		public int MdtId
		{
			get
			{
				return (int)this.GetPropertyValue(0);
			}
			set
			{
				this.SetPropertyValue(0, value);
			}
		}
		/// <summary>The Member of the property Bereich.</summary>
		/// <value>The value assigned to the Bereich property.</value>
		public short Bereich
		{
			get
			{
				return (short)this.GetPropertyValue(1);
			}
			set
			{
				this.SetPropertyValue(1, value);
			}
		}
		/// <summary>The Member of the property WjId.</summary>
		/// <value>The value assigned to the WjId property.</value>
		public short WjId
		{
			get
			{
				return (short)this.GetPropertyValue(2);
			}
			set
			{
				this.SetPropertyValue(2, value);
			}
		}
		/// <summary>The Member of the property InvestId.</summary>
		/// <value>The value assigned to the InvestId property.</value>
		public int InvestId
		{
			get
			{
				return (int)this.GetPropertyValue(3);
			}
			set
			{
				this.SetPropertyValue(3, value);
			}
		}
		/// <summary>The Member of the property FlagStatus.</summary>
		/// <value>The value assigned to the FlagStatus property.</value>
		public char? FlagStatus
		{
			get
			{
				return (char?)this.GetPropertyValue(4);
			}
			set
			{
				this.SetPropertyValue(4, value);
			}
		}
		/// <summary>The Member of the property InvestJahr.</summary>
		/// <value>The value assigned to the InvestJahr property.</value>
		public short? InvestJahr
		{
			get
			{
				return (short?)this.GetPropertyValue(5);
			}
			set
			{
				this.SetPropertyValue(5, value);
			}
		}
		/// <summary>The Member of the property InvestBez.</summary>
		/// <value>The value assigned to the InvestBez property.</value>
		public string InvestBez
		{
			get
			{
				return (string)this.GetPropertyValue(6);
			}
			set
			{
				this.SetPropertyValue(6, value);
			}
		}
		/// <summary>The Member of the property InvestAnfDat.</summary>
		/// <value>The value assigned to the InvestAnfDat property.</value>
		public DateTime? InvestAnfDat
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(7);
			}
			set
			{
				this.SetPropertyValue(7, value);
			}
		}
		/// <summary>The Member of the property InvestEndDat.</summary>
		/// <value>The value assigned to the InvestEndDat property.</value>
		public DateTime? InvestEndDat
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(8);
			}
			set
			{
				this.SetPropertyValue(8, value);
			}
		}
		/// <summary>The Member of the property GeplAhk.</summary>
		/// <value>The value assigned to the GeplAhk property.</value>
		public decimal? GeplAhk
		{
			get
			{
				return (decimal?)this.GetPropertyValue(9);
			}
			set
			{
				this.SetPropertyValue(9, value);
			}
		}
		/// <summary>The Member of the property GeplAhkSumme.</summary>
		/// <value>The value assigned to the GeplAhkSumme property.</value>
		public decimal? GeplAhkSumme
		{
			get
			{
				return (decimal?)this.GetPropertyValue(10);
			}
			set
			{
				this.SetPropertyValue(10, value);
			}
		}
		/// <summary>The Member of the property GeplAhkWjBeg.</summary>
		/// <value>The value assigned to the GeplAhkWjBeg property.</value>
		public decimal? GeplAhkWjBeg
		{
			get
			{
				return (decimal?)this.GetPropertyValue(11);
			}
			set
			{
				this.SetPropertyValue(11, value);
			}
		}
		/// <summary>The Member of the property GeplAhkWjEnd.</summary>
		/// <value>The value assigned to the GeplAhkWjEnd property.</value>
		public decimal? GeplAhkWjEnd
		{
			get
			{
				return (decimal?)this.GetPropertyValue(12);
			}
			set
			{
				this.SetPropertyValue(12, value);
			}
		}
		/// <summary>The Member of the property GeplAhkErhAkt.</summary>
		/// <value>The value assigned to the GeplAhkErhAkt property.</value>
		public decimal? GeplAhkErhAkt
		{
			get
			{
				return (decimal?)this.GetPropertyValue(13);
			}
			set
			{
				this.SetPropertyValue(13, value);
			}
		}
		/// <summary>The Member of the property GeplAhkErh2.</summary>
		/// <value>The value assigned to the GeplAhkErh2 property.</value>
		public decimal? GeplAhkErh2
		{
			get
			{
				return (decimal?)this.GetPropertyValue(14);
			}
			set
			{
				this.SetPropertyValue(14, value);
			}
		}
		/// <summary>The Member of the property GeplAhkErh3.</summary>
		/// <value>The value assigned to the GeplAhkErh3 property.</value>
		public decimal? GeplAhkErh3
		{
			get
			{
				return (decimal?)this.GetPropertyValue(15);
			}
			set
			{
				this.SetPropertyValue(15, value);
			}
		}
		/// <summary>The Member of the property GeplAhkAuflAkt.</summary>
		/// <value>The value assigned to the GeplAhkAuflAkt property.</value>
		public decimal? GeplAhkAuflAkt
		{
			get
			{
				return (decimal?)this.GetPropertyValue(16);
			}
			set
			{
				this.SetPropertyValue(16, value);
			}
		}
		/// <summary>The Member of the property GeplAhkAufl2.</summary>
		/// <value>The value assigned to the GeplAhkAufl2 property.</value>
		public decimal? GeplAhkAufl2
		{
			get
			{
				return (decimal?)this.GetPropertyValue(17);
			}
			set
			{
				this.SetPropertyValue(17, value);
			}
		}
		/// <summary>The Member of the property GeplAhkAufl3.</summary>
		/// <value>The value assigned to the GeplAhkAufl3 property.</value>
		public decimal? GeplAhkAufl3
		{
			get
			{
				return (decimal?)this.GetPropertyValue(18);
			}
			set
			{
				this.SetPropertyValue(18, value);
			}
		}
		/// <summary>The Member of the property GeplAhkAufl4.</summary>
		/// <value>The value assigned to the GeplAhkAufl4 property.</value>
		public decimal? GeplAhkAufl4
		{
			get
			{
				return (decimal?)this.GetPropertyValue(19);
			}
			set
			{
				this.SetPropertyValue(19, value);
			}
		}
		/// <summary>The Member of the property GeplAhkUebAkt.</summary>
		/// <value>The value assigned to the GeplAhkUebAkt property.</value>
		public decimal? GeplAhkUebAkt
		{
			get
			{
				return (decimal?)this.GetPropertyValue(20);
			}
			set
			{
				this.SetPropertyValue(20, value);
			}
		}
		/// <summary>The Member of the property GeplAhkUeb2.</summary>
		/// <value>The value assigned to the GeplAhkUeb2 property.</value>
		public decimal? GeplAhkUeb2
		{
			get
			{
				return (decimal?)this.GetPropertyValue(21);
			}
			set
			{
				this.SetPropertyValue(21, value);
			}
		}
		/// <summary>The Member of the property GeplAhkUeb3.</summary>
		/// <value>The value assigned to the GeplAhkUeb3 property.</value>
		public decimal? GeplAhkUeb3
		{
			get
			{
				return (decimal?)this.GetPropertyValue(22);
			}
			set
			{
				this.SetPropertyValue(22, value);
			}
		}
		/// <summary>The Member of the property GeplAhkUeb4.</summary>
		/// <value>The value assigned to the GeplAhkUeb4 property.</value>
		public decimal? GeplAhkUeb4
		{
			get
			{
				return (decimal?)this.GetPropertyValue(23);
			}
			set
			{
				this.SetPropertyValue(23, value);
			}
		}
		/// <summary>The Member of the property GeplAhkErhDat2.</summary>
		/// <value>The value assigned to the GeplAhkErhDat2 property.</value>
		public DateTime? GeplAhkErhDat2
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(24);
			}
			set
			{
				this.SetPropertyValue(24, value);
			}
		}
		/// <summary>The Member of the property GeplAhkErhDat3.</summary>
		/// <value>The value assigned to the GeplAhkErhDat3 property.</value>
		public DateTime? GeplAhkErhDat3
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(25);
			}
			set
			{
				this.SetPropertyValue(25, value);
			}
		}
		/// <summary>The Member of the property GeplAhkAuflDat2.</summary>
		/// <value>The value assigned to the GeplAhkAuflDat2 property.</value>
		public DateTime? GeplAhkAuflDat2
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(26);
			}
			set
			{
				this.SetPropertyValue(26, value);
			}
		}
		/// <summary>The Member of the property GeplAhkAuflDat3.</summary>
		/// <value>The value assigned to the GeplAhkAuflDat3 property.</value>
		public DateTime? GeplAhkAuflDat3
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(27);
			}
			set
			{
				this.SetPropertyValue(27, value);
			}
		}
		/// <summary>The Member of the property GeplAhkAuflDat4.</summary>
		/// <value>The value assigned to the GeplAhkAuflDat4 property.</value>
		public DateTime? GeplAhkAuflDat4
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(28);
			}
			set
			{
				this.SetPropertyValue(28, value);
			}
		}
		/// <summary>The Member of the property GeplAhkUebDat2.</summary>
		/// <value>The value assigned to the GeplAhkUebDat2 property.</value>
		public DateTime? GeplAhkUebDat2
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(29);
			}
			set
			{
				this.SetPropertyValue(29, value);
			}
		}
		/// <summary>The Member of the property GeplAhkUebDat3.</summary>
		/// <value>The value assigned to the GeplAhkUebDat3 property.</value>
		public DateTime? GeplAhkUebDat3
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(30);
			}
			set
			{
				this.SetPropertyValue(30, value);
			}
		}
		/// <summary>The Member of the property GeplAhkUebDat4.</summary>
		/// <value>The value assigned to the GeplAhkUebDat4 property.</value>
		public DateTime? GeplAhkUebDat4
		{
			get
			{
				return (DateTime?)this.GetPropertyValue(31);
			}
			set
			{
				this.SetPropertyValue(31, value);
			}
		}
		/// <summary>The Member of the property FlagInvest1.</summary>
		/// <value>The value assigned to the FlagInvest1 property.</value>
		public char? FlagInvest1
		{
			get
			{
				return (char?)this.GetPropertyValue(32);
			}
			set
			{
				this.SetPropertyValue(32, value);
			}
		}
		/// <summary>The Member of the property FlagInvest2.</summary>
		/// <value>The value assigned to the FlagInvest2 property.</value>
		public char? FlagInvest2
		{
			get
			{
				return (char?)this.GetPropertyValue(33);
			}
			set
			{
				this.SetPropertyValue(33, value);
			}
		}
		/// <summary>The Member of the property FlagInvest3.</summary>
		/// <value>The value assigned to the FlagInvest3 property.</value>
		public char? FlagInvest3
		{
			get
			{
				return (char?)this.GetPropertyValue(34);
			}
			set
			{
				this.SetPropertyValue(34, value);
			}
		}
		/// <summary>The Member of the property InvestProz1.</summary>
		/// <value>The value assigned to the InvestProz1 property.</value>
		public decimal? InvestProz1
		{
			get
			{
				return (decimal?)this.GetPropertyValue(35);
			}
			set
			{
				this.SetPropertyValue(35, value);
			}
		}
		/// <summary>The Member of the property InvestProz2.</summary>
		/// <value>The value assigned to the InvestProz2 property.</value>
		public decimal? InvestProz2
		{
			get
			{
				return (decimal?)this.GetPropertyValue(36);
			}
			set
			{
				this.SetPropertyValue(36, value);
			}
		}
		/// <summary>The Member of the property InvestProz3.</summary>
		/// <value>The value assigned to the InvestProz3 property.</value>
		public decimal? InvestProz3
		{
			get
			{
				return (decimal?)this.GetPropertyValue(37);
			}
			set
			{
				this.SetPropertyValue(37, value);
			}
		}
		/// <summary>The Member of the property InvestProzGes.</summary>
		/// <value>The value assigned to the InvestProzGes property.</value>
		public decimal? InvestProzGes
		{
			get
			{
				return (decimal?)this.GetPropertyValue(38);
			}
			set
			{
				this.SetPropertyValue(38, value);
			}
		}
		/// <summary>The Member of the property Invest.</summary>
		/// <value>The value assigned to the Invest property.</value>
		public decimal? Invest
		{
			get
			{
				return (decimal?)this.GetPropertyValue(39);
			}
			set
			{
				this.SetPropertyValue(39, value);
			}
		}
		/// <summary>The Member of the property InvestSumme.</summary>
		/// <value>The value assigned to the InvestSumme property.</value>
		public decimal? InvestSumme
		{
			get
			{
				return (decimal?)this.GetPropertyValue(40);
			}
			set
			{
				this.SetPropertyValue(40, value);
			}
		}
		/// <summary>The Member of the property InvestWjBeg.</summary>
		/// <value>The value assigned to the InvestWjBeg property.</value>
		public decimal? InvestWjBeg
		{
			get
			{
				return (decimal?)this.GetPropertyValue(41);
			}
			set
			{
				this.SetPropertyValue(41, value);
			}
		}
		/// <summary>The Member of the property InvestWjEnd.</summary>
		/// <value>The value assigned to the InvestWjEnd property.</value>
		public decimal? InvestWjEnd
		{
			get
			{
				return (decimal?)this.GetPropertyValue(42);
			}
			set
			{
				this.SetPropertyValue(42, value);
			}
		}
		/// <summary>The Member of the property InvestErhAkt.</summary>
		/// <value>The value assigned to the InvestErhAkt property.</value>
		public decimal? InvestErhAkt
		{
			get
			{
				return (decimal?)this.GetPropertyValue(43);
			}
			set
			{
				this.SetPropertyValue(43, value);
			}
		}
		/// <summary>The Member of the property InvestErh2.</summary>
		/// <value>The value assigned to the InvestErh2 property.</value>
		public decimal? InvestErh2
		{
			get
			{
				return (decimal?)this.GetPropertyValue(44);
			}
			set
			{
				this.SetPropertyValue(44, value);
			}
		}
		/// <summary>The Member of the property InvestErh3.</summary>
		/// <value>The value assigned to the InvestErh3 property.</value>
		public decimal? InvestErh3
		{
			get
			{
				return (decimal?)this.GetPropertyValue(45);
			}
			set
			{
				this.SetPropertyValue(45, value);
			}
		}
		/// <summary>The Member of the property InvestAuflAkt.</summary>
		/// <value>The value assigned to the InvestAuflAkt property.</value>
		public decimal? InvestAuflAkt
		{
			get
			{
				return (decimal?)this.GetPropertyValue(46);
			}
			set
			{
				this.SetPropertyValue(46, value);
			}
		}
		/// <summary>The Member of the property InvestAufl2.</summary>
		/// <value>The value assigned to the InvestAufl2 property.</value>
		public decimal? InvestAufl2
		{
			get
			{
				return (decimal?)this.GetPropertyValue(47);
			}
			set
			{
				this.SetPropertyValue(47, value);
			}
		}
		/// <summary>The Member of the property InvestAufl3.</summary>
		/// <value>The value assigned to the InvestAufl3 property.</value>
		public decimal? InvestAufl3
		{
			get
			{
				return (decimal?)this.GetPropertyValue(48);
			}
			set
			{
				this.SetPropertyValue(48, value);
			}
		}
		/// <summary>The Member of the property InvestAufl4.</summary>
		/// <value>The value assigned to the InvestAufl4 property.</value>
		public decimal? InvestAufl4
		{
			get
			{
				return (decimal?)this.GetPropertyValue(49);
			}
			set
			{
				this.SetPropertyValue(49, value);
			}
		}
		/// <summary>The Member of the property InvestUebAkt.</summary>
		/// <value>The value assigned to the InvestUebAkt property.</value>
		public decimal? InvestUebAkt
		{
			get
			{
				return (decimal?)this.GetPropertyValue(50);
			}
			set
			{
				this.SetPropertyValue(50, value);
			}
		}
		/// <summary>The Member of the property InvestUeb2.</summary>
		/// <value>The value assigned to the InvestUeb2 property.</value>
		public decimal? InvestUeb2
		{
			get
			{
				return (decimal?)this.GetPropertyValue(51);
			}
			set
			{
				this.SetPropertyValue(51, value);
			}
		}
		/// <summary>The Member of the property InvestUeb3.</summary>
		/// <value>The value assigned to the InvestUeb3 property.</value>
		public decimal? InvestUeb3
		{
			get
			{
				return (decimal?)this.GetPropertyValue(52);
			}
			set
			{
				this.SetPropertyValue(52, value);
			}
		}
		/// <summary>The Member of the property InvestUeb4.</summary>
		/// <value>The value assigned to the InvestUeb4 property.</value>
		public decimal? InvestUeb4
		{
			get
			{
				return (decimal?)this.GetPropertyValue(53);
			}
			set
			{
				this.SetPropertyValue(53, value);
			}
		}
		/// <summary>The Member of the property InvestRueckJahr.</summary>
		/// <value>The value assigned to the InvestRueckJahr property.</value>
		public short? InvestRueckJahr
		{
			get
			{
				return (short?)this.GetPropertyValue(54);
			}
			set
			{
				this.SetPropertyValue(54, value);
			}
		}
		/// <summary>The Member of the property InvestGuid.</summary>
		/// <value>The value assigned to the InvestGuid property.</value>
		public Guid? InvestGuid
		{
			get
			{
				return (Guid?)this.GetPropertyValue(55);
			}
			set
			{
				this.SetPropertyValue(55, value);
			}
		}
		#region IAnlInvestabzug Members

		/// <summary>Clone the Current AnlInvestabzug</summary>
		/// <returns>IAnlInvestabzug</returns>
		IAnlInvestabzug IAnlInvestabzug.Clone()
		{
			return (IAnlInvestabzug)this.Clone();
		}

		/// <summary>Copies the current AnlInvestabzug</summary>
		/// <returns>IAnlInvestabzug</returns>
		IAnlInvestabzug IAnlInvestabzug.Copy()
		{
			return (IAnlInvestabzug)this.Copy();
		}

		/// <summary>Determines whether this instance is equal to the specified IAnlInvestabzug.</summary>
		/// <param name="obj">The IAnlInvestabzug.</param>
		/// <returns>
		///   <c>true</c> if [is equal to] [the specified object]; otherwise, <c>false</c>.
		/// </returns>
		bool IAnlInvestabzug.Equals(IAnlInvestabzug obj)
		{
			return this.Equals((object)obj);
		}

		#endregion

		/// <summary>Clones this instance.</summary>
		/// <returns>A clone.</returns>
		public override IDataObject Clone()
		{
			AnlInvestabzug newAnlInvestabzug = new AnlInvestabzug(this.CreateContainer());
			newAnlInvestabzug.InitClone();
			newAnlInvestabzug.CopyAllProperties(this);
			return newAnlInvestabzug;
		}

		/// <summary>Copies this instance.</summary>
		/// <returns>A copy.</returns>
		public override IDataObject Copy()
		{
			AnlInvestabzug newAnlInvestabzug = new AnlInvestabzug(this.CreateContainer());
			newAnlInvestabzug.InitClone();
			newAnlInvestabzug.CopyAllProperties(this);
			newAnlInvestabzug.CopyAllDataProperties(this);
			return newAnlInvestabzug;
		}

		/// <summary>Names from index.</summary>
		/// <param name="propertyIndex">Index of the property.</param>
		/// <returns>The name.</returns>
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlInvestabzugConstants.NameFromIndex(propertyIndex);
		}
		
		/// <summary>Indices from name.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>The index.</returns>
		public override int IndexFromName(string propertyName)
		{
			return AnlInvestabzugConstants.IndexFromName(propertyName);
		}

		/// <summary>Changes an AnlInvestabzug to an Array.</summary>
		/// <returns>Array with the properties as values</returns>
		public override object[] ToArray()
		{
			
			object[] objArray = new object[]{
				this.MdtId
				,this.Bereich
				,this.WjId
				,this.InvestId
				,this.FlagStatus
				,this.InvestJahr
				,this.InvestBez
				,this.InvestAnfDat
				,this.InvestEndDat
				,this.GeplAhk
				,this.GeplAhkSumme
				,this.GeplAhkWjBeg
				,this.GeplAhkWjEnd
				,this.GeplAhkErhAkt
				,this.GeplAhkErh2
				,this.GeplAhkErh3
				,this.GeplAhkAuflAkt
				,this.GeplAhkAufl2
				,this.GeplAhkAufl3
				,this.GeplAhkAufl4
				,this.GeplAhkUebAkt
				,this.GeplAhkUeb2
				,this.GeplAhkUeb3
				,this.GeplAhkUeb4
				,this.GeplAhkErhDat2
				,this.GeplAhkErhDat3
				,this.GeplAhkAuflDat2
				,this.GeplAhkAuflDat3
				,this.GeplAhkAuflDat4
				,this.GeplAhkUebDat2
				,this.GeplAhkUebDat3
				,this.GeplAhkUebDat4
				,this.FlagInvest1
				,this.FlagInvest2
				,this.FlagInvest3
				,this.InvestProz1
				,this.InvestProz2
				,this.InvestProz3
				,this.InvestProzGes
				,this.Invest
				,this.InvestSumme
				,this.InvestWjBeg
				,this.InvestWjEnd
				,this.InvestErhAkt
				,this.InvestErh2
				,this.InvestErh3
				,this.InvestAuflAkt
				,this.InvestAufl2
				,this.InvestAufl3
				,this.InvestAufl4
				,this.InvestUebAkt
				,this.InvestUeb2
				,this.InvestUeb3
				,this.InvestUeb4
				,this.InvestRueckJahr
				,this.InvestGuid
			};
			return objArray;
		}

		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
	}

}
