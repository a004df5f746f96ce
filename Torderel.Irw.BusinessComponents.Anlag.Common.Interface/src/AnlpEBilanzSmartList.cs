using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Torderel.Framework.Data.Daly.DataObjects;

using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// This class represents a list for <see cref="AnlpEBilanzSmart" /> objects within the <see cref="IAnlpEBilanzList"/>.
    /// </summary>
    [IrwTypeCatalogEntryAttribute(typeof(AnlpEBilanzSmartList))]
    [DBInfoAttribute(Alias = "AnlpEBilanz")]
    [GeneratedCode("Cockpit", "")]
    [Serializable()]
    public sealed class AnlpEBilanzSmartList : SmartDataObjectList<AnlpEBilanzSmart>, IAnlpEBilanzList, IExtendedMappedDataObjectList<IAnlpEBilanz>, IExtendedMappedDataObjectList, IList<IAnlpEBilanz>
    {
        /// <summary>
        /// Defines the default constructor for AnlpEBilanzList 
        /// </summary>
        public AnlpEBilanzSmartList()
             :base("AnlpEBilanz", Enum.GetNames(typeof(AnlpEBilanzConstants.PropertiesEnum)).Length)
        {

        }
        /// <summary>
        /// Returns a new <see cref="IAnlpEBilanz"/>.
        /// </summary>
        /// <returns>The new <see cref="IAnlpEBilanz"/></returns>
        public IAnlpEBilanz NewAnlpEBilanz()
        {
            return new AnlpEBilanzSmart();
        }
        /// <summary>
        /// Returns a new <see cref="IBaseObject"/>.
        /// </summary>
        /// <returns>The new <see cref="IBaseObject"/></returns>
        public override IBaseObject NewRow()
        {
            return NewAnlpEBilanz();
        }
        /// <summary>
        /// Copying additionally can be done here
        ///     <see cref="AnlpEBilanzSmartList.Clone"/> and
        ///     <see cref="AnlpEBilanzSmartList.Copy"/> inside AnlpEBilanzList.cs
        /// </summary>
        /// <returns>The cloned <see cref="IAnlpEBilanzList"/></returns>
        public IAnlpEBilanzList Clone()
        {
            IAnlpEBilanzList clone;

            clone = new AnlpEBilanzSmartList();

            return clone;
        }
        /// <summary>
        /// Creates a shallow copy of this AnlpEBilanzList object.
        /// </summary>
        /// <returns>The shallow copied <see cref="IAnlpEBilanzList"/></returns>
        public IAnlpEBilanzList Copy()
        {
            AnlpEBilanzSmartList data;
            IAnlpEBilanz clonedObject;
            IAnlpEBilanz copyableObject;
            int count;
            
            data = new AnlpEBilanzSmartList();
            
            count = Count;
            
            for(int i = 0; i < count; i++)
            {
                copyableObject = this[i];
                
                clonedObject = copyableObject.Copy();
                data.Add((IBaseObject)clonedObject);
            }
            
            return data;
        }
        /// <summary>
        /// Checks for equality.
        /// </summary>
        /// <returns>True if object is equal</returns>
        public bool Equals(IAnlpEBilanzList obj)
        {
            if (obj == this)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Used to initially fill the containing Object List
        /// </summary>
        /// <param name="list">List containing the values</param>
        /// <returns>The amount of objects filled</returns>
        public Int32 FillListFromList(IAnlpEBilanzList list)
        {
            int itemCount = ((IExtendedMappedDataObjectList<IAnlpEBilanz>)list).Count;
            for (int i = 0; i < itemCount; i++ )
            {
                IAnlpEBilanz dataObjectFromList = ((IExtendedMappedDataObjectList<IAnlpEBilanz>)list)[i];
                AnlpEBilanzSmart dataObject = new AnlpEBilanzSmart();
                AnlpEBilanzSmart.Copy(dataObject, dataObjectFromList);
                base.Add(dataObject);
            }
            return itemCount;

    }
        #region IExtendedMappedDataObjectList<IAnlpEBilanz> Members

        void IExtendedMappedDataObjectList<IAnlpEBilanz>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlpEBilanz IExtendedMappedDataObjectList<IAnlpEBilanz>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlpEBilanzSmart) value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlpEBilanz>.Clear()
        {
            Clear();
        }

        Int32 IExtendedMappedDataObjectList<IAnlpEBilanz>.Count
        {
            get { return Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlpEBilanz>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        #endregion

        #region IList<IAnlpEBilanz> Members

        int System.Collections.Generic.IList<IAnlpEBilanz>.IndexOf(IAnlpEBilanz item)
        {
            AnlpEBilanzSmart dataObject = item as AnlpEBilanzSmart;

            if (dataObject == null)
            {
                return -1;
            }
            else
            {
                return IndexOf(dataObject);
            }
        }
        void System.Collections.Generic.IList<IAnlpEBilanz>.Insert(int index, IAnlpEBilanz item)
        {
            AnlpEBilanzSmart dataObject = item as AnlpEBilanzSmart;
            if (dataObject == null)
            {
                return;
            }
            this.Insert(index, dataObject);
        }

        void System.Collections.Generic.IList<IAnlpEBilanz>.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }

        IAnlpEBilanz System.Collections.Generic.IList<IAnlpEBilanz>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlpEBilanzSmart)value;
            }
        }
        #endregion


        #region ICollection<IAnlpEBilanz> Members

        void System.Collections.Generic.ICollection<IAnlpEBilanz>.Add(IAnlpEBilanz item)
        {
            base.Add((IBaseObject)item);
        }

        void System.Collections.Generic.ICollection<IAnlpEBilanz>.Clear()
        {
            this.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlpEBilanz>.Contains(IAnlpEBilanz item)
        {
            AnlpEBilanzSmart data = item as AnlpEBilanzSmart;
            if (data == null)
            {
                return false;
            }
            else
            {
                return Contains(data);
            }
        }

        void System.Collections.Generic.ICollection<IAnlpEBilanz>.CopyTo(IAnlpEBilanz[] array, int arrayIndex)
        {
            AnlpEBilanzSmart[] smartArray = new AnlpEBilanzSmart[Count];
            CopyTo(smartArray, 0);
            Array.Copy(smartArray, 0, array, arrayIndex, smartArray.Length);
        }

        int System.Collections.Generic.ICollection<IAnlpEBilanz>.Count
        {
            get { return this.Count; }
        }

        bool System.Collections.Generic.ICollection<IAnlpEBilanz>.IsReadOnly
        {
            get { return base.IsReadOnly; }
        }

        bool System.Collections.Generic.ICollection<IAnlpEBilanz>.Remove(IAnlpEBilanz item)
        {
            AnlpEBilanzSmart data = item as AnlpEBilanzSmart;
            if (data == null)
            {
                return false;
            }
            else
            {
                int index = IndexOf(data);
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
        }
        #endregion


        #region ICollection<IAnlpEBilanz> and IEnumerable Members


        System.Collections.Generic.IEnumerator<IAnlpEBilanz> System.Collections.Generic.IEnumerable<IAnlpEBilanz>.GetEnumerator()
        {
            for (int i = 0; i < this.Count; ++i)
            {
                yield return this[i];
            }
        }

        #endregion

        #region IComparer-Deklarationen

        /// <summary>
        /// This method sorts this typed AnlpEBilanzList according to the given array of SortFields. SortFields points 
        /// to a property, i.e. column. The first in the sorf fields list determines the first sort order, than the second etc.
        /// The IRowComparer is used for sorting data.
        /// </summary>
        /// <param name="sortFields">The sort criteria</param>
        public override void Sort(SortField[] sortFields) 
        {
            IComparer<AnlpEBilanzSmart> comparer = AnlpEBilanzSmart.GetComparer<AnlpEBilanzSmart>(sortFields);
            base.Sort(comparer);
        }

        #endregion
        #region IExtendedMappedDataObjectList Members

        IDataObject IExtendedMappedDataObjectList.this[int index]
        {
            get
            {
                throw new InvalidOperationException();
            }
        }

        void IExtendedMappedDataObjectList.FillMappedFromDataTable(DataTable m)
        {
            FillMappedFromDataTable(m);
        }

        void IExtendedMappedDataObjectList.Remove(IDataObject m)
        {
            Remove(m);
        }

        int IExtendedMappedDataObjectList.Add(IDataObject m)
        {
            return Add(m);
        }
        
        DataTable IExtendedMappedDataObjectList.DataContainer
        {
            get
            {
                return DataContainer;
            }
            set
            {
                DataContainer = value;
            }
        }
       
        #endregion

     }
}
