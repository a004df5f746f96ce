using System;
using System.Collections.Generic;
using System.Data;
using System.CodeDom.Compiler;
using System.Linq;
using Torderel.Framework;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit", "")]
    public class AnlInventarSofortAbgangViewVirtualSmartList:
        ExtendedVirtualListBase<AnlInventarSofortAbgangViewSmart>,
         IAnlInventarSofortAbgangViewList
    {
        IAnlInventarSofortAbgangView IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>.this[int index]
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
        public IAnlInventarSofortAbgangViewList Clone()
        {
            throw new NotSupportedException();
        }
        public IAnlInventarSofortAbgangViewList Copy()
        {
            throw new NotSupportedException(); 
        }
        public bool Equals(IAnlInventarSofortAbgangViewList obj)
        {
            throw new NotSupportedException(); 
        }
        public IAnlInventarSofortAbgangView NewAnlInventarSofortAbgangView()
        {
            return new AnlInventarSofortAbgangViewSmart();
        }
        public Int32 Add(IDataObject value)
        {
            return ((IExtendedVirtualList)VirtualList).Add((IBaseObject)new ExtendedMappedObject(value));
        }
        public DataTable DataContainer
        {
            get
            {
                return null;
            }
            set
            {
                
            }
        }
        public Int32 FillListFromDataReader(IDataReader reader)
        {
            throw new NotSupportedException();
        }
        public void FillMappedFromDataTable(DataTable table)
        {
            throw new NotSupportedException();
        }
        public void Remove(IDataObject value)
        {
            throw new NotSupportedException();
        }
        public Type MappedType
        {
            get
            {
                return typeof(AnlInventarSofortAbgangViewSmart);
            }
        }
        public String TypeName
        {
            get
            {
                return "AnlInventarSofortAbgangView";
            }
        }
        public Int32 IndexOf(IDataObject value)
        {
            return ((IExtendedVirtualList)VirtualList).IndexOf((IBaseObject)new ExtendedMappedObject(value));
        }
        public IBaseObject NewRow()
        {
            return new AnlInventarSofortAbgangViewSmart();
        }
        IBaseObject IBaseList.this[Int32 index]
        {
            get
            {
                return GetValueAt(index);
            }
        }
        IDataObject IExtendedMappedDataObjectList.this[Int32 index]
        {
            get
            {
                return null;
            }
        }
        int IList<IAnlInventarSofortAbgangView>.IndexOf(IAnlInventarSofortAbgangView item)
        {
            return base.IndexOf((IBaseObject)item);
        }
        void IList<IAnlInventarSofortAbgangView>.Insert(int index, IAnlInventarSofortAbgangView item)
        {
            base.Insert(index, item);
        }
        void IList<IAnlInventarSofortAbgangView>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        IAnlInventarSofortAbgangView IList<IAnlInventarSofortAbgangView>.this[int index]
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
        void ICollection<IAnlInventarSofortAbgangView>.Add(IAnlInventarSofortAbgangView item)
        {
            base.Add((IBaseObject)item);
        }
        void ICollection<IAnlInventarSofortAbgangView>.Clear()
        {
            base.Clear();
        }
        bool ICollection<IAnlInventarSofortAbgangView>.Contains(IAnlInventarSofortAbgangView item)
        {
            return base.Contains(item);
        }
        void ICollection<IAnlInventarSofortAbgangView>.CopyTo(IAnlInventarSofortAbgangView[] array, int arrayIndex)
        {
            base.CopyTo(array, arrayIndex);
        }
        int ICollection<IAnlInventarSofortAbgangView>.Count
        {
            get
            {
                return base.Count;
            }
        }
        bool ICollection<IAnlInventarSofortAbgangView>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }
        bool ICollection<IAnlInventarSofortAbgangView>.Remove(IAnlInventarSofortAbgangView item)
        {
            throw new NotSupportedException();
        }
        IEnumerator<IAnlInventarSofortAbgangView> IEnumerable<IAnlInventarSofortAbgangView>.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
