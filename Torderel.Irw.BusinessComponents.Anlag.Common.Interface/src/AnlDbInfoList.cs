using System;
using System.Data;
using System.Collections.Generic;
using System.Security.Permissions;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Common;
using Torderel.Framework.Data.Daly.DataObjects;
using System.CodeDom.Compiler;

/*
 *####### NEVER EVER CHANGE THIS FILE! ########
 */ 

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{    
	[GeneratedCode("Cockpit", "")]
	[IrwTypeCatalogEntry(typeof(IAnlDbInfoList))]
	public sealed class AnlDbInfoList: ExtendedMappedDataObjectList<AnlDbInfo>,
    IAnlDbInfoList
    {
         
        public AnlDbInfoList(): base("AnlDbInfo", true)
		{
		}

        private AnlDbInfoList(DataTable data): base("AnlDbInfo", data)
        {
        }

        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject()
            {
                return new AnlDbInfo(false);
            }
            protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
            {
                return AnlDbInfo.Create(dataContainer, typeName);
            }
        void IExtendedMappedDataObjectList<IAnlDbInfo>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        IAnlDbInfo IExtendedMappedDataObjectList<IAnlDbInfo>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlDbInfo)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlDbInfo>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlDbInfo>.Count { get { return Count; } }
        bool IExtendedMappedDataObjectList<IAnlDbInfo>.IsReadOnly { get {return base.IsReadOnly; } }
        #region Additional Interface Members
        #region "Interface IAnlDbInfoList"

        #region "Constructor"
        #endregion "Constructor"
        #region "Method"

        IAnlDbInfo IAnlDbInfoList.NewAnlDbInfo()
        {
        return (IAnlDbInfo)base.NewObject();
        }

        IAnlDbInfoList IAnlDbInfoList.Clone()
        {
        return (IAnlDbInfoList)Clone();
        }

        IAnlDbInfoList IAnlDbInfoList.Copy()
        {
        return (IAnlDbInfoList)Copy();
        }

        bool IAnlDbInfoList.Equals(IAnlDbInfoList obj)
        {
        return this.Equals(obj);
        }

        public override object Clone()
            {
                AnlDbInfoList list = new AnlDbInfoList(CloneContainer());
                list.CopyAllProperties(this, false);
                return list;
            }

        public override IDataObjectCollection Copy()
            {
                AnlDbInfoList list = new AnlDbInfoList(CloneContainer());
                list.CopyAllProperties(this, true);
                list.CopyAllDataProperties(this);
                return list;
            }
  
        #endregion "Method"
        #region "Interface Methods"
                        int IList<IAnlDbInfo>.IndexOf(IAnlDbInfo item)
                        {
                            return IndexOf(item);
                        }

                        void IList<IAnlDbInfo>.Insert(int index, IAnlDbInfo item)
                        {
                            Insert(index, item);
                        }

                        void IList<IAnlDbInfo>.RemoveAt(int index)
                        {
                            RemoveAt(index);
                        }

                        IAnlDbInfo IList<IAnlDbInfo>.this[int index]
                        {
                            get
                            {
                                return base[index];
                            }
                            set
                            {
                                base[index] = (AnlDbInfo)value;
                            }
                        }

                        void ICollection<IAnlDbInfo>.Add(IAnlDbInfo item)
                        {
                            Add((AnlDbInfo) item);
                        }

                        void ICollection<IAnlDbInfo>.Clear()
                        {
                            base.Clear();
                        }

                        bool ICollection<IAnlDbInfo>.Contains(IAnlDbInfo item)
                        {
                            IDataObject dataObject = item as IDataObject;
                            if(dataObject == null)
                                return false;
                            return Contains(dataObject);
                        }

                        void ICollection<IAnlDbInfo>.CopyTo(IAnlDbInfo[] array, int arrayIndex)
                        {
                            IDataObject[] destArray = new IDataObject[Count];
                            CopyTo(destArray, 0);
                            Array.Copy(destArray, 0, array, arrayIndex, destArray.Length);
                        }

                        int ICollection<IAnlDbInfo>.Count {get { return Count;}}
                        bool ICollection<IAnlDbInfo>.IsReadOnly {get {return base.IsReadOnly;}}
                        bool ICollection<IAnlDbInfo>.Remove(IAnlDbInfo item)
                        {
                            IDataObject dataObject = item as IDataObject;
                            if(dataObject == null)
                                return false;
                            int index = IndexOf(dataObject);
		                    if(index > -1)
		                    {
			                    RemoveAt(index);
			                    return true;
		                    }
			                return false;
                        }

                        IEnumerator<IAnlDbInfo> IEnumerable<IAnlDbInfo>.GetEnumerator()
                        {
                            for(int i = 0; i < Count; i++)
                                yield return this[i];                                                                                    
                        }

        #endregion "Interface Properties"
        #endregion "Interface IAnlDbInfoList"

#endregion Additional Interface Members   
    }
}
