using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Torderel.Framework.Data.Daly.DataObjects;



namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// DataObjectList <see cref="AnlAnlagenverzeichnis_TempList"/>.
    /// </summary>
    [Torderel.Irw.Kernel.IrwTypeCatalogEntry(typeof(IAnlAnlagenverzeichnis_TempList))]
	[System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlAnlagenverzeichnis_TempList : Torderel.Irw.Kernel.ExtendedMappedDataObjectList<AnlAnlagenverzeichnis_Temp>, IAnlAnlagenverzeichnis_TempList
    {
        #region Constructors

        public AnlAnlagenverzeichnis_TempList()
                : base("AnlAnlagenverzeichnis_Temp", true)
        {
        }

        private AnlAnlagenverzeichnis_TempList(DataTable data)
                : base("AnlAnlagenverzeichnis_Temp", data)
        {
        }

        #endregion


        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlAnlagenverzeichnis_Temp(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlAnlagenverzeichnis_Temp.Create(dataContainer, typeName);
        }

        
        #region IList<IAnlAnlagenverzeichnis_Temp> Members
        
        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnlagenverzeichnis_Temp>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlAnlagenverzeichnis_Temp Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnlagenverzeichnis_Temp>.this[int index]
        {
            get
            {
                return (IAnlAnlagenverzeichnis_Temp)this[index];
            }
            set
            {
                this[index] = (AnlAnlagenverzeichnis_Temp)value;
            }
        }

        #endregion

        #region ICollection<IAnlAnlagenverzeichnis_Temp> Members

        void Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnlagenverzeichnis_Temp>.Clear()
        {
            base.Clear();
        }

        int Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnlagenverzeichnis_Temp>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool Torderel.Irw.Kernel.IExtendedMappedDataObjectList<IAnlAnlagenverzeichnis_Temp>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        #endregion


        #region ExpandoObjectList<IAnlAnlagenverzeichnis_Temp> Members
        
        IAnlAnlagenverzeichnis_Temp IAnlAnlagenverzeichnis_TempList.NewAnlAnlagenverzeichnis_Temp()
        {
            return (IAnlAnlagenverzeichnis_Temp)base.NewObject();
        }

        IAnlAnlagenverzeichnis_TempList IAnlAnlagenverzeichnis_TempList.Clone()
        {
            return (IAnlAnlagenverzeichnis_TempList)Clone();
        }

        IAnlAnlagenverzeichnis_TempList IAnlAnlagenverzeichnis_TempList.Copy()
        {
            return (IAnlAnlagenverzeichnis_TempList)Copy();
        }

        bool IAnlAnlagenverzeichnis_TempList.Equals(IAnlAnlagenverzeichnis_TempList obj)
        {
            return Equals(obj);
        }

        #endregion


        public override object Clone()
        {
            AnlAnlagenverzeichnis_TempList clone = new AnlAnlagenverzeichnis_TempList(CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }

        public override IDataObjectCollection Copy()
        {
            AnlAnlagenverzeichnis_TempList copy = new AnlAnlagenverzeichnis_TempList(CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);
            return copy;
        }


        #region IList<IAnlAnlagenverzeichnis_Temp> Members

        int IList<IAnlAnlagenverzeichnis_Temp>.IndexOf(IAnlAnlagenverzeichnis_Temp item)
        {
            return base.IndexOf(item as IDataObject);
        }

        void IList<IAnlAnlagenverzeichnis_Temp>.Insert(int index, IAnlAnlagenverzeichnis_Temp item)
        {
            base.Insert(index, item as IDataObject);
        }

        void IList<IAnlAnlagenverzeichnis_Temp>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlAnlagenverzeichnis_Temp IList<IAnlAnlagenverzeichnis_Temp>.this[int index]
        {
            get
            {
                return (IAnlAnlagenverzeichnis_Temp)this[index];
            }
            set
            {
                this[index] = (AnlAnlagenverzeichnis_Temp)value;
            }
        }

        #endregion

        #region ICollection<IAnlAnlagenverzeichnis_Temp> Members

        void ICollection<IAnlAnlagenverzeichnis_Temp>.Add(IAnlAnlagenverzeichnis_Temp item)
        {
            base.Add(item as AnlAnlagenverzeichnis_Temp);
        }

        void ICollection<IAnlAnlagenverzeichnis_Temp>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlAnlagenverzeichnis_Temp>.Contains(IAnlAnlagenverzeichnis_Temp item)
        {
            IDataObject dataItem = item as IDataObject;

            if (dataItem == null) { return false; }

            return Contains(dataItem);
        }

        void ICollection<IAnlAnlagenverzeichnis_Temp>.CopyTo(IAnlAnlagenverzeichnis_Temp[] array, int arrayIndex)
        {
            IDataObject [] arr = new IDataObject [base.Count];
            CopyTo(arr, 0);
            Array.Copy(arr, 0, array, arrayIndex, arr.Length);

        }

        int ICollection<IAnlAnlagenverzeichnis_Temp>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool ICollection<IAnlAnlagenverzeichnis_Temp>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool ICollection<IAnlAnlagenverzeichnis_Temp>.Remove(IAnlAnlagenverzeichnis_Temp item)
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

        #region IEnumerable<IAnlAnlagenverzeichnis_Temp> Members

        IEnumerator<IAnlAnlagenverzeichnis_Temp> IEnumerable<IAnlAnlagenverzeichnis_Temp>.GetEnumerator()
        {
            for(int i = 0; i < this.Count; i++) {
                yield return this[i];
            }
        }

        #endregion






    } // End of class AnlAnlagenverzeichnis_TempList
}
