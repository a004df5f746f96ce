namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
	#region using

	using System;
	using System.Data;
	using System.Collections;
    using System.ComponentModel;
    using System.Collections.Generic;

	using Torderel;
	using Torderel.Framework.Data;
	using Torderel.Framework.Data.Daly.DataObjects;
	using Torderel.Irw.Kernel;

	#endregion

	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
	[Torderel.Irw.Kernel.IrwTypeCatalogEntry(typeof(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlBuchungssaetzeList))]
	public sealed class AnlBuchungssaetzeList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlBuchungssaetze>, IAnlBuchungssaetzeList, IBindingList, IList<IAnlBuchungssaetze>
	{
		#region Constructor

		public AnlBuchungssaetzeList()
			: base("AnlBuchungssaetze", true)
		{
		}
	
		private AnlBuchungssaetzeList(System.Data.DataTable data)
			: base("AnlBuchungssaetze", data)
		{
		}

		#endregion

		#region Object Factories

		protected override IDataObject CreateTypedDataObject()
		{
			return new  AnlBuchungssaetze(false);
		}

		protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
		{
			return AnlBuchungssaetze.Create(dataContainer, typeName);
		}

		#endregion
		
		#region IExtendedMappedDataobjectList implementation

		void IExtendedMappedDataObjectList<IAnlBuchungssaetze>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}
		
		IAnlBuchungssaetze IExtendedMappedDataObjectList<IAnlBuchungssaetze>.this[int index]
		{
			get
			{
				return (IAnlBuchungssaetze)base[index];
			}
			set
			{
				base[index] = (AnlBuchungssaetze)value;
			}
		}
		
		void IExtendedMappedDataObjectList<IAnlBuchungssaetze>.Clear()
		{
			base.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlBuchungssaetze>.Count
		{
			get
			{
				return base.Count;
			}
		}
		
		bool IExtendedMappedDataObjectList<IAnlBuchungssaetze>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}
		
		#endregion
		
		#region Methods

		IAnlBuchungssaetze IAnlBuchungssaetzeList.NewAnlBuchungssaetze()
		{
			return (IAnlBuchungssaetze)base.NewObject();
		}

		IAnlBuchungssaetzeList IAnlBuchungssaetzeList.Clone()
		{
			return (IAnlBuchungssaetzeList)this.Clone();
		}

		IAnlBuchungssaetzeList IAnlBuchungssaetzeList.Copy()
		{
			return (IAnlBuchungssaetzeList)this.Copy();
		}

		#endregion

		#region Comparison Methods

		bool IAnlBuchungssaetzeList.Equals(IAnlBuchungssaetzeList obj)
		{
			return this.Equals(obj);
		}
		
		#endregion

		
		#region ICloneable implementation		

		public override object Clone()
		{
			AnlBuchungssaetzeList result = new AnlBuchungssaetzeList(this.CloneContainer());
			result.CopyAllProperties(this, false);
			return result;
		}

		#endregion

		#region IDataObject implementation  

		public override IDataObjectCollection Copy()
		{
			AnlBuchungssaetzeList result = new AnlBuchungssaetzeList(this.CloneContainer());
			result.CopyAllProperties(this, true);
			result.CopyAllDataProperties(this);
			return result;
		}
		
		#endregion 		

		#region IList<IDataObject> implementation

		int IList<IAnlBuchungssaetze>.IndexOf(IAnlBuchungssaetze item)
		{
			return base.IndexOf((IDataObject)item);
		}
		void IList<IAnlBuchungssaetze>.Insert(int index, IAnlBuchungssaetze item)
		{
			base.Insert(index, (IDataObject)item);
		}
		void IList<IAnlBuchungssaetze>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}
		
		IAnlBuchungssaetze IList<IAnlBuchungssaetze>.this[int index]
		{
			get
			{
				return (IAnlBuchungssaetze)base[index];
			}
			set
			{
				base[index] =  (AnlBuchungssaetze)value;
			}
		}
		#endregion

		#region ICollection<IDataObject> implementation

		void ICollection<IAnlBuchungssaetze>.Add(IAnlBuchungssaetze item)
		{
			base.Add((AnlBuchungssaetze)item);
		}
		void ICollection<IAnlBuchungssaetze>.Clear()
		{
			base.Clear();
		}
		bool ICollection<IAnlBuchungssaetze>.Contains(IAnlBuchungssaetze item)
		{
			IDataObject o = item as IDataObject;
			if (o == null)
			{
				return false;
			}
			return ( (System.Collections.Generic.List<IDataObject>) this ).Contains(o);
		}
		void ICollection<IAnlBuchungssaetze>.CopyTo(IAnlBuchungssaetze[] array, int arrayIndex)
		{
			IDataObject[] d = new IDataObject[Count];
			((System.Collections.Generic.List<IDataObject>) this ).CopyTo(d, 0);
			System.Array.Copy(d, 0, array, arrayIndex, d.Length);
		}


		int ICollection<IAnlBuchungssaetze>.Count
		{
			get
			{
				return base.Count;
			}
		}

		bool ICollection<IAnlBuchungssaetze>.IsReadOnly
		{
			get
			{
				return base.IsReadOnly;
			}
		}

		bool ICollection<IAnlBuchungssaetze>.Remove(IAnlBuchungssaetze item)
		{
			IDataObject obj = item as IDataObject;
			if (obj == null)
			{
				return false;
			}
			int index = base.IndexOf(obj);
			if (index > -1)
			{
				base.RemoveAt(index);
				return true;
			}
			return false;
		}

		#endregion

		#region IEnumerable<IDataObject> implementation

		IEnumerator<IAnlBuchungssaetze> IEnumerable<IAnlBuchungssaetze>.GetEnumerator()
		{
			for (int i = 0; i < this.Count; i++)
				yield return this[i];
		}
		#endregion				
	}			
}
