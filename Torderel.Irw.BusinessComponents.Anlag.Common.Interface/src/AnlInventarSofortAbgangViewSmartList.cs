using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.CodeDom.Compiler;
using System.Linq;
using Torderel.Framework;
using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;
using Torderel.Irw.Kernel;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [IrwTypeCatalogEntry(typeof(AnlInventarSofortAbgangViewSmartList))]
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlInventarSofortAbgangView")]
    [Serializable()]
    public sealed class AnlInventarSofortAbgangViewSmartList:
        SmartDataObjectList<AnlInventarSofortAbgangViewSmart>,
         IAnlInventarSofortAbgangViewList
    {
        public AnlInventarSofortAbgangViewSmartList():base("AnlInventarSofortAbgangView",Enum.GetNames(typeof(AnlInventarSofortAbgangViewConstants.PropertiesEnum)).Length)
        {
        }
        public IAnlInventarSofortAbgangView NewAnlInventarSofortAbgangView()
        {
            return new AnlInventarSofortAbgangViewSmart();
        }
        public override IBaseObject NewRow()
        {
            return NewAnlInventarSofortAbgangView();
        }
        public IAnlInventarSofortAbgangViewList Clone()
        {
            return new AnlInventarSofortAbgangViewSmartList();
        }
        public IAnlInventarSofortAbgangViewList Copy()
        {
            AnlInventarSofortAbgangViewSmartList cpy = new AnlInventarSofortAbgangViewSmartList();
            for (int i = 0, l = Count; i < l; i++)
            {
                IAnlInventarSofortAbgangView a = this[i];
                IAnlInventarSofortAbgangView b = a.Copy();
                cpy.Add((IBaseObject)b);
            }
            return cpy;
        }
        public bool Equals(IAnlInventarSofortAbgangViewList obj)
        {
            if (obj == this)return true;
            else return false;
        }
        public int FillListFromList(IAnlInventarSofortAbgangViewList list)
        {
            int count = ((IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>)list).Count;
            for (int i = 0; i < count; i++)
            {
                IAnlInventarSofortAbgangView x = ((IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>)list)[i];
                AnlInventarSofortAbgangViewSmart y = new AnlInventarSofortAbgangViewSmart();
                AnlInventarSofortAbgangViewSmart.Copy(y, x);
                base.Add(y);
            }
            return count;
        }
        void IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        IAnlInventarSofortAbgangView IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlInventarSofortAbgangViewSmart)value;
            }
        }
        void IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>.Clear()
        {
            base.Clear();
        }
        int IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>.Count
        {
            get
            {
                return Count;
            }
        }
        bool IExtendedMappedDataObjectList<IAnlInventarSofortAbgangView>.IsReadOnly
        {
            get
            {
                return IsReadOnly;
            }
        }
        int IList<IAnlInventarSofortAbgangView>.IndexOf(IAnlInventarSofortAbgangView item)
        {
            var x = item as AnlInventarSofortAbgangViewSmart;
            if (x == null)
            {
                return -1;
            }
            return base.IndexOf(x);
        }
        void IList<IAnlInventarSofortAbgangView>.Insert(int index, IAnlInventarSofortAbgangView item)
        {
            var x = item as AnlInventarSofortAbgangViewSmart;
            if (x == null)
            {
                return;
            }
            base.Insert(index, x);
        }
        void IList<IAnlInventarSofortAbgangView>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        IAnlInventarSofortAbgangView IList<IAnlInventarSofortAbgangView>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlInventarSofortAbgangViewSmart)value;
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
            var x = item as AnlInventarSofortAbgangViewSmart;
            return x != null && base.Contains(x);
        }
        void ICollection<IAnlInventarSofortAbgangView>.CopyTo(IAnlInventarSofortAbgangView[] array, int arrayIndex)
        {
            var arr = new AnlInventarSofortAbgangViewSmart[Count];
            CopyTo(arr, 0);
            Array.Copy(arr, 0, array, arrayIndex, arr.Length);
        }
        int ICollection<IAnlInventarSofortAbgangView>.Count
        {
            get
            {
                return Count;
            }
        }
        bool ICollection<IAnlInventarSofortAbgangView>.IsReadOnly
        {
            get
            {
                return IsReadOnly;
            }
        }
        bool ICollection<IAnlInventarSofortAbgangView>.Remove(IAnlInventarSofortAbgangView item)
        {
            var x = item as AnlInventarSofortAbgangViewSmart;
            if (x == null)
            {
                return false;
            }
            int index = base.IndexOf(x);
            if (index > -1)
            {
                base.RemoveAt(index);
                return true;
            }
            return false;
        }
        public override void Sort(SortField[] sortFields)
        {
            var comparer = AnlInventarSofortAbgangViewSmart.GetComparer<AnlInventarSofortAbgangViewSmart>(sortFields);
            Sort(comparer);
        }
        IDataObject IExtendedMappedDataObjectList.this[int index]
        {
            get
            {
                throw new InvalidOperationException();
            }
        }
        void IExtendedMappedDataObjectList.FillMappedFromDataTable(DataTable dataContainer)
        {
            base.FillMappedFromDataTable(dataContainer);
        }
        void IExtendedMappedDataObjectList.Remove(IDataObject item)
        {
            base.Remove(item);
        }
        int IExtendedMappedDataObjectList.Add(IDataObject item)
        {
            return base.Add(item);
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
        IEnumerator<IAnlInventarSofortAbgangView> IEnumerable<IAnlInventarSofortAbgangView>.GetEnumerator()
        {
            for (int i = 0; i < ((Collection<AnlInventarSofortAbgangViewSmart>)this).Count; i++)
            {
                yield return this[i];
            }
        }
    }
}
