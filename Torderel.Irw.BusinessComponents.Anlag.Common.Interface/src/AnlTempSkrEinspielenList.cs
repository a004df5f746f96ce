using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.Daly.DataObjects;
using System.Collections.Generic;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	[GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlTempSkrEinspielenList))]
	public sealed class AnlTempSkrEinspielenList : ExtendedMappedDataObjectList<AnlTempSkrEinspielen>, IAnlTempSkrEinspielenList
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Torderel.Irw.BusinessComponents.Anlag.Common.Interface.AnlTempSkrEinspielenList"/>.
		/// </summary>
		public AnlTempSkrEinspielenList() : base("AnlTempSkrEinspielen", true)
		{
		}

		private AnlTempSkrEinspielenList(DataTable data) : base("AnlTempSkrEinspielen", data)
		{
		}

		#pragma warning disable 1591
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlTempSkrEinspielen(false);
		}

		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlTempSkrEinspielen.Create(dataContainer, typeName);
		}


	#region IList<IAnlTempSkrEinspielen> Member

		void IExtendedMappedDataObjectList<IAnlTempSkrEinspielen>.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		IAnlTempSkrEinspielen IExtendedMappedDataObjectList<IAnlTempSkrEinspielen>.this[int index]
		{
			get { return this[index]; }
			set { this[index] = (AnlTempSkrEinspielen) value; }
		}
	#endregion

	#region ICollection<IAnlTempSkrEinspielen> Member

		void IExtendedMappedDataObjectList<IAnlTempSkrEinspielen>.Clear()
		{
			Clear();
		}

		int IExtendedMappedDataObjectList<IAnlTempSkrEinspielen>.Count
		{
			get { return Count; }
		}

		bool IExtendedMappedDataObjectList<IAnlTempSkrEinspielen>.IsReadOnly
		{
			get { return IsReadOnly; }
		}

	#endregion


	#region IAnlTempSkrEinspielenList Member

		IAnlTempSkrEinspielen IAnlTempSkrEinspielenList.NewAnlTempSkrEinspielen()
		{
			return NewObject();
		}

		IAnlTempSkrEinspielenList IAnlTempSkrEinspielenList.Clone()
		{
			return (IAnlTempSkrEinspielenList) Clone();
		}

		IAnlTempSkrEinspielenList IAnlTempSkrEinspielenList.Copy()
		{
			return (IAnlTempSkrEinspielenList) Copy();
		}

	
		bool IAnlTempSkrEinspielenList.Equals(IAnlTempSkrEinspielenList obj)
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
			AnlTempSkrEinspielenList clone = new AnlTempSkrEinspielenList(CloneContainer());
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
			AnlTempSkrEinspielenList copy = new AnlTempSkrEinspielenList(CloneContainer());
			copy.CopyAllProperties(this, true);
			copy.CopyAllDataProperties(this);
			return copy;
		}

	#region IList<IAnlTempSkrEinspielen> members

		int IList<IAnlTempSkrEinspielen>.IndexOf(IAnlTempSkrEinspielen item)
		{
			return base.IndexOf((IDataObject) item);
		}

		void IList<IAnlTempSkrEinspielen>.Insert(int index, IAnlTempSkrEinspielen item)
		{
			base.Insert(index, (IDataObject) item);
		}

		void IList<IAnlTempSkrEinspielen>.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		IAnlTempSkrEinspielen IList<IAnlTempSkrEinspielen>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlTempSkrEinspielen) value; }
		}
	#endregion

	#region ICollection<IAnlTempSkrEinspielen> Member

		void ICollection<IAnlTempSkrEinspielen>.Add(IAnlTempSkrEinspielen item)
		{
			Add((AnlTempSkrEinspielen) item);
		}

		void ICollection<IAnlTempSkrEinspielen>.Clear()
		{
			Clear();
		}

		bool ICollection<IAnlTempSkrEinspielen>.Contains(IAnlTempSkrEinspielen item)
		{
			IDataObject asDataObject = item as IDataObject;
			if (asDataObject == null)
				return false;
			return Contains(asDataObject);
		}

		void ICollection<IAnlTempSkrEinspielen>.CopyTo(IAnlTempSkrEinspielen[] array, int arrayIndex)
		{
			IDataObject[] dataObjectArray = new IDataObject[array.Length - arrayIndex];
			CopyTo(dataObjectArray, 0);
			System.Array.Copy(dataObjectArray, 0, array, arrayIndex, Count);
		}

		int ICollection<IAnlTempSkrEinspielen>.Count
		{
			get { return Count; }
		}

		bool ICollection<IAnlTempSkrEinspielen>.IsReadOnly
		{
			get { return IsReadOnly; }
		}

		bool ICollection<IAnlTempSkrEinspielen>.Remove(IAnlTempSkrEinspielen item)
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

	#region IEnumerable<IAnlTempSkrEinspielen> members

		IEnumerator<IAnlTempSkrEinspielen> IEnumerable<IAnlTempSkrEinspielen>.GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return this[i];
		}

		#endregion
	}
	#pragma warning restore 1591
}
