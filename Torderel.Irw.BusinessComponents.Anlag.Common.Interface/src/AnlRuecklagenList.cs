namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>implementation of interface IAnlRuecklagenList
    /// <para />Buchungsstaetze zu Ruecklagen
    /// <para />Cluster: read only query
    /// </summary>
    [GeneratedCode("Cockpit","")]
    [IrwTypeCatalogEntry(typeof(IAnlRuecklagenList))]
    public sealed class AnlRuecklagenList : ExtendedMappedDataObjectList<AnlRuecklagen>, IAnlRuecklagenList {
        
        
        #region Constructors and internal Create method
        
        ///<summary>Constructor for temporal DBSet list
        ///</summary>
        public AnlRuecklagenList() : base("AnlRuecklagen", true) {
        }

        private AnlRuecklagenList(DataTable data) : base("AnlRuecklagen", data) {
        }

        protected override IDataObject CreateTypedDataObject() {
            return new AnlRuecklagen(false);
        }

        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
            return AnlRuecklagen.Create(dataContainer, typeName);
        }

        #endregion
        
        #region interface IExtendedMappedDataObjectList<IAnlRuecklagen>
        
        void IExtendedMappedDataObjectList<IAnlRuecklagen>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

        IAnlRuecklagen IExtendedMappedDataObjectList<IAnlRuecklagen>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = (AnlRuecklagen)value;
            }
        }

        void IExtendedMappedDataObjectList<IAnlRuecklagen>.Clear() {
            base.Clear();
        }

        int IExtendedMappedDataObjectList<IAnlRuecklagen>.Count {
            get {
                return base.Count;
            }
        }

        bool IExtendedMappedDataObjectList<IAnlRuecklagen>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }

        #endregion
        
        #region interface IAnlRuecklagenList
        
        IAnlRuecklagen IAnlRuecklagenList.NewAnlRuecklagen() {
            return base.NewObject();
        }

        IAnlRuecklagenList IAnlRuecklagenList.Clone() {
            return (IAnlRuecklagenList)Clone();
        }

        IAnlRuecklagenList IAnlRuecklagenList.Copy() {
            return (IAnlRuecklagenList)Copy();
        }

        bool IAnlRuecklagenList.Equals(IAnlRuecklagenList obj) {
            return Equals(obj);
        }

        #endregion
        
        #region overrides from class DataObjectCollection
        
        public override object Clone() {
            var list = new AnlRuecklagenList(CloneContainer());
            list.CopyAllProperties(this, false);
            return list;
        }

        public override IDataObjectCollection Copy() {
            var list = new AnlRuecklagenList(CloneContainer());
            list.CopyAllProperties(this, true);
            list.CopyAllDataProperties(this);
            return list;
        }

        #endregion
        
        #region interface IList of System.Collections.Generic

        int System.Collections.Generic.IList<IAnlRuecklagen>.IndexOf(IAnlRuecklagen item) {
            return base.IndexOf((IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlRuecklagen>.Insert(int index, IAnlRuecklagen item) {
            base.Insert(index, (IDataObject)item);
        }

        void System.Collections.Generic.IList<IAnlRuecklagen>.RemoveAt(int index) {
            base.RemoveAt(index);
        }

        IAnlRuecklagen System.Collections.Generic.IList<IAnlRuecklagen>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = (AnlRuecklagen)value;
            }
        }

        #endregion
        
        #region interface ICollection<T> of System.Collections.Generic

        void System.Collections.Generic.ICollection<IAnlRuecklagen>.Add(IAnlRuecklagen item) {
            base.Add((AnlRuecklagen)item);
        }

        void System.Collections.Generic.ICollection<IAnlRuecklagen>.Clear() {
            base.Clear();
        }

        bool System.Collections.Generic.ICollection<IAnlRuecklagen>.Contains(IAnlRuecklagen item) {
            IDataObject castedDataObject = item as IDataObject;
            if (castedDataObject == null) {
                return false;
            }
            return ((List<IDataObject>)this).Contains(castedDataObject);
        }

        void System.Collections.Generic.ICollection<IAnlRuecklagen>.CopyTo(IAnlRuecklagen[] array, int arrayIndex) {
            IDataObject[] copyArray = new IDataObject[array.Length - arrayIndex];
            ((List<IDataObject>)this).CopyTo(copyArray, 0);
            Array.Copy(copyArray, 0, array, arrayIndex, base.Count);
        }

        int System.Collections.Generic.ICollection<IAnlRuecklagen>.Count {
            get {
                return base.Count;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlRuecklagen>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }

        bool System.Collections.Generic.ICollection<IAnlRuecklagen>.Remove(IAnlRuecklagen item) {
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

        System.Collections.Generic.IEnumerator<IAnlRuecklagen> System.Collections.Generic.IEnumerable<IAnlRuecklagen>.GetEnumerator() {
            int innerCount = this.Count;
            for (int index = 0; index < innerCount; index++) {
                yield return this[index];
            }
        }

        #endregion
    }
}
