using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using Torderel.Irw.Kernel;
using Torderel.Framework.Data.Daly.DataObjects;

// automatically generated type catalog file (do not edit!)
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	
	// List class
	
	[GeneratedCode("Cockpit","")]
	[IrwTypeCatalogEntry(typeof(IAnlAuswKopfFussZeileList))]
	public sealed class AnlAuswKopfFussZeileList:
		ExtendedMappedDataObjectList<AnlAuswKopfFussZeile>,
		IAnlAuswKopfFussZeileList
	{
		// default ctor
		public AnlAuswKopfFussZeileList():
			base("AnlAuswKopfFussZeile", true)
		{}
		
		private AnlAuswKopfFussZeileList(System.Data.DataTable data):
			base("AnlAuswKopfFussZeile", data)
		{}
		
		// create an item for list
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlAuswKopfFussZeile(false);
		}
		
		// create an item for a data row
		protected override IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName)
		{
			return AnlAuswKopfFussZeile.Create(dataContainer, typeName);
		}
		
		#region IExtendedMappedDataObjectList<IAnlAuswKopfFussZeile> members

		void IExtendedMappedDataObjectList<IAnlAuswKopfFussZeile>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlAuswKopfFussZeile IExtendedMappedDataObjectList<IAnlAuswKopfFussZeile>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlAuswKopfFussZeile)value; }
		}

		void IExtendedMappedDataObjectList<IAnlAuswKopfFussZeile>.Clear()
		{
			base.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlAuswKopfFussZeile>.Count
		{
			get { return base.Count; }
		}

		bool IExtendedMappedDataObjectList<IAnlAuswKopfFussZeile>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}
		#endregion

		#region IAnlAuswKopfFussZeileList members

		IAnlAuswKopfFussZeile IAnlAuswKopfFussZeileList.NewAnlAuswKopfFussZeile()
		{
			return base.NewObject();
		}

		IAnlAuswKopfFussZeileList IAnlAuswKopfFussZeileList.Clone()
		{
			return (IAnlAuswKopfFussZeileList)Clone();
		}

		IAnlAuswKopfFussZeileList IAnlAuswKopfFussZeileList.Copy()
		{
			return (IAnlAuswKopfFussZeileList)Copy();
		}

		bool IAnlAuswKopfFussZeileList.Equals(IAnlAuswKopfFussZeileList obj)
		{
			return this.Equals(obj);
		}
		#endregion

		#region IDataObjectCollection Members
		public override object Clone() 
		{
			AnlAuswKopfFussZeileList clone = new AnlAuswKopfFussZeileList(CloneContainer());
			
			clone.CopyAllProperties(this, false);		
			return clone;
		}

		public override IDataObjectCollection Copy() 
		{
			AnlAuswKopfFussZeileList clone = new AnlAuswKopfFussZeileList(CloneContainer());
						
			clone.CopyAllProperties(this, true);
			clone.CopyAllDataProperties(this);
			return clone;
		}
		
		#endregion

		#region IList<IAnlAuswKopfFussZeile> Members

		int IList<IAnlAuswKopfFussZeile>.IndexOf(IAnlAuswKopfFussZeile item)
		{
			return IndexOf((IDataObject)item);
		}

		void IList<IAnlAuswKopfFussZeile>.Insert(int index, IAnlAuswKopfFussZeile item)
		{
			Insert(index, (IDataObject)item);
		}

		void IList<IAnlAuswKopfFussZeile>.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		IAnlAuswKopfFussZeile IList<IAnlAuswKopfFussZeile>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (AnlAuswKopfFussZeile)value;
			}
		}
		#endregion

		#region ICollection<IAnlAuswKopfFussZeile> Members

		void ICollection<IAnlAuswKopfFussZeile>.Add(IAnlAuswKopfFussZeile item)
		{
			Add((AnlAuswKopfFussZeile)item);
		}

		void ICollection<IAnlAuswKopfFussZeile>.Clear()
		{
			Clear();
		}

		bool ICollection<IAnlAuswKopfFussZeile>.Contains(IAnlAuswKopfFussZeile item)
		{
			IDataObject o = item as IDataObject;

			if (o == null)
				return false;

			return Contains(o);
		}

		void ICollection<IAnlAuswKopfFussZeile>.CopyTo(IAnlAuswKopfFussZeile[] array, int arrayIndex)
		{
			IDataObject[] tempArray = new IDataObject[array.Length - arrayIndex];
			CopyTo(tempArray, 0);
			Array.Copy(tempArray, 0, array, arrayIndex, Count);
		}

		int ICollection<IAnlAuswKopfFussZeile>.Count
		{
			get { return Count; }
		}

		bool ICollection<IAnlAuswKopfFussZeile>.IsReadOnly
		{
			get { return IsReadOnly; }
		}

		bool ICollection<IAnlAuswKopfFussZeile>.Remove(IAnlAuswKopfFussZeile item)
		{
			IDataObject o = item as IDataObject;

			if (o == null)
				return false;

			int i = IndexOf(o);
			if (i > -1) 
			{
				RemoveAt(i);
				return true;
			}
			else
			{
				return false;
			}
		}

		#endregion

		#region IEnumerable<IAnlAuswKopfFussZeile> Members

		IEnumerator<IAnlAuswKopfFussZeile> IEnumerable<IAnlAuswKopfFussZeile>.GetEnumerator()
		{
			for (int i = 0; i < Count; i++) 
				yield return this[i];
		}

		#endregion

    }
}
