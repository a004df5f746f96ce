namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections;
	using System.Collections.Generic;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;
	using System.Data;
	
	///<summary>
	///Typed DataObjectList for type AnlAhkAbzBew. 
	///</summary>
	[GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlAhkAbzBewList))]
	public sealed class AnlAhkAbzBewList : ExtendedMappedDataObjectList<AnlAhkAbzBew>, IAnlAhkAbzBewList, IList<IAnlAhkAbzBew>, ICollection<IAnlAhkAbzBew>, IEnumerable<IAnlAhkAbzBew>
	{
		public AnlAhkAbzBewList() : base("AnlAhkAbzBew", true)
		{
		}
		
		private AnlAhkAbzBewList(DataTable data) : base("AnlAhkAbzBew" , data)
		{
		}

		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlAhkAbzBew(false);
		}

		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlAhkAbzBew.Create(dataContainer, typeName);
		}

		#region IList<IAnlAhkAbzBew> Members

		void IExtendedMappedDataObjectList<IAnlAhkAbzBew>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlAhkAbzBew IExtendedMappedDataObjectList<IAnlAhkAbzBew>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlAhkAbzBew)value;
			}
		}

		void IExtendedMappedDataObjectList<IAnlAhkAbzBew>.Clear()
		{
			base.Clear();
		}
		
		int IExtendedMappedDataObjectList<IAnlAhkAbzBew>.Count
		{
			get
			{
				return this.Count;
			}
		}
		
		bool IExtendedMappedDataObjectList<IAnlAhkAbzBew>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}

	
		#endregion
		
		#region IAnlAhkAbzBewList Members

		IAnlAhkAbzBew IAnlAhkAbzBewList.NewAnlAhkAbzBew()
		{
			return base.NewObject();
		}
		
		IAnlAhkAbzBewList IAnlAhkAbzBewList.Clone() {
			return (IAnlAhkAbzBewList)((AnlAhkAbzBewList)this).Clone();
		}
		
		IAnlAhkAbzBewList IAnlAhkAbzBewList.Copy() {
			return (IAnlAhkAbzBewList)((AnlAhkAbzBewList)this).Copy();
		}

		bool IAnlAhkAbzBewList.Equals(IAnlAhkAbzBewList obj) {
			return this.Equals(obj);
		}

		#endregion

		public override object Clone() {
			var newObj = new AnlAhkAbzBewList(this.CloneContainer());
			newObj.CopyAllProperties(this, false);
			return newObj;
		}
		
		public override IDataObjectCollection Copy() {
			var newObj = new AnlAhkAbzBewList(this.CloneContainer());
			newObj.CopyAllProperties(this, true);
			newObj.CopyAllDataProperties(this);
			return newObj;
		}
		
		int IList<IAnlAhkAbzBew>.IndexOf(IAnlAhkAbzBew item)
		{
			return base.IndexOf((IDataObject)item);
		}
		
		void IList<IAnlAhkAbzBew>.Insert(int index, IAnlAhkAbzBew item)
		{
			base.Insert(index, (IDataObject)item);
		}
		
		void IList<IAnlAhkAbzBew>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}
		
		IAnlAhkAbzBew IList<IAnlAhkAbzBew>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlAhkAbzBew)value;
			}
		}
		
		void ICollection<IAnlAhkAbzBew>.Add(IAnlAhkAbzBew item)
		{
			base.Add((AnlAhkAbzBew)item);
		}
		
		void ICollection<IAnlAhkAbzBew>.Clear()
		{
			base.Clear();
		}
		
		bool ICollection<IAnlAhkAbzBew>.Contains(IAnlAhkAbzBew item)
		{
			var dataObject = item as IDataObject;
			if (dataObject == null) return false;
			return ((System.Collections.Generic.List<IDataObject>)this).Contains(dataObject);
		}
		
		void ICollection<IAnlAhkAbzBew>.CopyTo(IAnlAhkAbzBew[] array, int arrayIndex)
		{
			var tmp = new IDataObject[array.Length - arrayIndex];
			((System.Collections.Generic.List<IDataObject>)this).CopyTo(tmp, 0);
			Array.Copy(tmp, 0, array, arrayIndex,this.Count);
		}
		
		int ICollection<IAnlAhkAbzBew>.Count
		{
			get
			{
				return this.Count;
			}
		}
		
		bool ICollection<IAnlAhkAbzBew>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}
		
		bool ICollection<IAnlAhkAbzBew>.Remove(IAnlAhkAbzBew item)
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

		IEnumerator<IAnlAhkAbzBew> IEnumerable<IAnlAhkAbzBew>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++) {
				yield return this[i];
			}
		}
	}
}
