namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using Torderel.Framework.Data.Daly;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    /// <summary>
    /// Liste von AnlInventarSummenTemp-Objekten.
    /// </summary>
	[IrwTypeCatalogEntryAttribute(typeof(IAnlInventarSummenTempList))]
	[GeneratedCode("Cockpit", "")]
    public sealed class AnlInventarSummenTempList : ExtendedMappedDataObjectList<AnlInventarSummenTemp>, IAnlInventarSummenTempList
    {
        #region Initialization methods of AnlInventarSummenTempList

        public AnlInventarSummenTempList()
            : base("AnlInventarSummenTemp", true)
        {
        }

        /// <summary>
        /// Initializes a new AnlInventarSummenTempList with the specified DataTable.
        /// </summary>
        /// <param name="data">DataTable that holds the data of this list, maybe null.</param>
        private AnlInventarSummenTempList(DataTable data) : base("AnlInventarSummenTemp", data)
        {
        }
        #endregion

        #region Factory methods of AnlInventarSummenTempList

        /// <summary>
        /// Called by the framework to create a new <see cref="AnlInventarSummenTemp"/> object.
        /// </summary>
        /// <returns>The new <see cref="AnlInventarSummenTemp"/> object.</returns>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlInventarSummenTemp(false);
        }

        /// <summary>
        /// Called by the framework to create a specialized <see cref="AnlInventarSummenTemp"/> object.
        /// </summary>
        /// <param name="dataContainer">DataRow to create the <see cref="AnlInventarSummenTemp"/> with.</param>
        /// <param name="typeName">The  typename requested.</param>
        /// <returns>The new <see cref="AnlInventarSummenTemp"/>.</returns>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlInventarSummenTemp.Create(dataContainer, typeName);
        }

        #endregion

        #region IExtendedMappedDataObjectList<IAnlInventarSummenTemp> Members

        void IExtendedMappedDataObjectList<IAnlInventarSummenTemp>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlInventarSummenTemp IExtendedMappedDataObjectList<IAnlInventarSummenTemp>.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = (AnlInventarSummenTemp)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlInventarSummenTemp>.Clear()
        {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlInventarSummenTemp>.Count
        {
            get
            {
                return base.Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlInventarSummenTemp>.IsReadOnly
        {
            get
            {
                return base.IsReadOnly;
            }
        }

        #endregion

        #region IAnlInventarSummenTempList methods

        /// <summary>
        /// See <see cref="IAnlInventarSummenTempList.NewAnlInventarSummenTemp"/> for details.
        /// </summary>
        IAnlInventarSummenTemp IAnlInventarSummenTempList.NewAnlInventarSummenTemp()
        {
            return NewObject();
        }
        #endregion
        #region IAnlInventarSummenTempList interface implementations

        /// <summary>
        /// See <see cref="IAnlInventarSummenTempList"/> for details.
        /// </summary>
        IAnlInventarSummenTempList IAnlInventarSummenTempList.Clone()
        {
            return (IAnlInventarSummenTempList)Clone();
        }

        /// <summary>
        /// See <see cref="IAnlInventarSummenTempList"/> for details.
        /// </summary>
        IAnlInventarSummenTempList IAnlInventarSummenTempList.Copy()
        {
            return (IAnlInventarSummenTempList)Copy();
        }

        /// <summary>
        /// See <see cref="IAnlInventarSummenTempList"/> for details.
        /// </summary>
        bool IAnlInventarSummenTempList.Equals(IAnlInventarSummenTempList obj)
        {
            return Equals((object)obj);
        }
        #endregion
        #region AnlInventarSummenTempList DataObject overrides

        /// <summary>
        /// Clones the AnlInventarSummenTempList object.
        /// </summary>
        /// <returns>A clone of the AnlInventarSummenTempList object.</returns>
        public override object Clone()
        {
            AnlInventarSummenTempList clone = new AnlInventarSummenTempList(CloneContainer());
            clone.CopyAllProperties(this, false);
            return clone;
        }


        /// <summary>
        /// Returns a copy of the AnlInventarSummenTempList object.
        /// </summary>
        /// <returns>A copy of the AnlInventarSummenTempList object.</returns>
        public override IDataObjectCollection Copy()
        {
            AnlInventarSummenTempList clone = new AnlInventarSummenTempList(CloneContainer());
            clone.CopyAllProperties(this, true);
            clone.CopyAllDataProperties(this);
            return clone;
        }
        #endregion

        #region IList<IAnlInventarSummenTemp> Member

        int IList<IAnlInventarSummenTemp>.IndexOf(IAnlInventarSummenTemp item)
        {
            return base.IndexOf((IDataObject)item);
        }

        void IList<IAnlInventarSummenTemp>.Insert(int index, IAnlInventarSummenTemp item)
        {
            base.Insert(index, (IDataObject)item);
        }

        void IList<IAnlInventarSummenTemp>.RemoveAt(int index)
        {
            base.RemoveAt(index);
        }

        IAnlInventarSummenTemp IList<IAnlInventarSummenTemp>.this[int index]
        {
            get
            {
                 return base[index];
            }
            set
            {
                base[index] = (AnlInventarSummenTemp)value;
            }
        }

        #endregion

        #region ICollection<IAnlInventarSummenTemp> Member

        void ICollection<IAnlInventarSummenTemp>.Add(IAnlInventarSummenTemp item)
        {
            base.Add((AnlInventarSummenTemp)item);
        }

        void ICollection<IAnlInventarSummenTemp>.Clear()
        {
            base.Clear();
        }

        bool ICollection<IAnlInventarSummenTemp>.Contains(IAnlInventarSummenTemp item)
        {
            IDataObject dataObj = item as IDataObject;
            if (dataObj == null)
            {
                return false;
            }

            return ((List<IDataObject>)this).Contains(dataObj);
        }

        void ICollection<IAnlInventarSummenTemp>.CopyTo(IAnlInventarSummenTemp[] array, int arrayIndex)
        {
            IDataObject[] tempArray = new IDataObject[Count];
            ((List<IDataObject>)this).CopyTo(tempArray, 0);
            System.Array.Copy(tempArray, 0, array, arrayIndex, tempArray.Length);
        }

        int ICollection<IAnlInventarSummenTemp>.Count
        {
            get { return base.Count; }
        }

        bool ICollection<IAnlInventarSummenTemp>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        bool ICollection<IAnlInventarSummenTemp>.Remove(IAnlInventarSummenTemp item)
        {
            IDataObject dataObj = item as IDataObject;
            if (dataObj == null)
            {
                return false;
            }
            
            int index = base.IndexOf(dataObj);
            if (index > -1)
            {
                base.RemoveAt(index);
                return true;
            }

            return false;
        }

        #endregion

        #region IEnumerable<IAnlInventarSummenTemp> Member

        IEnumerator<IAnlInventarSummenTemp> IEnumerable<IAnlInventarSummenTemp>.GetEnumerator()
        {
            foreach (IAnlInventarSummenTemp item in this)
            {
                yield return item;
            }
        }

        #endregion

    }
}
