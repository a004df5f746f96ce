namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    
    [IrwTypeCatalogEntry(typeof(IAnlKtoVorbelegungAnlagList))]
	[GeneratedCodeAttribute(@"Cockpit", @"")]
    public sealed class AnlKtoVorbelegungAnlagList : ExtendedMappedDataObjectList<AnlKtoVorbelegungAnlag>, IAnlKtoVorbelegungAnlagList

    {
        public AnlKtoVorbelegungAnlagList() : base(@"AnlKtoVorbelegungAnlag", true)
        {
        }

        private AnlKtoVorbelegungAnlagList(DataTable data): base(@"AnlKtoVorbelegungAnlag", data)
        {
        }

        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlKtoVorbelegungAnlag(false);
        }
    
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
			return AnlKtoVorbelegungAnlag.Create(dataContainer, typeName);
        }
    
        #region Interface implementations
        void IExtendedMappedDataObjectList<IAnlKtoVorbelegungAnlag>.RemoveAt(int index)
        {
            base.RemoveAt(index);
            return;
        }
        
        IAnlKtoVorbelegungAnlag IExtendedMappedDataObjectList<IAnlKtoVorbelegungAnlag>.this[int index]
        {
            get
            {
                return this[index];
            }
            
            set
            {
                this[index] = (AnlKtoVorbelegungAnlag)value;
            }
        }
        
        void IExtendedMappedDataObjectList<IAnlKtoVorbelegungAnlag>.Clear()
        {
            base.Clear();
            return;
        }
        
        int IExtendedMappedDataObjectList<IAnlKtoVorbelegungAnlag>.Count
        {
            get
            {
                return this.Count;
            }
        }
        
        bool IExtendedMappedDataObjectList<IAnlKtoVorbelegungAnlag>.IsReadOnly
        {
            get
            {
                return this.IsReadOnly;
            }
        }
        
        IAnlKtoVorbelegungAnlag IAnlKtoVorbelegungAnlagList.NewAnlKtoVorbelegungAnlag()
        {
            return this.NewObject();
        }
        
        IAnlKtoVorbelegungAnlagList IAnlKtoVorbelegungAnlagList.Clone()
        {
            return (IAnlKtoVorbelegungAnlagList)this.Clone();
        }
        
        IAnlKtoVorbelegungAnlagList IAnlKtoVorbelegungAnlagList.Copy()
        {
            return (IAnlKtoVorbelegungAnlagList)this.Copy();
        }
        
        bool IAnlKtoVorbelegungAnlagList.Equals(IAnlKtoVorbelegungAnlagList obj)
        {
            return this.Equals(obj);
        }
        
        public override object Clone()
        {
            AnlKtoVorbelegungAnlagList dataObjectList = new AnlKtoVorbelegungAnlagList(base.CloneContainer());
            dataObjectList.CopyAllProperties(this, false);
            return dataObjectList;
        }       
        #endregion

        #region Copy
        public override IDataObjectCollection Copy()
        {
            AnlKtoVorbelegungAnlagList dataObjectList = new AnlKtoVorbelegungAnlagList(base.CloneContainer());
            dataObjectList.CopyAllProperties(this, true);
            dataObjectList.CopyAllDataProperties(this);
            return dataObjectList;
        }
        #endregion

        #region IList<IAnlKtoVorbelegungAnlag> Members

        int IList<IAnlKtoVorbelegungAnlag>.IndexOf(IAnlKtoVorbelegungAnlag item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void IList<IAnlKtoVorbelegungAnlag>.Insert(int index, IAnlKtoVorbelegungAnlag item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void IList<IAnlKtoVorbelegungAnlag>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlKtoVorbelegungAnlag IList<IAnlKtoVorbelegungAnlag>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlKtoVorbelegungAnlag)value;
            }
        }

        #endregion

        #region ICollection<IAnlKtoVorbelegungAnlag> Members

        void ICollection<IAnlKtoVorbelegungAnlag>.Add(IAnlKtoVorbelegungAnlag item)
        {
            base.Add((AnlKtoVorbelegungAnlag)item);
        }

        void ICollection<IAnlKtoVorbelegungAnlag>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlKtoVorbelegungAnlag>.Contains(IAnlKtoVorbelegungAnlag item)
        {
            IDataObject d = item as IDataObject;

            if (d == null)
            {
                return false;
            }
            return base.Contains(d);
        }

        void ICollection<IAnlKtoVorbelegungAnlag>.CopyTo(IAnlKtoVorbelegungAnlag[] array, int arrayIndex)
        {
            IDataObject[] L_dds = new IDataObject[Count];
            CopyTo(L_dds, 0);
            Array.Copy(L_dds, 0, array, arrayIndex, L_dds.Length);
        }

        int ICollection<IAnlKtoVorbelegungAnlag>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool ICollection<IAnlKtoVorbelegungAnlag>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        bool ICollection<IAnlKtoVorbelegungAnlag>.Remove(IAnlKtoVorbelegungAnlag item)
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

        #region IEnumerable<IAnlKtoVorbelegungAnlag> Members

        IEnumerator<IAnlKtoVorbelegungAnlag> IEnumerable<IAnlKtoVorbelegungAnlag>.GetEnumerator()
        {
            for (int i = 0; i < this.Count; ++i)
            {
                yield return this[i];
            }
        }

        #endregion
    }
}
