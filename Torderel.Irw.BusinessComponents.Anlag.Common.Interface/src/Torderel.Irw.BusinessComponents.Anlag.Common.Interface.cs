namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Runtime.Serialization;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    
    [GeneratedCodeAttribute("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlInventarsummenPBVList))]
    public sealed class AnlInventarsummenPBVList : ExtendedMappedDataObjectList<AnlInventarsummenPBV>, IAnlInventarsummenPBVList {
        
        public AnlInventarsummenPBVList() : 
                base("AnlInventarsummenPBV", true) {
        }
        
        private AnlInventarsummenPBVList(DataTable data) : 
                base("AnlInventarsummenPBV", data) {
        }
        
        protected override IDataObject CreateTypedDataObject() {
            return new AnlInventarsummenPBV(false);
        }
        
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
            return AnlInventarsummenPBV.Create(dataContainer, typeName);
        }
        
        void IExtendedMappedDataObjectList<IAnlInventarsummenPBV>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        
        IAnlInventarsummenPBV IExtendedMappedDataObjectList<IAnlInventarsummenPBV>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = ((AnlInventarsummenPBV)(value));
            }
        }
        
        void IExtendedMappedDataObjectList<IAnlInventarsummenPBV>.Clear() {
            base.Clear();
        }
        
        int IExtendedMappedDataObjectList<IAnlInventarsummenPBV>.Count {
            get {
                return base.Count;
            }
        }
        
        bool IExtendedMappedDataObjectList<IAnlInventarsummenPBV>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        
        IAnlInventarsummenPBV IAnlInventarsummenPBVList.NewAnlInventarsummenPBV() {
            return base.NewObject();
        }
        
        IAnlInventarsummenPBVList IAnlInventarsummenPBVList.Clone() {
            return ((IAnlInventarsummenPBVList)(this.Clone()));
        }
        
        IAnlInventarsummenPBVList IAnlInventarsummenPBVList.Copy() {
            return ((IAnlInventarsummenPBVList)(this.Copy()));
        }
        
        bool IAnlInventarsummenPBVList.Equals(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInventarsummenPBVList obj) {
            return this.Equals(obj);
        }
        
        public override object Clone() {
            AnlInventarsummenPBVList newList = new AnlInventarsummenPBVList(CloneContainer());
            newList.CopyAllProperties(this, false);
            return newList;
        }
        
        public override IDataObjectCollection Copy() {
            AnlInventarsummenPBVList newList = new AnlInventarsummenPBVList(CloneContainer());
            newList.CopyAllProperties(this, true);
            newList.CopyAllDataProperties(this);
            return newList;
        }
        
        #region Private generic implementations
        int IList<IAnlInventarsummenPBV>.IndexOf(IAnlInventarsummenPBV item) {
            return base.IndexOf(((IDataObject)(item)));
        }
        
        void IList<IAnlInventarsummenPBV>.Insert(int index, IAnlInventarsummenPBV item) {
            base.Insert(index, ((IDataObject)(item)));
        }
        
        void IList<IAnlInventarsummenPBV>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        
        IAnlInventarsummenPBV IList<IAnlInventarsummenPBV>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = ((AnlInventarsummenPBV)(value));
            }
        }
        
        void ICollection<IAnlInventarsummenPBV>.Add(IAnlInventarsummenPBV item) {
            base.Add(((AnlInventarsummenPBV)(item)));
        }
        
        void ICollection<IAnlInventarsummenPBV>.Clear() {
            base.Clear();
        }
        
        bool ICollection<IAnlInventarsummenPBV>.Contains(IAnlInventarsummenPBV item) {
            IDataObject dataObj = (item as IDataObject);
            if ((dataObj == null)) {
                return false;
            }
            return this.Contains(dataObj);
        }
        
        void ICollection<IAnlInventarsummenPBV>.CopyTo(IAnlInventarsummenPBV[] array, int arrayIndex) {
            // The base collection class doesn't support copying arrays with different item type //
            IDataObject[] tmpArray = new IDataObject[this.Count];
            this.CopyTo(tmpArray, 0);
            Array.Copy(tmpArray, 0, array, arrayIndex, tmpArray.Length);
        }
        
        int ICollection<IAnlInventarsummenPBV>.Count {
            get {
                return base.Count;
            }
        }
        
        bool ICollection<IAnlInventarsummenPBV>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        
        bool ICollection<IAnlInventarsummenPBV>.Remove(IAnlInventarsummenPBV item) {
            IDataObject dataObj = (item as IDataObject);
            if ((dataObj == null)) {
                return false;
            }
            int index = this.IndexOf(dataObj);
            if ((index > -1)) {
                this.RemoveAt(index);
                return true;
            }
            return false;
        }
        
        IEnumerator<IAnlInventarsummenPBV> IEnumerable<IAnlInventarsummenPBV>.GetEnumerator() {
            for (int index = 0; (index < this.Count); index = (index + 1)) {
                yield return this[index];
            }
        }
        #endregion
    }
}
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Runtime.Serialization;
    using System.IO;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.Kernel;
    
    [Serializable()]
    [GeneratedCodeAttribute("Cockpit", "")]
    [DBInfoAttribute(Alias="AnlInventarsummenPBVTemp")]
    public sealed class AnlInventarsummenPBVTemp : MappedDataObjectBase, IAnlInventarsummenPBVTemp {
        
        [DataObjectCreatorAttribute()]
        public static AnlInventarsummenPBVTemp Create(DataRow dataContainer, string typeName) {
            AnlInventarsummenPBVTemp theObject = new AnlInventarsummenPBVTemp(false);
            theObject.DataContainer = dataContainer;
            theObject.TypeName = typeName;
            return theObject;
        }
        
        public AnlInventarsummenPBVTemp() : 
                this(true) {
        }
        
        internal AnlInventarsummenPBVTemp(bool createFromScratch) {
            // If createFromScratch=false the caller will set the DataContainer! //
            if (createFromScratch) {
                DataObject theData = DataObject.CreateDataObject(null, "AnlInventarsummenPBVTemp", false);
                this.DataContainer = theData.DataContainer;
                this.TypeName = theData.TypeName;
                this.IsNew = theData.IsNew;
                this.IsNewItemAdded = theData.IsNewItemAdded;
            }
        }
        
        public AnlInventarsummenPBVTemp(DataRow data) : 
                base(data, "AnlInventarsummenPBVTemp") {
        }
        
        private AnlInventarsummenPBVTemp(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }

        public int MdtId {
            get {
                return ((int)(this.GetPropertyValue(0)));
            }
            set {
                this.SetPropertyValue(0, value);
            }
        }
        
        public short Bereich {
            get {
                return ((short)(this.GetPropertyValue(1)));
            }
            set {
                this.SetPropertyValue(1, value);
            }
        }
        
        public int WgId {
            get {
                return ((int)(this.GetPropertyValue(2)));
            }
            set {
                this.SetPropertyValue(2, value);
            }
        }
        
        public System.DateTime GueltigAb {
            get {
                return ((System.DateTime)(this.GetPropertyValue(3)));
            }
            set {
                this.SetPropertyValue(3, value);
            }
        }
        
        public short InvSuTyp {
            get {
                return ((short)(this.GetPropertyValue(4)));
            }
            set {
                this.SetPropertyValue(4, value);
            }
        }
        
        public short FoerderId {
            get {
                return ((short)(this.GetPropertyValue(5)));
            }
            set {
                this.SetPropertyValue(5, value);
            }
        }
        
        public short WjId {
            get {
                return ((short)(this.GetPropertyValue(6)));
            }
            set {
                this.SetPropertyValue(6, value);
            }
        }
        
        public System.DateTime GueltigBis {
            get {
                return ((System.DateTime)(this.GetPropertyValue(7)));
            }
            set {
                this.SetPropertyValue(7, value);
            }
        }
        
        public System.Nullable<int> FilialNr {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(8)));
            }
            set {
                this.SetPropertyValue(8, value);
            }
        }
        
        public System.Nullable<int> KontoNr {
            get {
                return ((System.Nullable<int>)(this.GetPropertyValue(9)));
            }
            set {
                this.SetPropertyValue(9, value);
            }
        }
        
        public string KstNr {
            get {
                return ((string)(this.GetPropertyValue(10)));
            }
            set {
                this.SetPropertyValue(10, value);
            }
        }
        
        public string KtrNr {
            get {
                return ((string)(this.GetPropertyValue(11)));
            }
            set {
                this.SetPropertyValue(11, value);
            }
        }
        
        public decimal FAbschrZg {
            get {
                return ((decimal)(this.GetPropertyValue(12)));
            }
            set {
                this.SetPropertyValue(12, value);
            }
        }
        
        public decimal FAbschrUmPlus {
            get {
                return ((decimal)(this.GetPropertyValue(13)));
            }
            set {
                this.SetPropertyValue(13, value);
            }
        }
        
        public decimal FAbschrUmMinus {
            get {
                return ((decimal)(this.GetPropertyValue(14)));
            }
            set {
                this.SetPropertyValue(14, value);
            }
        }
        
        public decimal FAbschrZs {
            get {
                return ((decimal)(this.GetPropertyValue(15)));
            }
            set {
                this.SetPropertyValue(15, value);
            }
        }
        
        public decimal FAbschrAg {
            get {
                return ((decimal)(this.GetPropertyValue(16)));
            }
            set {
                this.SetPropertyValue(16, value);
            }
        }
        
        public decimal FAbschrEB {
            get {
                return ((decimal)(this.GetPropertyValue(17)));
            }
            set {
                this.SetPropertyValue(17, value);
            }
        }
        
        public decimal FBwAB {
            get {
                return ((decimal)(this.GetPropertyValue(18)));
            }
            set {
                this.SetPropertyValue(18, value);
            }
        }
        
        public decimal FBwEB {
            get {
                return ((decimal)(this.GetPropertyValue(19)));
            }
            set {
                this.SetPropertyValue(19, value);
            }
        }
        
        public decimal FAbschrInd {
            get {
                return ((decimal)(this.GetPropertyValue(20)));
            }
            set {
                this.SetPropertyValue(20, value);
            }
        }
        
        public int FNd {
            get {
                return ((int)(this.GetPropertyValue(21)));
            }
            set {
                this.SetPropertyValue(21, value);
            }
        }
        
        public decimal FAB {
            get {
                return ((decimal)(this.GetPropertyValue(22)));
            }
            set {
                this.SetPropertyValue(22, value);
            }
        }
        
        public decimal FZugang {
            get {
                return ((decimal)(this.GetPropertyValue(23)));
            }
            set {
                this.SetPropertyValue(23, value);
            }
        }
        
        public decimal FUmbuPlus {
            get {
                return ((decimal)(this.GetPropertyValue(24)));
            }
            set {
                this.SetPropertyValue(24, value);
            }
        }
        
        public decimal FUmbuMinus {
            get {
                return ((decimal)(this.GetPropertyValue(25)));
            }
            set {
                this.SetPropertyValue(25, value);
            }
        }
        
        public decimal FAbgang {
            get {
                return ((decimal)(this.GetPropertyValue(26)));
            }
            set {
                this.SetPropertyValue(26, value);
            }
        }
        
        public decimal FEB {
            get {
                return ((decimal)(this.GetPropertyValue(27)));
            }
            set {
                this.SetPropertyValue(27, value);
            }
        }
        
        public decimal FAbschrAB {
            get {
                return ((decimal)(this.GetPropertyValue(28)));
            }
            set {
                this.SetPropertyValue(28, value);
            }
        }
        
        public decimal FProz {
            get {
                return ((decimal)(this.GetPropertyValue(29)));
            }
            set {
                this.SetPropertyValue(29, value);
            }
        }
        
        public int ConnectionId {
            get {
                return ((int)(this.GetPropertyValue(30)));
            }
            set {
                this.SetPropertyValue(30, value);
            }
        }
        
        public decimal FAbschrZsSumme {
            get {
                return ((decimal)(this.GetPropertyValue(31)));
            }
            set {
                this.SetPropertyValue(31, value);
            }
        }
        
        public decimal FAbschrZgSumme {
            get {
                return ((decimal)(this.GetPropertyValue(32)));
            }
            set {
                this.SetPropertyValue(32, value);
            }
        }
        
        public decimal FZugangSumme {
            get {
                return ((decimal)(this.GetPropertyValue(33)));
            }
            set {
                this.SetPropertyValue(33, value);
            }
        }
        
        public System.Nullable<char> FlagIfbStpfl {
            get {
                return ((System.Nullable<char>)(this.GetPropertyValue(34)));
            }
            set {
                this.SetPropertyValue(34, value);
            }
        }
        
        public System.Nullable<decimal> FKostXPlusAhk {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(35)));
            }
            set {
                this.SetPropertyValue(35, value);
            }
        }
        
        public System.Nullable<decimal> FKostXPlusAbschr {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(36)));
            }
            set {
                this.SetPropertyValue(36, value);
            }
        }
        
        public System.Nullable<decimal> FKostXMinusAhk {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(37)));
            }
            set {
                this.SetPropertyValue(37, value);
            }
        }
        
        public System.Nullable<decimal> FKostXMinusAbschr {
            get {
                return ((System.Nullable<decimal>)(this.GetPropertyValue(38)));
            }
            set {
                this.SetPropertyValue(38, value);
            }
        }
        
        public int InstanzId {
            get {
                return ((int)(this.GetPropertyValue(39)));
            }
            set {
                this.SetPropertyValue(39, value);
            }
        }

        IAnlInventarsummenPBVTemp IAnlInventarsummenPBVTemp.Clone() {
            return ((IAnlInventarsummenPBVTemp)(this.Clone()));
        }
        
        IAnlInventarsummenPBVTemp IAnlInventarsummenPBVTemp.Copy() {
            return ((IAnlInventarsummenPBVTemp)(this.Copy()));
        }
        
        bool IAnlInventarsummenPBVTemp.Equals(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInventarsummenPBVTemp obj) {
            return this.Equals(obj);
        }
        
        public override IDataObject Clone() {
            AnlInventarsummenPBVTemp newObject = new AnlInventarsummenPBVTemp(CreateContainer());
            newObject.InitClone();
            newObject.CopyAllProperties(this);
            return newObject;
        }
        
        public override IDataObject Copy() {
            AnlInventarsummenPBVTemp newObject = new AnlInventarsummenPBVTemp(CreateContainer());
            newObject.InitClone();
            newObject.CopyAllProperties(this);
            newObject.CopyAllDataProperties(this);
            return newObject;
        }
        
        public override string NameFromIndex(int propertyIndex) {
            return AnlInventarsummenPBVTempConstants.NameFromIndex(propertyIndex);
        }
        
        public override int IndexFromName(string propertyName) {
            return AnlInventarsummenPBVTempConstants.IndexFromName(propertyName);
        }
        
        public override object[] ToArray() {
            return new object[] {
                    this.MdtId,
                    this.Bereich,
                    this.WgId,
                    this.GueltigAb,
                    this.InvSuTyp,
                    this.FoerderId,
                    this.WjId,
                    this.GueltigBis,
                    this.FilialNr,
                    this.KontoNr,
                    this.KstNr,
                    this.KtrNr,
                    this.FAbschrZg,
                    this.FAbschrUmPlus,
                    this.FAbschrUmMinus,
                    this.FAbschrZs,
                    this.FAbschrAg,
                    this.FAbschrEB,
                    this.FBwAB,
                    this.FBwEB,
                    this.FAbschrInd,
                    this.FNd,
                    this.FAB,
                    this.FZugang,
                    this.FUmbuPlus,
                    this.FUmbuMinus,
                    this.FAbgang,
                    this.FEB,
                    this.FAbschrAB,
                    this.FProz,
                    this.ConnectionId,
                    this.FAbschrZsSumme,
                    this.FAbschrZgSumme,
                    this.FZugangSumme,
                    this.FlagIfbStpfl,
                    this.FKostXPlusAhk,
                    this.FKostXPlusAbschr,
                    this.FKostXMinusAhk,
                    this.FKostXMinusAbschr,
                    this.InstanzId};
        }
        
        StringCollection IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
    }
}
namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Runtime.Serialization;
    using System.IO;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.Kernel;
    
    [GeneratedCodeAttribute("Cockpit", "")]
    [IrwTypeCatalogEntry(typeof(IAnlInventarsummenPBVTempList))]
    public sealed class AnlInventarsummenPBVTempList : ExtendedMappedDataObjectList<AnlInventarsummenPBVTemp>, IAnlInventarsummenPBVTempList {
        
        public AnlInventarsummenPBVTempList() : 
                base("AnlInventarsummenPBVTemp", true) {
        }
        
        private AnlInventarsummenPBVTempList(DataTable data) : 
                base("AnlInventarsummenPBVTemp", data) {
        }
        
        protected override IDataObject CreateTypedDataObject() {
            return new AnlInventarsummenPBVTemp(false);
        }
        
        protected override IDataObject CreateTypedDataObject(DataRow dataContainer, string typeName) {
            return AnlInventarsummenPBVTemp.Create(dataContainer, typeName);
        }
        
        void IExtendedMappedDataObjectList<IAnlInventarsummenPBVTemp>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        
        IAnlInventarsummenPBVTemp IExtendedMappedDataObjectList<IAnlInventarsummenPBVTemp>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = ((AnlInventarsummenPBVTemp)(value));
            }
        }
        
        void IExtendedMappedDataObjectList<IAnlInventarsummenPBVTemp>.Clear() {
            base.Clear();
        }
        
        int IExtendedMappedDataObjectList<IAnlInventarsummenPBVTemp>.Count {
            get {
                return base.Count;
            }
        }
        
        bool IExtendedMappedDataObjectList<IAnlInventarsummenPBVTemp>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        
        IAnlInventarsummenPBVTemp IAnlInventarsummenPBVTempList.NewAnlInventarsummenPBVTemp() {
            return base.NewObject();
        }
        
        IAnlInventarsummenPBVTempList IAnlInventarsummenPBVTempList.Clone() {
            return ((IAnlInventarsummenPBVTempList)(this.Clone()));
        }
        
        IAnlInventarsummenPBVTempList IAnlInventarsummenPBVTempList.Copy() {
            return ((IAnlInventarsummenPBVTempList)(this.Copy()));
        }
        
        bool IAnlInventarsummenPBVTempList.Equals(global::Torderel.Irw.BusinessComponents.Anlag.Common.Interface.IAnlInventarsummenPBVTempList obj) {
            return this.Equals(obj);
        }
        
        public override object Clone() {
            AnlInventarsummenPBVTempList newList = new AnlInventarsummenPBVTempList(CloneContainer());
            newList.CopyAllProperties(this, false);
            return newList;
        }
        
        public override IDataObjectCollection Copy() {
            AnlInventarsummenPBVTempList newList = new AnlInventarsummenPBVTempList(CloneContainer());
            newList.CopyAllProperties(this, true);
            newList.CopyAllDataProperties(this);
            return newList;
        }
        
        #region Private generic implementations
        int IList<IAnlInventarsummenPBVTemp>.IndexOf(IAnlInventarsummenPBVTemp item) {
            return base.IndexOf(((IDataObject)(item)));
        }
        
        void IList<IAnlInventarsummenPBVTemp>.Insert(int index, IAnlInventarsummenPBVTemp item) {
            base.Insert(index, ((IDataObject)(item)));
        }
        
        void IList<IAnlInventarsummenPBVTemp>.RemoveAt(int index) {
            base.RemoveAt(index);
        }
        
        IAnlInventarsummenPBVTemp IList<IAnlInventarsummenPBVTemp>.this[int index] {
            get {
                return base[index];
            }
            set {
                base[index] = ((AnlInventarsummenPBVTemp)(value));
            }
        }
        
        void ICollection<IAnlInventarsummenPBVTemp>.Add(IAnlInventarsummenPBVTemp item) {
            base.Add(((AnlInventarsummenPBVTemp)(item)));
        }
        
        void ICollection<IAnlInventarsummenPBVTemp>.Clear() {
            base.Clear();
        }
        
        bool ICollection<IAnlInventarsummenPBVTemp>.Contains(IAnlInventarsummenPBVTemp item) {
            IDataObject dataObj = (item as IDataObject);
            if ((dataObj == null)) {
                return false;
            }
            return this.Contains(dataObj);
        }
        
        void ICollection<IAnlInventarsummenPBVTemp>.CopyTo(IAnlInventarsummenPBVTemp[] array, int arrayIndex) {
            // The base collection class doesn't support copying arrays with different item type //
            IDataObject[] tmpArray = new IDataObject[this.Count];
            this.CopyTo(tmpArray, 0);
            Array.Copy(tmpArray, 0, array, arrayIndex, tmpArray.Length);
        }
        
        int ICollection<IAnlInventarsummenPBVTemp>.Count {
            get {
                return base.Count;
            }
        }
        
        bool ICollection<IAnlInventarsummenPBVTemp>.IsReadOnly {
            get {
                return base.IsReadOnly;
            }
        }
        
        bool ICollection<IAnlInventarsummenPBVTemp>.Remove(IAnlInventarsummenPBVTemp item) {
            IDataObject dataObj = (item as IDataObject);
            if ((dataObj == null)) {
                return false;
            }
            int index = this.IndexOf(dataObj);
            if ((index > -1)) {
                this.RemoveAt(index);
                return true;
            }
            return false;
        }
        
        IEnumerator<IAnlInventarsummenPBVTemp> IEnumerable<IAnlInventarsummenPBVTemp>.GetEnumerator() {
            for (int index = 0; (index < this.Count); index = (index + 1)) {
                yield return this[index];
            }
        }
        #endregion
    }
}
