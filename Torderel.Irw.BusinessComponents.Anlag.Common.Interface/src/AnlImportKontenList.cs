using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;


namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	/// <summary>
	/// Implements a list of anlagen import konten objects.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlImportKontenList))]
	public sealed class AnlImportKontenList : ExtendedMappedDataObjectList<AnlImportKonten>, IAnlImportKontenList {
		/// <summary>
		/// Initializes a new instance of the AnlImportKontenList class.
		/// </summary>
		public AnlImportKontenList()
			:
			base("AnlImportKonten", true) {
		}

		/// <summary>
		/// Initializes a new instance of the AnlImportKontenList class.
		/// </summary>
		AnlImportKontenList(DataTable data)
			:
			base("AnlImportKonten", data) {
		}

		/// <summary>
		/// Creates a new typed object of this instance.
		/// </summary>
		protected override IDataObject CreateTypedDataObject() {
			return new AnlImportKonten(false);
		}

		/// <summary>
		/// Creater method for a single object instance.
		/// </summary>
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
			return AnlImportKonten.Create(dataContainer, typeName);
		}

		#region Explicit Collection/List implementation

		#region IList Specials

		/// <summary>
		/// Removes the IList element at the specified index.
		/// </summary>
		void IExtendedMappedDataObjectList<IAnlImportKonten>.RemoveAt(int index) {
			base.RemoveAt(index);
		}

		/// <summary>
		/// Gets or sets the element at the specified index.
		/// </summary>
		IAnlImportKonten IExtendedMappedDataObjectList<IAnlImportKonten>.this[int index] { get => base[index]; set => base[index] = (AnlImportKonten)value; }

		#endregion

		#region ICollection Specials

		/// <summary>
		/// Removes all the element of this list.
		/// </summary>
		void IExtendedMappedDataObjectList<IAnlImportKonten>.Clear() {
			base.Clear();
		}

		/// <summary>
		/// Gets the number of IList elements contained in this ICollection.
		/// </summary>
		int IExtendedMappedDataObjectList<IAnlImportKonten>.Count => base.Count;

		/// <summary>
		/// Gets a value indicating whether the list is read-only.
		/// </summary>
		bool IExtendedMappedDataObjectList<IAnlImportKonten>.IsReadOnly => base.IsReadOnly;

		#endregion

		#endregion


		IAnlImportKonten IAnlImportKontenList.NewAnlImportKonten() {
			return NewObject();

		}

		#region more sugar coated code comes here...


		IAnlImportKontenList IAnlImportKontenList.Clone() {
			return (IAnlImportKontenList)Clone();
		}

		IAnlImportKontenList IAnlImportKontenList.Copy() {
			return (IAnlImportKontenList)Copy();
		}

		bool IAnlImportKontenList.Equals(IAnlImportKontenList obj) {
			return Equals((object)obj);
		}

		/// <summary>
		/// Clones the object into a totally new instance.
		/// </summary>
		public override object Clone() {
			AnlImportKontenList newList = new AnlImportKontenList(this.CloneContainer());
			newList.CopyAllProperties(this, false);
			return newList;
		}

		/// <summary>
		/// Copies the object into a totally new instance.
		/// </summary>
		public override IDataObjectCollection Copy() {
			AnlImportKontenList newList = new AnlImportKontenList(this.CloneContainer());
			newList.CopyAllProperties(this, true);
			newList.CopyAllDataProperties(this);
			return newList;
		}

		#region IList<AnlImportKonten> Members

		int IList<IAnlImportKonten>.IndexOf(IAnlImportKonten item) {
			return IndexOf((IDataObject)item);
		}

		void IList<IAnlImportKonten>.Insert(int index, IAnlImportKonten item) {
			Insert(index, (IDataObject)item);
		}

		void IList<IAnlImportKonten>.RemoveAt(int index) {
			RemoveAt(index);
		}

		IAnlImportKonten IList<IAnlImportKonten>.this[int index] { get => this[index]; set => this[index] = (AnlImportKonten)value; }

		#endregion

		#region ICollection<AnlImportKonten> Members

		void ICollection<IAnlImportKonten>.Add(IAnlImportKonten item) {
			Add((AnlImportKonten)item);
		}

		void ICollection<IAnlImportKonten>.Clear() {
			Clear();
		}

		bool ICollection<IAnlImportKonten>.Contains(IAnlImportKonten item) {
			IDataObject t = item as IDataObject;
			if (t == null) return false;

			return ((List<IDataObject>)this).Contains(t);
		}

		void ICollection<IAnlImportKonten>.CopyTo(IAnlImportKonten[] array, int arrayIndex) {
			IDataObject[] tmp = new IDataObject[array.Length - arrayIndex];
			((List<IDataObject>)this).CopyTo(tmp, 0);
			Array.Copy(tmp, 0, array, arrayIndex, this.Count);
		}

		int ICollection<IAnlImportKonten>.Count => this.Count;

		bool ICollection<IAnlImportKonten>.IsReadOnly => this.IsReadOnly;

		bool ICollection<IAnlImportKonten>.Remove(IAnlImportKonten item) {
			IDataObject t = item as IDataObject;
			if (t == null) return false;

			int index = IndexOf(t);
			if (index > -1) {
				RemoveAt(index);
				return true;
			}
			return false;
		}

		#endregion

		#region IEnumerable<AnlImportKonten> Members

		IEnumerator<IAnlImportKonten> IEnumerable<IAnlImportKonten>.GetEnumerator() {
			for (int i = 0; i < this.Count; i++) {
				yield return this[i];
			}
		}


		#endregion

		#endregion
	} // End AnlImportKontenList Class
} // End namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
