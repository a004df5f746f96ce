namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    
    [IrwTypeCatalogEntry(typeof(IAnlKtoVorbelegungenList))]
	[GeneratedCodeAttribute(@"Cockpit", @"")]
    public sealed class AnlKtoVorbelegungenList : ExtendedMappedDataObjectList<AnlKtoVorbelegungen>, IAnlKtoVorbelegungenList

    {
        public AnlKtoVorbelegungenList() : base(@"AnlKtoVorbelegungen", true)
        {
        }

        private AnlKtoVorbelegungenList(DataTable data): base(@"AnlKtoVorbelegungen", data)
        {
        }

        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlKtoVorbelegungen(false);
        }
    
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
			return AnlKtoVorbelegungen.Create(dataContainer, typeName);
        }
    
        #region Interface implementations
        void IExtendedMappedDataObjectList<IAnlKtoVorbelegungen>.RemoveAt(int index)
        {
            base.RemoveAt(index);
            return;
        }
        
        IAnlKtoVorbelegungen IExtendedMappedDataObjectList<IAnlKtoVorbelegungen>.this[int index]
        {
            get
            {
                return this[index];
            }
            
            set
            {
                this[index] = (AnlKtoVorbelegungen)value;
            }
        }
        
        void IExtendedMappedDataObjectList<IAnlKtoVorbelegungen>.Clear()
        {
            base.Clear();
            return;
        }
        
        int IExtendedMappedDataObjectList<IAnlKtoVorbelegungen>.Count
        {
            get
            {
                return this.Count;
            }
        }
        
        bool IExtendedMappedDataObjectList<IAnlKtoVorbelegungen>.IsReadOnly
        {
            get
            {
                return this.IsReadOnly;
            }
        }
        
        IAnlKtoVorbelegungen IAnlKtoVorbelegungenList.NewAnlKtoVorbelegungen()
        {
            return this.NewObject();
        }
        
        IAnlKtoVorbelegungenList IAnlKtoVorbelegungenList.Clone()
        {
            return (IAnlKtoVorbelegungenList)this.Clone();
        }
        
        IAnlKtoVorbelegungenList IAnlKtoVorbelegungenList.Copy()
        {
            return (IAnlKtoVorbelegungenList)this.Copy();
        }
        
        bool IAnlKtoVorbelegungenList.Equals(IAnlKtoVorbelegungenList obj)
        {
            return this.Equals(obj);
        }
        
        public override object Clone()
        {
            AnlKtoVorbelegungenList dataObjectList = new AnlKtoVorbelegungenList(base.CloneContainer());
            dataObjectList.CopyAllProperties(this, false);
            return dataObjectList;
        }       
        #endregion

        #region Copy
        public override IDataObjectCollection Copy()
        {
            AnlKtoVorbelegungenList dataObjectList = new AnlKtoVorbelegungenList(base.CloneContainer());
            dataObjectList.CopyAllProperties(this, true);
            dataObjectList.CopyAllDataProperties(this);
            return dataObjectList;
        }
        #endregion

        #region IList<IAnlKtoVorbelegungen> Members

        int IList<IAnlKtoVorbelegungen>.IndexOf(IAnlKtoVorbelegungen item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void IList<IAnlKtoVorbelegungen>.Insert(int index, IAnlKtoVorbelegungen item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void IList<IAnlKtoVorbelegungen>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlKtoVorbelegungen IList<IAnlKtoVorbelegungen>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlKtoVorbelegungen)value;
            }
        }

        #endregion

        #region ICollection<IAnlKtoVorbelegungen> Members

        void ICollection<IAnlKtoVorbelegungen>.Add(IAnlKtoVorbelegungen item)
        {
            base.Add((AnlKtoVorbelegungen)item);
        }

        void ICollection<IAnlKtoVorbelegungen>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlKtoVorbelegungen>.Contains(IAnlKtoVorbelegungen item)
        {
            IDataObject d = item as IDataObject;

            if (d == null)
            {
                return false;
            }
            return base.Contains(d);
        }

        void ICollection<IAnlKtoVorbelegungen>.CopyTo(IAnlKtoVorbelegungen[] array, int arrayIndex)
        {
            IDataObject[] L_dds = new IDataObject[Count];
            CopyTo(L_dds, 0);
            Array.Copy(L_dds, 0, array, arrayIndex, L_dds.Length);
        }

        int ICollection<IAnlKtoVorbelegungen>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool ICollection<IAnlKtoVorbelegungen>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool ICollection<IAnlKtoVorbelegungen>.Remove(IAnlKtoVorbelegungen item)
        {
            IDataObject d = item as IDataObject;

            if (d == null)
            {
                return false;
            }

            int index = base.IndexOf(d);
            if (index > -1)
            {
                base.RemoveAt(index);
                return true;
            }
            return false;
        }

        #endregion

        #region IEnumerable<IAnlKtoVorbelegungen> Members

        IEnumerator<IAnlKtoVorbelegungen> IEnumerable<IAnlKtoVorbelegungen>.GetEnumerator()
        {
            for (int i = 0; i < this.Count; ++i)
            {
                yield return this[i];
            }
        }

        #endregion
    }
}
