using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;
using Torderel.Irw.BusinessComponents.Anlag.Common;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    /// <summary>
    /// Description of AnlRuecklagenBuchungsSaetzeList.
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    
    

    
    ///<summary><para>IrwTypeCatalogEntry AnlRuecklagenBuchungsSaetzeList 
    /// IrwType: AnlRuecklagenBuchungsSaetze
    /// IrwAlternativeType: IAnlRuecklagenBuchungsSaetze
    ///</para></summary>
    
    [IrwTypeCatalogEntry(typeof(IAnlRuecklagenBuchungsSaetzeList))]

    public sealed class AnlRuecklagenBuchungsSaetzeList : ExtendedMappedDataObjectList<AnlRuecklagenBuchungsSaetze>, IAnlRuecklagenBuchungsSaetzeList, IExtendedMappedDataObjectList<IAnlRuecklagenBuchungsSaetze>, IList<IAnlRuecklagenBuchungsSaetze>
    {
        #region Creators

        ///<summary><para>Creates <see cref="AnlRuecklagenBuchungsSaetzeList"></see></para></summary>
        public AnlRuecklagenBuchungsSaetzeList() : base("AnlRuecklagenBuchungsSaetze", true) { }

        ///<summary><para>Creates <see cref="AnlRuecklagenBuchungsSaetzeList"></see></para></summary>
        private AnlRuecklagenBuchungsSaetzeList(DataTable data) : base("AnlRuecklagenBuchungsSaetze", data) { }
        #endregion
        #region Methods and Operators

        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlRuecklagenBuchungsSaetze(false);
        }


        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlRuecklagenBuchungsSaetze.Create(dataContainer, typeName);
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.RemoveAt
        /// </summary>
        /// <param name="index"></param>
        void IExtendedMappedDataObjectList<IAnlRuecklagenBuchungsSaetze>.RemoveAt(int index)
        {
            RemoveAt(index);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.this[int index]
        /// </summary>
        /// <param name="index"></param>
        IAnlRuecklagenBuchungsSaetze IExtendedMappedDataObjectList<IAnlRuecklagenBuchungsSaetze>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlRuecklagenBuchungsSaetze)value;
            }
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.Clear
        /// </summary>
        void IExtendedMappedDataObjectList<IAnlRuecklagenBuchungsSaetze>.Clear()
        {
            Clear();
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.Count
        /// </summary>
        int IExtendedMappedDataObjectList<IAnlRuecklagenBuchungsSaetze>.Count
        {
            get
            {
                return this.Count;
            }
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.IsReadOnly
        /// </summary>
        bool IExtendedMappedDataObjectList<IAnlRuecklagenBuchungsSaetze>.IsReadOnly
        {
            get
            {
                return this.IsReadOnly;
            }
        }
        #endregion

        #region Methods

        IAnlRuecklagenBuchungsSaetze IAnlRuecklagenBuchungsSaetzeList.NewAnlRuecklagenBuchungsSaetze()
        {
            return NewObject();
        }


        IAnlRuecklagenBuchungsSaetzeList IAnlRuecklagenBuchungsSaetzeList.Clone()
        {
            return (IAnlRuecklagenBuchungsSaetzeList)this.Clone();
        }


        IAnlRuecklagenBuchungsSaetzeList IAnlRuecklagenBuchungsSaetzeList.Copy()
        {
            return (IAnlRuecklagenBuchungsSaetzeList)this.Copy();
        }


        bool IAnlRuecklagenBuchungsSaetzeList.Equals(IAnlRuecklagenBuchungsSaetzeList obj)
        {
            return this.Equals(obj);
        }

        /// <summary>
        /// Returns a clone ("deep copy") of the list and all contained objects.
        /// </summary>
        /// <returns>A clone ("deep copy") of the list and all contained objects.</returns>
        public override object Clone()
        {
            AnlRuecklagenBuchungsSaetzeList cloned;

            cloned = new AnlRuecklagenBuchungsSaetzeList(CloneContainer());
            cloned.CopyAllProperties(this, false);

            return cloned;
        }


        /// <summary>
        /// Copies the list with its properties and all contained objects and returns the copy.
        /// </summary>
        /// <returns>The copy.</returns>
        public override IDataObjectCollection Copy()
        {
            AnlRuecklagenBuchungsSaetzeList copy;

            copy = new AnlRuecklagenBuchungsSaetzeList(CloneContainer());
            copy.CopyAllProperties(this, true);
            copy.CopyAllDataProperties(this);

            return copy;
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.IndexOf(IAnlRuecklagenBuchungsSaetze item)
        /// </summary>
        /// <param name="item">Item whose index is to be returned.</param>
        /// <returns>Index in collection.</returns>
        int IList<IAnlRuecklagenBuchungsSaetze>.IndexOf(IAnlRuecklagenBuchungsSaetze item)
        {
            return this.IndexOf((IDataObject)item);
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.Insert(int index, IAnlRuecklagenBuchungsSaetze)
        /// </summary>
        /// <param name="index">Position the item will be inserted at.</param>
        /// <param name="item">Item to add.</param>
        void IList<IAnlRuecklagenBuchungsSaetze>.Insert(int index, IAnlRuecklagenBuchungsSaetze item)
        {
            this.Insert(index, (IDataObject)item);
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.RemoveAt(int index)
        /// </summary>
        /// <param name="index">Index of the item to remove.</param>
        void IList<IAnlRuecklagenBuchungsSaetze>.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.this[int index]
        /// </summary>
        /// <value>The content at the index position.</value>
        IAnlRuecklagenBuchungsSaetze IList<IAnlRuecklagenBuchungsSaetze>.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (AnlRuecklagenBuchungsSaetze)value;
            }
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.Add(IAnlRuecklagenBuchungsSaetze item)
        /// </summary>
        /// <param name="item">Item to add.</param>
        void ICollection<IAnlRuecklagenBuchungsSaetze>.Add(IAnlRuecklagenBuchungsSaetze item)
        {
            this.Add((AnlRuecklagenBuchungsSaetze)item);
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.Clear()
        /// </summary>
        void ICollection<IAnlRuecklagenBuchungsSaetze>.Clear()
        {
            this.Clear();
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.Contains(IAnlRuecklagenBuchungsSaetze item)
        /// </summary>
        /// <param name="item">Item to check the existence of.</param>
        /// <returns>True if item found, else False.</returns>
        bool ICollection<IAnlRuecklagenBuchungsSaetze>.Contains(IAnlRuecklagenBuchungsSaetze item)
        {
            IDataObject temp = item as IDataObject;
            if (temp == null)
            {
                return false;
            }

            return this.Contains(temp);
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.CopyTo(IAnlRuecklagenBuchungsSaetze[] array, int arrayIndex)
        /// </summary>
        /// <param name="array">Array to copy contents to.</param>
        /// <param name="arrayIndex">Array index to start copy.</param>
        void ICollection<IAnlRuecklagenBuchungsSaetze>.CopyTo(IAnlRuecklagenBuchungsSaetze[] array, int arrayIndex)
        {
            IDataObject[] temp = new IDataObject[this.Count];
            this.CopyTo(temp, 0);
            Array.Copy(temp, 0, array, arrayIndex, temp.Length);
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.Count
        /// </summary>
        /// <value>Number of items within the collection.</value>
        int ICollection<IAnlRuecklagenBuchungsSaetze>.Count
        {
            get
            {
                return this.Count;
            }
        }


        /// <summary>
        /// Interface implementation for IExtendedMappedDataObjectList IAnlRuecklagenBuchungsSaetze.IsReadOnly
        /// </summary>
        /// <value>True if the collection is read only, else false.</value>
        bool ICollection<IAnlRuecklagenBuchungsSaetze>.IsReadOnly
        {
            get
            {
                return this.IsReadOnly;
            }
        }


        bool ICollection<IAnlRuecklagenBuchungsSaetze>.Remove(IAnlRuecklagenBuchungsSaetze item)
        {
            IDataObject temp = item as IDataObject;
            if (temp == null)
            {
                return false;
            }

            int itemIndex = IndexOf(temp);
            if (itemIndex > -1)
            {
                this.RemoveAt(itemIndex);
                return true;
            }

            return false;
        }


        IEnumerator<IAnlRuecklagenBuchungsSaetze> IEnumerable<IAnlRuecklagenBuchungsSaetze>.GetEnumerator()
        {
        for (int loop=0; loop<this.Count; loop++)
        {
        yield return this[loop];
        }
        }
        #endregion
    }
}
