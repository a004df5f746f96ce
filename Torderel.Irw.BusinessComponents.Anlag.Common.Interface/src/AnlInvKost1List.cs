namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using System;
    using System.Collections.Generic;
    using System.Data;

    #region AnlInvKost1List

    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlInvKost1List))]
    public sealed class AnlInvKost1List
        : ExtendedMappedDataObjectList<AnlInvKost1>, IAnlInvKost1List, IList<IAnlInvKost1>
    {
        public AnlInvKost1List()
            : base("AnlInvKost1", true)
        {
        }

        private AnlInvKost1List(DataTable data)
            : base("AnlInvKost1", data)
        {
        }

        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlInvKost1(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, String typeName)
        {
            return AnlInvKost1.Create(dataContainer, typeName);
        }

        #region IExtendedMappedDataObjectList<IAnlInvKost1> implementation
        void IExtendedMappedDataObjectList<IAnlInvKost1>.RemoveAt(Int32 index)
        {
            this.RemoveAt(index);
        }

        IAnlInvKost1 IExtendedMappedDataObjectList<IAnlInvKost1>.this[Int32 index]
        {
            get { return this[index]; }
            set { this[index] = (AnlInvKost1)value; }
        }

        void IExtendedMappedDataObjectList<IAnlInvKost1>.Clear()
        {
            this.Clear();
        }

        Int32 IExtendedMappedDataObjectList<IAnlInvKost1>.Count
        {
            get { return this.Count; }
        }

        Boolean IExtendedMappedDataObjectList<IAnlInvKost1>.IsReadOnly
        {
            get { return this.IsReadOnly; }
        }
        #endregion IExtendedMappedDataObjectList<IAnlInvKost1> implementation

        #region IAnlInvKost1List implementation
        IAnlInvKost1 IAnlInvKost1List.NewAnlInvKost1()
        {
            return this.NewObject();
        }

        IAnlInvKost1List IAnlInvKost1List.Clone()
        {
            return (IAnlInvKost1List)this.Clone();
        }

        IAnlInvKost1List IAnlInvKost1List.Copy()
        {
            return (IAnlInvKost1List)this.Copy();
        }

        Boolean IAnlInvKost1List.Equals(IAnlInvKost1List obj)
        {
            return base.Equals(obj);
        }
        #endregion IAnlInvKost1List implementation

        #region Operations
        public override Object Clone()
        {
            AnlInvKost1List copy = new AnlInvKost1List(CloneContainer());
            copy.CopyAllProperties(this, false);
            return copy;
        }

        public override IDataObjectCollection Copy()
        {
            AnlInvKost1List copy = new AnlInvKost1List(CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);

            return copy;
        }
        #endregion Operations

        #region IList<IAnlInvKost1> Members

        int IList<IAnlInvKost1>.IndexOf(IAnlInvKost1 item)
        {
            return IndexOf((IDataObject)item);
        }

        void IList<IAnlInvKost1>.Insert(int index, IAnlInvKost1 item)
        {
            Insert(index, (IDataObject)item);
        }

        void IList<IAnlInvKost1>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlInvKost1 IList<IAnlInvKost1>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlInvKost1)value;
            }
        }

        #endregion

        #region ICollection<IAnlInvKost1> Members

        void ICollection<IAnlInvKost1>.Add(IAnlInvKost1 item)
        {
            Add((AnlInvKost1)item);
        }

        void ICollection<IAnlInvKost1>.Clear()
        {
            Clear();
        }

        bool ICollection<IAnlInvKost1>.Contains(IAnlInvKost1 item)
        {
            IDataObject idataObjectItem = item as IDataObject;
            if (idataObjectItem == null) return false;
            return Contains(idataObjectItem);
        }

        void ICollection<IAnlInvKost1>.CopyTo(IAnlInvKost1[] array, int arrayIndex)
        {
            IDataObject[] temp = new IDataObject[array.Length - arrayIndex];
            CopyTo(temp, 0);
            Array.Copy(temp, 0, array, arrayIndex, Count);
        }

        int ICollection<IAnlInvKost1>.Count
        {
            get { return Count; }
        }

        bool ICollection<IAnlInvKost1>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        bool ICollection<IAnlInvKost1>.Remove(IAnlInvKost1 item)
        {
            IDataObject idataObjectItem = item as IDataObject;
            if (idataObjectItem == null) return false;
            int index = IndexOf(idataObjectItem);

            if (index > -1)
            {
                RemoveAt(index);
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region IEnumerable<IAnlInvKost1> Members

        IEnumerator<IAnlInvKost1> IEnumerable<IAnlInvKost1>.GetEnumerator()
        {
            //This is the typefull implementation
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion
    }
    #endregion AnlInvKost1List

}
