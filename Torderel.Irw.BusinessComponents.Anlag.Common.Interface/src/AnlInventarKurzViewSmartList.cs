using System;
using System.Data;
using System.Collections.Generic;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using System.CodeDom.Compiler;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Implementation of AnlInventarKurzView list for use in smart business objects (SMART_LIST) 
    /// </summary>
	[DBInfo(Alias = "AnlInventarKurzView")]
	[Serializable]
	[GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(AnlInventarKurzViewSmartList))]
	sealed public class AnlInventarKurzViewSmartList : SmartDataObjectList<AnlInventarKurzViewSmart>, IAnlInventarKurzViewList
	{
		#region Constructors
        public AnlInventarKurzViewSmartList() : base(
            AnlInventarKurzViewConstants.TypeName, System.Enum.GetNames(typeof(AnlInventarKurzViewConstants.PropertiesEnum)).Length)
		{
		}
		#endregion
		#region New object creation
		public IAnlInventarKurzView NewAnlInventarKurzView()
		{
			return new AnlInventarKurzViewSmart();
		}
		public override IBaseObject NewRow()
		{
			return NewAnlInventarKurzView();
		}
		#endregion
		#region IAnlInventarKurzViewList Members

		public IAnlInventarKurzViewList Clone()
		{
			return new AnlInventarKurzViewSmartList();
		}

		public IAnlInventarKurzViewList Copy()
		{
			AnlInventarKurzViewSmartList m_NewList = new AnlInventarKurzViewSmartList();
			int m_Count = this.Count;
			for(int index = 0; index < m_Count; index++)
			{
				IAnlInventarKurzView m_SourceItem = (IAnlInventarKurzView)this[index];
				IAnlInventarKurzView m_DestinationItem = m_SourceItem.Copy();
				m_NewList.Add((IBaseObject)m_DestinationItem);
			}	
			return m_NewList;
		}

		public bool Equals(IAnlInventarKurzViewList obj)
		{
			if (obj == this)
				return true;
			
			return false;
		}

		public int FillListFromList(IAnlInventarKurzViewList list)
		{
			int count = list.Count;
			for(int i=0;i<count;i++)
			{
				IAnlInventarKurzView sourceAnlInventarKurzView = list[i];
				AnlInventarKurzViewSmart destAnlInventarKurzView = new AnlInventarKurzViewSmart();
				AnlInventarKurzViewSmart.Copy(destAnlInventarKurzView, sourceAnlInventarKurzView);
				this.Add(destAnlInventarKurzView);
			}
			return count;
		}
		#endregion
		#region IExtendedMappedDataObjectList<IAnlInventarKurzView> Members

		void IExtendedMappedDataObjectList<IAnlInventarKurzView>.RemoveAt(int index)
		{
			base.RemoveAt(index);
		}

		IAnlInventarKurzView IExtendedMappedDataObjectList<IAnlInventarKurzView>.this[int index]
		{
			get
			{
				return base[index];
			}
			set
			{
                base[index] = (AnlInventarKurzViewSmart)value;
			}
		}

		void IExtendedMappedDataObjectList<IAnlInventarKurzView>.Clear()
		{
			base.Clear();
		}

		int IExtendedMappedDataObjectList<IAnlInventarKurzView>.Count
		{
			get { return base.Count; }
		}

		bool IExtendedMappedDataObjectList<IAnlInventarKurzView>.IsReadOnly
		{
			get { return this.IsReadOnly; }
		}
		#endregion
        #region IList<IAnlInventarKurzView> Members

        int IList<IAnlInventarKurzView>.IndexOf(IAnlInventarKurzView item)
        {
            AnlInventarKurzViewSmart smartObject = item as AnlInventarKurzViewSmart;
            if (smartObject == null)
                return -1;
            return this.IndexOf(smartObject);
        }

        void IList<IAnlInventarKurzView>.Insert(int index, IAnlInventarKurzView item)
        {
            AnlInventarKurzViewSmart smartObject = item as AnlInventarKurzViewSmart;
            if (smartObject == null)
                return;
            this.Insert(index, smartObject);
        }

        void IList<IAnlInventarKurzView>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlInventarKurzView IList<IAnlInventarKurzView>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlInventarKurzViewSmart)value;
            }
        }

        #endregion
        #region ICollection<IAnlInventarKurzView> Members

        void ICollection<IAnlInventarKurzView>.Add(IAnlInventarKurzView item)
        {
            base.Add((IBaseObject)item);
        }

        void ICollection<IAnlInventarKurzView>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlInventarKurzView>.Contains(IAnlInventarKurzView item)
        {
            AnlInventarKurzViewSmart smartObject = item as AnlInventarKurzViewSmart;
            if (smartObject == null)
                return false;
            return this.Contains(smartObject);
        }

        void ICollection<IAnlInventarKurzView>.CopyTo(IAnlInventarKurzView[] array, int arrayIndex)
        {
            AnlInventarKurzViewSmart[] aTmp = new AnlInventarKurzViewSmart[this.Count];
            this.CopyTo(aTmp, 0);
            Array.Copy(aTmp, 0, array, arrayIndex, aTmp.Length);
        }

        int ICollection<IAnlInventarKurzView>.Count
        {
            get { return base.Count; }
        }

        bool ICollection<IAnlInventarKurzView>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        bool ICollection<IAnlInventarKurzView>.Remove(IAnlInventarKurzView item)
        {
            AnlInventarKurzViewSmart smartObject = item as AnlInventarKurzViewSmart;
            if (smartObject == null)
                return false;
            int nPos = this.IndexOf(smartObject);
            if (nPos > -1)
            {
               this.RemoveAt(nPos);
               return true;
            }
            return false;
        }

        public override void Sort(SortField[] sortFields)
        {
            IComparer<AnlInventarKurzViewSmart> baseComparer = AnlInventarKurzViewSmart.GetComparer<AnlInventarKurzViewSmart>(sortFields);
            base.Sort(baseComparer);
        }

        #endregion

        #region IBaseList Members
        IDataObject IExtendedMappedDataObjectList.this[int index]
        {
            get
            {
                throw new InvalidOperationException();
            }
        }

        void IExtendedMappedDataObjectList.FillMappedFromDataTable(DataTable table)
        {
            base.FillMappedFromDataTable(table);
        }

        void IExtendedMappedDataObjectList.Remove(IDataObject value)
        {
            base.Remove(value);
        }

        int IExtendedMappedDataObjectList.Add(IDataObject value)
        {
            return base.Add(value);
        }

        DataTable IExtendedMappedDataObjectList.DataContainer
        {
            get
            {
                return base.DataContainer;
            }
            set
            {
                base.DataContainer = value;
            }
        }

        #endregion
        
        #region IEnumerable<IAnlInventarKurzView> Members

        IEnumerator<IAnlInventarKurzView> IEnumerable<IAnlInventarKurzView>.GetEnumerator()
        {
            for (int i = 0; i < this.Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion
		#region Other Members
        #endregion
    }
}
