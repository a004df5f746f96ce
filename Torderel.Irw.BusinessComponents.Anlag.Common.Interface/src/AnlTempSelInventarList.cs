using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.Daly.DataObjects;
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	[GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlTempSelInventarList))]
	public sealed class AnlTempSelInventarList : ExtendedMappedDataObjectList<AnlTempSelInventar>, IAnlTempSelInventarList
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlTempSelInventarList"/>.
		/// </summary>
		public AnlTempSelInventarList() : base("AnlTempSelInventar", true)
		{
		}

		private AnlTempSelInventarList(DataTable data) : base("AnlTempSelInventar", data)
		{
		}

		#pragma warning disable 1591
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlTempSelInventar(false);
		}

		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlTempSelInventar.Create(dataContainer, typeName);
		}


	#region IList<IAnlTempSelInventar> Member

		void IExtendedMappedDataObjectList<IAnlTempSelInventar>.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		IAnlTempSelInventar IExtendedMappedDataObjectList<IAnlTempSelInventar>.this[int index]
		{
			get { return this[index]; }
			set { this[index] = (AnlTempSelInventar) value; }
		}
	#endregion

	#region ICollection<IAnlTempSelInventar> Member

		void IExtendedMappedDataObjectList<IAnlTempSelInventar>.Clear()
		{
			Clear();
		}

		int IExtendedMappedDataObjectList<IAnlTempSelInventar>.Count
		{
			get { return Count; }
		}

		bool IExtendedMappedDataObjectList<IAnlTempSelInventar>.IsReadOnly
		{
			get { return IsReadOnly; }
		}

	#endregion


	#region IAnlTempSelInventarList Member

		IAnlTempSelInventar IAnlTempSelInventarList.NewAnlTempSelInventar()
		{
			return NewObject();
		}

		IAnlTempSelInventarList IAnlTempSelInventarList.Clone()
		{
			return (IAnlTempSelInventarList) Clone();
		}

		IAnlTempSelInventarList IAnlTempSelInventarList.Copy()
		{
			return (IAnlTempSelInventarList) Copy();
		}

	
		bool IAnlTempSelInventarList.Equals(IAnlTempSelInventarList obj)
		{
			return Equals(obj);
		}

		#endregion

		/// <summary>
		/// Returns a copy of this instance that is independent from the old one (Cloned data container, TypeName, etc.),
		/// but copies only mapped properties.
		/// </summary>
		public override object Clone()
		{
			AnlTempSelInventarList clone = new AnlTempSelInventarList(CloneContainer());
			clone.CopyAllProperties(this, false);
			return clone;
		}

		/// <summary>
		/// Returns a copy of this instance that is independent from the old one (Cloned data container, TypeName, etc.).
		/// Contrary to cloning, also mapped properties that are not also Daly properties (see
		/// <see cref="MappedDataObjectBase.IsSimpleProperty"/> and 
		/// <see cref="MappedDataObjectBase.IsComplexProperty"/>) are also copied. 
		/// </summary>
		public override IDataObjectCollection Copy()
		{
			AnlTempSelInventarList copy = new AnlTempSelInventarList(CloneContainer());
			copy.CopyAllProperties(this, true);
			copy.CopyAllDataProperties(this);
			return copy;
		}

	#region IList<IAnlTempSelInventar> members

		int IList<IAnlTempSelInventar>.IndexOf(IAnlTempSelInventar item)
		{
			return base.IndexOf((IDataObject) item);
		}

		void IList<IAnlTempSelInventar>.Insert(int index, IAnlTempSelInventar item)
		{
			base.Insert(index, (IDataObject) item);
		}

		void IList<IAnlTempSelInventar>.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		IAnlTempSelInventar IList<IAnlTempSelInventar>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlTempSelInventar) value; }
		}
	#endregion

	#region ICollection<IAnlTempSelInventar> Member

		void ICollection<IAnlTempSelInventar>.Add(IAnlTempSelInventar item)
		{
			Add((AnlTempSelInventar) item);
		}

		void ICollection<IAnlTempSelInventar>.Clear()
		{
			Clear();
		}

		bool ICollection<IAnlTempSelInventar>.Contains(IAnlTempSelInventar item)
		{
			IDataObject asDataObject = item as IDataObject;
			if (asDataObject == null)
				return false;
			return Contains(asDataObject);
		}

		void ICollection<IAnlTempSelInventar>.CopyTo(IAnlTempSelInventar[] array, int arrayIndex)
		{
			IDataObject[] dataObjectArray = new IDataObject[Count];
			CopyTo(dataObjectArray, 0);
			System.Array.Copy(dataObjectArray, 0, array, arrayIndex, dataObjectArray.Length);
		}

		int ICollection<IAnlTempSelInventar>.Count
		{
			get { return Count; }
		}

		bool ICollection<IAnlTempSelInventar>.IsReadOnly
		{
			get { return IsReadOnly; }
		}

		bool ICollection<IAnlTempSelInventar>.Remove(IAnlTempSelInventar item)
		{
			IDataObject asDataObject = item as IDataObject;
			if (asDataObject == null)
				return false;
			int index = IndexOf(asDataObject);
			if (index > -1)
			{
				RemoveAt(index);
				return true;
			}
			else
				return false;
		}
	#endregion

	#region IEnumerable<IAnlTempSelInventar> members

		IEnumerator<IAnlTempSelInventar> IEnumerable<IAnlTempSelInventar>.GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return this[i];
		}

		#endregion
	}
	#pragma warning restore 1591
}
