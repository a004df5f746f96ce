using Torderel.Framework.Data.Daly;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Xml.Serialization;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Business component object list of type AnlInventarsummenAATemp 
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlInventarsummenAATempList))]
    public sealed class AnlInventarsummenAATempList : ExtendedMappedDataObjectList<AnlInventarsummenAATemp>, IAnlInventarsummenAATempList
    {
        #region constructor
        public AnlInventarsummenAATempList()
            : base("AnlInventarsummenAATemp", true)
        {
        }

        private AnlInventarsummenAATempList(DataTable data)
            : base("AnlInventarsummenAATemp", data)
        {
        }
        #endregion constructor

        /// <summary>
        /// Create new Object for this list
        /// </summary>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlInventarsummenAATemp(false);
        }

        /// <summary>
        /// Create Object for this list via IDataObjectCollection.Load
        /// </summary>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlInventarsummenAATemp.Create(dataContainer, typeName);
        }

        #region interface members (generated)

        #region Col Wrapper

        void IExtendedMappedDataObjectList<IAnlInventarsummenAATemp>.RemoveAt(Int32 index)
        {
            RemoveAt(index);
        }
        IAnlInventarsummenAATemp IExtendedMappedDataObjectList<IAnlInventarsummenAATemp>.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (AnlInventarsummenAATemp)value; }
        }

        void IExtendedMappedDataObjectList<IAnlInventarsummenAATemp>.Clear()
        {
            Clear();
        }

        Int32 IExtendedMappedDataObjectList<IAnlInventarsummenAATemp>.Count
        {
            get { return Count; }
        }

        Boolean IExtendedMappedDataObjectList<IAnlInventarsummenAATemp>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        #endregion Col Wrapper

        IAnlInventarsummenAATemp IAnlInventarsummenAATempList.NewAnlInventarsummenAATemp()
        {
            return NewObject();
        }

        /// <summary>
        /// Create a copy of the list
        /// </summary>
        IAnlInventarsummenAATempList IAnlInventarsummenAATempList.Clone()
        {
            return (IAnlInventarsummenAATempList)Clone();
        }

        /// <summary>
        /// Create a clean copy of the list
        /// </summary>
        IAnlInventarsummenAATempList IAnlInventarsummenAATempList.Copy()
        {
            return (IAnlInventarsummenAATempList)Copy();
        }

        /// <summary>
        /// Compare self with another instance of the same type
        /// </summary>
        bool IAnlInventarsummenAATempList.Equals(IAnlInventarsummenAATempList obj)
        {
            return Equals(obj);
        }

        #endregion

        #region implementation members (generated)

        /// <summary>
        /// Clone list
        /// </summary>
        public override object Clone()
        {
            var newClone = new AnlInventarsummenAATempList(CloneContainer());
            newClone.CopyAllProperties(this, false);
            return newClone;
        }

        /// <summary>
        /// Copy list
        /// </summary>
        public override IDataObjectCollection Copy()
        {
            var clean = new AnlInventarsummenAATempList(CloneContainer());
            clean.CopyAllProperties(this, true);
            clean.CopyAllDataProperties(this);
            return clean;
        }

        #endregion

        #region interface implementations

        #region IList<IAnlInventarsummenAATemp>

        Int32 System.Collections.Generic.IList<IAnlInventarsummenAATemp>.IndexOf(IAnlInventarsummenAATemp item)
        {
            return IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlInventarsummenAATemp>.Insert(Int32 index, IAnlInventarsummenAATemp item)
        {
            Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlInventarsummenAATemp>.RemoveAt(Int32 index)
        {
            RemoveAt(index);
        }
        IAnlInventarsummenAATemp System.Collections.Generic.IList<IAnlInventarsummenAATemp>.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (AnlInventarsummenAATemp)value; }
        }


        #endregion IList<IAnlInventarsummenAATemp>

        #region ICollection<IAnlInventarsummenAATemp>

        void System.Collections.Generic.ICollection<IAnlInventarsummenAATemp>.Add(IAnlInventarsummenAATemp item)
        {
            Add((AnlInventarsummenAATemp)item);
        }

        void System.Collections.Generic.ICollection<IAnlInventarsummenAATemp>.Clear()
        {
            Clear();
        }

        Boolean System.Collections.Generic.ICollection<IAnlInventarsummenAATemp>.Contains(IAnlInventarsummenAATemp item)
        {
            var idata = item as IDataObject;
            if (idata == null)
            {
                return false;
            }
            return Contains(idata);
        }

        void System.Collections.Generic.ICollection<IAnlInventarsummenAATemp>.CopyTo(IAnlInventarsummenAATemp[] array, Int32 arrayIndex)
        {
            IDataObject[] temp = new IDataObject[Count];
            CopyTo(temp, 0);
            Array.Copy(temp, 0, array, arrayIndex, temp.Length);
        }

        Int32 System.Collections.Generic.ICollection<IAnlInventarsummenAATemp>.Count
        {
            get { return Count; }
        }

        Boolean System.Collections.Generic.ICollection<IAnlInventarsummenAATemp>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        Boolean System.Collections.Generic.ICollection<IAnlInventarsummenAATemp>.Remove(IAnlInventarsummenAATemp item)
        {
            var idata = item as IDataObject;
            if (idata == null)
            {
                return false;
            }
            int index = IndexOf(idata);
            if (index > -1)
            {
                RemoveAt(index);
                return true;
            }
            return false;
        }

        #endregion ICollection<IAnlInventarsummenAATemp>

        #region IEnumerable<IAnlInventarsummenAATemp>

        System.Collections.Generic.IEnumerator<IAnlInventarsummenAATemp> System.Collections.Generic.IEnumerable<IAnlInventarsummenAATemp>.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return (IAnlInventarsummenAATemp)this[i];
            }
        }
        #endregion IEnumerable<IAnlInventarsummenAATemp>

        #endregion interface implementations
    }
}
