using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	// class AnlKostentraegerTempIRWList
	//
	// The type list has not just methods of ExtendedMappedDataObjectList, but also interface methods of
	// IAnlKostentraegerTempIRWList.
	[IrwTypeCatalogEntry(typeof(IAnlKostentraegerTempIRWList))]
	[GeneratedCode("Cockpit", "")]
	public sealed class AnlKostentraegerTempIRWList : ExtendedMappedDataObjectList<AnlKostentraegerTempIRW>, IAnlKostentraegerTempIRWList
	{
		/// <summary>
		/// Constructor for instantiating a new data object.
		/// </summary>
		public AnlKostentraegerTempIRWList()
			: base("AnlKostentraegerTempIRW", true)
		{
		}

		/// <summary>
		/// Constructor used for wrapping a <c>DataView</c>.
		/// </summary>
		/// <param name="data">The data view.</param>
		private AnlKostentraegerTempIRWList(DataTable data)
			: base("AnlKostentraegerTempIRW", data)
		{
		}

		/// <inheritdoc />
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlKostentraegerTempIRW(false);
		}

		/// <inheritdoc />
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlKostentraegerTempIRW.Create(dataContainer, typeName);
		}

		void IExtendedMappedDataObjectList<IAnlKostentraegerTempIRW>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlKostentraegerTempIRW IExtendedMappedDataObjectList<IAnlKostentraegerTempIRW>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlKostentraegerTempIRW)value; }
		}

		void IExtendedMappedDataObjectList<IAnlKostentraegerTempIRW>.Clear()
		{
			base.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlKostentraegerTempIRW>.Count
		{
			get { return base.Count; }
		}

		bool IExtendedMappedDataObjectList<IAnlKostentraegerTempIRW>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		/// <inheritdoc />
		IAnlKostentraegerTempIRW IAnlKostentraegerTempIRWList.NewAnlKostentraegerTempIRW()
		{
			return (IAnlKostentraegerTempIRW)base.NewObject();
		}

		/// <inheritdoc />
		IAnlKostentraegerTempIRWList IAnlKostentraegerTempIRWList.Clone()
		{
			return (IAnlKostentraegerTempIRWList)Clone();
		}

		/// <inheritdoc />
		IAnlKostentraegerTempIRWList IAnlKostentraegerTempIRWList.Copy()
		{
			return (IAnlKostentraegerTempIRWList)Copy();
		}
		/// <inheritdoc />
		bool IAnlKostentraegerTempIRWList.Equals(IAnlKostentraegerTempIRWList obj)
		{
			return this.Equals(obj);
		}

		/// <inheritdoc />
		public override object Clone()
		{
			AnlKostentraegerTempIRWList clone = new AnlKostentraegerTempIRWList(CloneContainer());
			clone.CopyAllProperties(this, false);
			return clone;
		}

		/// <inheritdoc />
		public override IDataObjectCollection Copy()
		{
			AnlKostentraegerTempIRWList copy = new AnlKostentraegerTempIRWList(CloneContainer());
			copy.CopyAllProperties(this, true);
			copy.CopyAllDataProperties(this);
			return copy;
		}

		int System.Collections.Generic.IList<IAnlKostentraegerTempIRW>.IndexOf(IAnlKostentraegerTempIRW item)
		{
			return base.IndexOf(item as IDataObject);
		}

		void System.Collections.Generic.IList<IAnlKostentraegerTempIRW>.Insert(int index, IAnlKostentraegerTempIRW item)
		{
			base.Insert(index, item as IDataObject);
		}

		void System.Collections.Generic.IList<IAnlKostentraegerTempIRW>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlKostentraegerTempIRW System.Collections.Generic.IList<IAnlKostentraegerTempIRW>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlKostentraegerTempIRW)value; }
		}

		void System.Collections.Generic.ICollection<IAnlKostentraegerTempIRW>.Add(IAnlKostentraegerTempIRW item)
		{
			base.Add((AnlKostentraegerTempIRW)item);
		}

		void System.Collections.Generic.ICollection<IAnlKostentraegerTempIRW>.Clear()
		{
			base.Clear();
		}

		bool System.Collections.Generic.ICollection<IAnlKostentraegerTempIRW>.Contains(IAnlKostentraegerTempIRW item)
		{
			var impl = item as IDataObject;
			return impl != null && base.Contains(impl);
		}

		void System.Collections.Generic.ICollection<IAnlKostentraegerTempIRW>.CopyTo(IAnlKostentraegerTempIRW[] array, int arrayIndex)
		{
			var impl = new IDataObject[array.Length - arrayIndex];
			base.CopyTo(impl, 0);
			System.Array.Copy(impl, 0, array, arrayIndex, base.Count);
		}

		int System.Collections.Generic.ICollection<IAnlKostentraegerTempIRW>.Count
		{
			get { return base.Count; }
		}

		bool System.Collections.Generic.ICollection<IAnlKostentraegerTempIRW>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		bool System.Collections.Generic.ICollection<IAnlKostentraegerTempIRW>.Remove(IAnlKostentraegerTempIRW item)
		{
			var impl = item as IDataObject;
			if (impl == null)
				return false;

			int index = base.IndexOf(impl);
			if (index > -1)
			{
				base.RemoveAt(index);
				return true;
			}
			else
				return false;
		}

		System.Collections.Generic.IEnumerator<IAnlKostentraegerTempIRW> System.Collections.Generic.IEnumerable<IAnlKostentraegerTempIRW>.GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return this[i];
		}
	}
}
