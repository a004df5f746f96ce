#region Kernel imports
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
using Torderel.Framework;
using Torderel.Framework.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
#endregion

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	/// <summary>
	/// A list of type <see cref="AnlInventarSummenKonsTemp"/>
	/// </summary>
	[IrwTypeCatalogEntry(typeof(IAnlInventarSummenKonsTempList))]
[System.CodeDom.Compiler.GeneratedCode("Cockpit",""  )]	public sealed class AnlInventarSummenKonsTempList : ExtendedMappedDataObjectList<AnlInventarSummenKonsTemp>, IAnlInventarSummenKonsTempList
	{
		/// <summary>
		/// Creates a new instance of AnlInventarSummenKonsTempList
		/// </summary>
		public AnlInventarSummenKonsTempList()
			: base("AnlInventarSummenKonsTemp", true)
		{ }

		/// <summary>
		/// Infrastructure use only. Used by the ADO.NET remoting infrastructure
		/// </summary>
		/// <param name="data">DataTable to use</param>
		private AnlInventarSummenKonsTempList(DataTable data)
			: base("AnlInventarSummenKonsTemp", data)
		{ }

		/// <summary>
		/// Creates a new DataObject for insertion into this list
		/// </summary>
		/// <returns>new AnlInventarSummenKonsTemp</returns>
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlInventarSummenKonsTemp(false);
		}

		/// <summary>
		/// Creates a new <see cref="AnlInventarSummenKonsTemp"/> wrapping an existing row
		/// </summary>
		/// <param name="dataContainer">Row to wrap</param>
		/// <param name="typeName">The type of the dataObject to create</param>
		/// <returns>Wrapped row as a <see cref="AnlInventarSummenKonsTemp"/></returns>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlInventarSummenKonsTemp.Create(dataContainer, typeName);
		}

		/// <summary>
		/// Removes the datarow at the given index
		/// </summary>
		/// <param name="index">Index to remove at</param>
		void IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp>.RemoveAt(int index)
		{            
			base.RemoveAt(index);
		}

		/// <summary>
		/// Gets or sets the AnlInventarSummenKonsTemp at the specified index
		/// </summary>
		/// <param name="index">Index to get or set</param>
		/// <returns>The AnlInventarSummenKonsTemp at the specified index</returns>
		IAnlInventarSummenKonsTemp IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp>.this[int index]
		{
			get { return this[index]; }
			set { this[index] = (AnlInventarSummenKonsTemp)value; }
		}

		/// <summary>
		/// Clears the list
		/// </summary>
		void IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp>.Clear()
		{            
			base.Clear();
		}

		/// <summary>
		/// Gets the Count of the items in the list
		/// </summary>
		int IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp>.Count
		{
			get { return base.Count; }
		}
		
		/// <summary>
		/// Gets if the list is readonly or not
		/// </summary>
		bool IExtendedMappedDataObjectList<IAnlInventarSummenKonsTemp>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		/// <summary>
		/// Returns a new instance of the typed data object.
		/// </summary>
		/// <returns>an instance of the typed data object.</returns>
		IAnlInventarSummenKonsTemp IAnlInventarSummenKonsTempList.NewAnlInventarSummenKonsTemp()
		{
			return base.NewObject();
		}

		/// <summary>
		/// Returns an interface version of the current instance.
		/// </summary>
		/// <returns>an interface version of the current instance.</returns>
		IAnlInventarSummenKonsTempList IAnlInventarSummenKonsTempList.Clone()
		{
			return (IAnlInventarSummenKonsTempList)Clone();
		}
		
		/// <summary>
		/// Returns an interface version of the current instance.
		/// </summary>
		/// <returns>an interface version of the current instance.</returns>
		IAnlInventarSummenKonsTempList IAnlInventarSummenKonsTempList.Copy()
		{
			return (IAnlInventarSummenKonsTempList)Copy();
		}

		/// <summary>
		/// Determines whether the given list equals the current instance.
		/// </summary>
		/// <param name="obj">The list to compare with.</param>
		/// <returns>true if the lists are equal; otherwise, false.</returns>
		bool IAnlInventarSummenKonsTempList.Equals(IAnlInventarSummenKonsTempList obj)
		{
			return this.Equals((object)obj);
		}

        /// <summary>
        /// Returns an 'deep copied' collection.
        /// </summary>
        /// <returns>an 'deep copied' collection.</returns>
        public override object Clone()
        {
            AnlInventarSummenKonsTempList copy =
                new AnlInventarSummenKonsTempList(this.CloneContainer());
            copy.CopyAllProperties(this, false);

            return copy;
        }

        /// <summary>
        /// Returns an 'deep copied' collection with data.
        /// </summary>
        /// <returns>an 'deep copied' collection with data.</returns>
        public override IDataObjectCollection Copy()
        {
            AnlInventarSummenKonsTempList copy = 
				new AnlInventarSummenKonsTempList(this.CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);

            return copy;
        }

		/// <summary>
		/// Searches for the specified item and returns the zero-based 
		/// index of the first occurrence within the entire list.
		/// </summary>
		/// <param name="item">The item to locate in the list.</param>
		/// <returns>The zero-based index of the first occurrence of item within the entire list, if found; otherwise, –1.</returns>
        int IList<IAnlInventarSummenKonsTemp>.IndexOf(IAnlInventarSummenKonsTemp item)
        {
            return base.IndexOf(item as IDataObject);
        }

        /// <summary>
        /// Inserts an item into the list at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The item to insert into the list.</param>
        void IList<IAnlInventarSummenKonsTemp>.Insert(int index, IAnlInventarSummenKonsTemp item)
        {
            base.Insert(index, item as IDataObject);
        }

        /// <summary>
        /// Removes the item at the specified index from the list.
        /// </summary>
        /// <param name="index">The zero-based index of the item to remove.</param>
        void IList<IAnlInventarSummenKonsTemp>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        
        /// <summary>
        /// Gets or sets the item at the specified index.
        /// </summary>
        IAnlInventarSummenKonsTemp IList<IAnlInventarSummenKonsTemp>.this[int index]
        {
            get { return base[index]; }
            set { base[index] = (AnlInventarSummenKonsTemp)value; }
        }

        /// <summary>
        /// Adds an item to the list.
        /// </summary>
        /// <param name="item">The item to add.</param>
        void ICollection<IAnlInventarSummenKonsTemp>.Add(IAnlInventarSummenKonsTemp item)
        {
            base.Add((AnlInventarSummenKonsTemp)item);
        }

        /// <summary>
        /// Removes all items from the list.
        /// </summary>
        void ICollection<IAnlInventarSummenKonsTemp>.Clear()
        {
            base.Clear();
        }

        /// <summary>
        /// Determines whether the list contains a specific value.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>true if item is found in the list; otherwise, false.</returns>
        bool ICollection<IAnlInventarSummenKonsTemp>.Contains(IAnlInventarSummenKonsTemp item)
        {
            IDataObject i = item as IDataObject;
            if (i == null)
            {
                return false;
            }

            return base.Contains(i);
        }

        /// <summary>
        /// Copies the items of the list to an array, 
        /// starting at a particular index of the target array.
        /// </summary>
        /// <param name="array">The target array.</param>
        /// <param name="arrayIndex">The zero-based index in the source list at which copying begins.</param>
        void ICollection<IAnlInventarSummenKonsTemp>.CopyTo(IAnlInventarSummenKonsTemp[] array, int arrayIndex)
        {
            var t = new IDataObject[base.Count];
            base.CopyTo(t, 0);
            Array.Copy(t, 0, array, arrayIndex, t.Length);
        }

        /// <summary>
        /// Gets the number of elements contained in the list.
        /// </summary>
        int ICollection<IAnlInventarSummenKonsTemp>.Count
        {
            get { return base.Count; }
        }

        /// <summary>
        /// Gets a value indicating whether the list is read-only.
        /// </summary>
        bool ICollection<IAnlInventarSummenKonsTemp>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        /// <summary>
        /// Removes all instances of a specific value from the list.
        /// </summary>
        /// <param name="item">The item to remove.</param>
        /// <returns>true if the item was successfully removed; 
		/// otherwise, false. This method also returns false if item is not found in the list.</returns>
        bool ICollection<IAnlInventarSummenKonsTemp>.Remove(IAnlInventarSummenKonsTemp item)
        {
            IDataObject i = item as IDataObject;
            if (i == null)
            {
                return false;
            }

            int index = base.IndexOf(i);
            if (index > -1)
            {
                base.RemoveAt(index);
                return true;
            }

            return false;
        }

		/// <summary>
		/// Returns the enumerator for this collection.
		/// </summary>
		/// <returns>the enumerator for this collection.</returns>
        IEnumerator<IAnlInventarSummenKonsTemp> IEnumerable<IAnlInventarSummenKonsTemp>.GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }
	}
}
