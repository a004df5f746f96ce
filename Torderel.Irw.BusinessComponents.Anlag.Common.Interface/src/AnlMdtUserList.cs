/*
 * Holds a typed list of AnlMdtUser elements on top of ExtendedMappedDataObjectList. Callers can
 * use it through IAnlMdtUserList, IExtendedMappedDataObjectList<IAnlMdtUser> and the generic
 * IList, ICollection and IEnumerable interfaces. Almost every interface member is an explicit
 * one-line forward to the base list, casting between IAnlMdtUser, AnlMdtUser and IDataObject on
 * the way. The base list calls the two CreateTypedDataObject overrides to build elements, either
 * empty or bound to an existing DataRow. Clone and Copy both wrap a cloned data table in a new
 * list through the private constructor and then copy list properties over from this one.
 */
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	using System ;
	using System.Collections ;
	using System.Collections.Generic ;
	using System.Data ;

	using global::Torderel.Framework.Data.Daly.DataObjects ;
	using global::Torderel.Irw.Kernel ;

	using IDataObjectCollection = global::Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection ;
	using IDataObject = global::Torderel.Framework.Data.Daly.DataObjects.IDataObject ;


	/// <summary Container for a list of AnlMdtUser
	/// </summary>
	[IrwTypeCatalogEntryAttribute( typeof( IAnlMdtUserList ) ),System.CodeDom.Compiler.GeneratedCode("Cockpit","")]
	public sealed class AnlMdtUserList : ExtendedMappedDataObjectList<AnlMdtUser> , IAnlMdtUserList
	{

		/// <summary>
		/// Creates an empty instance.
		/// </summary>
		/// <created>AUTO,15.03.2012</created>
		/// <changed>AUTO,15.03.2012</changed>
		public AnlMdtUserList()
			: base( "AnlMdtUser", true )
		{
		}

		/// <summary>
		/// Create a wrapper for the specified data table.
		/// </summary>
		/// <param name="data">The hosting data table.</param>
		/// <created>AUTO,15.03.2012</created>
		/// <changed>AUTO,15.03.2012</changed>
		private AnlMdtUserList( System.Data.DataTable data )
			: base( "AnlMdtUser", data )
		{
		}

		
		/// <summary>
		///	Factory method for data implementation class
		/// </summary>
		/// <created>AUTO,15.03.2012</created>
		/// <changed>AUTO,15.03.2012</changed>
		protected override IDataObject CreateTypedDataObject()
		{
			// The base list calls this override when it needs a new typed element; it uses
			// AnlMdtUser's bool constructor with false instead of the parameterless one.
			return new AnlMdtUser( false ) ;
		}


		/// <summary>
		/// Factory method for the specialized class instantiation.
		/// </summary>
		/// <param name="dataContainer">The data container containing actual data.</param>
		/// <param name="typeName">The name of the DAO class.</param>
		/// <returns>A new data object.</returns>
		/// <created>AUTO,15.03.2012</created>
		/// <changed>AUTO,15.03.2012</changed>
		protected override IDataObject CreateTypedDataObject( DataRow dataContainer, string typeName )
		{
			// Binds a new element to an existing row; the row and type name go to
			// AnlMdtUser.Create unchanged.
			return AnlMdtUser.Create( dataContainer, typeName ) ;
		}


		/// <summary>
		/// Exposes base method since base class does not automatically implement explicit interface.
		/// </summary>
		/// <param name="index">Zero-based index of the.</param>
		/// <created>AUTO,24.03.2012</created>
		/// <changed>AUTO,24.03.2012</changed>
		void IExtendedMappedDataObjectList<IAnlMdtUser>.RemoveAt( int index )
		{
			base.RemoveAt( index ) ;
		}

		/// <summary>
		/// Returns the dao at the specified index.
		/// </summary>
		/// <param name="index">Zero-based index.</param>
		/// <returns>The dao.</returns>
		/// <created>AUTO,24.03.2012</created>
		/// <changed>AUTO,24.03.2012</changed>
		IAnlMdtUser IExtendedMappedDataObjectList<IAnlMdtUser>.this[int index]
		{
			get
			{
				return this[index] ;
			}
			set
			{
				// The cast to AnlMdtUser throws InvalidCastException when value is any other
				// IAnlMdtUser implementation; a null passes the cast and reaches the base indexer
				// as it is.
				this[index] = (AnlMdtUser)value ;
			}
		}

		/// <summary>
		/// Exposes base method since base class does not automatically implement explicit interface.
		/// </summary>
		/// <created>AUTO,24.03.2012</created>
		/// <changed>AUTO,24.03.2012</changed>
		void IExtendedMappedDataObjectList<IAnlMdtUser>.Clear()
		{
			base.Clear() ;
		}

		/// <summary>
		/// Exposes base property since base class does not automatically implement explicit interface.
		/// </summary>
		/// <created>AUTO,24.03.2012</created>
		/// <changed>AUTO,24.03.2012</changed>
		int IExtendedMappedDataObjectList<IAnlMdtUser>.Count
		{
			get
			{
				return base.Count ;
			}
		}

		/// <summary>
		/// Exposes base property since base class does not automatically implement explicit interface.
		/// </summary>
		/// <created>AUTO,24.03.2012</created>
		/// <changed>AUTO,24.03.2012</changed>
		bool IExtendedMappedDataObjectList<IAnlMdtUser>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly ;
			}
		}

		/// <summary>
		/// Appends a new element to the end of this list, and returns it.
		/// </summary>
		/// <returns>A new default object.</returns>
		/// <created>AUTO,15.03.2012</created>
		/// <changed>AUTO,15.03.2012</changed>
		IAnlMdtUser IAnlMdtUserList.NewAnlMdtUser()
		{
			return base.NewObject() ;
		}
		/// <summary>
		/// Returns a copy of the current instance.
		/// </summary>
		/// <returns>A copy of the current instance.</returns>
		IAnlMdtUserList IAnlMdtUserList.Clone()
		{
			return (IAnlMdtUserList)Clone() ;
		}
		/// <summary>
		/// Returns a full clone of the current instance.
		/// </summary>
		/// <returns>A full clone of the current instance.</returns>
		IAnlMdtUserList IAnlMdtUserList.Copy()
		{
			return (IAnlMdtUserList)Copy() ;
		}

		/// <summary>
		///	Tests whether this instance contains the same content as the specified object.
		/// </summary>
		/// <param name="obj">The data object to compare to the current instance.</param>
		/// <returns>True if both objects are equal with respect to their structure and data , false if they are not.</returns>
		/// <created>AUTO,15.03.2012</created>
		/// <changed>AUTO,15.03.2012</changed>
		bool IAnlMdtUserList.Equals( IAnlMdtUserList obj )
		{
			// Casting to object selects the Equals(object) overload of the base chain, so the
			// comparison follows that overload's rule. An explicit interface member cannot be
			// reached by its simple name, so this call does not come back here.
			return Equals( (object) obj ) ;
		}

		#region Serialization members

		/// <summary>
		/// Returns a full clone of the current instance.
		/// </summary>
		/// <returns>A full clone of the current instance.</returns>
		/// <created>AUTO,15.03.2012</created>
		/// <changed>AUTO,15.03.2012</changed>
		public override object Clone()
		{
			AnlMdtUserList
				clone = new AnlMdtUserList( CloneContainer() ) ;
			// Clone passes false here where Copy passes true, and it skips CopyAllDataProperties;
			// those two points are the only difference between the methods.
			clone.CopyAllProperties( this , false ) ;
			return clone ;
		}


		/// <summary>
		/// Provides a new instance having the same data as the current one.
		/// </summary>
		/// <returns>A full copy of the current instance including all data.</returns>
		/// <created>AUTO,15.03.2012</created>
		/// <changed>AUTO,15.03.2012</changed>
		public override IDataObjectCollection Copy()
		{
			AnlMdtUserList
				clone = new AnlMdtUserList( CloneContainer() ) ;
			clone.CopyAllProperties( this , true ) ;
			clone.CopyAllDataProperties( this ) ;
			return clone ;
		}

		#endregion

		#region IList<IAnlMdtUser> Member

		int IList<IAnlMdtUser>.IndexOf(IAnlMdtUser item)
		{
			// IndexOf and Insert cast the item to IDataObject, so an item that is not one throws
			// InvalidCastException, unlike Contains and Remove, which return false.
			return IndexOf((IDataObject) item);
		}
	
		void IList<IAnlMdtUser>.Insert(int index, IAnlMdtUser item)
		{
			Insert(index, (IDataObject) item);
		}

		void IList<IAnlMdtUser>.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		IAnlMdtUser IList<IAnlMdtUser>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (AnlMdtUser) value;
			}
		}

		#endregion

		#region ICollection<IAnlMdtUser> Member

		void ICollection<IAnlMdtUser>.Add(IAnlMdtUser item)
		{
			// Add needs the concrete AnlMdtUser type, so any other IAnlMdtUser implementation
			// throws InvalidCastException here.
			Add((AnlMdtUser) item);
		}

		void ICollection<IAnlMdtUser>.Clear()
		{
			Clear();
		}

		bool ICollection<IAnlMdtUser>.Contains(IAnlMdtUser item)
		{
			// The as-cast turns null and foreign implementations into a false result instead of an
			// exception.
			IDataObject dataObject = item as IDataObject;
			if (dataObject == null)
			{
				return false;
			}
			return Contains(dataObject);
		}

		void ICollection<IAnlMdtUser>.CopyTo(IAnlMdtUser[] array, int arrayIndex)
		{
			// The base CopyTo fills an IDataObject array, so elements are first staged in one
			// sized to the slots from arrayIndex to the end of array. For example, a length of 10
			// and arrayIndex 3 give a staging array of 7, from which Array.Copy writes only the
			// Count elements from array[3] on, casting each element to IAnlMdtUser.
			IDataObject[] cache = new IDataObject[array.Length - arrayIndex];
			CopyTo(cache, 0);
			Array.Copy(cache, 0, array, arrayIndex, Count);
		}

		int ICollection<IAnlMdtUser>.Count
		{
			get
			{
				return Count;
			}
		}

		bool ICollection<IAnlMdtUser>.IsReadOnly
		{
			get
			{
				return IsReadOnly;
			}
		}

		bool ICollection<IAnlMdtUser>.Remove(IAnlMdtUser item)
		{
			IDataObject dataObject = item as IDataObject;
			if (dataObject == null)
			{
				return false;
			}
			// The lookup comes first so an item not in the list yields false; only a found index
			// reaches RemoveAt.
			int iCacheIndex = IndexOf(dataObject);
			if (iCacheIndex > -1)
			{
				RemoveAt(iCacheIndex);
				return true;
			}
			return false;
		}

		#endregion

		#region IEnumerable<IAnlMdtUser> Member

		IEnumerator<IAnlMdtUser> IEnumerable<IAnlMdtUser>.GetEnumerator()
		{
			// Count is read again on every step and there is no version check, so the loop sees
			// changes made to the list while it runs.
			for (int i = 0; i < this.Count; i++)
			{
				yield return this[i];
			}
		}

		#endregion
	}


}
