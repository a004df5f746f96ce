#pragma warning disable 1591
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[Serializable()]
	[DBInfo(Alias="AnlBuchListeTemp")]
	public sealed class AnlBuchListeTemp : MappedDataObjectBase, IAnlBuchListeTemp
	{
		#region Factory Methods


		[DataObjectCreator()]
		[SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		public static AnlBuchListeTemp Create(DataRow dataContainer, string typeName)
		{
			return new AnlBuchListeTemp(false) { DataContainer = dataContainer, TypeName = typeName };
		}

		#endregion Factory Methods

		#region Constructors

		public AnlBuchListeTemp() : this(true)
		{
		}

		internal AnlBuchListeTemp(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject newInstance = CreateDataObject(null, "AnlBuchListeTemp");
				this.DataContainer = newInstance.DataContainer;
				this.TypeName = newInstance.TypeName;
				this.IsNew = newInstance.IsNew;
				this.IsNewItemAdded = newInstance.IsNewItemAdded;
			}
		}
		public AnlBuchListeTemp(DataRow data)
			: base(data, "AnlBuchListeTemp")
		{
		}

		private AnlBuchListeTemp(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		#endregion Constructors

		#region Properties
		#region ConnectionId
		public int ConnectionId
		{
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}

		#endregion 
		#region MdtId
		public int MdtId
		{
			get { return (int)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}

		#endregion 
		#region Bereich
		public short Bereich
		{
			get { return (short)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}

		#endregion 
		#region WjId
		public short WjId
		{
			get { return (short)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}

		#endregion 
		#region WgId
		public int WgId
		{
			get { return (int)GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }
		}

		#endregion 
		#region BsArt
		public string BsArt
		{
			get { return (string)GetPropertyValue(5); }
			set { SetPropertyValue(5, value); }
		}

		#endregion 
		#region KontoNr
		public Nullable<int> KontoNr
		{
			get { return (Nullable<int>)GetPropertyValue(6); }
			set { SetPropertyValue(6, value); }
		}

		#endregion 
		#region KstNr
		public string KstNr
		{
			get { return (string)GetPropertyValue(7); }
			set { SetPropertyValue(7, value); }
		}

		#endregion 
		#region KtrNr
		public string KtrNr
		{
			get { return (string)GetPropertyValue(8); }
			set { SetPropertyValue(8, value); }
		}

		#endregion 
		#region BuchTxt
		public string BuchTxt
		{
			get { return (string)GetPropertyValue(9); }
			set { SetPropertyValue(9, value); }
		}

		#endregion 
		#region KontoSoll
		public Nullable<int> KontoSoll
		{
			get { return (Nullable<int>)GetPropertyValue(10); }
			set { SetPropertyValue(10, value); }
		}

		#endregion 
		#region AfaDesMonats
		public decimal AfaDesMonats
		{
			get { return (decimal)GetPropertyValue(11); }
			set { SetPropertyValue(11, value); }
		}

		#endregion 
		#region GesamteAfa
		public decimal GesamteAfa
		{
			get { return (decimal)GetPropertyValue(12); }
			set { SetPropertyValue(12, value); }
		}

		#endregion 
		#region NichtVerrechAfa
		public decimal NichtVerrechAfa
		{
			get { return (decimal)GetPropertyValue(13); }
			set { SetPropertyValue(13, value); }
		}

		#endregion 
		#region KontoHaben
		public Nullable<int> KontoHaben
		{
			get { return (Nullable<int>)GetPropertyValue(14); }
			set { SetPropertyValue(14, value); }
		}

		#endregion 
		#region BelegDatum
		public Nullable<DateTime> BelegDatum
		{
			get { return (Nullable<DateTime>)GetPropertyValue(15); }
			set { SetPropertyValue(15, value); }
		}

		#endregion 
		#region InventarNr
		public string InventarNr
		{
			get { return (string)GetPropertyValue(16); }
			set { SetPropertyValue(16, value); }
		}

		#endregion 
		#region InventarBez
		public string InventarBez
		{
			get { return (string)GetPropertyValue(17); }
			set { SetPropertyValue(17, value); }
		}

		#endregion 
		#region ZeilenArt
		public short ZeilenArt
		{
			get { return (short)GetPropertyValue(18); }
			set { SetPropertyValue(18, value); }
		}

		#endregion 
		#region BsArtSort
		public short BsArtSort
		{
			get { return (short)GetPropertyValue(19); }
			set { SetPropertyValue(19, value); }
		}

		#endregion 
		#region KorrekturSchluessel
		public Nullable<short> KorrekturSchluessel
		{
			get { return (Nullable<short>)GetPropertyValue(20); }
			set { SetPropertyValue(20, value); }
		}

		#endregion 
		#region KzKorrekturBs
		public short KzKorrekturBs
		{
			get { return (short)GetPropertyValue(21); }
			set { SetPropertyValue(21, value); }
		}

		#endregion 
		#region Trennmarke
		public string Trennmarke
		{
			get { return (string)GetPropertyValue(22); }
			set { SetPropertyValue(22, value); }
		}

		#endregion 
		#region KorrBsTyp
		public string KorrBsTyp
		{
			get { return (string)GetPropertyValue(23); }
			set { SetPropertyValue(23, value); }
		}

		#endregion 
		#region RueckId
		public Nullable<int> RueckId
		{
			get { return (Nullable<int>)GetPropertyValue(24); }
			set { SetPropertyValue(24, value); }
		}

		#endregion 
		#region InvestId
		public Nullable<int> InvestId
		{
			get { return (Nullable<int>)GetPropertyValue(25); }
			set { SetPropertyValue(25, value); }
		}

		#endregion 
		#region InstanzId
		public int InstanzId
		{
			get { return (int)GetPropertyValue(26); }
			set { SetPropertyValue(26, value); }
		}

		#endregion 
		#endregion

		IAnlBuchListeTemp IAnlBuchListeTemp.Clone()
		{
			return (IAnlBuchListeTemp)this.Clone();
		}

		IAnlBuchListeTemp IAnlBuchListeTemp.Copy()
		{
			return (IAnlBuchListeTemp)this.Copy();
		}

		bool IAnlBuchListeTemp.Equals(IAnlBuchListeTemp obj)
		{
			return this.Equals((object)obj);
		}

		#region IDataObject Members
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public override IDataObject Clone()
		{
			AnlBuchListeTemp typedClone = new AnlBuchListeTemp(CreateContainer());
			typedClone.InitClone();
			typedClone.CopyAllProperties(this);
			return typedClone;
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public override IDataObject Copy()
		{
			AnlBuchListeTemp typedClone = new AnlBuchListeTemp(CreateContainer());
			typedClone.InitClone();
			typedClone.CopyAllProperties(this);
			typedClone.CopyAllDataProperties(this);
			return typedClone;
		}

		#endregion IDataObject Members
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object")]
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlBuchListeTempConstants.NameFromIndex(propertyIndex);
		}
		public override int IndexFromName(string propertyName)
		{
			return AnlBuchListeTempConstants.IndexFromName(propertyName);
		}
		public override object[] ToArray()
		{
			return new object[] {
				ConnectionId,
				MdtId,
				Bereich,
				WjId,
				WgId,
				BsArt,
				KontoNr,
				KstNr,
				KtrNr,
				BuchTxt,
				KontoSoll,
				AfaDesMonats,
				GesamteAfa,
				NichtVerrechAfa,
				KontoHaben,
				BelegDatum,
				InventarNr,
				InventarBez,
				ZeilenArt,
				BsArtSort,
				KorrekturSchluessel,
				KzKorrekturBs,
				Trennmarke,
				KorrBsTyp,
				RueckId,
				InvestId,
				InstanzId };
		}

        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
    }
}
#pragma warning restore 1591
