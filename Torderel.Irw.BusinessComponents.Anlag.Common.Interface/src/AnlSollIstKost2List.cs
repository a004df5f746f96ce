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
    [IrwTypeCatalogEntryAttribute(typeof(IAnlSollIstKost2List))]
    [GeneratedCode("Cockpit", "")]
    public sealed class AnlSollIstKost2List : ExtendedMappedDataObjectList<AnlSollIstKost2>, IAnlSollIstKost2List
    {
        /// <summary>
        /// Initializes a new instance of the AnlSollIstKost2List class.
        /// </summary>
        public AnlSollIstKost2List()
            : base("AnlSollIstKost2", true)
        {
        }

        private AnlSollIstKost2List(DataTable data)
            : base("AnlSollIstKost2", data)
        {
        }

        #region Private Create Methods for IrwTypeCatalog Entries

        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlSollIstKost2(false);
        }


        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlSollIstKost2.Create(dataContainer, typeName);
        }
        #endregion

        #region IExtendedMappedDataObjectList<AnlSollIstKost2> implementation
        void IExtendedMappedDataObjectList<IAnlSollIstKost2>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlSollIstKost2 IExtendedMappedDataObjectList<IAnlSollIstKost2>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlSollIstKost2)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlSollIstKost2>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlSollIstKost2>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlSollIstKost2>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }
        #endregion
        #region IAnlSollIstKost2List implementation
        IAnlSollIstKost2 IAnlSollIstKost2List.NewAnlSollIstKost2()
        {
            return base.NewObject();
        }

        IAnlSollIstKost2List IAnlSollIstKost2List.Clone()
        {
            return (IAnlSollIstKost2List)Clone();
        }

        IAnlSollIstKost2List IAnlSollIstKost2List.Copy()
        {
            return (IAnlSollIstKost2List)Copy();
        }

        bool IAnlSollIstKost2List.Equals(IAnlSollIstKost2List obj)
        {
            return Equals(obj);
        }
        #endregion
        #region IDataObjectCollection Members

        public override object Clone()
        {
            AnlSollIstKost2List clone = new AnlSollIstKost2List(base.CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }

        public override IDataObjectCollection Copy()
        {
            AnlSollIstKost2List copy = new AnlSollIstKost2List(base.CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }

        #endregion

        #region IList<IAnlSollIstKost2> implementation
        int IList<IAnlSollIstKost2>.IndexOf(IAnlSollIstKost2 item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void IList<IAnlSollIstKost2>.Insert(int index, IAnlSollIstKost2 item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void IList<IAnlSollIstKost2>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlSollIstKost2 IList<IAnlSollIstKost2>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlSollIstKost2)value;
            }
        }

        void ICollection<IAnlSollIstKost2>.Add(IAnlSollIstKost2 item)
        {
            base.Add((AnlSollIstKost2)item);
        }

        void ICollection<IAnlSollIstKost2>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlSollIstKost2>.Contains(IAnlSollIstKost2 item)
        {
            return (item is IDataObject) ? ((List<IDataObject>)this).Contains((IDataObject)item) : false;
        }

        void ICollection<IAnlSollIstKost2>.CopyTo(IAnlSollIstKost2[] array, int arrayIndex)
        {
            IDataObject[] dataObjects = new IDataObject[base.Count];
            ((List<IDataObject>)this).CopyTo(dataObjects, 0);
            Array.Copy(dataObjects, 0, array, arrayIndex, dataObjects.Length);
        }

        int ICollection<IAnlSollIstKost2>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool ICollection<IAnlSollIstKost2>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool ICollection<IAnlSollIstKost2>.Remove(IAnlSollIstKost2 item)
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

        IEnumerator<IAnlSollIstKost2> IEnumerable<IAnlSollIstKost2>.GetEnumerator()
        {
            for (int i = 0; i < Count; ++i)
            {
                yield return this[i];
            }
        }

        #endregion
    }
}
