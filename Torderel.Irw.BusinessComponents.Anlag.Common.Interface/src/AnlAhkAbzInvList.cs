namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;
	using System.Data;
	
	///<summary>
	///Typed DataObjectList for type AnlAhkAbzInv. 
	///</summary>
	[GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlAhkAbzInvList))]
	public sealed class AnlAhkAbzInvList : ExtendedMappedDataObjectList<AnlAhkAbzInv>, IAnlAhkAbzInvList, IList<IAnlAhkAbzInv>, ICollection<IAnlAhkAbzInv>, IEnumerable<IAnlAhkAbzInv>
	{
		public AnlAhkAbzInvList() : base("AnlAhkAbzInv", true)
		{
		}
		
		private AnlAhkAbzInvList(DataTable data) : base("AnlAhkAbzInv" , data)
		{
		}

		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlAhkAbzInv(false);
		}

		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlAhkAbzInv.Create(dataContainer, typeName);
		}

		#region IList<IAnlAhkAbzInv> Members

		void IExtendedMappedDataObjectList<IAnlAhkAbzInv>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlAhkAbzInv IExtendedMappedDataObjectList<IAnlAhkAbzInv>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlAhkAbzInv)value;
			}
		}

		void IExtendedMappedDataObjectList<IAnlAhkAbzInv>.Clear()
		{
			base.Clear();
		}
		
		int IExtendedMappedDataObjectList<IAnlAhkAbzInv>.Count
		{
			get
			{
				return this.Count;
			}
		}
		
		bool IExtendedMappedDataObjectList<IAnlAhkAbzInv>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}

	
		#endregion
		
		#region IAnlAhkAbzInvList Members

		IAnlAhkAbzInv IAnlAhkAbzInvList.NewAnlAhkAbzInv()
		{
			return base.NewObject();
		}
		
		IAnlAhkAbzInvList IAnlAhkAbzInvList.Clone() {
			return (IAnlAhkAbzInvList)((AnlAhkAbzInvList)this).Clone();
		}
		
		IAnlAhkAbzInvList IAnlAhkAbzInvList.Copy() {
			return (IAnlAhkAbzInvList)((AnlAhkAbzInvList)this).Copy();
		}

		bool IAnlAhkAbzInvList.Equals(IAnlAhkAbzInvList obj) {
			return this.Equals(obj);
		}

		#endregion

		public override object Clone() {
			var newObj = new AnlAhkAbzInvList(this.CloneContainer());
			newObj.CopyAllProperties(this, false);
			return newObj;
		}
		
		public override IDataObjectCollection Copy() {
			var newObj = new AnlAhkAbzInvList(this.CloneContainer());
			newObj.CopyAllProperties(this, true);
			newObj.CopyAllDataProperties(this);
			return newObj;
		}
		
		int IList<IAnlAhkAbzInv>.IndexOf(IAnlAhkAbzInv item)
		{
			return base.IndexOf((IDataObject)item);
		}
		
		void IList<IAnlAhkAbzInv>.Insert(int index, IAnlAhkAbzInv item)
		{
			base.Insert(index, (IDataObject)item);
		}
		
		void IList<IAnlAhkAbzInv>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}
		
		IAnlAhkAbzInv IList<IAnlAhkAbzInv>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlAhkAbzInv)value;
			}
		}
		
		void ICollection<IAnlAhkAbzInv>.Add(IAnlAhkAbzInv item)
		{
			base.Add((AnlAhkAbzInv)item);
		}
		
		void ICollection<IAnlAhkAbzInv>.Clear()
		{
			base.Clear();
		}
		
		bool ICollection<IAnlAhkAbzInv>.Contains(IAnlAhkAbzInv item)
		{
			var dataObject = item as IDataObject;
			if (dataObject == null) return false;
			return ((System.Collections.Generic.List<IDataObject>)this).Contains(dataObject);
		}
		
		void ICollection<IAnlAhkAbzInv>.CopyTo(IAnlAhkAbzInv[] array, int arrayIndex)
		{
			var tmp = new IDataObject[array.Length - arrayIndex];
			((System.Collections.Generic.List<IDataObject>)this).CopyTo(tmp, 0);
			Array.Copy(tmp, 0, array, arrayIndex, this.Count);
		}
		
		int ICollection<IAnlAhkAbzInv>.Count
		{
			get
			{
				return this.Count;
			}
		}
		
		bool ICollection<IAnlAhkAbzInv>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}
		
		bool ICollection<IAnlAhkAbzInv>.Remove(IAnlAhkAbzInv item)
		{
			var dataObject = item as IDataObject;
			if (dataObject == null) return false;
      var index = base.IndexOf(dataObject);
      if (index > -1)
      {
        RemoveAt(index);
        return true;
      }
			return false;
		}

		IEnumerator<IAnlAhkAbzInv> IEnumerable<IAnlAhkAbzInv>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++) {
				yield return this[i];
			}
		}
	}
}
