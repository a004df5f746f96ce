#pragma warning disable 1591
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[Serializable()]
	[DBInfo(Alias="AnlBewegungView")]
	public sealed class AnlBewegungView : MappedDataObjectBase, IAnlBewegungView
	{
		#region Factory Methods


		[DataObjectCreator()]
		[SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		public static AnlBewegungView Create(DataRow dataContainer, string typeName)
		{
			return new AnlBewegungView(false) { DataContainer = dataContainer, TypeName = typeName };
		}

		#endregion Factory Methods

		#region Constructors

		public AnlBewegungView() : this(true)
		{
		}

		internal AnlBewegungView(bool createFromScratch)
		{
			if (createFromScratch)
			{
				DataObject newInstance = CreateDataObject(null, "AnlBewegungView");
				this.DataContainer = newInstance.DataContainer;
				this.TypeName = newInstance.TypeName;
				this.IsNew = newInstance.IsNew;
				this.IsNewItemAdded = newInstance.IsNewItemAdded;
			}
		}
		public AnlBewegungView(DataRow data)
			: base(data, "AnlBewegungView")
		{
		}

		private AnlBewegungView(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		#endregion Constructors

		#region Properties
		#region MdtId
		public int MdtId
		{
			get { return (int)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}

		#endregion 
		#region Bereich
		public short Bereich
		{
			get { return (short)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}

		#endregion 
		#region WgId
		public int WgId
		{
			get { return (int)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}

		#endregion 
		#region BewegDatum
		public DateTime BewegDatum
		{
			get { return (DateTime)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}

		#endregion 
		#region Bmgl
		public Nullable<decimal> Bmgl
		{
			get { return (Nullable<decimal>)GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }
		}

		#endregion 
		#region AhkBetrag
		public Nullable<decimal> AhkBetrag
		{
			get { return (Nullable<decimal>)GetPropertyValue(5); }
			set { SetPropertyValue(5, value); }
		}

		#endregion 
		#region NAfa
		public Nullable<decimal> NAfa
		{
			get { return (Nullable<decimal>)GetPropertyValue(6); }
			set { SetPropertyValue(6, value); }
		}

		#endregion 
		#region SAfa
		public Nullable<decimal> SAfa
		{
			get { return (Nullable<decimal>)GetPropertyValue(7); }
			set { SetPropertyValue(7, value); }
		}

		#endregion 
		#region StWert
		public Nullable<decimal> StWert
		{
			get { return (Nullable<decimal>)GetPropertyValue(8); }
			set { SetPropertyValue(8, value); }
		}

		#endregion 
		#region AHKAbzug
		public Nullable<decimal> AHKAbzug
		{
			get { return (Nullable<decimal>)GetPropertyValue(9); }
			set { SetPropertyValue(9, value); }
		}

		#endregion 
		#region Foerderung
		public Nullable<decimal> Foerderung
		{
			get { return (Nullable<decimal>)GetPropertyValue(10); }
			set { SetPropertyValue(10, value); }
		}

		#endregion 
		#region AltWaehrung
		public Nullable<decimal> AltWaehrung
		{
			get { return (Nullable<decimal>)GetPropertyValue(11); }
			set { SetPropertyValue(11, value); }
		}

		#endregion 
		#region AltWkz
		public string AltWkz
		{
			get { return (string)GetPropertyValue(12); }
			set { SetPropertyValue(12, value); }
		}

		#endregion 
		#region Kurs
		public Nullable<decimal> Kurs
		{
			get { return (Nullable<decimal>)GetPropertyValue(13); }
			set { SetPropertyValue(13, value); }
		}

		#endregion 
		#region Erfassungsart
		public Nullable<int> Erfassungsart
		{
			get { return (Nullable<int>)GetPropertyValue(14); }
			set { SetPropertyValue(14, value); }
		}

		#endregion 
		#region BsBeleg1
		public string BsBeleg1
		{
			get { return (string)GetPropertyValue(15); }
			set { SetPropertyValue(15, value); }
		}

		#endregion 
		#region BsBeleg2
		public string BsBeleg2
		{
			get { return (string)GetPropertyValue(16); }
			set { SetPropertyValue(16, value); }
		}

		#endregion 
		#region BsKonto2
		public Nullable<int> BsKonto2
		{
			get { return (Nullable<int>)GetPropertyValue(17); }
			set { SetPropertyValue(17, value); }
		}

		#endregion 
		#region ImportZeit
		public Nullable<DateTime> ImportZeit
		{
			get { return (Nullable<DateTime>)GetPropertyValue(18); }
			set { SetPropertyValue(18, value); }
		}

		#endregion 
		#region VorlaufNr
		public string VorlaufNr
		{
			get { return (string)GetPropertyValue(19); }
			set { SetPropertyValue(19, value); }
		}

		#endregion 
		#region ZIBelegID
		public string ZIBelegID
		{
			get { return (string)GetPropertyValue(20); }
			set { SetPropertyValue(20, value); }
		}

		#endregion 
		#region BewegArtNr
		public short BewegArtNr
		{
			get { return (short)GetPropertyValue(21); }
			set { SetPropertyValue(21, value); }
		}

		#endregion 
		#region IntNrBeweg
		public short IntNrBeweg
		{
			get { return (short)GetPropertyValue(22); }
			set { SetPropertyValue(22, value); }
		}

		#endregion 
		#region KzIntExt
		public char KzIntExt
		{
			get { return (char)GetPropertyValue(23); }
			set { SetPropertyValue(23, value); }
		}

		#endregion 
		#region AnzMon
		public Nullable<short> AnzMon
		{
			get { return (Nullable<short>)GetPropertyValue(24); }
			set { SetPropertyValue(24, value); }
		}

		#endregion 
		#region FlagUmstellung
		public char FlagUmstellung
		{
			get { return (char)GetPropertyValue(25); }
			set { SetPropertyValue(25, value); }
		}

		#endregion 
		#region KontoNrNeu
		public Nullable<int> KontoNrNeu
		{
			get { return (Nullable<int>)GetPropertyValue(26); }
			set { SetPropertyValue(26, value); }
		}

		#endregion 
		#region KstNrNeu
		public string KstNrNeu
		{
			get { return (string)GetPropertyValue(27); }
			set { SetPropertyValue(27, value); }
		}

		#endregion 
		#region KtrNrNeu
		public string KtrNrNeu
		{
			get { return (string)GetPropertyValue(28); }
			set { SetPropertyValue(28, value); }
		}

		#endregion 
		#region FilialNrNeu
		public Nullable<int> FilialNrNeu
		{
			get { return (Nullable<int>)GetPropertyValue(29); }
			set { SetPropertyValue(29, value); }
		}

		#endregion 
		#region NdNeu
		public Nullable<int> NdNeu
		{
			get { return (Nullable<int>)GetPropertyValue(30); }
			set { SetPropertyValue(30, value); }
		}

		#endregion 
		#region Proz1
		public Nullable<decimal> Proz1
		{
			get { return (Nullable<decimal>)GetPropertyValue(31); }
			set { SetPropertyValue(31, value); }
		}

		#endregion 
		#region AhkAbzugVmst
		public Nullable<decimal> AhkAbzugVmst
		{
			get { return (Nullable<decimal>)GetPropertyValue(32); }
			set { SetPropertyValue(32, value); }
		}

		#endregion 
		#region BuchTxt
		public string BuchTxt
		{
			get { return (string)GetPropertyValue(33); }
			set { SetPropertyValue(33, value); }
		}

		#endregion 
		#region BmglRestNd
		public Nullable<int> BmglRestNd
		{
			get { return (Nullable<int>)GetPropertyValue(34); }
			set { SetPropertyValue(34, value); }
		}

		#endregion 
		#region Erloes
		public Nullable<decimal> Erloes
		{
			get { return (Nullable<decimal>)GetPropertyValue(35); }
			set { SetPropertyValue(35, value); }
		}

		#endregion 
		#region Buchgewinn
		public Nullable<char> Buchgewinn
		{
			get { return (Nullable<char>)GetPropertyValue(36); }
			set { SetPropertyValue(36, value); }
		}

		#endregion 
		#region EndgVerbAnw
		public Nullable<short> EndgVerbAnw
		{
			get { return (Nullable<short>)GetPropertyValue(37); }
			set { SetPropertyValue(37, value); }
		}

		#endregion 
		#region BewegId
		public Nullable<int> BewegId
		{
			get { return (Nullable<int>)GetPropertyValue(38); }
			set { SetPropertyValue(38, value); }
		}

		#endregion 
		#region UmWgId
		public Nullable<int> UmWgId
		{
			get { return (Nullable<int>)GetPropertyValue(39); }
			set { SetPropertyValue(39, value); }
		}

		#endregion 
		#endregion

		IAnlBewegungView IAnlBewegungView.Clone()
		{
			return (IAnlBewegungView)this.Clone();
		}

		IAnlBewegungView IAnlBewegungView.Copy()
		{
			return (IAnlBewegungView)this.Copy();
		}

		bool IAnlBewegungView.Equals(IAnlBewegungView obj)
		{
			return this.Equals((object)obj);
		}

		#region IDataObject Members
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public override IDataObject Clone()
		{
			AnlBewegungView typedClone = new AnlBewegungView(CreateContainer());
			typedClone.InitClone();
			typedClone.CopyAllProperties(this);
			return typedClone;
		}

		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		public override IDataObject Copy()
		{
			AnlBewegungView typedClone = new AnlBewegungView(CreateContainer());
			typedClone.InitClone();
			typedClone.CopyAllProperties(this);
			typedClone.CopyAllDataProperties(this);
			return typedClone;
		}

		#endregion IDataObject Members
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "object")]
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlBewegungViewConstants.NameFromIndex(propertyIndex);
		}
		public override int IndexFromName(string propertyName)
		{
			return AnlBewegungViewConstants.IndexFromName(propertyName);
		}
		public override object[] ToArray()
		{
			return new object[] {
				MdtId,
				Bereich,
				WgId,
				BewegDatum,
				Bmgl,
				AhkBetrag,
				NAfa,
				SAfa,
				StWert,
				AHKAbzug,
				Foerderung,
				AltWaehrung,
				AltWkz,
				Kurs,
				Erfassungsart,
				BsBeleg1,
				BsBeleg2,
				BsKonto2,
				ImportZeit,
				VorlaufNr,
				ZIBelegID,
				BewegArtNr,
				IntNrBeweg,
				KzIntExt,
				AnzMon,
				FlagUmstellung,
				KontoNrNeu,
				KstNrNeu,
				KtrNrNeu,
				FilialNrNeu,
				NdNeu,
				Proz1,
				AhkAbzugVmst,
				BuchTxt,
				BmglRestNd,
				Erloes,
				Buchgewinn,
				EndgVerbAnw,
				BewegId,
				UmWgId };
		}

        StringCollection IBaseObject.GetPropertyNames()
        {
            return base.GetPropertyNames();
        }
    }
}
#pragma warning restore 1591
