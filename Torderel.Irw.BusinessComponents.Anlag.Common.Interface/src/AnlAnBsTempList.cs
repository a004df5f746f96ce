using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Torderel.Framework.Data.Daly.DataObjects;



namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// DataObjectList <see cref="AnlAnBsTempList"/>.
    /// </summary>
    [Torderel.Irw.Kernel.IrwTypeCatalogEntry(typeof(IAnlAnBsTempList))]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlAnBsTempList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlAnBsTemp>, IAnlAnBsTempList
    {
        #region Constructors

        public AnlAnBsTempList()
                : base("AnlAnBsTemp", true)
        {
        }

        private AnlAnBsTempList(DataTable data)
                : base("AnlAnBsTemp", data)
        {
        }

        #endregion


        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlAnBsTemp(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlAnBsTemp.Create(dataContainer, typeName);
        }

        
        #region IList<IAnlAnBsTemp> Members
        
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnBsTemp>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlAnBsTemp Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnBsTemp>.this[int index]
        {
            get
            {
                return (IAnlAnBsTemp)this[index];
            }
            set
            {
                this[index] = (AnlAnBsTemp)value;
            }
        }

        #endregion

        #region ICollection<IAnlAnBsTemp> Members

        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnBsTemp>.Clear()
        {
            base.Clear();
        }

        int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnBsTemp>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnBsTemp>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        #endregion


        #region ExpandoObjectList<IAnlAnBsTemp> Members
        
        IAnlAnBsTemp IAnlAnBsTempList.NewAnlAnBsTemp()
        {
            return (IAnlAnBsTemp)base.NewObject();
        }

        IAnlAnBsTempList IAnlAnBsTempList.Clone()
        {
            return (IAnlAnBsTempList)Clone();
        }

        IAnlAnBsTempList IAnlAnBsTempList.Copy()
        {
            return (IAnlAnBsTempList)Copy();
        }

        bool IAnlAnBsTempList.Equals(IAnlAnBsTempList obj)
        {
            return Equals(obj);
        }

        #endregion


        public override object Clone()
        {
            AnlAnBsTempList clone = new AnlAnBsTempList(CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }

        public override IDataObjectCollection Copy()
        {
            AnlAnBsTempList copy = new AnlAnBsTempList(CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }


        #region IList<IAnlAnBsTemp> Members

        int IList<IAnlAnBsTemp>.IndexOf(IAnlAnBsTemp item)
        {
            return base.IndexOf(item as IDataObject);
        }

        void IList<IAnlAnBsTemp>.Insert(int index, IAnlAnBsTemp item)
        {
            base.Insert(index, item as IDataObject);
        }

        void IList<IAnlAnBsTemp>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlAnBsTemp IList<IAnlAnBsTemp>.this[int index]
        {
            get
            {
                return (IAnlAnBsTemp)this[index];
            }
            set
            {
                this[index] = (AnlAnBsTemp)value;
            }
        }

        #endregion

        #region ICollection<IAnlAnBsTemp> Members

        void ICollection<IAnlAnBsTemp>.Add(IAnlAnBsTemp item)
        {
            base.Add(item as AnlAnBsTemp);
        }

        void ICollection<IAnlAnBsTemp>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlAnBsTemp>.Contains(IAnlAnBsTemp item)
        {
            IDataObject dataItem = item as IDataObject;

            if (dataItem == null) { return false; }

            return Contains(dataItem);
        }

        void ICollection<IAnlAnBsTemp>.CopyTo(IAnlAnBsTemp[] array, int arrayIndex)
        {
            IDataObject [] arr = new IDataObject [Count];
            CopyTo(arr, 0);
            Array.Copy(arr, 0, array, arrayIndex, arr.Length);

        }

        int ICollection<IAnlAnBsTemp>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool ICollection<IAnlAnBsTemp>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool ICollection<IAnlAnBsTemp>.Remove(IAnlAnBsTemp item)
        {
            IDataObject dataItem = item as IDataObject;

            if (dataItem == null) { return false; }

            int index = base.IndexOf(dataItem);
            if (index > -1) {
                base.RemoveAt(index);
                return true;
            }
            return false;
        }

        #endregion

        #region IEnumerable<IAnlAnBsTemp> Members

        IEnumerator<IAnlAnBsTemp> IEnumerable<IAnlAnBsTemp>.GetEnumerator()
        {
            for(int i = 0; i < this.Count; i++) {
                yield return this[i];
            }
        }

        #endregion






    } // End of class AnlAnBsTempList
}
