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
	[IrwTypeCatalogEntry(typeof(IAnlFehlerMdtList))]
	public sealed class AnlFehlerMdtList: ExtendedMappedDataObjectList<AnlFehlerMdt>,
    IAnlFehlerMdtList
    {
         
        public AnlFehlerMdtList(): base("AnlFehlerMdt", true)
		{
		}

        private AnlFehlerMdtList(DataTable data): base("AnlFehlerMdt", data)
        {
        }

        protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject()
            {
                return new AnlFehlerMdt(false);
            }
            protected override Torderel.Framework.Data.Daly.DataObjects.IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
            {
                return AnlFehlerMdt.Create(dataContainer, typeName);
            }
        void IExtendedMappedDataObjectList<IAnlFehlerMdt>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }
        IAnlFehlerMdt IExtendedMappedDataObjectList<IAnlFehlerMdt>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlFehlerMdt)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlFehlerMdt>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlFehlerMdt>.Count { get { return Count; } }
        bool IExtendedMappedDataObjectList<IAnlFehlerMdt>.IsReadOnly { get {return base.IsReadOnly; } }
        #region Additional Interface Members
        #region "Interface IAnlFehlerMdtList"

        #region "Constructor"
        #endregion "Constructor"
        #region "Method"

        IAnlFehlerMdt IAnlFehlerMdtList.NewAnlFehlerMdt()
        {
        return (IAnlFehlerMdt)base.NewObject();
        }

        IAnlFehlerMdtList IAnlFehlerMdtList.Clone()
        {
        return (IAnlFehlerMdtList)Clone();
        }

        IAnlFehlerMdtList IAnlFehlerMdtList.Copy()
        {
        return (IAnlFehlerMdtList)Copy();
        }

        bool IAnlFehlerMdtList.Equals(IAnlFehlerMdtList obj)
        {
        return this.Equals(obj);
        }

        public override object Clone()
            {
                AnlFehlerMdtList list = new AnlFehlerMdtList(CloneContainer());
                list.CopyAllProperties(this, false);
                return list;
            }

        public override IDataObjectCollection Copy()
            {
                AnlFehlerMdtList list = new AnlFehlerMdtList(CloneContainer());
                list.CopyAllProperties(this, true);
                list.CopyAllDataProperties(this);
                return list;
            }
  
        #endregion "Method"
        #region "Interface Methods"
                        int IList<IAnlFehlerMdt>.IndexOf(IAnlFehlerMdt item)
                        {
                            return IndexOf(item);
                        }

                        void IList<IAnlFehlerMdt>.Insert(int index, IAnlFehlerMdt item)
                        {
                            Insert(index, item);
                        }

                        void IList<IAnlFehlerMdt>.RemoveAt(int index)
                        {
                            RemoveAt(index);
                        }

                        IAnlFehlerMdt IList<IAnlFehlerMdt>.this[int index]
                        {
                            get
                            {
                                return base[index];
                            }
                            set
                            {
                                base[index] = (AnlFehlerMdt)value;
                            }
                        }

                        void ICollection<IAnlFehlerMdt>.Add(IAnlFehlerMdt item)
                        {
                            Add((AnlFehlerMdt) item);
                        }

                        void ICollection<IAnlFehlerMdt>.Clear()
                        {
                            base.Clear();
                        }

                        bool ICollection<IAnlFehlerMdt>.Contains(IAnlFehlerMdt item)
                        {
                            IDataObject dataObject = item as IDataObject;
                            if(dataObject == null)
                                return false;
                            return Contains(dataObject);
                        }

                        void ICollection<IAnlFehlerMdt>.CopyTo(IAnlFehlerMdt[] array, int arrayIndex)
                        {
                            IDataObject[] destArray = new IDataObject[Count];
                            CopyTo(destArray, 0);
                            Array.Copy(destArray, 0, array, arrayIndex, destArray.Length);
                        }

                        int ICollection<IAnlFehlerMdt>.Count {get { return Count;}}
                        bool ICollection<IAnlFehlerMdt>.IsReadOnly {get {return base.IsReadOnly;}}
                        bool ICollection<IAnlFehlerMdt>.Remove(IAnlFehlerMdt item)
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

                        IEnumerator<IAnlFehlerMdt> IEnumerable<IAnlFehlerMdt>.GetEnumerator()
                        {
                            for(int i = 0; i < Count; i++)
                                yield return this[i];                                                                                    
                        }

        #endregion "Interface Properties"
        #endregion "Interface IAnlFehlerMdtList"

#endregion Additional Interface Members   
    }
}
