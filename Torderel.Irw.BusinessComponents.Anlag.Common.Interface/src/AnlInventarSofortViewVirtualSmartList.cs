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
    ///     Virtuelle Liste vom Typ 'AnlInventarSofortViewSmartList'
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    public class AnlInventarSofortViewVirtualSmartList: ExtendedVirtualListBase<AnlInventarSofortViewSmart>, IAnlInventarSofortViewList
    {
        #region IAnlInventarSofortViewList

        #region IList<IAnlInventarSofortView> Members

        IAnlInventarSofortView IExtendedMappedDataObjectList<IAnlInventarSofortView>.this[int index]
        {
            get
            {
                return GetValueAt(index);
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public IAnlInventarSofortViewList Clone()
        {
            throw new NotSupportedException();
        }

        public IAnlInventarSofortViewList Copy()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Vergleicht die Liste mit einer gegebenen Liste.
        /// </summary>
        /// <param name="obj">Vergleichsobjekt</param>
        /// <returns>true, wenn die Listen gleich sind, sonst false</returns>
        public bool Equals(IAnlInventarSofortViewList obj)
        {
            throw new NotSupportedException();
        }

        public IAnlInventarSofortView NewAnlInventarSofortView()
        {
            return new AnlInventarSofortViewSmart();
        }
        #endregion

        #endregion // IAnlInventarSofortViewList
        public int Add(IDataObject value)
        {
            var obj = new ExtendedMappedObject(value);
            return VirtualList.Add(obj);
        }
		
		public DataTable DataContainer 
		{ 
			get 
			{
				return null; //No changes possible, so there is no DataTable implementing the changes.
            }   
			set
            {
				//not used
			}
		}

		public int FillListFromDataReader(IDataReader reader)
		{
			throw new NotImplementedException();
		}

        public void FillMappedFromDataTable(DataTable table)
        {
            throw new NotImplementedException();
        }

		public void Remove(IDataObject value)
        { 
			throw new NotImplementedException();
        }

		public Type MappedType { get { return typeof(AnlInventarSofortViewSmart); } }
		public string TypeName { get { return "AnlInventarSofortView"; } }

        public int IndexOf(IDataObject value)
        {
            var obj = new ExtendedMappedObject(value);
            return VirtualList.IndexOf(obj);
        }

        /// <summary>
        /// Létrehoz egy új üres sort
        /// </summary>
        public IBaseObject NewRow()
        {
            return new AnlInventarSofortViewSmart();
        }


        IBaseObject IBaseList.this[int index]
        {
            get { return GetValueAt(index); }
        }


        IDataObject IExtendedMappedDataObjectList.this[int index]
        {
            get { return null; }
        }

        #region IList<IAnlInventarSofortView> Members
        int IList<IAnlInventarSofortView>.IndexOf(IAnlInventarSofortView item)
        {
            return base.IndexOf(item);
        }

        void IList<IAnlInventarSofortView>.Insert(int index, IAnlInventarSofortView item)
        {
            base.Insert(index, item);
        }

        void IList<IAnlInventarSofortView>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlInventarSofortView IList<IAnlInventarSofortView>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                throw new NotSupportedException();
            }
        }
        #endregion

        #region ICollection<IAnlInventarSofortView> Members

        void ICollection<IAnlInventarSofortView>.Add(IAnlInventarSofortView item)
        {
            base.Add(item);
        }

        void ICollection<IAnlInventarSofortView>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlInventarSofortView>.Contains(IAnlInventarSofortView item)
        {
            return base.Contains(item);
        }

        void ICollection<IAnlInventarSofortView>.CopyTo(IAnlInventarSofortView[] array, int arrayIndex)
        {
            base.CopyTo(array, arrayIndex);
        }

        int ICollection<IAnlInventarSofortView>.Count
        {
            get { return base.Count; }
        }

        bool ICollection<IAnlInventarSofortView>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        bool ICollection<IAnlInventarSofortView>.Remove(IAnlInventarSofortView item)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region IEnumerable<IAnlInventarSofortView> Members

        IEnumerator<IAnlInventarSofortView> IEnumerable<IAnlInventarSofortView>.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion
    }
}
