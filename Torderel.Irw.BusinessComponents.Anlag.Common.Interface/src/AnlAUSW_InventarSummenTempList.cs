using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Collections.Generic;
#pragma warning disable 109

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    [GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntryAttribute(typeof(IAnlAUSW_InventarSummenTempList))]
    public sealed class AnlAUSW_InventarSummenTempList : ExtendedMappedDataObjectList<AnlAUSW_InventarSummenTemp>, IAnlAUSW_InventarSummenTempList
    {
        
        public AnlAUSW_InventarSummenTempList() 
            :  base("AnlAUSW_InventarSummenTemp", true)
        {
        }

        
        private AnlAUSW_InventarSummenTempList(DataTable data) : 
                base("AnlAUSW_InventarSummenTemp", data)
        {
        }

        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlAUSW_InventarSummenTemp(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlAUSW_InventarSummenTemp.Create(dataContainer, typeName);
        }

        void IExtendedMappedDataObjectList<IAnlAUSW_InventarSummenTemp>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlAUSW_InventarSummenTemp IExtendedMappedDataObjectList<IAnlAUSW_InventarSummenTemp>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlAUSW_InventarSummenTemp)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlAUSW_InventarSummenTemp>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlAUSW_InventarSummenTemp>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlAUSW_InventarSummenTemp>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        // Factory methods

        /// <summary>
        /// Creates a new object in the underlying list. This method does not add the object to the list.
        /// </summary>
        /// <returns>The new <see cref="IAnlAUSW_InventarSummenTemp"/> object.</returns>
        IAnlAUSW_InventarSummenTemp IAnlAUSW_InventarSummenTempList.NewAnlAUSW_InventarSummenTemp()
        {
            return NewObject();
        }

        #region IAnlAUSW_InventarSummenTempList Members

        IAnlAUSW_InventarSummenTempList IAnlAUSW_InventarSummenTempList.Clone()
        {
            return (IAnlAUSW_InventarSummenTempList)Clone();
        }

        IAnlAUSW_InventarSummenTempList IAnlAUSW_InventarSummenTempList.Copy()
        {
            return (IAnlAUSW_InventarSummenTempList)Copy();
        }

        bool IAnlAUSW_InventarSummenTempList.Equals(IAnlAUSW_InventarSummenTempList obj)
        {
            return Equals(obj);
        }
        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            AnlAUSW_InventarSummenTempList clone = new AnlAUSW_InventarSummenTempList(CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }

        #endregion

        #region IDataObjectCollection Members
        public override IDataObjectCollection Copy()
        {
            AnlAUSW_InventarSummenTempList clone = new AnlAUSW_InventarSummenTempList(CloneContainer());
            clone.CopyAllProperties(this, true);
            clone.CopyAllDataProperties(this);
            return clone;
        }

        #endregion

        #region IList<IAnlAUSW_InventarSummenTemp> Members
        
        int System.Collections.Generic.IList<IAnlAUSW_InventarSummenTemp>.IndexOf(IAnlAUSW_InventarSummenTemp item)
        {
            return IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlAUSW_InventarSummenTemp>.Insert(int index, IAnlAUSW_InventarSummenTemp item)
        {
            Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlAUSW_InventarSummenTemp>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlAUSW_InventarSummenTemp System.Collections.Generic.IList<IAnlAUSW_InventarSummenTemp>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlAUSW_InventarSummenTemp)value;
            }
        }
        #endregion

        #region ICollection<IAnlAUSW_InventarSummenTemp> Members

        void System.Collections.Generic.ICollection<IAnlAUSW_InventarSummenTemp>.Add(IAnlAUSW_InventarSummenTemp item)
        {
            Add((AnlAUSW_InventarSummenTemp)item);
        }

        void System.Collections.Generic.ICollection<IAnlAUSW_InventarSummenTemp>.Clear()
        {
            Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlAUSW_InventarSummenTemp>.Contains(IAnlAUSW_InventarSummenTemp item)
        {
            IDataObject dataObject = item as IDataObject;
            if(dataObject != null) 
            {
                return ((System.Collections.Generic.List<IDataObject>)this).Contains(dataObject);
            }
            return false;
        }

        void System.Collections.Generic.ICollection<IAnlAUSW_InventarSummenTemp>.CopyTo(IAnlAUSW_InventarSummenTemp[] array, int arrayIndex)
        {
            IDataObject[] dataObjectArray = new IDataObject[Count];
            ((System.Collections.Generic.List<IDataObject>)this).CopyTo(dataObjectArray, 0);
            Array.Copy(dataObjectArray, 0, array, arrayIndex, dataObjectArray.Length);
        }

        int System.Collections.Generic.ICollection<IAnlAUSW_InventarSummenTemp>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlAUSW_InventarSummenTemp>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlAUSW_InventarSummenTemp>.Remove(IAnlAUSW_InventarSummenTemp item)
        {
            IDataObject dataObject = item as IDataObject;
            if(dataObject != null) 
            {
                int index = IndexOf(dataObject);
                if(index > -1) 
                {
                    RemoveAt(index);
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region IEnumerable<IAnlAUSW_InventarSummenTemp> Members

        System.Collections.Generic.IEnumerator<IAnlAUSW_InventarSummenTemp> System.Collections.Generic.IEnumerable<IAnlAUSW_InventarSummenTemp>.GetEnumerator()
        {
            int cnt = 0;
            while (cnt < Count)
            {
                yield return ((IAnlAUSW_InventarSummenTemp)this[cnt]);
                cnt++;
            }
        }

        #endregion
    }
}
