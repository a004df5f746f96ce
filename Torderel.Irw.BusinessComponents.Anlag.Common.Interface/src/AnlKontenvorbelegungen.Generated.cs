/*
 * Wraps one database row of per-account default settings as a typed object. Every property reads
 * and writes a fixed column position through GetPropertyValue and SetPropertyValue, so three
 * things must stay aligned: the index in each accessor, the order in ToArray and the name mapping
 * in AnlKontenvorbelegungenConstants. Instances come from three paths: the public constructor
 * builds a fresh container, Create wraps a caller's DataRow under a caller's type name, and the
 * DataRow constructor hands the row to the base class. Clone and Copy both start from
 * CreateContainer and InitClone, and they differ only in whether CopyAllDataProperties also runs.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Using

	using System;

	#endregion // Using

	[global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]	
	[global::Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias = "AnlKontenvorbelegungen")]
	[global::System.Serializable]
	public sealed class AnlKontenvorbelegungen : global::Torderel.Irw.Kernel.MappedDataObjectBase, global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen
	 , global::Torderel.Irw.Kernel.IBaseObject
	{		  
		/// <summary>
		/// Builds the object with createFromScratch false, so no container is made; the object
		/// initializer then attaches the given row and type name. Between the constructor and the
		/// initializer the instance has no container at all.
		/// </summary>
		[global::Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute]
		public static AnlKontenvorbelegungen Create(global::System.Data.DataRow dataContainer, string typeName)
		{
			return new AnlKontenvorbelegungen(false){DataContainer = dataContainer, TypeName = typeName};
		}

		/// <summary>
		/// Parameterless construction always goes through the scratch path, so every instance made
		/// this way owns a newly created container.
		/// </summary>
		public AnlKontenvorbelegungen() : this(true)
		{

		}

		/// <summary>
		/// With false, the constructor leaves DataContainer, TypeName and both new-item flags
		/// unset. Create and the list's CreateTypedDataObject rely on that.
		/// </summary>
		internal AnlKontenvorbelegungen(bool createFromScratch)
		{
			if (createFromScratch)
			{			 
				// A temporary DataObject is built with no source row under this type's alias. Only
				// its container, type name and the two new-item flags are copied over, and the
				// DataObject itself is not kept.
				global::Torderel.Framework.Data.Daly.DataObjects.DataObject dataObject = global::Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlKontenvorbelegungen", false);				
				this.DataContainer = dataObject.DataContainer;
				this.TypeName = dataObject.TypeName;
				// The new-item flags are taken from the temporary object rather than set here, so
				// the instance reports whatever new state CreateDataObject gave it.
				this.IsNew = dataObject.IsNew;
				this.IsNewItemAdded = dataObject.IsNewItemAdded;
			}
		}

		/// <summary>
		/// The type name is fixed to this class's alias here, whereas Create takes it from the
		/// caller.
		/// </summary>
		public AnlKontenvorbelegungen(global::System.Data.DataRow data) : base(data, "AnlKontenvorbelegungen")
		{

		}

		/// <summary>
		/// Deserialization constructor; all state is restored by the base class from the
		/// serialization info.
		/// </summary>
		private AnlKontenvorbelegungen(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{

		}
		/// <summary>
		/// Each getter unboxes the stored value with a direct cast, so the value must be boxed as
		/// exactly the declared type: a boxed int read through a short property throws
		/// InvalidCastException. MdtId, Bereich, WjId, KontoNr and UStObjekt are not nullable, so a
		/// null stored value makes their getters throw NullReferenceException. The Nullable&lt;&gt;
		/// properties return null instead.
		/// </summary>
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

		public int KontoNr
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

		public Nullable<short> AfaArt
		{
			get
			{
				return (Nullable<short>)this.GetPropertyValue(4);
			}
			set
			{
				this.SetPropertyValue(4, value);
			}
		}

		public Nullable<short> AfaArtAlt
		{
			get
			{
				return (Nullable<short>)this.GetPropertyValue(5);
			}
			set
			{
				this.SetPropertyValue(5, value);
			}
		}

		public Nullable<char> AfaAusweis
		{
			get
			{
				return (Nullable<char>)this.GetPropertyValue(6);
			}
			set
			{
				this.SetPropertyValue(6, value);
			}
		}

		/// <summary>
		/// String properties cast with (string), so a null stored value passes through as null
		/// rather than throwing.
		/// </summary>
		public string AfaBegNa
		{
			get
			{
				return (string)this.GetPropertyValue(7);
			}
			set
			{
				this.SetPropertyValue(7, value);
			}
		}

		public string AfaBegNeu
		{
			get
			{
				return (string)this.GetPropertyValue(8);
			}
			set
			{
				this.SetPropertyValue(8, value);
			}
		}

		public Nullable<decimal> AfaProz
		{
			get
			{
				return (Nullable<decimal>)this.GetPropertyValue(9);
			}
			set
			{
				this.SetPropertyValue(9, value);
			}
		}

		public Nullable<global::System.DateTime> AhkDatum
		{
			get
			{
				return (Nullable<global::System.DateTime>)this.GetPropertyValue(10);
			}
			set
			{
				this.SetPropertyValue(10, value);
			}
		}

		public Nullable<global::System.DateTime> BestellDatum
		{
			get
			{
				return (Nullable<global::System.DateTime>)this.GetPropertyValue(11);
			}
			set
			{
				this.SetPropertyValue(11, value);
			}
		}

		public Nullable<char> BuchungSoPo
		{
			get
			{
				return (Nullable<char>)this.GetPropertyValue(12);
			}
			set
			{
				this.SetPropertyValue(12, value);
			}
		}

		public string ErlAfaArt
		{
			get
			{
				return (string)this.GetPropertyValue(13);
			}
			set
			{
				this.SetPropertyValue(13, value);
			}
		}

		public Nullable<int> FilialNr
		{
			get
			{
				return (Nullable<int>)this.GetPropertyValue(14);
			}
			set
			{
				this.SetPropertyValue(14, value);
			}
		}

		public Nullable<int> GesND
		{
			get
			{
				return (Nullable<int>)this.GetPropertyValue(15);
			}
			set
			{
				this.SetPropertyValue(15, value);
			}
		}

		public string HerArt
		{
			get
			{
				return (string)this.GetPropertyValue(16);
			}
			set
			{
				this.SetPropertyValue(16, value);
			}
		}

		public string IndTabNr
		{
			get
			{
				return (string)this.GetPropertyValue(17);
			}
			set
			{
				this.SetPropertyValue(17, value);
			}
		}

		public string KstNr
		{
			get
			{
				return (string)this.GetPropertyValue(18);
			}
			set
			{
				this.SetPropertyValue(18, value);
			}
		}

		public string KtrNr
		{
			get
			{
				return (string)this.GetPropertyValue(19);
			}
			set
			{
				this.SetPropertyValue(19, value);
			}
		}

		public Nullable<char> LebLaufAkt
		{
			get
			{
				return (Nullable<char>)this.GetPropertyValue(20);
			}
			set
			{
				this.SetPropertyValue(20, value);
			}
		}

		public Nullable<short> RestBegZeit
		{
			get
			{
				return (Nullable<short>)this.GetPropertyValue(21);
			}
			set
			{
				this.SetPropertyValue(21, value);
			}
		}

		public Nullable<char> Restw
		{
			get
			{
				return (Nullable<char>)this.GetPropertyValue(22);
			}
			set
			{
				this.SetPropertyValue(22, value);
			}
		}

		public Nullable<char> SAfaBerueck
		{
			get
			{
				return (Nullable<char>)this.GetPropertyValue(23);
			}
			set
			{
				this.SetPropertyValue(23, value);
			}
		}

		public Nullable<decimal> SAfaGesProz
		{
			get
			{
				return (Nullable<decimal>)this.GetPropertyValue(24);
			}
			set
			{
				this.SetPropertyValue(24, value);
			}
		}

		public Nullable<short> StdSAfa
		{
			get
			{
				return (Nullable<short>)this.GetPropertyValue(25);
			}
			set
			{
				this.SetPropertyValue(25, value);
			}
		}

		public Nullable<char> UebDegLin
		{
			get
			{
				return (Nullable<char>)this.GetPropertyValue(26);
			}
			set
			{
				this.SetPropertyValue(26, value);
			}
		}

		public Nullable<short> VersArt
		{
			get
			{
				return (Nullable<short>)this.GetPropertyValue(27);
			}
			set
			{
				this.SetPropertyValue(27, value);
			}
		}

		public string WertPap
		{
			get
			{
				return (string)this.GetPropertyValue(28);
			}
			set
			{
				this.SetPropertyValue(28, value);
			}
		}

		public Nullable<char> RundungsOption
		{
			get
			{
				return (Nullable<char>)this.GetPropertyValue(29);
			}
			set
			{
				this.SetPropertyValue(29, value);
			}
		}

		public Nullable<char> F_GesND
		{
			get
			{
				return (Nullable<char>)this.GetPropertyValue(30);
			}
			set
			{
				this.SetPropertyValue(30, value);
			}
		}

		public Nullable<char> F_AfaProz
		{
			get
			{
				return (Nullable<char>)this.GetPropertyValue(31);
			}
			set
			{
				this.SetPropertyValue(31, value);
			}
		}

		public Nullable<decimal> AnhalteProz
		{
			get
			{
				return (Nullable<decimal>)this.GetPropertyValue(32);
			}
			set
			{
				this.SetPropertyValue(32, value);
			}
		}

		public Nullable<decimal> KalkZins
		{
			get
			{
				return (Nullable<decimal>)this.GetPropertyValue(33);
			}
			set
			{
				this.SetPropertyValue(33, value);
			}
		}

		public Nullable<int> LieferantenNr
		{
			get
			{
				return (Nullable<int>)this.GetPropertyValue(34);
			}
			set
			{
				this.SetPropertyValue(34, value);
			}
		}

		public Nullable<char> BuchSoAbschrBetrag
		{
			get
			{
				return (Nullable<char>)this.GetPropertyValue(35);
			}
			set
			{
				this.SetPropertyValue(35, value);
			}
		}

		/// <summary>
		/// Unlike the Nullable&lt;&gt; settings before it, UStObjekt is a plain short, so a null
		/// stored value makes this getter throw.
		/// </summary>
		public short UStObjekt
		{
			get
			{
				return (short)this.GetPropertyValue(36);
			}
			set
			{
				this.SetPropertyValue(36, value);
			}
		}

		#region "IModelElement for IAnlKontenvorbelegungen"

		 
		/// <summary>
		/// Returns a clone of this PrototypeModel.
		/// </summary>
		/// <returns>A clone of this PrototypeModel.</returns>
		global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen.Clone()
		{
			// this.Clone() binds to the public override further down, not to this explicit member,
			// so the call does not recurse. The cast succeeds because that override returns an
			// AnlKontenvorbelegungen.
			return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen)this.Clone();
		}

		/// <summary>
		/// Returns a clone of this PrototypeModel.
		/// </summary>
		/// <returns>A clone of this PrototypeModel.</returns>
		global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen.Copy()
		{
			// As with Clone, this resolves to the public Copy override, which returns the concrete
			// class.
			return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen)this.Copy();
		}

		/// <summary>
		/// Determines whether the specified PrototypeModel is equal to this instance.
		/// </summary>
		/// <param name="obj">The PrototypeModel to compare.</param>
			/// <returns>true if the other model is equal to this, false otherwise.</returns>
		bool global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen.Equals(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontenvorbelegungen obj)
		{
			// An explicit interface member cannot be reached through this, so the call resolves to
			// an inherited Equals overload rather than looping back here.
			return this.Equals(obj);
		}


			/// <summary>
			/// Creates a new object that is a copy of the current instance with the
			/// managed and TML data included.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
			{			 
				// The clone gets a fresh container from CreateContainer and is prepared by
				// InitClone before the property values arrive. The data-property step that Copy
				// adds is left out here.
				global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungen model = new global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungen(this.CreateContainer());
				model.InitClone();
				model.CopyAllProperties(this);
				
				return model;
			}
		
		// End of method
	
		#endregion // "IModelElement for IAnlKontenvorbelegungen"

		
			/// <summary>
			/// Returns a clone of the current instance including the data.
			/// </summary>
			/// <returns>A clone of the current instance including the data.</returns>
			public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy()
			{
				global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungen copy = new global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungen(this.CreateContainer());
				copy.InitClone();
				copy.CopyAllProperties(this);
				// This extra step is the only difference from Clone.
				copy.CopyAllDataProperties(this);
				return copy;
			}

			/// <summary>
			/// Returns the name of the Property at the given property index.
			/// </summary>
			public override string NameFromIndex(int propertyIndex)
			{
				// Index-to-name translation lives in AnlKontenvorbelegungenConstants; it has to
				// stay in step with the indexes the accessors above pass.
				return global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungenConstants.NameFromIndex(propertyIndex);
			}

			public override int IndexFromName(string propertyName)
			{
				return global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontenvorbelegungenConstants.IndexFromName(propertyName);
			}
			
			/// <summary>
			/// Values are read through the getters in index order 0 to 36, so the same unboxing
			/// rules apply. A null in a non-nullable column makes ToArray throw as well.
			/// </summary>
			public override object[] ToArray()
			{
				return new object[]
				{
					MdtId,
Bereich,
WjId,
KontoNr,
AfaArt,
AfaArtAlt,
AfaAusweis,
AfaBegNa,
AfaBegNeu,
AfaProz,
AhkDatum,
BestellDatum,
BuchungSoPo,
ErlAfaArt,
FilialNr,
GesND,
HerArt,
IndTabNr,
KstNr,
KtrNr,
LebLaufAkt,
RestBegZeit,
Restw,
SAfaBerueck,
SAfaGesProz,
StdSAfa,
UebDegLin,
VersArt,
WertPap,
RundungsOption,
F_GesND,
F_AfaProz,
AnhalteProz,
KalkZins,
LieferantenNr,
BuchSoAbschrBetrag,
UStObjekt
				};
			}
			
			//Needed because of different method signature in interfaces
			global::System.Collections.Specialized.StringCollection global::Torderel.Irw.Kernel.IBaseObject.GetPropertyNames()
			{
				return base.GetPropertyNames();
			}
	}; // End of class AnlKontenvorbelegungen
} //End of namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
