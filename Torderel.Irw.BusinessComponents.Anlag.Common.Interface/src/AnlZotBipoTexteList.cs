using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;


namespace  Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// ANL_ZOT_BIPO_TEXTE based DataObjectCollection
    /// </summary>
    [IrwTypeCatalogEntry( typeof( IAnlZotBipoTexteList ))]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlZotBipoTexteList : ExtendedMappedDataObjectList<AnlZotBipoTexte>, IAnlZotBipoTexteList
    {
        #region Constructors

        /// <summary>
        /// Constructs the list with 'ExistingAccess' enabled.
        /// </summary>
        public AnlZotBipoTexteList()
            : base( "AnlZotBipoTexte", true )
        {
        }

        private AnlZotBipoTexteList(DataTable data)
            : base("AnlZotBipoTexte", data)
        {
        }
        #endregion

        #region CreateTypedDataObject

        /// <summary>
        /// Creates a new typed data object
        /// </summary>
        /// <returns>The typed data object</returns>
        /// <remarks>Handle with care! Only use if you know what you are doing.</remarks>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlZotBipoTexte( false );
        }

        /// <summary>
        /// Creates a new typed data object
        /// </summary>
        /// <param name="dataContainer">The data container for the data object</param>
        /// <param name="typeName">The type name for the data object</param>
        /// <returns>The typed data object</returns>
        /// <remarks>Handle with care! Only use if you know what you are doing.</remarks>
        protected override IDataObject CreateTypedDataObject( DataRow dataContainer, string typeName )
        {
            return AnlZotBipoTexte.Create( dataContainer, typeName );
        }
        #endregion // CreateTypedDataObject

        #region IExtendedMappedDataObjectList<IAnlZotBipoTexte> Members

        #region Indexer
        /// <summary>
        /// Gets the AnlZotBipoTexte at the given index from IAnlZotBipoTexte interface
        /// </summary>
        /// <param name="index">The index of the current objects</param>
        /// <returns>The AnlZotBipoTexte at the given index</returns>
        IAnlZotBipoTexte IExtendedMappedDataObjectList<IAnlZotBipoTexte>.this[ int index ]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = ( AnlZotBipoTexte )value;
            }
        }
        #endregion Indexer

        #region RemoveAt
        /// <summary>
        /// Removes the item at the given index from the list
        /// </summary>
        /// <param name="index">The index where to remove the item at</param>
        void IExtendedMappedDataObjectList<IAnlZotBipoTexte>.RemoveAt( int index )
        {
            this.RemoveAt( index );
        }
        #endregion

        #region(Un)Locking

        #region Clear
        /// <summary>
        /// Clears the list and fires a clearing event
        /// </summary>
        void IExtendedMappedDataObjectList<IAnlZotBipoTexte>.Clear()
        {
            this.Clear();
        }
        #endregion

        #region Count
        /// <summary>
        /// Gets the number of objects in the list
        /// </summary>
        int IExtendedMappedDataObjectList<IAnlZotBipoTexte>.Count
        {
            get { return this.Count; }
        }
        #endregion

        #region IsReadOnly
        /// <summary>
        /// Gets whether the object is read only
        /// </summary>
        bool IExtendedMappedDataObjectList<IAnlZotBipoTexte>.IsReadOnly
        {
            get { return this.IsReadOnly; }
        }
        #endregion

        #endregion (Un)Locking
        #endregion

        #region IAnlZotBipoTexteList Members

        #region New..
        /// <summary>
        /// Creates a new object instance within the list
        /// </summary>
        /// <returns>The new object</returns>
        IAnlZotBipoTexte IAnlZotBipoTexteList.NewAnlZotBipoTexte()
        {
            return NewObject();
        }
        #endregion

        #region Clone
        /// <summary>
        /// Create a new list of this type and fills its Properties with the same values from the
        /// current list's Properties. The returned list is unlocked!
        ///</summary>
        ///<returns> A new AnlZotBipoTexteList cloned from this instance</returns>
        IAnlZotBipoTexteList IAnlZotBipoTexteList.Clone()
        {
            return (IAnlZotBipoTexteList) this.Clone();
        }
        #endregion // Clone

        #region Copy
        /// <summary>
        /// Create a new list of this type and initializes it with the same values from the current list.
        /// Compared to Clone(), this also copys the object's state.
        /// The returned list is unlocked!
        /// </summary>
        /// <returns>New copy of this ANL_ZOT_BIPO_TEXTE list instance</returns>
        IAnlZotBipoTexteList IAnlZotBipoTexteList.Copy()
        {
            return (IAnlZotBipoTexteList) this.Copy();
        }
        #endregion // Copy

        #region IEquitable object Members

        /// <summary>
        /// Checks whether the given object is equal to this object or not
        /// </summary>
        /// <param name="obj">The object to check</param>
        /// <returns>True when the objects are considered to be equal or false when not</returns>
        bool IAnlZotBipoTexteList.Equals( IAnlZotBipoTexteList obj)
        {
            return Equals( (object) obj );
        }
        #endregion // IEquitable object Members
        #endregion

        #region Implementation of IDataObjectCollection
        /// <summary>
        /// Create a new list based of this type and fills it with information from the current list
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            AnlZotBipoTexteList result = new AnlZotBipoTexteList( this.CloneContainer() );
            result.CopyAllProperties( this, false );
            return result;
        }

        /// <summary>
        /// Create a new list based of this type and fills it with information from the current list
        /// </summary>
        /// <returns></returns>
        public override IDataObjectCollection Copy()
        {
            AnlZotBipoTexteList result = new AnlZotBipoTexteList( this.CloneContainer() );
            result.CopyAllProperties( this, true );
            result.CopyAllDataProperties( this );
            return result;
        }
        #endregion
        #region Implicit IList<IAnlZotBipoTexte> members

        /// <summary>
        /// Searches for the specified object and returns the zero-based index of the first occurrence
        /// within the entire list.
        /// </summary>
        /// <param name="item">The object to get the index for</param>
        /// <returns>The zero-based index of the first occurrence of item within the entire list,
        /// if found; otherwise, –1.</returns>
        int IList<IAnlZotBipoTexte>.IndexOf(IAnlZotBipoTexte item)
        {
            return base.IndexOf( item );
        }

        /// <summary>
        /// Inserts an item to the IDataObjectCollection at the specified index. No locking indicator
        /// and no events are fired.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the IDataObjectCollection.</param>
        void IList<IAnlZotBipoTexte>.Insert(int index, IAnlZotBipoTexte item)
        {
            base.Insert( index, item );
        }

        /// <summary>
        /// Removes the item at the specified zero-based index of the collection.
        /// </summary>
        /// <param name="index">The zero-based index of the item to remove.</param>
        void IList<IAnlZotBipoTexte>.RemoveAt(int index)
        {
            base.RemoveAt (index);
        }

        ///<summary>
        /// Gets the AnlZotBipoTexte object at the given index from IAnlZotBipoTexte interface
        ///</summary>
        ///<param name="index"> The index of the current objects</param>
        ///<returns> The AnlZotBipoTexte object at the given index</returns>
        IAnlZotBipoTexte IList<IAnlZotBipoTexte>.this[ int index ]
        {
            get { return this[index]; }
            set { this[index] = (AnlZotBipoTexte)value; }
        }
        #endregion Implicit IList<IAnlZotBipoTexte> members

        #region Implicit ICollection<IAnlZotBipoTexte> members

        /// <summary>
        /// Adds an object to the end. This object has to be of type
        /// AnlZotBipoTexte.
        /// </summary>
        /// <param name="item">An object to add to the list.</param>
        /// <exception cref="ArgumentException"/>
        /// <exception cref="ArgumentNullException"/>
        void ICollection<IAnlZotBipoTexte>.Add(IAnlZotBipoTexte item)
        {
            Add( (AnlZotBipoTexte) item );
        }

        /// <summary>
        /// Clears the ICollection.
        /// </summary>
        void ICollection<IAnlZotBipoTexte>.Clear()
        {
            Clear ();
        }

        /// <summary>
        /// Tells whether the ICollection contains a certain object.
        /// </summary>
        /// <returns>true, if the object is in the list.</returns>
        /// <param name="item">The object to check for.</param>
        bool ICollection<IAnlZotBipoTexte>.Contains(IAnlZotBipoTexte item)
        {
            IDataObject temp = item as IDataObject;

            if( temp == null )
            {
                return false;
            }

            // Use internal List method as ICollection<IAnlZotBipoTexte> is explicitly implemented
            return ((List<IDataObject>)this).Contains( temp );
        }

        /// <summary>
        /// Copies all elements of the ICollection starting at an array index (0-based) to a
        /// compatible array.
        /// </summary>
        /// <param name="array">The array that is the destination of the elements copied
        /// from the ICollection. The Array must have zero-based indexing.</param>
        /// <param name="arrayIndex">The zero-based index in array at which copying
        /// begins.</param>
        /// <remarks>Due to the interface's definition, this needs an additional copy step internally
        /// to get the right output type.</remarks>
        void ICollection<IAnlZotBipoTexte>.CopyTo(IAnlZotBipoTexte[] array, int arrayIndex)
        {
            // As ICollection.CopyTo requires the same type of an Array and the ICollection items
            // offsets the cast has to be done by hand. For this another temporary array with the
            // right type has to be used.

            // Create temporary array of the lists type
            IDataObject[] tempArray = new IDataObject[ base.Count ];

            // Use internal List method as ICollection<IAnlZotBipoTexte> is explicitly implemented
            ((List<IDataObject>)this).CopyTo( tempArray, 0 );

            // Copy temporary array to cast ICollection array
            // As the array was sized to the item count at the beginning, in this step the Length will be
            // the number of items and no additional trimming of subarrays will be done here.
            Array.Copy( tempArray, 0, array, arrayIndex, tempArray.Length );
        }

        /// <summary>
        /// Gets the number of items actually contained in the ICollection.
        /// </summary>
        int ICollection<IAnlZotBipoTexte>.Count
        {
            get { return base.Count; }
        }

        /// <summary>
        /// Gets a value indicating whether this list is read-only.
        /// </summary>
        bool ICollection<IAnlZotBipoTexte>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        /// <summary>
        /// Removes item from the collection.
        /// </summary>
        /// <param name="item">The object to remove.</param>
        /// <returns>true, if item succesfully removed; otherwise, false. This method also
        /// returns false if item was not found in the list.</returns>
        bool ICollection<IAnlZotBipoTexte>.Remove(IAnlZotBipoTexte item)
        {
            IDataObject temp = item as IDataObject;
            if( temp == null )
            {
                return false;
            }

            int pos = base.IndexOf( temp );
            if( pos > -1 )
            {
                base.RemoveAt( pos );
                return true;
            }
            return false;
        }
        #endregion // Implicit ICollection<IAnlZotBipoTexte> members

        #region Implicit IEnumerator<IAnlZotBipoTexte> members

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>An enumerator that can be used to iterate through the collection.</returns>
        IEnumerator<IAnlZotBipoTexte> IEnumerable<IAnlZotBipoTexte>.GetEnumerator()
        {
            int index = 0;
            while( index < Count )
            {
                yield return this[index];
                ++index;
            }
        }
        #endregion Implicit IEnumerator<IAnlZotBipoTexte> members
    }
}
