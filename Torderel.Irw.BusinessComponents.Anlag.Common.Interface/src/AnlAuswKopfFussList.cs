/*
 * Holds AnlAuswKopfFuss items in a typed list built on ExtendedMappedDataObjectList and exposes
 * them through IAnlAuswKopfFussList, the framework's IExtendedMappedDataObjectList and the generic
 * IList, ICollection and IEnumerable interfaces. Nearly every interface member is an explicit
 * implementation that forwards to the base list. Each forwarding member casts between the
 * interface type and either the concrete AnlAuswKopfFuss or IDataObject. The base list calls the
 * two CreateTypedDataObject overrides whenever it needs a new item or has to wrap an existing row.
 * Clone and Copy both build a new list over CloneContainer() and differ only in the
 * CopyAllProperties flag and the extra data copy.
 */
using System;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using System.Collections.Generic;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
#region AnlAuswKopfFussList

	/// <summary>
	/// List container class for the AnlAuswKopfFuss objects.
	/// </summary>
	[IrwTypeCatalogEntry( typeof(IAnlAuswKopfFussList) )]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "Cockpit", "" )]
	public sealed class AnlAuswKopfFussList :
		Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlAuswKopfFuss>,
		IAnlAuswKopfFussList
	{
#region Constructors

		/// <summary> Constructor </summary>
		public AnlAuswKopfFussList() : base("AnlAuswKopfFuss", true)
		{
			// not required
		}

		/// <summary> internal constructor for creating collections from existing data</summary>
		private AnlAuswKopfFussList( DataTable data ) : base("AnlAuswKopfFuss", data)
		{
			// not required
		}

		/// <summary>
		/// The base list calls this to make an empty typed item. Every item must be an
		/// AnlAuswKopfFuss, because the setter and Add casts in this class rely on that type.
		/// </summary>
		protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject()
		{
            return new AnlAuswKopfFuss(false);
		}

		/// <summary>
		/// Wraps an existing DataRow and its type name as an AnlAuswKopfFuss through that class's
		/// Create factory, so items loaded from a table use their rows directly.
		/// </summary>
		protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject 
			CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName)
		{
			return AnlAuswKopfFuss.Create(dataContainer, typeName);
		}

#endregion

#region IList<IAnlAuswKopfFuss> Members

		/// <summary>
		/// The members of the framework list interface are explicit, and each one only forwards to
		/// the base implementation, which holds the items.
		/// </summary>
		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswKopfFuss>.RemoveAt( int index )
		{
			// call implementation from the base class
			base.RemoveAt( index );
		}

		IAnlAuswKopfFuss Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswKopfFuss>.this[ int index ]
		{
			get
			{
				// call implementation from the base class
				return base[index];
			}
			// Only AnlAuswKopfFuss instances can be stored. Any other implementation of
			// IAnlAuswKopfFuss makes this cast throw InvalidCastException.
			set
			{
				// call implementation from the base class
				base[index] = (AnlAuswKopfFuss) value;
			}
		}

#endregion

#region ICollection<IAnlAuswKopfFuss> Members

		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswKopfFuss>.Clear()
		{
			// call implementation from the base class
			base.Clear();
		}

		int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswKopfFuss>.Count
		{
			get
			{
				// call implementation from the base class
				return base.Count;
			}
		}

		bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAuswKopfFuss>.IsReadOnly
		{
			get
			{
				// call implementation from the base class
				return base.IsReadOnly;
			}
		}

#endregion

#region IAnlAuswKopfFussList Members

		/// <summary>
		/// Create a new accounting sheet header trailer and add it to the list.
		/// </summary>
		/// <returns>new created accounting sheet header trailer</returns>
		IAnlAuswKopfFuss IAnlAuswKopfFussList.NewAnlAuswKopfFuss()
		{
			// NewObject comes from the base list. The cast assumes it yields an item made by
			// CreateTypedDataObject.
			return (IAnlAuswKopfFuss)this.NewObject();
		}

		/// <summary>
		/// Method to create a clone of a list and typecast this object
		/// to <see cref="IAnlAuswKopfFussList" />
		/// </summary>
		/// <returns>Clone of the list object</returns>
		IAnlAuswKopfFussList IAnlAuswKopfFussList.Clone()
		{
			// this.Clone() binds to the public override further down, not to this explicit member,
			// so the call does not recurse. Copy below works the same way.
			return (IAnlAuswKopfFussList)this.Clone();
		}

		/// <summary>
		/// Method to create a copy of a list and typecast this object
		/// to <see cref="IAnlAuswKopfFussList" />.
		/// </summary>
		/// <returns>Copy of the list object</returns>
		IAnlAuswKopfFussList IAnlAuswKopfFussList.Copy()
		{
			return (IAnlAuswKopfFussList)this.Copy();
		}

		/// <summary>
		/// The standard equals method.
		/// Checks if two lists are identical.
		/// </summary>
		/// <returns>true, if the objects are identical.</returns>
		bool IAnlAuswKopfFussList.Equals( IAnlAuswKopfFussList obj )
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
			// The new list is made by the private DataTable constructor over the container
			// returned by CloneContainer, not over this list's own container.
			AnlAuswKopfFussList newObj = 
				new AnlAuswKopfFussList( this.CloneContainer() );

            // Clone passes false here where Copy passes true, and Clone skips
            // CopyAllDataProperties. These two points are the whole difference between the two
            // methods.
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
			AnlAuswKopfFussList newObj = 
				new AnlAuswKopfFussList( this.CloneContainer() );

            newObj.CopyAllProperties(this, true);
            // Runs after CopyAllProperties, in the same order the item classes use in their own
            // Copy methods.
            newObj.CopyAllDataProperties(this);

			return newObj;
		}
