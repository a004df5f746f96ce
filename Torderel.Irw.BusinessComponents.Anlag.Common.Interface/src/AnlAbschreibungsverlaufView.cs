namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data;
    using System.Runtime.Serialization;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>
    /// AnlAbschreibungsverlaufViewDTOImpl
    /// 
    /// </summary>
    [Serializable()]
    [GeneratedCode("Cockpit", "")]
    [DBInfo(Alias="AnlAbschreibungsverlaufView")]
    public sealed class AnlAbschreibungsverlaufView : MappedDataObjectBase, IAnlAbschreibungsverlaufView {
        
        /// <summary>
        /// Create method called by the DataObjectFactory by reflection -- do NOT use this method manually
        /// </summary>
        [DataObjectCreator]
        public static AnlAbschreibungsverlaufView Create(DataRow dataContainer, String typeName) {
            return new AnlAbschreibungsverlaufView(false){DataContainer = dataContainer, TypeName = typeName};
        }
        
        /// <summary>
        /// Create a new empty AnlAbschreibungsverlaufViewDTO
        /// </summary>
        public AnlAbschreibungsverlaufView() : 
                this(true) {
        }
        
        /// <summary>
        /// Internal constructor for the static Create method
        /// </summary>
        internal AnlAbschreibungsverlaufView(Boolean createFromScratch) {
            if (createFromScratch) {
                DataObject tempObj = DataObject.CreateDataObject(null, "AnlAbschreibungsverlaufView", false);
                this.DataContainer = tempObj.DataContainer;
                this.TypeName = tempObj.TypeName;
                this.IsNew = tempObj.IsNew;
                this.IsNewItemAdded = tempObj.IsNewItemAdded;
            }
        }
        
        /// <summary>
        /// Create an existing AnlAbschreibungsverlaufViewDTO based on an existing DataRow
        /// </summary>
        public AnlAbschreibungsverlaufView(DataRow data) : 
                base(data, "AnlAbschreibungsverlaufView") {
        }
        
        /// <summary>
        /// Needed for framework integration
        /// </summary>
        private AnlAbschreibungsverlaufView(SerializationInfo info, StreamingContext context) : 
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
        
        public short WjId {
            get {
                return ((short)(this.GetPropertyValue(2)));
            }
            set {
                this.SetPropertyValue(2, value);
            }
        }
        
        public int WgId {
            get {
                return ((int)(this.GetPropertyValue(3)));
            }
            set {
                this.SetPropertyValue(3, value);
            }
        }
        
        public String Basiswaehrung {
            get {
                return ((string)(this.GetPropertyValue(4)));
            }
            set {
                this.SetPropertyValue(4, value);
            }
        }
        
        public DateTime GueltigBis {
            get {
                return ((DateTime)(this.GetPropertyValue(5)));
            }
            set {
                this.SetPropertyValue(5, value);
            }
        }
        
        public decimal StandWjBegAhk {
            get {
                return ((decimal)(this.GetPropertyValue(6)));
            }
            set {
                this.SetPropertyValue(6, value);
            }
        }
        
        public decimal ZugangAhk {
            get {
                return ((decimal)(this.GetPropertyValue(7)));
            }
            set {
                this.SetPropertyValue(7, value);
            }
        }
        
        public decimal AbgangAhk {
            get {
                return ((decimal)(this.GetPropertyValue(8)));
            }
            set {
                this.SetPropertyValue(8, value);
            }
        }
        
        public Nullable<decimal> Umbuchung {
            get {
                return ((Nullable<decimal>)(this.GetPropertyValue(9)));
            }
            set {
                this.SetPropertyValue(9, value);
            }
        }
        
        public decimal ZugangAbschrSumme {
            get {
                return ((decimal)(this.GetPropertyValue(10)));
            }
            set {
                this.SetPropertyValue(10, value);
            }
        }
        
        public decimal ZuschrAhkSumme {
            get {
                return ((decimal)(this.GetPropertyValue(11)));
            }
            set {
                this.SetPropertyValue(11, value);
            }
        }
        
        public decimal KumulierteAbschr {
            get {
                return ((decimal)(this.GetPropertyValue(12)));
            }
            set {
                this.SetPropertyValue(12, value);
            }
        }
        
        public decimal StandWjEndBW {
            get {
                return ((decimal)(this.GetPropertyValue(13)));
            }
            set {
                this.SetPropertyValue(13, value);
            }
        }
        
        IAnlAbschreibungsverlaufView IAnlAbschreibungsverlaufView.Clone() {
            return ((IAnlAbschreibungsverlaufView)(this.Clone()));
        }
        
        IAnlAbschreibungsverlaufView IAnlAbschreibungsverlaufView.Copy() {
            return ((IAnlAbschreibungsverlaufView)(this.Copy()));
        }
        
        Boolean IAnlAbschreibungsverlaufView.Equals(IAnlAbschreibungsverlaufView obj) {
            return this.Equals(((object)(obj)));
        }
        
        public override IDataObject Clone() {
            AnlAbschreibungsverlaufView clonedObj = new AnlAbschreibungsverlaufView(this.CreateContainer());
            clonedObj.InitClone();
            clonedObj.CopyAllProperties(this);
            return clonedObj;
        }
        
        public override IDataObject Copy() {
            AnlAbschreibungsverlaufView clonedObj = new AnlAbschreibungsverlaufView(this.CreateContainer());
            clonedObj.InitClone();
            clonedObj.CopyAllProperties(this);
            clonedObj.CopyAllDataProperties(this);
            return clonedObj;
        }
        
        public override string NameFromIndex(int propertyIndex) {
            return AnlAbschreibungsverlaufViewConstants.NameFromIndex(propertyIndex);
        }
        
        public override int IndexFromName(string propertyName) {
            return AnlAbschreibungsverlaufViewConstants.IndexFromName(propertyName);
        }
        
        public override object[] ToArray() {
            object[] resultArray = new object [14];
            resultArray[0] = MdtId;
            resultArray[1] = Bereich;
            resultArray[2] = WjId;
            resultArray[3] = WgId;
            resultArray[4] = Basiswaehrung;
            resultArray[5] = GueltigBis;
            resultArray[6] = StandWjBegAhk;
            resultArray[7] = ZugangAhk;
            resultArray[8] = AbgangAhk;
            resultArray[9] = Umbuchung;
            resultArray[10] = ZugangAbschrSumme;
            resultArray[11] = ZuschrAhkSumme;
            resultArray[12] = KumulierteAbschr;
            resultArray[13] = StandWjEndBW;
            return resultArray;
        }
        
        StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
    }
}
