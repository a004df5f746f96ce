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
	[IrwTypeCatalogEntry(typeof(IAnlAuswPaketList))]
	public sealed class AnlAuswPaketList:
		ExtendedMappedDataObjectList<AnlAuswPaket>,
		IAnlAuswPaketList
	{
		// default ctor
		public AnlAuswPaketList():
			base("AnlAuswPaket", true)
		{}
		
		private AnlAuswPaketList(System.Data.DataTable data):
			base("AnlAuswPaket", data)
		{}
		
		// create an item for list
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlAuswPaket(false);
		}
		
		// create an item for a data row
		protected override IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName)
		{
			return AnlAuswPaket.Create(dataContainer, typeName);
		}
		
		#region IExtendedMappedDataObjectList<IAnlAuswPaket> members

		void IExtendedMappedDataObjectList<IAnlAuswPaket>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlAuswPaket IExtendedMappedDataObjectList<IAnlAuswPaket>.this[int index]
		{
			get { return base[index]; }
			set { base[index] = (AnlAuswPaket)value; }
		}

		void IExtendedMappedDataObjectList<IAnlAuswPaket>.Clear()
		{
			base.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlAuswPaket>.Count
		{
			get { return base.Count; }
		}

		bool IExtendedMappedDataObjectList<IAnlAuswPaket>.IsReadOnly
		{
			get { return base.IsReadOnly; }
		}
		#endregion

		#region IAnlAuswPaketList members

		IAnlAuswPaket IAnlAuswPaketList.NewAnlAuswPaket()
		{
			return base.NewObject();
		}

		IAnlAuswPaketList IAnlAuswPaketList.Clone()
		{
			return (IAnlAuswPaketList)Clone();
		}

		IAnlAuswPaketList IAnlAuswPaketList.Copy()
		{
			return (IAnlAuswPaketList)Copy();
		}

		bool IAnlAuswPaketList.Equals(IAnlAuswPaketList obj)
		{
			return this.Equals(obj);
		}
		#endregion

		#region IDataObjectCollection Members
		public override object Clone() 
		{
			AnlAuswPaketList clone = new AnlAuswPaketList(CloneContainer());
			
			clone.CopyAllProperties(this, false);		
			return clone;
		}

		public override IDataObjectCollection Copy() 
		{
			AnlAuswPaketList clone = new AnlAuswPaketList(CloneContainer());
						
			clone.CopyAllProperties(this, true);
			clone.CopyAllDataProperties(this);
			return clone;
		}
		
		#endregion

		#region IList<IAnlAuswPaket> Members

		int IList<IAnlAuswPaket>.IndexOf(IAnlAuswPaket item)
		{
			return IndexOf((IDataObject)item);
		}

		void IList<IAnlAuswPaket>.Insert(int index, IAnlAuswPaket item)
		{
			Insert(index, (IDataObject)item);
		}

		void IList<IAnlAuswPaket>.RemoveAt(int index)
		{
			RemoveAt(index);
		}

		IAnlAuswPaket IList<IAnlAuswPaket>.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (AnlAuswPaket)value;
			}
		}
		#endregion

		#region ICollection<IAnlAuswPaket> Members

		void ICollection<IAnlAuswPaket>.Add(IAnlAuswPaket item)
		{
			Add((AnlAuswPaket)item);
		}

		void ICollection<IAnlAuswPaket>.Clear()
		{
			Clear();
		}

		bool ICollection<IAnlAuswPaket>.Contains(IAnlAuswPaket item)
		{
			IDataObject o = item as IDataObject;

			if (o == null)
				return false;

			return Contains(o);
		}

		void ICollection<IAnlAuswPaket>.CopyTo(IAnlAuswPaket[] array, int arrayIndex)
		{
			IDataObject[] tempArray = new IDataObject[Count];
			CopyTo(tempArray, 0);
			Array.Copy(tempArray, 0, array, arrayIndex, tempArray.Length);
		}

		int ICollection<IAnlAuswPaket>.Count
		{
			get { return Count; }
		}

		bool ICollection<IAnlAuswPaket>.IsReadOnly
		{
			get { return IsReadOnly; }
		}

		bool ICollection<IAnlAuswPaket>.Remove(IAnlAuswPaket item)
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

		#region IEnumerable<IAnlAuswPaket> Members

		IEnumerator<IAnlAuswPaket> IEnumerable<IAnlAuswPaket>.GetEnumerator()
		{
			for (int i = 0; i < Count; i++) 
				yield return this[i];
		}

		#endregion

    }
}