#endregion

        #region IList<IAnlAuswKopfFuss> Members

        int System.Collections.Generic.IList<IAnlAuswKopfFuss>.IndexOf(IAnlAuswKopfFuss item)
        {
            // The cast picks the base IndexOf for data objects. An item that is not an IDataObject
            // throws InvalidCastException instead of returning -1.
            return base.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlAuswKopfFuss>.Insert(int index, IAnlAuswKopfFuss item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlAuswKopfFuss>.RemoveAt(int index)
        {
            // Explicit members cannot be called through this, so this.RemoveAt binds to the base
            // list's RemoveAt. The same holds for the indexer, Clear, Count and IsReadOnly below.
            this.RemoveAt(index);
        }

        #endregion

        #region IList<IAnlAuswKopfFuss> Indexer
        IAnlAuswKopfFuss System.Collections.Generic.IList<IAnlAuswKopfFuss>.this[int index]
        {
            get
            {
                // Reads through the base indexer, and the stored item must implement
                // IAnlAuswKopfFuss or the cast throws.
                return (IAnlAuswKopfFuss)this[index];
            }
            set
            {
                this[index] = (AnlAuswKopfFuss)value;
            }
        }
        #endregion

        #region ICollection<IAnlAuswKopfFuss> Members

        void System.Collections.Generic.ICollection<IAnlAuswKopfFuss>.Add(IAnlAuswKopfFuss item)
        {
            // Only AnlAuswKopfFuss instances pass this cast. A null item also passes it and is
            // handed to the base Add as it is.
            this.Add((AnlAuswKopfFuss)item);
        }

        void System.Collections.Generic.ICollection<IAnlAuswKopfFuss>.Clear()
        {
            this.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlAuswKopfFuss>.Contains(IAnlAuswKopfFuss item)
        {
            // A null item, or one that is not an IDataObject, gives false instead of an exception.
            IDataObject searchItem = item as IDataObject;
            if (searchItem == null)
                return false;

            // The search runs over the list viewed as List<IDataObject>, so elements are matched
            // with Equals.
            return ((List<IDataObject>)this).Contains(searchItem);
        }

        void System.Collections.Generic.ICollection<IAnlAuswKopfFuss>.CopyTo(IAnlAuswKopfFuss[] array, int arrayIndex)
        {
            // The temporary array has exactly the room left in array after arrayIndex, and the
            // list copy throws ArgumentException if the list holds more items than that. For
            // example, an array of length 5 with arrayIndex 2 leaves room for 3 items, so a list
            // of 4 items throws.
            IDataObject[] tempArrayToCopy = new IDataObject[array.Length-arrayIndex];
            ((List<IDataObject>)this).CopyTo(tempArrayToCopy, 0);
            // Array.Copy checks each element against IAnlAuswKopfFuss while it writes into the
            // typed array.
            System.Array.Copy(tempArrayToCopy, 0, array, arrayIndex, this.Count);
        }

        int System.Collections.Generic.ICollection<IAnlAuswKopfFuss>.Count
        {
            get { return this.Count; }
        }

        bool System.Collections.Generic.ICollection<IAnlAuswKopfFuss>.IsReadOnly
        {
            get { return this.IsReadOnly; }
        }

        bool System.Collections.Generic.ICollection<IAnlAuswKopfFuss>.Remove(IAnlAuswKopfFuss item)
        {
            IDataObject delItem = item as IDataObject;
            if (delItem == null)
                return false;
            // Binds to the base IndexOf, and a negative result means the item is absent. Only the
            // first matching position is removed.
            int index = this.IndexOf(delItem);
            if (index > -1)
            {
                this.RemoveAt(index);
                return true;
            }
            return false;
        }

        #endregion

        #region IEnumerable<IAnlAuswKopfFuss> Members

        System.Collections.Generic.IEnumerator<IAnlAuswKopfFuss> System.Collections.Generic.IEnumerable<IAnlAuswKopfFuss>.GetEnumerator()
        {
            // Items are yielded lazily, and Count and the indexer are read again on each step, so
            // the loop sees changes made to the list while it is enumerating.
            for (int index = 0; index < this.Count; index++)
            {
                yield return (IAnlAuswKopfFuss)this[index];
            }
        }

        #endregion
    }
#endregion
}
