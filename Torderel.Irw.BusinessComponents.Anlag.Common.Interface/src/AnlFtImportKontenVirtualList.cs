using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	/// <summary>
	/// Implements a virtual list of anlagen import konten objects.
	/// </summary>
	/// <remarks>
	/// Stores the list items in a separate list.
	/// <para>
	/// This code has been created automatically by a code building tool. Do not change this code in order
	/// to ensure a consistent implementation of the data service framework. Changing this code will cause your
	/// changes to be lost when the code building tool regenerates this code.
	/// </para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	public class AnlFtImportKontenVirtualList : ExtendedVirtualListBase<AnlFtImportKonten>, IAnlFtImportKontenList {

		#region Implicit interface implementation

		IAnlFtImportKonten IExtendedMappedDataObjectList<IAnlFtImportKonten>.this[int index] { get => GetValueAt(index); set => throw new NotSupportedException(); }

		public IAnlFtImportKontenList Clone() => throw new NotSupportedException();

		public IAnlFtImportKontenList Copy() => throw new NotSupportedException();

		public bool Equals(IAnlFtImportKontenList obj) => throw new NotSupportedException();

		public IAnlFtImportKonten NewAnlFtImportKonten() => new AnlFtImportKonten();

		public new int Add(IDataObject value) {
			return ((IExtendedVirtualList)VirtualList).Add(new ExtendedMappedObject(value));
		}

		public new DataTable DataContainer {
			get {
				return null;
			}
			set {
			}
		}

		public int FillListFromDataReader(IDataReader reader) {
			throw new NotImplementedException();
		}

		public new void FillMappedFromDataTable(DataTable table) {
			throw new NotImplementedException();
		}

		public new void Remove(IDataObject value) {
			throw new NotImplementedException();
		}

		public Type MappedType {
			get {
				return typeof(AnlFtImportKonten);
			}
		}

		public new string TypeName {
			get {
				return "AnlFtImportKonten";
			}
		}

		public new int IndexOf(IDataObject value) {
			return ((IExtendedVirtualList)VirtualList).IndexOf(new ExtendedMappedObject(value));
		}

		public IBaseObject NewRow() {
			return new AnlFtImportKonten();
		}

		IBaseObject IBaseList.this[int index] { get => GetValueAt(index); }
		IDataObject IExtendedMappedDataObjectList.this[int index] { get => GetValueAt(index); }

		#endregion

		#region Explicit Collection/List implementation

		#region IList<AnlFtImportKonten> Members

		int IList<IAnlFtImportKonten>.IndexOf(IAnlFtImportKonten item) {
			return base.IndexOf((IBaseObject)item);
		}

		void IList<IAnlFtImportKonten>.Insert(int index, IAnlFtImportKonten item) {
			this.Insert(index, item);
		}

		void IList<IAnlFtImportKonten>.RemoveAt(int index) {
			this.RemoveAt(index);
		}

		IAnlFtImportKonten IList<IAnlFtImportKonten>.this[int index] { get => this[index] as IAnlFtImportKonten; set => throw new NotSupportedException(); }

		#endregion

		#region ICollection<AnlFtImportKonten> Members

		void ICollection<IAnlFtImportKonten>.Add(IAnlFtImportKonten item) {
			base.Add((IBaseObject)item);
		}

		void ICollection<IAnlFtImportKonten>.Clear() {
			this.Clear();
		}

		bool ICollection<IAnlFtImportKonten>.Contains(IAnlFtImportKonten item) {
			return base.Contains((object)item);
		}

		void ICollection<IAnlFtImportKonten>.CopyTo(IAnlFtImportKonten[] array, int arrayIndex) {
			base.CopyTo((Array)array, arrayIndex);
		}

		int ICollection<IAnlFtImportKonten>.Count => this.Count;

		bool ICollection<IAnlFtImportKonten>.IsReadOnly => this.IsReadOnly;

		bool ICollection<IAnlFtImportKonten>.Remove(IAnlFtImportKonten item) {
			throw new NotSupportedException();
		}

		#endregion

		#region IEnumerable<AnlFtImportKonten> Members

		IEnumerator<IAnlFtImportKonten> IEnumerable<IAnlFtImportKonten>.GetEnumerator() {
			return this.GetEnumerator();
		}

		#endregion

		#endregion

	} // End AnlFtImportKontenVirtualList Class
} // End namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
