using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	// class AnlKostentraegerViewList
	//
	// The type list has not just methods of ExtendedMappedDataObjectList, but also interface methods of
	// IAnlKostentraegerViewList.
	[IrwTypeCatalogEntry(typeof(IAnlKostentraegerViewList))]
	[GeneratedCode("Cockpit", "")]
	public sealed class AnlKostentraegerViewList : ExtendedMappedDataObjectList<AnlKostentraegerView>, IAnlKostentraegerViewList
	{
		/// <summary>
		/// Constructor for instantiating a new data object.
		/// </summary>
		public AnlKostentraegerViewList()
			: base("AnlKostentraegerView", true)
		{
		}

		/// <summary>
		/// Constructor used for wrapping a <c>DataView</c>.
		/// </summary>
		/// <param name="data">The data view.</param>
		private AnlKostentraegerViewList(DataTable data)
			: base("AnlKostentraegerView", data)
		{
		}

		/// <inheritdoc />
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlKostentraegerView(false);
		}

		/// <inheritdoc />
		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlKostentraegerView.Create(dataContainer, typeName);
		}

		void IExtendedMappedDataObjectList<IAnlKostentraegerView>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlKostentraegerView IExtendedMappedDataObjectList<IAnlKostentraegerView>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlKostentraegerView)value; }
		}

		void IExtendedMappedDataObjectList<IAnlKostentraegerView>.Clear()
		{
			base.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlKostentraegerView>.Count
		{
			get { return base.Count; }
		}

		bool IExtendedMappedDataObjectList<IAnlKostentraegerView>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		/// <inheritdoc />
		IAnlKostentraegerView IAnlKostentraegerViewList.NewAnlKostentraegerView()
		{
			return (IAnlKostentraegerView)base.NewObject();
		}

		/// <inheritdoc />
		IAnlKostentraegerViewList IAnlKostentraegerViewList.Clone()
		{
			return (IAnlKostentraegerViewList)Clone();
		}

		/// <inheritdoc />
		IAnlKostentraegerViewList IAnlKostentraegerViewList.Copy()
		{
			return (IAnlKostentraegerViewList)Copy();
		}
		/// <inheritdoc />
		bool IAnlKostentraegerViewList.Equals(IAnlKostentraegerViewList obj)
		{
			return this.Equals(obj);
		}

		/// <inheritdoc />
		public override object Clone()
		{
			AnlKostentraegerViewList clone = new AnlKostentraegerViewList(CloneContainer());
			clone.CopyAllProperties(this, false);
			return clone;
		}

		/// <inheritdoc />
		public override IDataObjectCollection Copy()
		{
			AnlKostentraegerViewList copy = new AnlKostentraegerViewList(CloneContainer());
			copy.CopyAllProperties(this, true);
			copy.CopyAllDataProperties(this);
			return copy;
		}

		int System.Collections.Generic.IList<IAnlKostentraegerView>.IndexOf(IAnlKostentraegerView item)
		{
			return base.IndexOf(item as IDataObject);
		}

		void System.Collections.Generic.IList<IAnlKostentraegerView>.Insert(int index, IAnlKostentraegerView item)
		{
			base.Insert(index, item as IDataObject);
		}

		void System.Collections.Generic.IList<IAnlKostentraegerView>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlKostentraegerView System.Collections.Generic.IList<IAnlKostentraegerView>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlKostentraegerView)value; }
		}

		void System.Collections.Generic.ICollection<IAnlKostentraegerView>.Add(IAnlKostentraegerView item)
		{
			base.Add((AnlKostentraegerView)item);
		}

		void System.Collections.Generic.ICollection<IAnlKostentraegerView>.Clear()
		{
			base.Clear();
		}

		bool System.Collections.Generic.ICollection<IAnlKostentraegerView>.Contains(IAnlKostentraegerView item)
		{
			var impl = item as IDataObject;
			return impl != null && base.Contains(impl);
		}

		void System.Collections.Generic.ICollection<IAnlKostentraegerView>.CopyTo(IAnlKostentraegerView[] array, int arrayIndex)
		{
			var impl = new IDataObject[base.Count];
			base.CopyTo(impl, 0);
			System.Array.Copy(impl, 0, array, arrayIndex, impl.Length);
		}

		int System.Collections.Generic.ICollection<IAnlKostentraegerView>.Count
		{
			get { return base.Count; }
		}

		bool System.Collections.Generic.ICollection<IAnlKostentraegerView>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}

		bool System.Collections.Generic.ICollection<IAnlKostentraegerView>.Remove(IAnlKostentraegerView item)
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

		System.Collections.Generic.IEnumerator<IAnlKostentraegerView> System.Collections.Generic.IEnumerable<IAnlKostentraegerView>.GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return this[i];
		}
	}
}
