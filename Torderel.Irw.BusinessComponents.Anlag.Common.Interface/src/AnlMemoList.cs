using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof (IAnlMemoList))]
    public sealed class AnlMemoList : ExtendedMappedDataObjectList<AnlMemo>, IAnlMemoList
    {
        
        public AnlMemoList()
            : base("AnlMemo", true)
        {
        }

        private AnlMemoList(DataTable data)
            : base("AnlMemo", data)
        {
        }
        
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlMemo(false);
        }
        
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlMemo.Create(dataContainer, typeName);
        }
        #region IExtendedMappedDataObjectList<IAnlMemo> Members
        
        void IExtendedMappedDataObjectList<IAnlMemo>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        
        IAnlMemo IExtendedMappedDataObjectList<IAnlMemo>.this[int index]
        {
            get
            {
                return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlMemo) base[index];
            }
            set
            {
                base[index] = (AnlMemo) value;
            }
        }
        
        void IExtendedMappedDataObjectList<IAnlMemo>.Clear()
        {
            base.Clear();
        }
        
        int IExtendedMappedDataObjectList<IAnlMemo>.Count
        {
            get
            {
                return base.Count;
            }
        }
        
        bool IExtendedMappedDataObjectList<IAnlMemo>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }
        #endregion
        #region IAnlMemoList Members
        
        IAnlMemo IAnlMemoList.NewAnlMemo()
        {
            return this.NewObject();
        }
        #endregion
        #region IAnlMemoList
        /// <summary>
        /// Erzeugt eine NichtAssoziierte Kopie-Instanz von AnlMemoList.
        /// Abgeleitete Klassen können diese in einer typisierten Version bereitstellen.
        /// </summary>
        /// <returns></returns>
        IAnlMemoList IAnlMemoList.Clone()
        {
            AnlMemoList result = (AnlMemoList) this.Clone();
            return (IAnlMemoList) result;
        }

        /// <summary>
        /// Erzeugt eine Assoziierte Kopie-Instanz von AnlMemoList.
        /// Abgeleitete Klassen können diese in einer typisierten Version bereitstellen.
        /// </summary>
        /// <returns></returns>
        IAnlMemoList IAnlMemoList.Copy()
        {
            AnlMemoList result = (AnlMemoList) this.Copy();
            return (IAnlMemoList) result;
        }

        /// <summary>
        /// Prueft auf Wertegleichheit.
        /// </summary>
        /// <param name="obj">Vergleichsobjekt</param>
        bool IAnlMemoList.Equals(IAnlMemoList obj)
        {
            return Equals(obj);
        }
        #endregion
        #region IDataObjectCollection Members
        
        public override object Clone()
        {
            var result = new AnlMemoList(CloneContainer());
            result.CopyAllProperties(this, false);
            return result;
        }
        
        public override IDataObjectCollection Copy()
        {
            var result = new AnlMemoList(CloneContainer());
            result.CopyAllProperties(this, true);
            result.CopyAllDataProperties(this);
            return result;
        }
        #endregion
        #region IList<IAnlMemo> Members
        
        int IList<IAnlMemo>.IndexOf(IAnlMemo item)
        {
            return IndexOf((IDataObject)item);
        }
        
        void IList<IAnlMemo>.Insert(int index, IAnlMemo item)
        {
            Insert(index, (IDataObject)item);
        }
        
        void IList<IAnlMemo>.RemoveAt(int index)
        {
            RemoveAt(index);
        }
        
        IAnlMemo IList<IAnlMemo>.this[int index]
        {
            get
            {
                return (global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlMemo) base[index];
            }
            set
            {
                base[index] = (AnlMemo) value;
            }
        }

        void ICollection<IAnlMemo>.Add(IAnlMemo item)
        {
            Add((AnlMemo) item);
        }
        
        void ICollection<IAnlMemo>.Clear()
        {
            Clear();
        }
        
        bool ICollection<IAnlMemo>.Contains(IAnlMemo item)
        {
            IDataObject dataObject = item as IDataObject;
            if(dataObject == null)
            {
                return false;
            }
            return Contains(dataObject);
        }
        
        void ICollection<IAnlMemo>.CopyTo(IAnlMemo[] array, int arrayIndex)
        {
            IDataObject[] list = new IDataObject[Count];
            CopyTo(list, 0);
            System.Array.Copy(list, 0, array, arrayIndex, list.Length);
        }
        
        int ICollection<IAnlMemo>.Count
        {
            get
            {
                return base.Count;
            }
        }
        
        bool ICollection<IAnlMemo>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }
        
        bool ICollection<IAnlMemo>.Remove(IAnlMemo item)
        {
            IDataObject dataObject = item as IDataObject;
            if(dataObject == null)
            {
                return false;
            }
            int index = IndexOf(dataObject);
            if(index > -1)
            {
                RemoveAt(index);
                return true;
            }
            return false;
        }

        IEnumerator<IAnlMemo> IEnumerable<IAnlMemo>.GetEnumerator()
        {
            for(int index = 0; index < this.Count; index++)
                yield return this[index];
        }
        #endregion
    }
}
