using System;
using System.Collections;
using System.Collections.Generic;

using System.Data;

using System.CodeDom.Compiler;

using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common.Common.Interface;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Define the interface of the Anlag Collection object
    /// </summary>
    [IrwTypeCatalogEntryAttribute(typeof(IAnlSollIstKost1List))]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlSollIstKost1List : ExtendedMappedDataObjectList<AnlSollIstKost1>, IAnlSollIstKost1List
    {
        /// <summary>
        /// Initializes a new instance of the AnlSollIstKost1List class.
        /// </summary>
        public AnlSollIstKost1List()
            : base("AnlSollIstKost1", true)
        {
        }

        private AnlSollIstKost1List(DataTable data)
            : base("AnlSollIstKost1", data)
        {
        }

        #region Private Create Methods for IrwTypeCatalog Entries

        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlSollIstKost1(false);
        }


        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlSollIstKost1.Create(dataContainer, typeName);
        }
        #endregion

        #region IExtendedMappedDataObjectList<AnlSollIstKost1> implementation
        void IExtendedMappedDataObjectList<IAnlSollIstKost1>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlSollIstKost1 IExtendedMappedDataObjectList<IAnlSollIstKost1>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlSollIstKost1)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlSollIstKost1>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlSollIstKost1>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlSollIstKost1>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }
        #endregion
        #region IAnlSollIstKost1List implementation
        IAnlSollIstKost1 IAnlSollIstKost1List.NewAnlSollIstKost1()
        {
            return base.NewObject();
        }

        IAnlSollIstKost1List IAnlSollIstKost1List.Clone()
        {
            return (IAnlSollIstKost1List)Clone();
        }

        IAnlSollIstKost1List IAnlSollIstKost1List.Copy()
        {
            return (IAnlSollIstKost1List)Copy();
        }

        bool IAnlSollIstKost1List.Equals(IAnlSollIstKost1List obj)
        {
            return Equals(obj);
        }
        #endregion
        #region IDataObjectCollection Members

        public override object Clone()
        {
            AnlSollIstKost1List clone = new AnlSollIstKost1List(base.CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }

        public override IDataObjectCollection Copy()
        {
            AnlSollIstKost1List copy = new AnlSollIstKost1List(base.CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }

        #endregion

        #region IList<IAnlSollIstKost1> implementation
        int IList<IAnlSollIstKost1>.IndexOf(IAnlSollIstKost1 item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void IList<IAnlSollIstKost1>.Insert(int index, IAnlSollIstKost1 item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void IList<IAnlSollIstKost1>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlSollIstKost1 IList<IAnlSollIstKost1>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlSollIstKost1)value;
            }
        }

        void ICollection<IAnlSollIstKost1>.Add(IAnlSollIstKost1 item)
        {
            base.Add((AnlSollIstKost1)item);
        }

        void ICollection<IAnlSollIstKost1>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlSollIstKost1>.Contains(IAnlSollIstKost1 item)
        {
            return (item is IDataObject) ? ((List<IDataObject>)this).Contains((IDataObject)item) : false;
        }

        void ICollection<IAnlSollIstKost1>.CopyTo(IAnlSollIstKost1[] array, int arrayIndex)
        {
            IDataObject[] dataObjects = new IDataObject[Count];
            ((List<IDataObject>)this).CopyTo(dataObjects, 0);
            Array.Copy(dataObjects, 0, array, arrayIndex, dataObjects.Length);
        }

        int ICollection<IAnlSollIstKost1>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool ICollection<IAnlSollIstKost1>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool ICollection<IAnlSollIstKost1>.Remove(IAnlSollIstKost1 item)
        {
            IDataObject dataObject = item as IDataObject;
            if (dataObject == null)
            {
                return false;
            }
            int index = base.IndexOf(dataObject);
            if (index > -1)
            {
                base.RemoveAt(index);
                return true;
            }
            return false;
        }

        IEnumerator<IAnlSollIstKost1> IEnumerable<IAnlSollIstKost1>.GetEnumerator()
        {
            for (int i = 0; i < Count; ++i)
            {
                yield return this[i];
            }
        }

        #endregion
    }
}
