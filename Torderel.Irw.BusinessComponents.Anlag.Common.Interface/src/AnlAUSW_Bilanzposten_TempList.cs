namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using System.Linq;
    using System.Collections.Generic;

    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;

    /// <summary>
    /// The list.
    /// </summary>
    [GeneratedCode("Cockpit", "")]
    [IrwTypeCatalogEntryAttribute(typeof(IAnlAUSW_Bilanzposten_TempList))]
    public sealed class AnlAUSW_Bilanzposten_TempList :
        ExtendedMappedDataObjectList<AnlAUSW_Bilanzposten_Temp>, IAnlAUSW_Bilanzposten_TempList
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AnlAUSW_Bilanzposten_TempList"/> class.
        /// </summary>
        public AnlAUSW_Bilanzposten_TempList() :
            base("AnlAUSW_Bilanzposten_Temp", true) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AnlAUSW_Bilanzposten_TempList"/> class.
        /// </summary>
        /// <param name="data">The data.</param>
        private AnlAUSW_Bilanzposten_TempList(
            DataTable data) :
            base("AnlAUSW_Bilanzposten_Temp", data)
        { }

        /// <summary>
        /// Creates the typed data object.
        /// </summary>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlAUSW_Bilanzposten_Temp(false);
        }

        /// <summary>
        /// Creates the typed data object.
        /// </summary>
        /// <param name="dataContainer">The data container.</param>
        /// <param name="typeName">Name of the type.</param>
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName)
        {
            return AnlAUSW_Bilanzposten_Temp.Create(dataContainer, typeName);
        }

        void IExtendedMappedDataObjectList<IAnlAUSW_Bilanzposten_Temp>.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }

        IAnlAUSW_Bilanzposten_Temp IExtendedMappedDataObjectList<IAnlAUSW_Bilanzposten_Temp>.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (AnlAUSW_Bilanzposten_Temp)value; }
        }

        void IExtendedMappedDataObjectList<IAnlAUSW_Bilanzposten_Temp>.Clear()
        {
            this.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlAUSW_Bilanzposten_Temp>.Count
        {
            get { return this.Count; }
        }

        bool IExtendedMappedDataObjectList<IAnlAUSW_Bilanzposten_Temp>.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        IAnlAUSW_Bilanzposten_Temp IAnlAUSW_Bilanzposten_TempList.NewAnlAUSW_Bilanzposten_Temp()
        {
            return this.NewObject();
        }

        IAnlAUSW_Bilanzposten_TempList IAnlAUSW_Bilanzposten_TempList.Clone()
        {
            return (IAnlAUSW_Bilanzposten_TempList)Clone();
        }

        IAnlAUSW_Bilanzposten_TempList IAnlAUSW_Bilanzposten_TempList.Copy()
        {
            return (IAnlAUSW_Bilanzposten_TempList)Copy();
        }

        bool IAnlAUSW_Bilanzposten_TempList.Equals(IAnlAUSW_Bilanzposten_TempList obj)
        {
            return this.Equals((object)obj);
        }

        /// <summary>
        /// Clones this collection.
        /// </summary>
        public override object Clone()
        {
            AnlAUSW_Bilanzposten_TempList lst = new AnlAUSW_Bilanzposten_TempList(CloneContainer());
            lst.CopyAllProperties(this , false);
            return lst;
        }

        /// <summary>
        /// Copies this collection.
        /// </summary>
        public override IDataObjectCollection Copy()
        {
            AnlAUSW_Bilanzposten_TempList lst = new AnlAUSW_Bilanzposten_TempList(CloneContainer());
            lst.CopyAllProperties(this , true);
            lst.CopyAllDataProperties(this);
            return lst;
        }

        int IList<IAnlAUSW_Bilanzposten_Temp>.IndexOf(IAnlAUSW_Bilanzposten_Temp item)
        {
            return this.IndexOf((IDataObject)item);
        }

        void IList<IAnlAUSW_Bilanzposten_Temp>.Insert(int index, IAnlAUSW_Bilanzposten_Temp item)
        {
            this.Insert(index, (IDataObject)item);
        }

        void IList<IAnlAUSW_Bilanzposten_Temp>.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }

        IAnlAUSW_Bilanzposten_Temp IList<IAnlAUSW_Bilanzposten_Temp>.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (AnlAUSW_Bilanzposten_Temp)value; }
        }

        void ICollection<IAnlAUSW_Bilanzposten_Temp>.Add(IAnlAUSW_Bilanzposten_Temp item)
        {
            this.Add((AnlAUSW_Bilanzposten_Temp)item);
        }

        void ICollection<IAnlAUSW_Bilanzposten_Temp>.Clear()
        {
            this.Clear();
        }

        bool ICollection<IAnlAUSW_Bilanzposten_Temp>.Contains(IAnlAUSW_Bilanzposten_Temp item)
        {
            var casted = item as IDataObject;
            return casted != null && Contains(casted);
        }

        void ICollection<IAnlAUSW_Bilanzposten_Temp>.CopyTo(IAnlAUSW_Bilanzposten_Temp[] array, int arrayIndex)
        {
            var target = new IDataObject[Count];
            CopyTo(target, 0);
            Array.Copy(target, 0, array, arrayIndex, target.Length);
        }

        int ICollection<IAnlAUSW_Bilanzposten_Temp>.Count
        {
            get { return this.Count; }
        }

        bool ICollection<IAnlAUSW_Bilanzposten_Temp>.IsReadOnly
        {
            get { return this.IsReadOnly; }
        }

        bool ICollection<IAnlAUSW_Bilanzposten_Temp>.Remove(IAnlAUSW_Bilanzposten_Temp item)
        {
            var casted = item as IDataObject;
            if (casted == null) return false;

            var index = this.IndexOf(casted);
            if (index > -1)
            {
                RemoveAt(index);
                return true;
            }

            return false;
        }

        IEnumerator<IAnlAUSW_Bilanzposten_Temp> IEnumerable<IAnlAUSW_Bilanzposten_Temp>.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }
    }
}
