using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Specialized;
using System.Data;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;


#region AnlVorbelegung
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	///  Auto-generated class used in AnlVorbelegungList; no documentation available for AnlVorbelegungList
	/// </summary>
	[GeneratedCode("Cockpit", "")]
	[DBInfo(Alias="AnlVorbelegung")]
	[Serializable()]
	public sealed class AnlVorbelegung : MappedDataObjectBase, IAnlVorbelegung
	{
	#region Ctor
	
		/// <summary>
		/// Creates a new instance of AnlVorbelegung, for use by DA.DataObjects (Factory)
		/// </summary>
		[DataObjectCreator()]
		public static AnlVorbelegung Create(DataRow dataContainer, string typeName)
		{
			AnlVorbelegung newObject = new AnlVorbelegung(false);
			newObject.DataContainer = dataContainer;
			newObject.TypeName = typeName;
			return newObject;
		}
		public AnlVorbelegung() : this(true)
		{
		}
		
		internal AnlVorbelegung(bool createFromScratch)
		{
			if (createFromScratch==true)
			{
				DataObject tempObject = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlVorbelegung", false);
				this.DataContainer = tempObject.DataContainer;
				this.TypeName = tempObject.TypeName;
				this.IsNew = tempObject.IsNew;
				this.IsNewItemAdded = tempObject.IsNewItemAdded;
			}
		}
		
		public AnlVorbelegung(DataRow data) : base(data, "AnlVorbelegung")
		{

		}
		
		private AnlVorbelegung(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion  // Ctor
		
	#region Properties
		
		/// <summary>
		/// Gets/Sets MdtID on deserialized objects.
		/// </summary>
		public Int32 MdtId
		{
			get
			{
				return (Int32)this.GetPropertyValue(0);
			}
			
			
			set
			{
				this.SetPropertyValue(0, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets Bereich on deserialized objects.
		/// </summary>
		public Int16 Bereich
		{
			get
			{
				return (Int16)this.GetPropertyValue(1);
			}
			
			
			set
			{
				this.SetPropertyValue(1, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets WJID on deserialized objects.
		/// </summary>
		public Int16 WjId
		{
			get
			{
				return (Int16)this.GetPropertyValue(2);
			}
			
			
			set
			{
				this.SetPropertyValue(2, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets VorbArt on deserialized objects.
		/// </summary>
		public String VorbArt
		{
			get
			{
				return (String)this.GetPropertyValue(3);
			}
			
			
			set
			{
				this.SetPropertyValue(3, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets AfaArt on deserialized objects.
		/// </summary>
		public Nullable<Int16> AfaArt
		{
			get
			{
				return (Nullable<Int16>)this.GetPropertyValue(4);
			}
			
			
			set
			{
				this.SetPropertyValue(4, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets AfaBegNeu on deserialized objects.
		/// </summary>
		public String AfaBegNeu
		{
			get
			{
				return (String)this.GetPropertyValue(5);
			}
			
			
			set
			{
				this.SetPropertyValue(5, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets AfaBegNA on deserialized objects.
		/// </summary>
		public String AfaBegNa
		{
			get
			{
				return (String)this.GetPropertyValue(6);
			}
			
			
			set
			{
				this.SetPropertyValue(6, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets UebDegLin on deserialized objects.
		/// </summary>
		public Char UebDegLin
		{
			get
			{
				return (Char)this.GetPropertyValue(7);
			}
			
			
			set
			{
				this.SetPropertyValue(7, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets Restw on deserialized objects.
		/// </summary>
		public Char Restw
		{
			get
			{
				return (Char)this.GetPropertyValue(8);
			}
			
			
			set
			{
				this.SetPropertyValue(8, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets SAfaBerueck on deserialized objects.
		/// </summary>
		public Char SAfaBerueck
		{
			get
			{
				return (Char)this.GetPropertyValue(9);
			}
			
			
			set
			{
				this.SetPropertyValue(9, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets LebLaufAkt on deserialized objects.
		/// </summary>
		public Char LebLaufAkt
		{
			get
			{
				return (Char)this.GetPropertyValue(10);
			}
			
			
			set
			{
				this.SetPropertyValue(10, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets StdSAfa on deserialized objects.
		/// </summary>
		public Nullable<Int16> StdSAfa
		{
			get
			{
				return (Nullable<Int16>)this.GetPropertyValue(11);
			}
			
			
			set
			{
				this.SetPropertyValue(11, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets SAfaGesProz on deserialized objects.
		/// </summary>
		public Nullable<Decimal> SAfaGesProz
		{
			get
			{
				return (Nullable<Decimal>)this.GetPropertyValue(12);
			}
			
			
			set
			{
				this.SetPropertyValue(12, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets RestBegZeit on deserialized objects.
		/// </summary>
		public Nullable<Int16> RestBegZeit
		{
			get
			{
				return (Nullable<Int16>)this.GetPropertyValue(13);
			}
			
			
			set
			{
				this.SetPropertyValue(13, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets BuchungSoPo on deserialized objects.
		/// </summary>
		public Char BuchungSoPo
		{
			get
			{
				return (Char)this.GetPropertyValue(14);
			}
			
			
			set
			{
				this.SetPropertyValue(14, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets IndTabNr on deserialized objects.
		/// </summary>
		public String IndTabNr
		{
			get
			{
				return (String)this.GetPropertyValue(15);
			}
			
			
			set
			{
				this.SetPropertyValue(15, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets RundungsOption on deserialized objects.
		/// </summary>
		public Nullable<Char> RundungsOption
		{
			get
			{
				return (Nullable<Char>)this.GetPropertyValue(16);
			}
			
			
			set
			{
				this.SetPropertyValue(16, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets AnhalteProz on deserialized objects.
		/// </summary>
		public Nullable<Decimal> AnhalteProz
		{
			get
			{
				return (Nullable<Decimal>)this.GetPropertyValue(17);
			}
			
			
			set
			{
				this.SetPropertyValue(17, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets AutoVollabg on deserialized objects.
		/// </summary>
		public Char AutoVollabg
		{
			get
			{
				return (Char)this.GetPropertyValue(18);
			}
			
			
			set
			{
				this.SetPropertyValue(18, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets VollabgangMitAfa on deserialized objects.
		/// </summary>
		public Char VollabgangMitAfa
		{
			get
			{
				return (Char)this.GetPropertyValue(19);
			}
			
			
			set
			{
				this.SetPropertyValue(19, value);
			}
		}
		
		/// <summary>
		/// Gets/Sets BuchSoAbschrBetrag on deserialized objects.
		/// </summary>
		public Char BuchSoAbschrBetrag
		{
			get
			{
				return (Char)this.GetPropertyValue(20);
			}
			
			
			set
			{
				this.SetPropertyValue(20, value);
			}
		}
		#endregion  // Properties
		
		#region IAnlVorbelegung implementation
		/// <summary>
		/// For interface description see <see cref="IAnlVorbelegung.Clone()"/>
		/// </summary>
		IAnlVorbelegung IAnlVorbelegung.Clone()
		{
			return (IAnlVorbelegung)Clone();
		}
		
		/// <summary>
		/// For interface description see <see cref="IAnlVorbelegung.Copy()"/>
		/// </summary>
		IAnlVorbelegung IAnlVorbelegung.Copy()
		{
			return (IAnlVorbelegung)Copy();
		}
		
		/// <summary>
		/// For interface description see <see cref="IAnlVorbelegung.Equals	(IAnlVorbelegung)"/>
		/// </summary>
		bool IAnlVorbelegung.Equals(IAnlVorbelegung obj)
		{
			return Equals(obj);
		}
		#endregion  // IAnlVorbelegung implementation
		
#region IDataObject implementation
		/// <summary>
		/// For interface description see <see cref="IDataObject.Clone ()"/>
		/// </summary>
		public override IDataObject Clone()
		{
			AnlVorbelegung other = new AnlVorbelegung(this.CreateContainer());
			
			((DataObject)(other)).InitClone();
			other.CopyAllProperties(this);
			return other;
		}
		
		/// <summary>
		/// For interface description see <see cref="IDataObject.Copy ()"/>
		/// </summary>
		public override IDataObject Copy()
		{
			AnlVorbelegung other = new AnlVorbelegung(this.CreateContainer());
			
			((DataObject)(other)).InitClone();
			other.CopyAllProperties(this);
			other.CopyAllDataProperties(this);
			return other;
		}
#endregion  // IDataObject implementation
		
		#region IBaseObject implementation
		/// <summary>
		/// For interface description see <see cref="IBaseObject.GetPropertyNames"/>
		/// </summary>
		StringCollection IBaseObject.GetPropertyNames()
		{
			return base.GetPropertyNames();
		}
		#endregion  // IBaseObject implementation	
				
		#region MappedDataObjectBase implementation
		public override string NameFromIndex(int propertyIndex)
		{
			return AnlVorbelegungConstants.NameFromIndex(propertyIndex);
		}
		
		public override int IndexFromName(string propertyName)
		{
			return AnlVorbelegungConstants.IndexFromName(propertyName);
		}		
		
		public override object[] ToArray()
		{
			return new object[]{MdtId, Bereich, WjId, VorbArt, AfaArt, AfaBegNeu, AfaBegNa, UebDegLin, Restw, SAfaBerueck, LebLaufAkt, StdSAfa, SAfaGesProz, RestBegZeit, BuchungSoPo, IndTabNr, RundungsOption, AnhalteProz, AutoVollabg, VollabgangMitAfa, BuchSoAbschrBetrag};
		}	
		#endregion  // MappedDataObjectBase implementation
	}
}
#endregion  // AnlVorbelegung
