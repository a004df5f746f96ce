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
    [IrwTypeCatalogEntryAttribute(typeof(IAnlAUSW_KonsMandantenMod0List))]
    public sealed class AnlAUSW_KonsMandantenMod0List : ExtendedMappedDataObjectList<AnlAUSW_KonsMandantenMod0>, IAnlAUSW_KonsMandantenMod0List
    {
        
        public AnlAUSW_KonsMandantenMod0List() 
            :  base("AnlAUSW_KonsMandantenMod0", true)
        {
        }

        
        private AnlAUSW_KonsMandantenMod0List(DataTable data) : 
                base("AnlAUSW_KonsMandantenMod0", data)
        {
        }

        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlAUSW_KonsMandantenMod0(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlAUSW_KonsMandantenMod0.Create(dataContainer, typeName);
        }

        void IExtendedMappedDataObjectList<IAnlAUSW_KonsMandantenMod0>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlAUSW_KonsMandantenMod0 IExtendedMappedDataObjectList<IAnlAUSW_KonsMandantenMod0>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlAUSW_KonsMandantenMod0)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlAUSW_KonsMandantenMod0>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlAUSW_KonsMandantenMod0>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlAUSW_KonsMandantenMod0>.IsReadOnly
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
        /// <returns>The new <see cref="IAnlAUSW_KonsMandantenMod0"/> object.</returns>
        IAnlAUSW_KonsMandantenMod0 IAnlAUSW_KonsMandantenMod0List.NewAnlAUSW_KonsMandantenMod0()
        {
            return NewObject();
        }

        #region IAnlAUSW_KonsMandantenMod0List Members

        IAnlAUSW_KonsMandantenMod0List IAnlAUSW_KonsMandantenMod0List.Clone()
        {
            return (IAnlAUSW_KonsMandantenMod0List)Clone();
        }

        IAnlAUSW_KonsMandantenMod0List IAnlAUSW_KonsMandantenMod0List.Copy()
        {
            return (IAnlAUSW_KonsMandantenMod0List)Copy();
        }

        bool IAnlAUSW_KonsMandantenMod0List.Equals(IAnlAUSW_KonsMandantenMod0List obj)
        {
            return Equals(obj);
        }
        #endregion

        #region ICloneable Members

        public override object Clone()
        {
            AnlAUSW_KonsMandantenMod0List clone = new AnlAUSW_KonsMandantenMod0List(CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }

        #endregion

        #region IDataObjectCollection Members
        public override IDataObjectCollection Copy()
        {
            AnlAUSW_KonsMandantenMod0List clone = new AnlAUSW_KonsMandantenMod0List(CloneContainer());
            clone.CopyAllProperties(this, true);
            clone.CopyAllDataProperties(this);
            return clone;
        }

        #endregion

        #region IList<IAnlAUSW_KonsMandantenMod0> Members
        
        int System.Collections.Generic.IList<IAnlAUSW_KonsMandantenMod0>.IndexOf(IAnlAUSW_KonsMandantenMod0 item)
        {
            return IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlAUSW_KonsMandantenMod0>.Insert(int index, IAnlAUSW_KonsMandantenMod0 item)
        {
            Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlAUSW_KonsMandantenMod0>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlAUSW_KonsMandantenMod0 System.Collections.Generic.IList<IAnlAUSW_KonsMandantenMod0>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlAUSW_KonsMandantenMod0)value;
            }
        }
        #endregion

        #region ICollection<IAnlAUSW_KonsMandantenMod0> Members

        void System.Collections.Generic.ICollection<IAnlAUSW_KonsMandantenMod0>.Add(IAnlAUSW_KonsMandantenMod0 item)
        {
            Add((AnlAUSW_KonsMandantenMod0)item);
        }

        void System.Collections.Generic.ICollection<IAnlAUSW_KonsMandantenMod0>.Clear()
        {
            Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlAUSW_KonsMandantenMod0>.Contains(IAnlAUSW_KonsMandantenMod0 item)
        {
            IDataObject dataObject = item as IDataObject;
            if(dataObject != null) 
            {
                return ((System.Collections.Generic.List<IDataObject>)this).Contains(dataObject);
            }
            return false;
        }

        void System.Collections.Generic.ICollection<IAnlAUSW_KonsMandantenMod0>.CopyTo(IAnlAUSW_KonsMandantenMod0[] array, int arrayIndex)
        {
            IDataObject[] dataObjectArray = new IDataObject[Count];
            ((System.Collections.Generic.List<IDataObject>)this).CopyTo(dataObjectArray, 0);
            Array.Copy(dataObjectArray, 0, array, arrayIndex, dataObjectArray.Length);
        }

        int System.Collections.Generic.ICollection<IAnlAUSW_KonsMandantenMod0>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlAUSW_KonsMandantenMod0>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlAUSW_KonsMandantenMod0>.Remove(IAnlAUSW_KonsMandantenMod0 item)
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

        #region IEnumerable<IAnlAUSW_KonsMandantenMod0> Members

        System.Collections.Generic.IEnumerator<IAnlAUSW_KonsMandantenMod0> System.Collections.Generic.IEnumerable<IAnlAUSW_KonsMandantenMod0>.GetEnumerator()
        {
            int cnt = 0;
            while (cnt < Count)
            {
                yield return ((IAnlAUSW_KonsMandantenMod0)this[cnt]);
                cnt++;
            }
        }

        #endregion
    }
}
