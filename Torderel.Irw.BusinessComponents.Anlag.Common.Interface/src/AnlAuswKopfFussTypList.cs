/*
 * Holds AnlAuswKopfFussTyp items in a typed list built on ExtendedMappedDataObjectList and exposes
 * them through IAnlAuswKopfFussTypList, the framework list interface and the generic IList,
 * ICollection and IEnumerable interfaces. Nearly every interface member is explicit and forwards
 * to the base list, casting between the interface and AnlAuswKopfFussTyp or IDataObject. The base
 * list calls the CreateTypedDataObject overrides to make empty items or to wrap rows through
 * AnlAuswKopfFussTyp.Create. Clone and Copy both build a new list over CloneContainer() and differ
 * only in the CopyAllProperties flag and the extra data copy.
 */
using System;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
#region AnlAuswKopfFussTypList

	/// <summary>
	/// List container class for the AnlAuswKopfFussTyp objects.
	/// </summary>
	[IrwTypeCatalogEntry( typeof(IAnlAuswKopfFussTypList) )]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "Cockpit", "" )]
	public sealed class AnlAuswKopfFussTypList :
		Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlAuswKopfFussTyp>,
		IAnlAuswKopfFussTypList
	{
#region Constructors

		/// <summary> Constructor </summary>
		public AnlAuswKopfFussTypList() : base("AnlAuswKopfFussTyp", true)
		{
			// not required
		}

		/// <summary> internal constructor for creating collections from existing data</summary>
		private AnlAuswKopfFussTypList( DataTable data ) : base("AnlAuswKopfFussTyp", data)
		{
			// not required
		}

		/// <summary>
		/// The constructor's false flag skips building a container, so the item stays without a
		/// DataContainer until one is assigned. Every item must be an AnlAuswKopfFussTyp for the
		/// casts in this class to work.
		/// </summary>
		protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject()
		{
            return new AnlAuswKopfFussTyp(false);
		}

		protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject 
			CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName)
		{
			// Create assigns the given row and type name to a new item, so items read from a table
			// use those rows directly.
			return AnlAuswKopfFussTyp.Create(dataContainer, typeName);
		}

#endregion

#region IList<IAnlAuswKopfFussTyp> Members

		/// <summary>
		/// The members of the framework list interface are explicit and only forward to the base
		/// list, which holds the items.
		/// </summary>
		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswKopfFussTyp>.RemoveAt( int index )
		{
			// call implementation from the base class
			base.RemoveAt( index );
		}

		IAnlAuswKopfFussTyp Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswKopfFussTyp>.this[ int index ]
		{
			get
			{
				// call implementation from the base class
				return base[index];
			}
			// Any IAnlAuswKopfFussTyp that is not an AnlAuswKopfFussTyp makes this cast throw
			// InvalidCastException.
			set
			{
				// call implementation from the base class
				base[index] = (AnlAuswKopfFussTyp) value;
			}
		}

#endregion

#region ICollection<IAnlAuswKopfFussTyp> Members

		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswKopfFussTyp>.Clear()
		{
			// call implementation from the base class
			base.Clear();
		}

		int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswKopfFussTyp>.Count
		{
			get
			{
				// call implementation from the base class
				return base.Count;
			}
		}

		bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswKopfFussTyp>.IsReadOnly
		{
			get
			{
				// call implementation from the base class
				return base.IsReadOnly;
			}
		}

#endregion

#region IAnlAuswKopfFussTypList Members

		/// <summary>
		/// Create a new accounting sheet footers type and add it to the list.
		/// </summary>
		/// <returns>new created accounting sheet footer type</returns>
		IAnlAuswKopfFussTyp IAnlAuswKopfFussTypList.NewAnlAuswKopfFussTyp()
		{
			// NewObject comes from the base list. The cast assumes the object was made by
			// CreateTypedDataObject.
			return (IAnlAuswKopfFussTyp)this.NewObject();
		}

		/// <summary>
		/// Method to create a clone of a list and typecast this object
		/// to <see cref="IAnlAuswKopfFussTypList" />
		/// </summary>
		/// <returns>Clone of the list object</returns>
		IAnlAuswKopfFussTypList IAnlAuswKopfFussTypList.Clone()
		{
			// Binds to the public Clone override below, not to this explicit member, so the call
			// does not recurse. Copy behaves the same way.
			return (IAnlAuswKopfFussTypList)this.Clone();
		}

		/// <summary>
		/// Method to create a copy of a list and typecast this object
		/// to <see cref="IAnlAuswKopfFussTypList" />.
		/// </summary>
		/// <returns>Copy of the list object</returns>
		IAnlAuswKopfFussTypList IAnlAuswKopfFussTypList.Copy()
		{
			return (IAnlAuswKopfFussTypList)this.Copy();
		}

		/// <summary>
		/// The standard equals method.
		/// Checks if two lists are identical.
		/// </summary>
		/// <returns>true, if the objects are identical.</returns>
		bool IAnlAuswKopfFussTypList.Equals( IAnlAuswKopfFussTypList obj )
		{
			// call implementation from base class
			return this.Equals( obj );
		}
        #endregion

