using System;
using System.Data;
using System.CodeDom.Compiler;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region Version Info

    [GeneratedCode("Cockpit", "")]

    #endregion
    [IrwTypeCatalogEntryAttribute(typeof(IAnlAuswEinstellungList))]
	public sealed class AnlAuswEinstellungList : ExtendedMappedDataObjectList<AnlAuswEinstellung>, IAnlAuswEinstellungList
	{
	    #region Constructors

        /// <summary>
        /// constructor
        /// </summary>
        public AnlAuswEinstellungList()
           : base("AnlAuswEinstellung", true)
        {
        }

	    private AnlAuswEinstellungList(DataTable data)
            : base("AnlAuswEinstellung", data)
		{
		}
		#endregion
		
		
		#region DataObject Creation
		protected override IDataObject CreateTypedDataObject()
		{
			return new AnlAuswEinstellung(false);
		}
		
		protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(System.Data.DataRow dataContainer, string typeName)
		{
		    return AnlAuswEinstellung.Create(dataContainer, typeName);
		}
		#endregion
		
	    void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.RemoveAt(System.Int32 index)
		{
			base.RemoveAt(index);
		}
		Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.this[System.Int32 index]
		{
			get
			{
				return base[index];
			}
			set
			{
				base[index] = (AnlAuswEinstellung)value;
			}
		}		
			
		void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.Clear()
		{
		    base.Clear();
		}
	
		System.Int32 Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.Count
		{
		    get
			{
				return base.Count;
			}
		}
		
		bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.IsReadOnly
		{
		    get
			{
				return base.IsReadOnly;
			}
		}
	#region Methods

		Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung IAnlAuswEinstellungList.NewAnlAuswEinstellung()
		{
			return NewObject();
		}
		
		IAnlAuswEinstellungList IAnlAuswEinstellungList.Clone()
		{
			return (IAnlAuswEinstellungList) Clone();
		}
		
		IAnlAuswEinstellungList IAnlAuswEinstellungList.Copy()
		{
			return (IAnlAuswEinstellungList) Copy();
		}
		
		bool IAnlAuswEinstellungList.Equals(IAnlAuswEinstellungList obj)
		{
			return Equals(obj);
		}
		
		public override object Clone()
		{
			AnlAuswEinstellungList clonedList = new AnlAuswEinstellungList(CloneContainer());
			clonedList.CopyAllProperties(this, false);
			return clonedList;
		}
		
		public override Torderel.Framework.Data.Daly.DataObjects.IDataObjectCollection Copy()
		{
			AnlAuswEinstellungList copiedList = new AnlAuswEinstellungList (CloneContainer());
		    copiedList.CopyAllProperties(this, true);
			copiedList.CopyAllDataProperties(this);
			return copiedList;
		}
	#endregion
		int System.Collections.Generic.IList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.IndexOf(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung item)
        {
            return this.IndexOf((Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }

        void System.Collections.Generic.IList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.Insert(int index, Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung item)
        {
            Insert(index, (Torderel.Framework.Data.Daly.DataObjects.IDataObject)item);
        }


        void System.Collections.Generic.IList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung System.Collections.Generic.IList<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.this[int index]
        {
            get
            {
                return (Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung)base[index];
            }
            
            set
            {
                base[index]= (AnlAuswEinstellung)value;
            }
        }


        void System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.Add(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung item)
        {
            Add((AnlAuswEinstellung)item);
        }

        void System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.Clear()
        {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.Contains(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung item)
        {
			Torderel.Framework.Data.Daly.DataObjects.IDataObject dataObject = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
			if (dataObject == null) return false;
            return this.Contains(dataObject);
        }
        void System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.CopyTo(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung[] array, int arrayIndex)
        {
			Torderel.Framework.Data.Daly.DataObjects.IDataObject[] concreteArray = new Torderel.Framework.Data.Daly.DataObjects.IDataObject[base.Count];
			this.CopyTo(concreteArray, 0);
            System.Array.Copy(concreteArray, 0, array, arrayIndex, concreteArray.Length);
        }

        int System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool System.Collections.Generic.ICollection<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.Remove(Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung item)
        {
            Torderel.Framework.Data.Daly.DataObjects.IDataObject dataObject = item as Torderel.Framework.Data.Daly.DataObjects.IDataObject;
            if (dataObject == null) return false;
            int index = IndexOf(dataObject);
            if (index > -1)
            {
                RemoveAt(index);
                return true;
            }
            return false;
        }

        System.Collections.Generic.IEnumerator<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung> System.Collections.Generic.IEnumerable<Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung>.GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return (Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlAuswEinstellung)this[i];
            }
        }
	}
}
