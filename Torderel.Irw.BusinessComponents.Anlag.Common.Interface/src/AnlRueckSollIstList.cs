namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>implementation of interface IAnlRueckSollIstList
    /// <para />terminliche Plandaten
    /// </summary>
    [GeneratedCode("Cockpit","")]
    [IrwTypeCatalogEntry(typeof(IAnlRueckSollIstList))]
    public sealed class AnlRueckSollIstList : ExtendedMappedDataObjectList<AnlRueckSollIst>, IAnlRueckSollIstList {
        
        
        #region Constructors and internal Create method
        
        ///<summary>Constructor for temporal DBSet list
        ///</summary>
        public AnlRueckSollIstList() : base("AnlRueckSollIst", true) {
        }

        private AnlRueckSollIstList(DataTable data) : base("AnlRueckSollIst", data) {
        }

        protected override IDataObject CreateTypedDataObject() {
            return new AnlRueckSollIst(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
            return AnlRueckSollIst.Create(dataContainer, typeName);
        }

        #endregion
        
        #region interface IExtendedMappedDataObjectList<IAnlRueckSollIst>
        
        void IExtendedMappedDataObjectList<IAnlRueckSollIst>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

        IAnlRueckSollIst IExtendedMappedDataObjectList<IAnlRueckSollIst>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = (AnlRueckSollIst)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlRueckSollIst>.Clear() {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlRueckSollIst>.Count {
            get {
                return base.Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlRueckSollIst>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }

        #endregion
        
        #region interface IAnlRueckSollIstList
        
        IAnlRueckSollIst IAnlRueckSollIstList.NewAnlRueckSollIst() {
            return base.NewObject();
        }

        IAnlRueckSollIstList IAnlRueckSollIstList.Clone() {
            return (IAnlRueckSollIstList)Clone();
        }

        IAnlRueckSollIstList IAnlRueckSollIstList.Copy() {
            return (IAnlRueckSollIstList)Copy();
        }

        bool IAnlRueckSollIstList.Equals(IAnlRueckSollIstList obj) {
            return Equals(obj);
        }

        #endregion
        
        #region overrides from class DataObjectCollection
        
        public override object Clone() {
            var list = new AnlRueckSollIstList(CloneContainer());
            list.CopyAllProperties(this, false);
            return list;
        }

        public override IDataObjectCollection Copy() {
            var list = new AnlRueckSollIstList(CloneContainer());
            list.CopyAllProperties(this, true);
            list.CopyAllDataProperties(this);
            return list;
        }

        #endregion
        
        #region interface IList of System.Collections.Generic

        int System.Collections.Generic.IList<IAnlRueckSollIst>.IndexOf(IAnlRueckSollIst item) {
            return base.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlRueckSollIst>.Insert(int index, IAnlRueckSollIst item) {
            base.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlRueckSollIst>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

        IAnlRueckSollIst System.Collections.Generic.IList<IAnlRueckSollIst>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = (AnlRueckSollIst)value;
            }
        }

        #endregion
        
        #region interface ICollection<T> of System.Collections.Generic

        void System.Collections.Generic.ICollection<IAnlRueckSollIst>.Add(IAnlRueckSollIst item) {
            base.Add((AnlRueckSollIst)item);
        }

        void System.Collections.Generic.ICollection<IAnlRueckSollIst>.Clear() {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlRueckSollIst>.Contains(IAnlRueckSollIst item) {
            IDataObject castedDataObject = item as IDataObject;
            if (castedDataObject == null) {
                return false;
            }
            return ((List<IDataObject>)this).Contains(castedDataObject);
        }

        void System.Collections.Generic.ICollection<IAnlRueckSollIst>.CopyTo(IAnlRueckSollIst[] array, int arrayIndex) {
            IDataObject[] copyArray = new IDataObject[array.Length - arrayIndex];
            ((List<IDataObject>)this).CopyTo(copyArray, 0);
            Array.Copy(copyArray, 0, array, arrayIndex, base.Count);
        }

        int System.Collections.Generic.ICollection<IAnlRueckSollIst>.Count {
            get {
                return base.Count;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlRueckSollIst>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlRueckSollIst>.Remove(IAnlRueckSollIst item) {
            IDataObject castedDataObject = item as IDataObject;
            if (castedDataObject == null) {
                return false;
            }
            int index = base.IndexOf(castedDataObject);
            if (index > -1) {
                base.RemoveAt(index);
                return true;
            }
            return false;
        }

        #endregion
        
        #region interface IEnumerable<T> of System.Collections.Generic

        System.Collections.Generic.IEnumerator<IAnlRueckSollIst> System.Collections.Generic.IEnumerable<IAnlRueckSollIst>.GetEnumerator() {
            int innerCount = this.Count;
            for (int index = 0; index < innerCount; index++) {
                yield return this[index];
            }
        }

        #endregion
    }
}
