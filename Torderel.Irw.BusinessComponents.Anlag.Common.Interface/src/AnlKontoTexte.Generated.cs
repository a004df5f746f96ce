/*
 * Wraps one row of account text data as a typed object with eight properties, each reading and
 * writing a fixed column index from 0 to 7 through GetPropertyValue and SetPropertyValue. Objects
 * are made in four ways: fresh through the parameterless constructor, around an existing row
 * through Create or the DataRow constructor, or from serialized state. Clone and Copy both build
 * on CreateContainer and InitClone, and only Copy adds CopyAllDataProperties.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region Using

	using System;

	#endregion // Using

	[global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]	
	[global::Torderel.Framework.Data.Daly.DataObjects.DBInfoAttribute(Alias = "AnlKontoTexte")]
	[global::System.Serializable]
	public sealed class AnlKontoTexte : global::Torderel.Irw.Kernel.MappedDataObjectBase, global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexte
	 , global::Torderel.Irw.Kernel.IBaseObject
	{		  
		/// <summary>
		/// The false flag skips container creation; the initializer then attaches the caller's row
		/// and type name.
		/// </summary>
		[global::Torderel.Framework.Data.Daly.DataObjects.DataObjectCreatorAttribute]
		public static AnlKontoTexte Create(global::System.Data.DataRow dataContainer, string typeName)
		{
			return new AnlKontoTexte(false){DataContainer = dataContainer, TypeName = typeName};
		}

		public AnlKontoTexte() : this(true)
		{

		}

		/// <summary>
		/// Only the true branch does work; with false every container field stays unset until
		/// someone assigns it.
		/// </summary>
		internal AnlKontoTexte(bool createFromScratch)
		{
			if (createFromScratch)
			{			 
				// The temporary DataObject supplies a new container and the new-item flags for
				// this alias. It is not kept once those values are copied.
				global::Torderel.Framework.Data.Daly.DataObjects.DataObject dataObject = global::Torderel.Framework.Data.Daly.DataObjects.DataObject.CreateDataObject(null, "AnlKontoTexte", false);				
				this.DataContainer = dataObject.DataContainer;
				this.TypeName = dataObject.TypeName;
				this.IsNew = dataObject.IsNew;
				this.IsNewItemAdded = dataObject.IsNewItemAdded;
			}
		}

		public AnlKontoTexte(global::System.Data.DataRow data) : base(data, "AnlKontoTexte")
		{

		}

		private AnlKontoTexte(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) :
				base(info, context)
		{

		}
		/// <summary>
		/// Getters unbox exactly. MdtId, WjId, KontoNr, Status and Automatik throw
		/// NullReferenceException on a null stored value, and a value boxed as any type other than
		/// the declared one throws InvalidCastException.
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
		/// UrspStatus is the only nullable char here; it returns null where Status and Automatik
		/// would throw.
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

		#region "IModelElement for IAnlKontoTexte"

		 
		/// <summary>
		/// Returns a clone of this PrototypeModel.
		/// </summary>
		/// <returns>A clone of this PrototypeModel.</returns>
		global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexte global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexte.Clone()
		{
			// Binds to the public Clone override, not back to this member, and then narrows the
			// result to the interface.
			return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexte)this.Clone();
		}

		/// <summary>
		/// Returns a clone of this PrototypeModel.
		/// </summary>
		/// <returns>A clone of this PrototypeModel.</returns>
		global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexte global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexte.Copy()
		{
			return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexte)this.Copy();
		}

		/// <summary>
		/// Determines whether the specified PrototypeModel is equal to this instance.
		/// </summary>
		/// <param name="obj">The PrototypeModel to compare.</param>
			/// <returns>true if the other model is equal to this, false otherwise.</returns>
		bool global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexte.Equals(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlKontoTexte obj)
		{
			return this.Equals(obj);
		}


			/// <summary>
			/// Creates a new object that is a copy of the current instance with the
			/// managed and TML data included.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Clone()
			{			 
				global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontoTexte model = new global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontoTexte(this.CreateContainer());
				model.InitClone();
				// Property values are copied onto the new container; unlike Copy, no data
				// properties are copied.
				model.CopyAllProperties(this);
				
				return model;
			}
		
		// End of method
	
		#endregion // "IModelElement for IAnlKontoTexte"

		
			/// <summary>
			/// Returns a clone of the current instance including the data.
			/// </summary>
			/// <returns>A clone of the current instance including the data.</returns>
			public override global::Torderel.Framework.Data.Daly.DataObjects.IDataObject Copy()
			{
				global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontoTexte copy = new global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontoTexte(this.CreateContainer());
				copy.InitClone();
				copy.CopyAllProperties(this);
				copy.CopyAllDataProperties(this);
				return copy;
			}

			/// <summary>
			/// Returns the name of the Property at the given property index.
			/// </summary>
			public override string NameFromIndex(int propertyIndex)
			{
				return global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontoTexteConstants.NameFromIndex(propertyIndex);
			}

			/// <summary>
			/// Name-to-index lookup is delegated to AnlKontoTexteConstants, which must agree with
			/// the indexes the accessors use.
			/// </summary>
			public override int IndexFromName(string propertyName)
			{
				return global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlKontoTexteConstants.IndexFromName(propertyName);
			}
			
			/// <summary>
			/// Reads each value through its getter in index order 0 to 7, so a null in a
			/// non-nullable column makes this throw too.
			/// </summary>
			public override object[] ToArray()
			{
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
	}; // End of class AnlKontoTexte
} //End of namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
