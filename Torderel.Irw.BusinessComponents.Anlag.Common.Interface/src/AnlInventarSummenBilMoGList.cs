/*
 * Holds a typed, sealed list of AnlInventarSummenBilMoG entries whose rows sit in a data table
 * under the type name "AnlInventarSummenBilMoG". The base list builds its entries through the two
 * CreateTypedDataObject hooks. Clone and Copy both wrap the table returned by CloneContainer in a
 * new list through the private constructor and then copy properties across. Each interface member
 * is an explicit implementation that forwards to the base list. These members convert between the
 * interface and the concrete entry type by casting through object, so an entry of any other type
 * fails with InvalidCastException at run time.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [ IrwTypeCatalogEntry( typeof( IAnlInventarSummenBilMoGList ) ) ]
    [ GeneratedCode("Cockpit", "") ]
    public sealed class AnlInventarSummenBilMoGList : ExtendedMappedDataObjectList<AnlInventarSummenBilMoG>, IAnlInventarSummenBilMoGList
    {
        #region general methods

        public AnlInventarSummenBilMoGList()
            : base( "AnlInventarSummenBilMoG", true )
        {
        }

        /// <summary>
        /// Wraps a table that already exists instead of creating one; only Clone and Copy call it.
        /// </summary>
        private AnlInventarSummenBilMoGList( DataTable data )
            : base( "AnlInventarSummenBilMoG", data )
        {
        }

        /// <summary>
        /// Wird zur Laufzeit benötigt, um ein typisiertes Element anzulegen
        /// </summary>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlInventarSummenBilMoG( false );
        }

        /// <summary>
        /// Wird zur Laufzeit benötigt, um ein typisiertes Element anzulegen
        /// </summary>
        protected override IDataObject CreateTypedDataObject( DataRow dataContainer, string typeName )
        {
            // Builds the entry over an existing row, so entries read from the table keep their row
            // and type name.
            return AnlInventarSummenBilMoG.Create( dataContainer, typeName );
        }

        void IExtendedMappedDataObjectList<IAnlInventarSummenBilMoG>.RemoveAt( int index )
        {
            base.RemoveAt( index );
        }

        IAnlInventarSummenBilMoG IExtendedMappedDataObjectList<IAnlInventarSummenBilMoG>.this[ int index ]
        {
            get
            {
                // Casting through object makes the compiler accept the conversion, while the
                // run-time type check still applies.
                return ( IAnlInventarSummenBilMoG )(object)base[ index ];
            }
            set
            {
                // A null value passes the cast; an interface value whose concrete type differs
                // throws InvalidCastException.
                base[ index ] = ( AnlInventarSummenBilMoG )(object)value;
            }
        }
        void IExtendedMappedDataObjectList<IAnlInventarSummenBilMoG>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlInventarSummenBilMoG>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlInventarSummenBilMoG>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        IAnlInventarSummenBilMoG IAnlInventarSummenBilMoGList.NewAnlInventarSummenBilMoG()
        {
            return ( IAnlInventarSummenBilMoG )(object) NewObject();
        }

        IAnlInventarSummenBilMoGList IAnlInventarSummenBilMoGList.Clone()
        {
            // this.Clone() binds to the public override below, which returns object, so the result
            // is cast back to the interface.
            return ( IAnlInventarSummenBilMoGList )(object) this.Clone();
        }

        IAnlInventarSummenBilMoGList IAnlInventarSummenBilMoGList.Copy()
        {
            return ( IAnlInventarSummenBilMoGList )(object)Copy();
        }

        bool IAnlInventarSummenBilMoGList .Equals( IAnlInventarSummenBilMoGList obj )
        {
            // Forwards to the object overload, so the result depends on whichever Equals override
            // the base class provides.
            return this.Equals( (object)obj );
        }

        /// <summary>
        /// creates a copy of this object
        /// </summary>
        /// <returns>a copy of this object</returns>
        public override object Clone()
        {
            // The table is duplicated first, then list-level properties are copied with the flag
            // set to false.
            AnlInventarSummenBilMoGList clone = new AnlInventarSummenBilMoGList( CloneContainer() );
            clone.CopyAllProperties( this, false );
            return clone;
        }

        public override IDataObjectCollection Copy()
        {      
            // Copy differs from Clone in two ways: it passes true to CopyAllProperties and then
            // also calls CopyAllDataProperties.
            AnlInventarSummenBilMoGList copy = new AnlInventarSummenBilMoGList( CloneContainer() );
            copy.CopyAllProperties( this, true );
            copy.CopyAllDataProperties( this );
            
			return copy;
		}

        #endregion

        #region IList & IEnumeration impl

        int System.Collections.Generic.IList<IAnlInventarSummenBilMoG>.IndexOf( IAnlInventarSummenBilMoG item )
        {
            // A null item passes the cast and is searched for like any other value.
            return base.IndexOf( ( IDataObject )(object)item );
        }

        void System.Collections.Generic.IList<IAnlInventarSummenBilMoG>.Insert( int index, IAnlInventarSummenBilMoG item )
        {
            base.Insert( index, ( IDataObject )(object)item );
        }

        void System.Collections.Generic.IList<IAnlInventarSummenBilMoG>.RemoveAt( int index )
        {
            base.RemoveAt( index );
        }

        IAnlInventarSummenBilMoG System.Collections.Generic.IList<IAnlInventarSummenBilMoG>.this[ int index ]
        {
            get
            {
                return base[ index ];
            }
            set
            {
                base[ index ] = ( AnlInventarSummenBilMoG )(object)value;
            }
        }

        void System.Collections.Generic.ICollection<IAnlInventarSummenBilMoG>.Add( IAnlInventarSummenBilMoG item )
        {
            base.Add( ( AnlInventarSummenBilMoG )(object)item );
        }

        void System.Collections.Generic.ICollection<IAnlInventarSummenBilMoG>.Clear()
        {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlInventarSummenBilMoG>.Contains( IAnlInventarSummenBilMoG item )
        {
            // Using as instead of a cast means an item that is not an IDataObject returns false
            // rather than throwing.
            IDataObject obj = item as IDataObject;
            if ( obj == null )
                return false;
            return ( ( List<IDataObject> )this ).Contains( obj );
        }

        void System.Collections.Generic.ICollection<IAnlInventarSummenBilMoG>.CopyTo( IAnlInventarSummenBilMoG[] array, int arrayIndex )
        {
            // The buffer is sized to the free space after arrayIndex; for example, a length of 10
            // and an index of 3 give 7 slots, and List.CopyTo throws ArgumentException if the list
            // holds more entries than that.
            IDataObject[] cloned = new IDataObject[ array.Length - arrayIndex ];
            ( ( List<IDataObject> )this ).CopyTo( cloned, 0 );
            // Array.Copy checks each element against the interface element type as it writes it
            // into the target array.
            Array.Copy( cloned, 0, array, arrayIndex, this.Count );
        }

        int System.Collections.Generic.ICollection<IAnlInventarSummenBilMoG>.Count
        {
            get
            {
                // this.Count binds to the base class's public Count, not to this explicit member,
                // so it does not recurse.
                return this.Count;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlInventarSummenBilMoG>.IsReadOnly
        {
            get
            {
                return this.IsReadOnly;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlInventarSummenBilMoG>.Remove( IAnlInventarSummenBilMoG item )
        {
            IDataObject input = item as IDataObject;
            if ( input == null )
                return false;
            // this.IndexOf binds to the base IDataObject overload; a result of -1 means the item
            // is absent.
            int index = this.IndexOf( input );
            if ( index <= -1 )
                return false;
            this.RemoveAt( index );
            return true;
        }

        IEnumerator<IAnlInventarSummenBilMoG> System.Collections.Generic.IEnumerable<IAnlInventarSummenBilMoG>.GetEnumerator()
        {
            // The iterator is lazy and reads Count again on each step, so changes made to the list
            // during enumeration take effect immediately instead of being detected.
            for ( int i = 0; i < this.Count; i++ )
            {
                yield return ( IAnlInventarSummenBilMoG )this[ i ];
            }
        }

        

        #endregion

    }

}
