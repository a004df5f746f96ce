/*
 * Wraps one row of the old account texts as a typed object with the same eight columns, indexes
 * and types as AnlKontoTexte. It uses its own alias and its own constants class, so a change to
 * one class does not carry over to the other. Each property reads and writes its column index
 * through GetPropertyValue and SetPropertyValue. Instances are made fresh, around an existing row,
 * or from serialized state. Copy differs from Clone only by the extra CopyAllDataProperties step.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Using

	using System;

	#endregion // Using

	[global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]	
	[global::Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias = "AnlKontoTexteAlt")]
	[global::System.Serializable]
	public sealed class AnlKontoTexteAlt : global::Torderel.Irw.Kernel.MappedDataObjectBase, global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAlt
	 , global::Torderel.Irw.Kernel.IBaseObject
	{		  
		/// <summary>
		/// Constructs with createFromScratch false and then attaches the caller's row and type
		/// name; nothing is created here.
		/// </summary>
		[global::Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute]
		public static AnlKontoTexteAlt Create(global::System.Data.DataRow dataContainer, string typeName)
		{
			return new AnlKontoTexteAlt(false){DataContainer = dataContainer, TypeName = typeName};
		}

		public AnlKontoTexteAlt() : this(true)
		{

		}

		internal AnlKontoTexteAlt(bool createFromScratch)
		{
			if (createFromScratch)
			{			 
				// Builds a throwaway DataObject under the AnlKontoTexteAlt alias and keeps only
				// its container, type name and new-item flags.
				global::Torderel.Framework.Data.Daly.DataObjects.DataObject dataObject = global::Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlKontoTexteAlt", false);				
				this.DataContainer = dataObject.DataContainer;
				this.TypeName = dataObject.TypeName;
				this.IsNew = dataObject.IsNew;
				this.IsNewItemAdded = dataObject.IsNewItemAdded;
			}
		}

		/// <summary>
		/// Here the type name is always this class's alias, unlike Create, which accepts any name
		/// from the caller.
		/// </summary>
		public AnlKontoTexteAlt(global::System.Data.DataRow data) : base(data, "AnlKontoTexteAlt")
		{

		}

		private AnlKontoTexteAlt(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{

		}
		/// <summary>
		/// Direct casts unbox the stored values. The non-nullable MdtId, WjId, KontoNr, Status and
		/// Automatik throw on null, and a value boxed under another numeric or char type throws
		/// InvalidCastException.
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

		public short WjId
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

		public int KontoNr
		{
			get
			{
				return (int)this.GetPropertyValue(2);
			}
			set
			{
				this.SetPropertyValue(2, value);
			}
		}

		public string KontoBez1
		{
			get
			{
				return (string)this.GetPropertyValue(3);
			}
			set
			{
				this.SetPropertyValue(3, value);
			}
		}

		public string KontoBez2
		{
			get
			{
				return (string)this.GetPropertyValue(4);
			}
			set
			{
				this.SetPropertyValue(4, value);
			}
		}

		/// <summary>
		/// Nullable, so a null stored value is returned as null; Status and Automatik below have no
		/// such fallback.
		/// </summary>
		public Nullable<char> UrspStatus
		{
			get
			{
				return (Nullable<char>)this.GetPropertyValue(5);
			}
			set
			{
				this.SetPropertyValue(5, value);
			}
		}

		public char Status
		{
			get
			{
				return (char)this.GetPropertyValue(6);
			}
			set
			{
				this.SetPropertyValue(6, value);
			}
		}

		public char Automatik
		{
			get
			{
				return (char)this.GetPropertyValue(7);
			}
			set
			{
				this.SetPropertyValue(7, value);
			}
		}

		#region "IModelElement for IAnlKontoTexteAlt"

		 
		/// <summary>
		/// Returns a clone of this PrototypeModel.
		/// </summary>
		/// <returns>A clone of this PrototypeModel.</returns>
		global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAlt global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAlt.Clone()
		{
			// Resolves to the public Clone override rather than to this explicit member, so it
			// does not recurse.
			return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAlt)this.Clone();
		}

		/// <summary>
		/// Returns a clone of this PrototypeModel.
		/// </summary>
		/// <returns>A clone of this PrototypeModel.</returns>
		global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAlt global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAlt.Copy()
		{
			return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAlt)this.Copy();
		}

		/// <summary>
		/// Determines whether the specified PrototypeModel is equal to this instance.
		/// </summary>
		/// <param name="obj">The PrototypeModel to compare.</param>
			/// <returns>true if the other model is equal to this, false otherwise.</returns>
		bool global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAlt.Equals(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexteAlt obj)
		{
			// The call reaches an inherited Equals overload, because explicit interface members
			// are not visible through this.
			return this.Equals(obj);
		}


			/// <summary>
			/// Creates a new object that is a copy of the current instance with the
			/// managed and TML data included.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
			{			 
				global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontoTexteAlt model = new global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontoTexteAlt(this.CreateContainer());
				model.InitClone();
				// Copies the property values only; the data properties are left to Copy.
				model.CopyAllProperties(this);
				
				return model;
			}
		
		// End of method
	
		#endregion // "IModelElement for IAnlKontoTexteAlt"

		
			/// <summary>
			/// Returns a clone of the current instance including the data.
			/// </summary>
			/// <returns>A clone of the current instance including the data.</returns>
			public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy()
			{
				global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontoTexteAlt copy = new global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontoTexteAlt(this.CreateContainer());
				copy.InitClone();
				copy.CopyAllProperties(this);
				// This extra call is what separates Copy from Clone.
				copy.CopyAllDataProperties(this);
				return copy;
			}

			/// <summary>
			/// Returns the name of the Property at the given property index.
			/// </summary>
			public override string NameFromIndex(int propertyIndex)
			{
				// Index-to-name lookup comes from AnlKontoTexteAltConstants, not from the
				// AnlKontoTexte mapping.
				return global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontoTexteAltConstants.NameFromIndex(propertyIndex);
			}

			public override int IndexFromName(string propertyName)
			{
				return global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontoTexteAltConstants.IndexFromName(propertyName);
			}
			
			public override object[] ToArray()
			{
				// The array follows accessor index order 0 to 7 and reads through the getters, so
				// their null and type rules apply here too.
				return new object[]
				{
					MdtId,
WjId,
KontoNr,
KontoBez1,
KontoBez2,
UrspStatus,
Status,
Automatik
				};
			}
			
			//Needed because of different method signature in interfaces
			global::System.Collections.Specialized.StringCollection global::Torderel.Irw.Kernel.IBaseObject.GetPropertyNames()
			{
				return base.GetPropertyNames();
			}
	}; // End of class AnlKontoTexteAlt
} //End of namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
