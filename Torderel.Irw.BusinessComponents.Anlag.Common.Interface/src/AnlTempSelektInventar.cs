/*
 * Defines a mapped row object for an inventory selection working table and a typed list of those
 * rows. Each property reads and writes one column of the row's DataRow by fixed position, and that
 * position has to match both the order in ToArray and the name/index mapping in
 * AnlTempSelektInventarConstants. The list builds its items through CreateTypedDataObject, which
 * calls Create so that each row gets wrapped around an existing DataRow. The list also maps the
 * typed IList and ICollection members onto the untyped base members.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Torderel.Framework.Data.Daly.DataObjects;
using Torderel.Irw.Kernel;

namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface
{
    #region object
    [Serializable]
    [DBInfo(Alias = "AnlTempSelektInventar")]
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlTempSelektInventar : MappedDataObjectBase, IAnlTempSelektInventar, IBaseObject
    {
        /// <summary>
        /// Used as the creator when rows are wrapped. The object is built with createFromScratch
        /// false, so no container gets allocated, and the given DataRow and type name are then
        /// assigned by the initializer.
        /// </summary>
        [DataObjectCreator]
        public static AnlTempSelektInventar Create(DataRow dataContainer, String typeName)
        {
            return new AnlTempSelektInventar(false) { DataContainer = dataContainer, TypeName = typeName };
        }

        /// <summary>
        /// Produces a stand-alone new row: passing true makes the constructor below allocate a
        /// fresh container.
        /// </summary>
        public AnlTempSelektInventar() : this(true)
        {
        }

        /// <summary>
        /// When createFromScratch is true, a temporary DataObject is created with no owning
        /// collection, and its container, type name and new-state flags are taken over. When it is
        /// false the container stays unset, and the caller has to assign it, as Create does.
        /// </summary>
        internal AnlTempSelektInventar(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject tmpCreated = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlTempSelektInventar", false);

                DataContainer = tmpCreated.DataContainer;
                TypeName = tmpCreated.TypeName;
                IsNew = tmpCreated.IsNew;
                IsNewItemAdded = tmpCreated.IsNewItemAdded;
            }
        }

        public AnlTempSelektInventar(DataRow data) : base(data, "AnlTempSelektInventar")
        {
        }

        private AnlTempSelektInventar(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// The getters unbox the stored value directly, so the column must hold a boxed value of
        /// exactly the property's type. Any other type, including DBNull, fails the cast.
        /// </summary>
        public Int32 ConnectionId
        {
            get { return (Int32)GetPropertyValue(0); }
            set { SetPropertyValue(0, value); }
        }

        public Int16 SelTyp
        {
            get { return (Int16)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }

        public Int32 WgId
        {
            get { return (Int32)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }

        #region IAnlTempSelektInventar implementation
        IAnlTempSelektInventar IAnlTempSelektInventar.Clone()
        {
            return (IAnlTempSelektInventar)((DataObject)this).Clone();
        }
        IAnlTempSelektInventar IAnlTempSelektInventar.Copy()
        {
            return (IAnlTempSelektInventar)((DataObject)this).Copy();
        }
        bool IAnlTempSelektInventar.Equals(IAnlTempSelektInventar obj)
        {
            return this.Equals(obj);
        }
        #endregion
        #region inherited members
        /// <summary>
        /// Builds a second object on a new container from CreateContainer and copies the properties
        /// into it. Copy below takes the same steps and adds CopyAllDataProperties.
        /// </summary>
        public override IDataObject Clone()
        {
            AnlTempSelektInventar objToReturn = new AnlTempSelektInventar(this.CreateContainer());
            objToReturn.InitClone();
            objToReturn.CopyAllProperties(this);
            return objToReturn;
        }
        public override IDataObject Copy()
        {
            AnlTempSelektInventar objToReturn = new AnlTempSelektInventar(this.CreateContainer());
            objToReturn.InitClone();
            objToReturn.CopyAllProperties(this);
            objToReturn.CopyAllDataProperties(this);
            return objToReturn;
        }
        /// <summary>
        /// Both lookups delegate to the constants class, which has to agree with the indexes 0 to 2
        /// that the properties use.
        /// </summary>
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlTempSelektInventarConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlTempSelektInventarConstants.IndexFromName(propertyName);
        }
        #endregion
        
        #region IBaseObject Member
        /// <summary>
        /// The array order follows the property indexes: 0 ConnectionId, 1 SelTyp, 2 WgId.
        /// </summary>
        public override object[] ToArray()
        {
            object[] dataArray = new object[3];
            dataArray[0] = this.ConnectionId;
            dataArray[1] = this.SelTyp;
            dataArray[2] = this.WgId;
            return dataArray;
        }
        StringCollection IBaseObject.GetPropertyNames()
        {
            return this.GetPropertyNames();
        }
        #endregion
    }
    #endregion
    #region object_list


    [IrwTypeCatalogEntry(typeof(IAnlTempSelektInventarList))]
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlTempSelektInventarList : ExtendedMappedDataObjectList<AnlTempSelektInventar>, IAnlTempSelektInventarList
    {
        /// <summary>
        /// The parameterless list passes true to the base. The private constructor wraps an
        /// existing table, and Clone and Copy use it with a cloned container.
        /// </summary>
        public AnlTempSelektInventarList() : base("AnlTempSelektInventar", true) { }
        private AnlTempSelektInventarList(DataTable data) : base("AnlTempSelektInventar", data) { }

        /// <summary>
        /// Returns an item with no container yet, so the base list has to attach the row itself.
        /// </summary>
        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlTempSelektInventar(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, String typeName)
        {
            return AnlTempSelektInventar.Create(dataContainer, typeName);
        }
        #region IAnlTempSelektInventarList implementation
        #region IExtendedMappedDataObjectList<IAnlTempSelektInventar> Member

        void IExtendedMappedDataObjectList<IAnlTempSelektInventar>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        /// <summary>
        /// The setter casts to the concrete class, so assigning another implementation of the
        /// interface throws InvalidCastException.
        /// </summary>
        IAnlTempSelektInventar IExtendedMappedDataObjectList<IAnlTempSelektInventar>.this[int index] { get { return this[index]; } set { this[index] = (AnlTempSelektInventar)value; } }

        void IExtendedMappedDataObjectList<IAnlTempSelektInventar>.Clear()
        {
            Clear();
        }

        int IExtendedMappedDataObjectList<IAnlTempSelektInventar>.Count { get { return Count; } }

        bool IExtendedMappedDataObjectList<IAnlTempSelektInventar>.IsReadOnly { get { return IsReadOnly; } }

        #endregion

        IAnlTempSelektInventar IAnlTempSelektInventarList.NewAnlTempSelektInventar()
        {
            return (IAnlTempSelektInventar)this.NewObject();
        }

        IAnlTempSelektInventarList IAnlTempSelektInventarList.Clone()
        {
            return (IAnlTempSelektInventarList)this.Clone();
        }
        IAnlTempSelektInventarList IAnlTempSelektInventarList.Copy()
        {
            return (IAnlTempSelektInventarList)this.Copy();
        }
        bool IAnlTempSelektInventarList.Equals(IAnlTempSelektInventarList obj)
        {
            return this.Equals(obj);
        }
        #endregion
        #region inherited members
        /// <summary>
        /// CopyAllProperties is called with false here and with true in Copy, and Copy also runs
        /// CopyAllDataProperties. Apart from that, the two build their results the same way.
        /// </summary>
        public override object Clone()
        {
            AnlTempSelektInventarList objToReturn = new AnlTempSelektInventarList(this.CloneContainer());
            objToReturn.CopyAllProperties(this, false);
            return objToReturn;
        }
        public override IDataObjectCollection Copy()
        {
            AnlTempSelektInventarList objToReturn = new AnlTempSelektInventarList(this.CloneContainer());
            objToReturn.CopyAllProperties(this, true);
            objToReturn.CopyAllDataProperties(this);
            return objToReturn;
        }
        #endregion
        
        #region IList<IAnlTempSelektInventar> Member

        int IList<IAnlTempSelektInventar>.IndexOf(IAnlTempSelektInventar item)
        {
            return IndexOf((IDataObject)item);
        }

        void IList<IAnlTempSelektInventar>.Insert(int index, IAnlTempSelektInventar item)
        {
            Insert(index, (IDataObject)item);
        }

        void IList<IAnlTempSelektInventar>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlTempSelektInventar IList<IAnlTempSelektInventar>.this[int index] { get { return this[index]; } set { this[index] = (AnlTempSelektInventar)value; } }

        void ICollection<IAnlTempSelektInventar>.Add(IAnlTempSelektInventar item)
        {
            Add((AnlTempSelektInventar)item);
        }

        void ICollection<IAnlTempSelektInventar>.Clear()
        {
            Clear();
        }

        /// <summary>
        /// The `as` cast turns a null item or a non-IDataObject item into false, instead of passing
        /// it on to List.Contains.
        /// </summary>
        bool ICollection<IAnlTempSelektInventar>.Contains(IAnlTempSelektInventar item)
        {
            var c = item as IDataObject;
            return c != null && ((List<IDataObject>)this).Contains(c);
        }

        /// <summary>
        /// The untyped items are first copied into a temporary IDataObject array sized from
        /// arrayIndex to the end of the target, and then moved into the typed array. If Count is
        /// larger than that space, List.CopyTo throws ArgumentException.
        /// </summary>
        void ICollection<IAnlTempSelektInventar>.CopyTo(IAnlTempSelektInventar[] array, int arrayIndex)
        {
            var y = new IDataObject[array.Length - arrayIndex];
            ((List<IDataObject>)this).CopyTo(y, 0);
            Array.Copy(y, 0, array, arrayIndex, Count);
        }

        int ICollection<IAnlTempSelektInventar>.Count { get { return Count; } }

        bool ICollection<IAnlTempSelektInventar>.IsReadOnly { get { return IsReadOnly; } }

        /// <summary>
        /// Returns false when the item is not an IDataObject, or when IndexOf gives -1. Only the
        /// first matching position is removed.
        /// </summary>
        bool ICollection<IAnlTempSelektInventar>.Remove(IAnlTempSelektInventar item)
        {
            var c = item as IDataObject;
            if (c == null)
                return false;

            int index = IndexOf(c);
            if (index > -1)
            {
                RemoveAt(index);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Yields by index and reads Count again on every step, so removing items during
        /// enumeration shifts later items forward and skips one of them, with no exception raised.
        /// </summary>
        IEnumerator<IAnlTempSelektInventar> IEnumerable<IAnlTempSelektInventar>.GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        #endregion
    }
    #endregion
}
