using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.BusinessComponents.Anlag.Common.Interface;
using Torderel.Irw.Kernel;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Runtime;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    /// <summary>
    ///     Liste vom Typ 'AnlInventarSofortViewSmartList'
    /// </summary>
    [Serializable]
    [DBInfo(Alias = "AnlInventarSofortView")]
    [IrwTypeCatalogEntry(typeof(AnlInventarSofortViewSmartList))]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlInventarSofortViewSmartList: SmartDataObjectList<AnlInventarSofortViewSmart>, IAnlInventarSofortViewList
    {
        #region Construction

        /// <summary>
        /// Erstellt eine neue, leere Liste
        /// </summary>
        public AnlInventarSofortViewSmartList(): base("AnlInventarSofortView", Enum.GetNames(typeof(AnlInventarSofortViewConstants.PropertiesEnum)).Length)
        {
        }
        #endregion

        #region IAnlInventarSofortViewList

        /// <summary>
        /// Erstellt ein neues AnlInventarSofortViewSmart
        /// </summary>
        public IAnlInventarSofortView NewAnlInventarSofortView()
        {
            return new AnlInventarSofortViewSmart();
        }
        public override IBaseObject NewRow()
        {
            return NewAnlInventarSofortView();
        }

        #region IList<IAnlInventarSofortView> Members

        /// <summary>
        /// Erstellt einen neue Liste mit denselben Eigenschaften
        /// </summary>
        public IAnlInventarSofortViewList Clone()
        {
            return new AnlInventarSofortViewSmartList();
        }

        /// <summary>
        /// Erstellt eine unabhängige Kopie der Liste
        /// </summary>
        public IAnlInventarSofortViewList Copy()
        {
            AnlInventarSofortViewSmartList newList = new AnlInventarSofortViewSmartList();
            for (int i = 0, count = this.Count; i < count; i++)
            {
                IAnlInventarSofortView x = this[i];
                IAnlInventarSofortView y = x.Copy();
                newList.Add((IBaseObject)y);
            }
            return newList;
        }

        /// <summary>
        /// Vergleicht die Liste mit einer gegebenen Liste.
        /// </summary>
        /// <param name="obj">Vergleichsobjekt</param>
        /// <returns>true, wenn die Listen gleich sind, sonst false</returns>
        public Boolean Equals(IAnlInventarSofortViewList obj)
        {
            if (obj == this)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Füllt die Liste mit Kopien der Elemente einer gegebenen Liste
        /// </summary>
        /// <param name="list">Quellliste</param>
        /// <returns>Anzahl der übernommenen Elemente</returns>
        public int FillListFromList(IAnlInventarSofortViewList list)
        {
            IExtendedMappedDataObjectList<IAnlInventarSofortView> source = (IExtendedMappedDataObjectList<IAnlInventarSofortView>)list;
            int count = source.Count;
            for (int i = 0; i < count; i++)
            {
                IAnlInventarSofortView item = source[i];
                AnlInventarSofortViewSmart copy = new AnlInventarSofortViewSmart();
                AnlInventarSofortViewSmart.Copy((IAnlInventarSofortView)copy, item);
                base.Add(copy);
            }
            return count;
        }

        #endregion

        #region IExtendedMappedDataObjectList<IAnlInventarSofortView> Members

        void IExtendedMappedDataObjectList<IAnlInventarSofortView>.RemoveAt(Int32 index)
        {
            RemoveAt(index);
        }

        IAnlInventarSofortView IExtendedMappedDataObjectList<IAnlInventarSofortView>.this[Int32 index]
        {
            get
            {
                return (IAnlInventarSofortView)this[index];
            }
            set
            {
                this[index] = (AnlInventarSofortViewSmart)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlInventarSofortView>.Clear()
        {
            Clear();
        }

        int IExtendedMappedDataObjectList<IAnlInventarSofortView>.Count
        {
            get
            {
                return Count;
            }
        }

        Boolean IExtendedMappedDataObjectList<IAnlInventarSofortView>.IsReadOnly
        {
            get
            {
				return IsReadOnly;
            }
        }

        Int32 IList<IAnlInventarSofortView>.IndexOf(IAnlInventarSofortView item)
        {
            AnlInventarSofortViewSmart value = item as AnlInventarSofortViewSmart;
            if (value == null)
                return -1;
            return IndexOf(value);
        }

        void IList<IAnlInventarSofortView>.Insert(Int32 index, IAnlInventarSofortView item)
        {
            AnlInventarSofortViewSmart value = item as AnlInventarSofortViewSmart;
            if (value == null)
                return;
            Insert(index, value);
        }

        void IList<IAnlInventarSofortView>.RemoveAt(Int32 index)
        {
            RemoveAt(index);
        }

        IAnlInventarSofortView IList<IAnlInventarSofortView>.this[Int32 index]
        {
            get
            {
                return base[index];
            }
            set
            {
                this[index] = (AnlInventarSofortViewSmart)value;
            }
        }
        #endregion

        #region ICollection<IAnlInventarSofortView> Members

        void ICollection<IAnlInventarSofortView>.Add(IAnlInventarSofortView item)
        {
            base.Add((IBaseObject)item);
        }

        void ICollection<IAnlInventarSofortView>.Clear()
        {
            Clear();
        }

        bool ICollection<IAnlInventarSofortView>.Contains(IAnlInventarSofortView item)
        {
            AnlInventarSofortViewSmart value = item as AnlInventarSofortViewSmart;
            if (value == null)
                return false;
            return Contains(value);
        }

        void ICollection<IAnlInventarSofortView>.CopyTo(IAnlInventarSofortView[] array, int arrayIndex)
        {
            AnlInventarSofortViewSmart[] arr = new AnlInventarSofortViewSmart[Count];
            CopyTo(arr, 0);
            Array.Copy(arr, 0, array, arrayIndex, arr.Length);
        }

        Int32 ICollection<IAnlInventarSofortView>.Count
        {
            get 
			{ 
				return Count; 
			}
        }
		
		bool ICollection<IAnlInventarSofortView>.IsReadOnly
		{
			get
			{
				return IsReadOnly;
			}
        }
        bool ICollection<IAnlInventarSofortView>.Remove(IAnlInventarSofortView item)
        {
            AnlInventarSofortViewSmart value = item as AnlInventarSofortViewSmart;
			if (value == null)
				return false;
			Int32 idx = IndexOf(value);
            if (idx > -1)
            {
                RemoveAt(idx);
                return true;
            }
            return false;
        }
        #endregion

        #endregion // IAnlInventarSofortViewList
        public override void Sort(SortField[] sortFields)
        {
            System.Collections.Generic.IComparer<AnlInventarSofortViewSmart> comparer = AnlInventarSofortViewSmart.GetComparer<AnlInventarSofortViewSmart>(sortFields);
            base.Sort(comparer);
        }

        IDataObject IExtendedMappedDataObjectList.this[int index]
        {
            get { throw new System.InvalidOperationException(); }
        }

        void IExtendedMappedDataObjectList.FillMappedFromDataTable(DataTable m)
        {
            base.FillMappedFromDataTable(m);
        }
        void IExtendedMappedDataObjectList.Remove(IDataObject m)
        {
            base.Remove(m);
        }
        int IExtendedMappedDataObjectList.Add(IDataObject m)
        {
            return base.Add(m);
        }
        DataTable IExtendedMappedDataObjectList.DataContainer
        {
            get { return base.DataContainer; }
            set { base.DataContainer = value; }
        }

        #region IEnumerable<IAnlInventarSofortView> Members

        IEnumerator<IAnlInventarSofortView> IEnumerable<IAnlInventarSofortView>.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion
    }
}
