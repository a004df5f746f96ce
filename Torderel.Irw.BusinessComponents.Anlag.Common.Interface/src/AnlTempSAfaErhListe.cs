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
    [global::System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    [DBInfo(Alias = "AnlTempSAfaErhListe")]
    public sealed class AnlTempSAfaErhListe : MappedDataObjectBase, IAnlTempSAfaErhListe, IBaseObject
    {
        [DataObjectCreator]
        public static AnlTempSAfaErhListe Create(DataRow dataContainer, String typeName)
        {
            return new AnlTempSAfaErhListe(false) { DataContainer = dataContainer, TypeName = typeName };
        }

        public AnlTempSAfaErhListe() : this(true)
        {
        }

        internal AnlTempSAfaErhListe(bool createFromScratch)
        {
            if (createFromScratch)
            {
                DataObject tmpCreated = DataObject.CreateDataObject((IDataObjectCollection)null, "AnlTempSAfaErhListe", false);

                DataContainer = tmpCreated.DataContainer;
                TypeName = tmpCreated.TypeName;
                IsNew = tmpCreated.IsNew;
                IsNewItemAdded = tmpCreated.IsNewItemAdded;
            }
        }

        public AnlTempSAfaErhListe(DataRow data) : base(data, "AnlTempSAfaErhListe")
        {
        }

        private AnlTempSAfaErhListe(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public Int32 ConnectionID
        {
            get { return (Int32)GetPropertyValue(0); }
            set { SetPropertyValue(0, value); }
        }

        public Int32 MdtId
        {
            get { return (Int32)GetPropertyValue(1); }
            set { SetPropertyValue(1, value); }
        }

        public Int16 Bereich
        {
            get { return (Int16)GetPropertyValue(2); }
            set { SetPropertyValue(2, value); }
        }

        public Int16 WjId
        {
            get { return (Int16)GetPropertyValue(3); }
            set { SetPropertyValue(3, value); }
        }

        public Int32 WgId
        {
            get { return (Int32)GetPropertyValue(4); }
            set { SetPropertyValue(4, value); }
        }

        public Int16 BewegArtNr
        {
            get { return (Int16)GetPropertyValue(5); }
            set { SetPropertyValue(5, value); }
        }

        public decimal? AhkBetragWjEnd
        {
            get { return (decimal?)GetPropertyValue(6); }
            set { SetPropertyValue(6, value); }
        }

        public decimal? NAfaVj
        {
            get { return (decimal?)GetPropertyValue(7); }
            set { SetPropertyValue(7, value); }
        }

        public decimal? NAfaLj
        {
            get { return (decimal?)GetPropertyValue(8); }
            set { SetPropertyValue(8, value); }
        }

        public decimal? SAfaGes
        {
            get { return (decimal?)GetPropertyValue(9); }
            set { SetPropertyValue(9, value); }
        }

        public decimal? SAfaLj
        {
            get { return (decimal?)GetPropertyValue(10); }
            set { SetPropertyValue(10, value); }
        }

        public decimal? SAfaOffenLj
        {
            get { return (decimal?)GetPropertyValue(11); }
            set { SetPropertyValue(11, value); }
        }

        public decimal? SAfaAufgeVj
        {
            get { return (decimal?)GetPropertyValue(12); }
            set { SetPropertyValue(12, value); }
        }

        public decimal? StWertWjEnd
        {
            get { return (decimal?)GetPropertyValue(13); }
            set { SetPropertyValue(13, value); }
        }

        public Int32 InstanzId
        {
            get { return (Int32)GetPropertyValue(14); }
            set { SetPropertyValue(14, value); }
        }

        #region IAnlTempSAfaErhListe implementation
        IAnlTempSAfaErhListe IAnlTempSAfaErhListe.Clone()
        {
            return (IAnlTempSAfaErhListe)((DataObject)this).Clone();
        }
        IAnlTempSAfaErhListe IAnlTempSAfaErhListe.Copy()
        {
            return (IAnlTempSAfaErhListe)((DataObject)this).Copy();
        }
        bool IAnlTempSAfaErhListe.Equals(IAnlTempSAfaErhListe obj)
        {
            return this.Equals(obj);
        }
        #endregion
        #region inherited members
        public override IDataObject Clone()
        {
            AnlTempSAfaErhListe objToReturn = new AnlTempSAfaErhListe(this.CreateContainer());
            objToReturn.InitClone();
            objToReturn.CopyAllProperties(this);
            return objToReturn;
        }
        public override IDataObject Copy()
        {
            AnlTempSAfaErhListe objToReturn = new AnlTempSAfaErhListe(this.CreateContainer());
            objToReturn.InitClone();
            objToReturn.CopyAllProperties(this);
            objToReturn.CopyAllDataProperties(this);
            return objToReturn;
        }
        public override string NameFromIndex(int propertyIndex)
        {
            return AnlTempSAfaErhListeConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName)
        {
            return AnlTempSAfaErhListeConstants.IndexFromName(propertyName);
        }
        #endregion
        
        #region IBaseObject Member
        public override object[] ToArray()
        {
            object[] dataArray = new object[15];
            dataArray[0] = this.ConnectionID;
            dataArray[1] = this.MdtId;
            dataArray[2] = this.Bereich;
            dataArray[3] = this.WjId;
            dataArray[4] = this.WgId;
            dataArray[5] = this.BewegArtNr;
            dataArray[6] = this.AhkBetragWjEnd;
            dataArray[7] = this.NAfaVj;
            dataArray[8] = this.NAfaLj;
            dataArray[9] = this.SAfaGes;
            dataArray[10] = this.SAfaLj;
            dataArray[11] = this.SAfaOffenLj;
            dataArray[12] = this.SAfaAufgeVj;
            dataArray[13] = this.StWertWjEnd;
            dataArray[14] = this.InstanzId;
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


    [IrwTypeCatalogEntry(typeof(IAnlTempSAfaErhListeList))]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlTempSAfaErhListeList : ExtendedMappedDataObjectList<AnlTempSAfaErhListe>, IAnlTempSAfaErhListeList
    {
        public AnlTempSAfaErhListeList() : base("AnlTempSAfaErhListe", true) { }
        private AnlTempSAfaErhListeList(DataTable data) : base("AnlTempSAfaErhListe", data) { }

        protected override IDataObject CreateTypedDataObject()
        {
            return new AnlTempSAfaErhListe(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, String typeName)
        {
            return AnlTempSAfaErhListe.Create(dataContainer, typeName);
        }
        #region IAnlTempSAfaErhListeList implementation
        #region IExtendedMappedDataObjectList<IAnlTempSAfaErhListe> Member

        void IExtendedMappedDataObjectList<IAnlTempSAfaErhListe>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlTempSAfaErhListe IExtendedMappedDataObjectList<IAnlTempSAfaErhListe>.this[int index] { get { return this[index]; } set { this[index] = (AnlTempSAfaErhListe)value; } }

        void IExtendedMappedDataObjectList<IAnlTempSAfaErhListe>.Clear()
        {
            Clear();
        }

        int IExtendedMappedDataObjectList<IAnlTempSAfaErhListe>.Count { get { return Count; } }

        bool IExtendedMappedDataObjectList<IAnlTempSAfaErhListe>.IsReadOnly { get { return IsReadOnly; } }

        #endregion

        IAnlTempSAfaErhListe IAnlTempSAfaErhListeList.NewAnlTempSAfaErhListe()
        {
            return (IAnlTempSAfaErhListe)this.NewObject();
        }

        IAnlTempSAfaErhListeList IAnlTempSAfaErhListeList.Clone()
        {
            return (IAnlTempSAfaErhListeList)this.Clone();
        }
        IAnlTempSAfaErhListeList IAnlTempSAfaErhListeList.Copy()
        {
            return (IAnlTempSAfaErhListeList)this.Copy();
        }
        bool IAnlTempSAfaErhListeList.Equals(IAnlTempSAfaErhListeList obj)
        {
            return this.Equals(obj);
        }
        #endregion
        #region inherited members
        public override object Clone()
        {
            AnlTempSAfaErhListeList objToReturn = new AnlTempSAfaErhListeList(this.CloneContainer());
            objToReturn.CopyAllProperties(this, false);
            return objToReturn;
        }
        public override IDataObjectCollection Copy()
        {
            AnlTempSAfaErhListeList objToReturn = new AnlTempSAfaErhListeList(this.CloneContainer());
            objToReturn.CopyAllProperties(this, true);
            objToReturn.CopyAllDataProperties(this);
            return objToReturn;
        }
        #endregion
        
        #region IList<IAnlTempSAfaErhListe> Member

        int IList<IAnlTempSAfaErhListe>.IndexOf(IAnlTempSAfaErhListe item)
        {
            return IndexOf((IDataObject)item);
        }

        void IList<IAnlTempSAfaErhListe>.Insert(int index, IAnlTempSAfaErhListe item)
        {
            Insert(index, (IDataObject)item);
        }

        void IList<IAnlTempSAfaErhListe>.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        IAnlTempSAfaErhListe IList<IAnlTempSAfaErhListe>.this[int index] { get { return this[index]; } set { this[index] = (AnlTempSAfaErhListe)value; } }

        void ICollection<IAnlTempSAfaErhListe>.Add(IAnlTempSAfaErhListe item)
        {
            Add((AnlTempSAfaErhListe)item);
        }

        void ICollection<IAnlTempSAfaErhListe>.Clear()
        {
            Clear();
        }

        bool ICollection<IAnlTempSAfaErhListe>.Contains(IAnlTempSAfaErhListe item)
        {
            var c = item as IDataObject;
            return c != null && ((List<IDataObject>)this).Contains(c);
        }

        void ICollection<IAnlTempSAfaErhListe>.CopyTo(IAnlTempSAfaErhListe[] array, int arrayIndex)
        {
            var y = new IDataObject[Count];
            ((List<IDataObject>)this).CopyTo(y, 0);
            Array.Copy(y, 0, array, arrayIndex, y.Length);
        }

        int ICollection<IAnlTempSAfaErhListe>.Count { get { return Count; } }

        bool ICollection<IAnlTempSAfaErhListe>.IsReadOnly { get { return IsReadOnly; } }

        bool ICollection<IAnlTempSAfaErhListe>.Remove(IAnlTempSAfaErhListe item)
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

        IEnumerator<IAnlTempSAfaErhListe> IEnumerable<IAnlTempSAfaErhListe>.GetEnumerator()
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