#region ICloneable Members

		/// <summary> The standard clone method.
		/// Create an empty new object without copying properties.
		/// </summary>
		/// <returns>a new nearly empty object.</returns>
		public override object Clone()
		{
			// The new list is made by the private DataTable constructor over the container from
			// CloneContainer.
			AnlAuswKopfFussTypList newObj = 
				new AnlAuswKopfFussTypList( this.CloneContainer() );

            // Clone passes false here where Copy passes true, and Clone skips
            // CopyAllDataProperties. Those two points are all that separates the two methods.
            newObj.CopyAllProperties(this, false);

			return newObj;
		}

#endregion

#region IDataObjectCollection Members

		/// <summary> The standard copy method.
		/// Create an empty new object with copying all properties.
		/// </summary>
		/// <returns>a new nearly full copied.</returns>
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy()
		{
			AnlAuswKopfFussTypList newObj = 
				new AnlAuswKopfFussTypList( this.CloneContainer() );

            newObj.CopyAllProperties(this, true);
            // Runs after CopyAllProperties, in the same order AnlAuswKopfFussTyp.Copy uses for a
            // single item.
            newObj.CopyAllDataProperties(this);

			return newObj;
		}
#endregion

        #region IList<IAnlAuswKopfFussTyp> Members

        int System.Collections.Generic.IList<IAnlAuswKopfFussTyp>.IndexOf(IAnlAuswKopfFussTyp item)
        {
            // The cast selects the base IndexOf for data objects. An item that is not an
            // IDataObject throws InvalidCastException rather than giving -1.
            return base.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlAuswKopfFussTyp>.Insert(int index, IAnlAuswKopfFussTyp item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlAuswKopfFussTyp>.RemoveAt(int index)
        {
            // Explicit members are not reachable through this, so the call binds to the base
            // RemoveAt. The indexer, Clear, Count and IsReadOnly below work the same way.
            this.RemoveAt(index);
        }

        #endregion

        #region IList<IAnlAuswKopfFussTyp> Indexer
        IAnlAuswKopfFussTyp System.Collections.Generic.IList<IAnlAuswKopfFussTyp>.this[int index]
        {
            get
            {
                // The item read through the base indexer must implement IAnlAuswKopfFussTyp, or
                // the cast throws.
                return (IAnlAuswKopfFussTyp)this[index];
            }
            set
            {
                this[index] = (AnlAuswKopfFussTyp)value;
            }
        }
        #endregion

        #region ICollection<IAnlAuswKopfFussTyp> Members

        void System.Collections.Generic.ICollection<IAnlAuswKopfFussTyp>.Add(IAnlAuswKopfFussTyp item)
        {
            // Only AnlAuswKopfFussTyp instances pass this cast. A null item also passes it and is
            // handed to the base Add as it is.
            this.Add((AnlAuswKopfFussTyp)item);
        }

        void System.Collections.Generic.ICollection<IAnlAuswKopfFussTyp>.Clear()
        {
            this.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlAuswKopfFussTyp>.Contains(IAnlAuswKopfFussTyp item)
        {
            // A null item, or one that is not an IDataObject, returns false instead of throwing.
            IDataObject searchItem = item as IDataObject;
            if (searchItem == null)
                return false;

            // The list is searched as List<IDataObject>, so elements are compared with Equals.
            return ((List<IDataObject>)this).Contains(searchItem);
        }

        void System.Collections.Generic.ICollection<IAnlAuswKopfFussTyp>.CopyTo(IAnlAuswKopfFussTyp[] array, int arrayIndex)
        {
            // The temporary array is sized to the item count, and Array.Copy throws
            // ArgumentException when the room after arrayIndex is smaller than that. For example, length 4 with
            // arrayIndex 1 leaves room 3, so 3 items fit but 4 do not.
            IDataObject[] tempArrayToCopy = new IDataObject[this.Count];
            ((List<IDataObject>)this).CopyTo(tempArrayToCopy, 0);
            // Array.Copy checks each element against IAnlAuswKopfFussTyp as it writes into the
            // typed array.
            System.Array.Copy(tempArrayToCopy, 0, array, arrayIndex, tempArrayToCopy.Length);
        }

        int System.Collections.Generic.ICollection<IAnlAuswKopfFussTyp>.Count
        {
            get { return this.Count; }
        }

        bool System.Collections.Generic.ICollection<IAnlAuswKopfFussTyp>.IsReadOnly
        {
            get { return this.IsReadOnly; }
        }

        bool System.Collections.Generic.ICollection<IAnlAuswKopfFussTyp>.Remove(IAnlAuswKopfFussTyp item)
        {
            IDataObject delItem = item as IDataObject;
            if (delItem == null)
                return false;
            // A negative index from the base IndexOf means the item is absent. Only the first
            // match is removed, and true is returned only in that case.
            int index = this.IndexOf(delItem);
            if (index > -1)
            {
                this.RemoveAt(index);
                return true;
            }
            return false;
        }

        #endregion

        #region IEnumerable<IAnlAuswKopfFussTyp> Members

        System.Collections.Generic.IEnumerator<IAnlAuswKopfFussTyp> System.Collections.Generic.IEnumerable<IAnlAuswKopfFussTyp>.GetEnumerator()
        {
            // Items are yielded lazily, and Count is read again on each step, so changes made to
            // the list during enumeration affect which items are visited.
            for (int index = 0; index < this.Count; index++)
            {
                yield return (IAnlAuswKopfFussTyp)this[index];
            }
        }

        #endregion
    }
#endregion
}
