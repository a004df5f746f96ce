namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using System;
    using System.Collections.Generic;
    using System.Data;

    #region AnlInvKost2List

    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlInvKost2List))]
    public sealed class AnlInvKost2List
        : ExtendedMappedDataObjectList<AnlInvKost2>, IAnlInvKost2List, IList<IAnlInvKost2>
    {
        public AnlInvKost2List()
            : base("AnlInvKost2", true)
        {
        }

        private AnlInvKost2List(DataTable data)
            : base("AnlInvKost2", data)
        {
        }

        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlInvKost2(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, String typeName)
        {
            return AnlInvKost2.Create(dataContainer, typeName);
        }

        #region IExtendedMappedDataObjectList<IAnlInvKost2> implementation
        void IExtendedMappedDataObjectList<IAnlInvKost2>.RemoveAt(Int32 index)
        {
            this.RemoveAt(index);
        }

        IAnlInvKost2 IExtendedMappedDataObjectList<IAnlInvKost2>.this[Int32 index]
        {
            get { return this[index]; }
            set { this[index] = (AnlInvKost2)value; }
        }

        void IExtendedMappedDataObjectList<IAnlInvKost2>.Clear()
        {
            this.Clear();
        }

        Int32 IExtendedMappedDataObjectList<IAnlInvKost2>.Count
        {
            get { return this.Count; }
        }

        Boolean IExtendedMappedDataObjectList<IAnlInvKost2>.IsReadOnly
        {
            get { return this.IsReadOnly; }
        }
        #endregion IExtendedMappedDataObjectList<IAnlInvKost2> implementation

        #region IAnlInvKost2List implementation
        IAnlInvKost2 IAnlInvKost2List.NewAnlInvKost2()
        {
            return this.NewObject();
        }

        IAnlInvKost2List IAnlInvKost2List.Clone()
        {
            return (IAnlInvKost2List)this.Clone();
        }

        IAnlInvKost2List IAnlInvKost2List.Copy()
        {
            return (IAnlInvKost2List)this.Copy();
        }

        Boolean IAnlInvKost2List.Equals(IAnlInvKost2List obj)
        {
            return base.Equals(obj);
        }
        #endregion IAnlInvKost2List implementation

        #region Operations
        public override Object Clone()
        {
            AnlInvKost2List copy = new AnlInvKost2List(CloneContainer());
            copy.CopyAllProperties(this, false);
            return copy;
        }

        public override IDataObjectCollection Copy()
        {
            AnlInvKost2List copy = new AnlInvKost2List(CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);

            return copy;
        }
        #endregion Operations

        #region IList<IAnlInvKost2> Members

        int IList<IAnlInvKost2>.IndexOf(IAnlInvKost2 item)
        {
            return IndexOf((IDataObject)item);
        }

        void IList<IAnlInvKost2>.Insert(int index, IAnlInvKost2 item)
        {
            Insert(index, (IDataObject)item);
        }

        void IList<IAnlInvKost2>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlInvKost2 IList<IAnlInvKost2>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlInvKost2)value;
            }
        }

        #endregion

        #region ICollection<IAnlInvKost2> Members

        void ICollection<IAnlInvKost2>.Add(IAnlInvKost2 item)
        {
            Add((AnlInvKost2)item);
        }

        void ICollection<IAnlInvKost2>.Clear()
        {
            Clear();
        }

        bool ICollection<IAnlInvKost2>.Contains(IAnlInvKost2 item)
        {
            IDataObject idataObjectItem = item as IDataObject;
            if (idataObjectItem == null) return false;
            return Contains(idataObjectItem);
        }

        void ICollection<IAnlInvKost2>.CopyTo(IAnlInvKost2[] array, int arrayIndex)
        {
            IDataObject[] temp = new IDataObject[Count];
            CopyTo(temp, 0);
            Array.Copy(temp, 0, array, arrayIndex, temp.Length);
        }

        int ICollection<IAnlInvKost2>.Count
        {
            get { return Count; }
        }

        bool ICollection<IAnlInvKost2>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        bool ICollection<IAnlInvKost2>.Remove(IAnlInvKost2 item)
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

        #region IEnumerable<IAnlInvKost2> Members

        IEnumerator<IAnlInvKost2> IEnumerable<IAnlInvKost2>.GetEnumerator()
        {
            //This is the typefull implementation
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion
    }
    #endregion AnlInvKost2List

}
