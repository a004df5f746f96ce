/*
 * Wraps one row of the AnlAUSW_BsArt_Temp table as a typed object whose five properties read and
 * write the underlying DataRow by fixed column index 0 to 4. Instances either get a fresh
 * container from DataObject.CreateDataObject through the public parameterless constructor, or
 * attach an existing row through Create or the DataRow constructor. Clone and Copy each build a
 * new container, run InitClone on the new object and copy the source's properties; Copy also
 * copies the data properties. The explicit interface members forward to these public overrides and
 * cast the result to the typed interface.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.Serialization;

	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;
	using Torderel.Irw.BusinessComponents.Common.Common.Interface;

	/// 
	/// Mapped data object for the abstract database table <code>AnlAUSW_BsArt_Temp</code>.
	/// 
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Cockpit", "")]
	[DBInfo(Alias = "AnlAUSW_BsArt_Temp")]
	public sealed class AnlAUSW_BsArt_Temp : MappedDataObjectBase, IAnlAUSW_BsArt_Temp, IBaseObject
	{
		#region Constructors

		/// 
		/// Factory method used by the serialization and cloning mechanism of Daly to create instances of this class for a given type name and data container.
		/// 
		[DataObjectCreator]
		public static AnlAUSW_BsArt_Temp Create(DataRow dataContainer, string typeName)
		{
			// Passing false skips building a fresh container, so the DataContainer and TypeName
			// set in the initializer are the only ones this object gets.
			return new AnlAUSW_BsArt_Temp(false) { DataContainer = dataContainer, TypeName = typeName };
		}

		/// 
		/// Creates a new instance of this data object.
		/// 
		public AnlAUSW_BsArt_Temp()
			: this(true)
		{ }

		/// 
		/// Creates a new instance of this data object, internal dummy flag to avoid ambiguity with public ctor used for the case that the given initializeDefault is null.
		/// 
		internal AnlAUSW_BsArt_Temp(bool createFromScratch)
		{
			// With false nothing is assigned here, and the object has no container until a caller
			// sets DataContainer, as Create does.
			if (createFromScratch)
			{
				// Passing a null collection creates a data object that no list holds; it only
				// serves to obtain a container for this type, whose row, type name and new-state
				// flags are then taken over.
				DataObject newContainer = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlAUSW_BsArt_Temp", false);
				this.DataContainer = newContainer.DataContainer;
				this.TypeName = newContainer.TypeName;
				this.IsNew = newContainer.IsNew;
				this.IsNewItemAdded = newContainer.IsNewItemAdded;
			}
		}

		/// 
		/// Creates a new instance of this data object and initializes it with the given DataRow.
		/// 
		public AnlAUSW_BsArt_Temp(DataRow data)
			: base(data, "AnlAUSW_BsArt_Temp")
		{ }

		/// 
		/// Creates a new instance and initializes it from a  SerializationInfo.
		/// 
		AnlAUSW_BsArt_Temp(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{ }

		#endregion

		#region Data Record

		/// 
		/// Gets or sets the property <code>ConnectionId</code>.
		/// < !-- Definition of the type Int32/Int4: Size: , Precision: 10, Scale: 0,  -->
		/// Nullable
		/// DB type: Int32/Int4
		/// Calculated field: False.
		/// 
		public Int32 ConnectionId
		{
			// Index 0 has to agree with the first position in ToArray and with the lookups in
			// AnlAUSW_BsArt_TempConstants; swapping the indexes of two properties would make each
			// one read and write the other's column.
			get { return (Int32)GetPropertyValue(0); }
			set { SetPropertyValue(0, value); }
		}

		/// 
		/// Gets or sets the property <code>MdtId</code>.
		/// < !-- Definition of the type Int32/Int4: Size: , Precision: 10, Scale: 0,  -->
		/// Nullable
		/// DB type: Int32/Int4
		/// Calculated field: False.
		/// 
		public Int32 MdtId
		{
			get { return (Int32)GetPropertyValue(1); }
			set { SetPropertyValue(1, value); }
		}

		/// 
		/// Gets or sets the property <code>BsArt</code>.
		/// < !-- Definition of the type CharacterString/Varchar: Size: 10, Precision: , Scale: ,  -->
		/// Nullable
		/// DB type: CharacterString/Varchar
		/// Calculated field: False.
		/// 
		public String BsArt
		{
			get { return (String)GetPropertyValue(2); }
			set { SetPropertyValue(2, value); }
		}

		/// 
		/// Gets or sets the property <code>BsArtName</code>.
		/// < !-- Definition of the type CharacterString/Varchar: Size: 50, Precision: , Scale: ,  -->
		/// Nullable
		/// DB type: CharacterString/Varchar
		/// Calculated field: False.
		/// 
		public String BsArtName
		{
			get { return (String)GetPropertyValue(3); }
			set { SetPropertyValue(3, value); }
		}

		/// 
		/// Gets or sets the property <code>InstanzId</code>.
		/// < !-- Definition of the type Int32/Int4: Size: , Precision: 10, Scale: 0,  -->
		/// Nullable
		/// DB type: Int32/Int4
		/// Calculated field: False.
		/// 
		public Int32 InstanzId
		{
			get { return (Int32)GetPropertyValue(4); }
			set { SetPropertyValue(4, value); }
		}

		#endregion

		#region IAnlAUSW_BsArt_Temp interface methods

		// Methods explicitly declared on the non-generic interface to hide them and to make covariance work with the typed interface.
		IAnlAUSW_BsArt_Temp IAnlAUSW_BsArt_Temp.Clone()
		{
			// The public Clone override always returns a new AnlAUSW_BsArt_Temp, so this cast to
			// the interface cannot fail.
			return (IAnlAUSW_BsArt_Temp)this.Clone();
		}
		IAnlAUSW_BsArt_Temp IAnlAUSW_BsArt_Temp.Copy()
		{
			return (IAnlAUSW_BsArt_Temp)this.Copy();
		}
		/// <summary>
		/// The cast to object selects the Equals(object) overload, so equality through the typed
		/// interface is whatever that overload defines for data objects.
		/// </summary>
		bool IAnlAUSW_BsArt_Temp.Equals(IAnlAUSW_BsArt_Temp obj)
		{
			return this.Equals((object)obj);
		}

		#endregion

		#region DataContainer methods

		/// 
		/// Gets a deep clone of this instance (including all user changes, if new or modified). 
		/// If the object is a single time version (AllowsOnlySingleTimeVersion is true) then the clone will also
		/// be a single time version with the same SingleTimeValidityDate.
		/// 
		/// A deep clone
		public override IDataObject Clone()
		{
			// The steps run in this order: a new container is created from this object, InitClone
			// prepares the new object, and then the source's properties are copied over it.
			AnlAUSW_BsArt_Temp newObject = new AnlAUSW_BsArt_Temp(this.CreateContainer());
			newObject.InitClone();
			newObject.CopyAllProperties(this);
			return newObject;
		}

		/// 
		/// Gets a deep copy from the DataWorld (will be unchanged even when the object was modified before,
		/// the deep copy of the history is recursively applied to subitems). 
		/// The copy always is a single time version object.
		/// 
		/// A deep copy from the DataWorld
		public override IDataObject Copy()
		{
			AnlAUSW_BsArt_Temp newObject = new AnlAUSW_BsArt_Temp(this.CreateContainer());
			newObject.InitClone();
			newObject.CopyAllProperties(this);
			// This extra step is the only difference from Clone, which copies properties but not
			// data properties.
			newObject.CopyAllDataProperties(this);
			return newObject;
		}

		/// 
		/// Retrieves the name of a property by index.
		/// 
		/// Property index of interest
		/// Name of the property with index propertyIndex, if defined, otherwise null
		public override String NameFromIndex(int propertyIndex)
		{
			// Lookup is delegated to AnlAUSW_BsArt_TempConstants, so this class keeps no name
			// table of its own, and IndexFromName uses the same source.
			return AnlAUSW_BsArt_TempConstants.NameFromIndex(propertyIndex);
		}

		/// 
		/// Retrieves the index of a property by name.
		/// 
		/// Property name
		/// Index of property propertyName, if defined, otherwise BaseObject.InvalidPropertyIndex
		public override int IndexFromName(String propertyName)
		{
			return AnlAUSW_BsArt_TempConstants.IndexFromName(propertyName);
		}

		/// 
		/// Returns the current state of the data object as an array of values
		/// 
		/// Data object state
		public override object[] ToArray()
		{
			// The values follow the property indexes 0 to 4: ConnectionId, MdtId, BsArt, BsArtName
			// and InstanzId.
			return new object[] { ConnectionId, MdtId, BsArt, BsArtName, InstanzId };
		}

		/// 
		/// Returns a list containing the topic specific property names
		/// 
		/// Property names
		System.Collections.Specialized.StringCollection IBaseObject.GetPropertyNames()
		{
			// This explicit member only exposes the base GetPropertyNames through the IBaseObject
			// interface.
			return base.GetPropertyNames();
		}

		#endregion
	}
}
