namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.Data;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    using System.Collections.Specialized;
    using Torderel.Framework.Data.Daly.DataObjects;
    using Torderel.Irw.Kernel;
    
    
    /// <summary>implementation of interface IAnlRueckSollIst
    /// <para />terminliche Plandaten
    /// <para />Ruecklage
    /// </summary>
    [GeneratedCode("Cockpit","")]
    [Serializable]
    [DBInfo(Alias="AnlRueckSollIst")]
    public sealed class AnlRueckSollIst : MappedDataObjectBase, IAnlRueckSollIst {
        
        
        #region Constructors and internal Create method
        
        /// <summary>Factory method for create-from-scratch
        /// </summary>
        [DataObjectCreator()]
        public static AnlRueckSollIst Create(DataRow dataContainer, string typeName) {
            return new AnlRueckSollIst(false) { 
                    DataContainer = dataContainer, 
                    TypeName = typeName
                };
        }
        
        /// <summary>Create an empty data object with temporal support.<para />
        /// All required properties must be set afterwards.
        /// </summary>
        public AnlRueckSollIst() : 
                this(true) {
        }
        
        internal AnlRueckSollIst(bool createFromScratch) {
            if (createFromScratch) {
                DataObject result = DataObject.CreateDataObject(null, "AnlRueckSollIst", false);
                DataContainer = result.DataContainer;
                TypeName = result.TypeName;
                IsNew = result.IsNew;
                IsNewItemAdded = result.IsNewItemAdded;
            }
        }
        
        /// <summary>Creates an IAnlRueckSollIst on top of the supplied data row.
        /// </summary>
        public AnlRueckSollIst(DataRow data) : 
                base(data, "AnlRueckSollIst") {
        }
        
        /// <summary>Serialization constructor
        /// </summary>
        private AnlRueckSollIst(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        #endregion
        
        #region properties
        
        /// <summary>
        /// <para />Key 
        /// <para />Mandat 
        /// <para />Column: Int
        /// </summary>
        public int MdtId {
            get {
                return ((int)(GetPropertyValue(0)));
            }
            set {
                SetPropertyValue(0, value);
            }
        }
        
        /// <summary>
        /// <para />Key 
        /// <para />Bereich 
        /// <para />Column: SmallInt
        /// </summary>
        public short Bereich {
            get {
                return ((short)(GetPropertyValue(1)));
            }
            set {
                SetPropertyValue(1, value);
            }
        }
        
        /// <summary>
        /// <para />Key 
        /// <para />Wirtschaftsjahr 
        /// <para />Column: SmallInt
        /// </summary>
        public short WjId {
            get {
                return ((short)(GetPropertyValue(2)));
            }
            set {
                SetPropertyValue(2, value);
            }
        }
        
        /// <summary>
        /// <para />Key 
        /// <para />RueckId 
        /// <para />Column: INT identity
        /// </summary>
        public int RueckId {
            get {
                return ((int)(GetPropertyValue(3)));
            }
            set {
                SetPropertyValue(3, value);
            }
        }
        
        /// <summary>
        /// <para />Key 
        /// <para />Buchungsschluesselart 
        /// <para />Column: NVarChar
        /// </summary>
        public string BsArt {
            get {
                return ((string)(GetPropertyValue(4)));
            }
            set {
                SetPropertyValue(4, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll01 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(5)));
            }
            set {
                SetPropertyValue(5, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll02 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(6)));
            }
            set {
                SetPropertyValue(6, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll03 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(7)));
            }
            set {
                SetPropertyValue(7, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll04 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(8)));
            }
            set {
                SetPropertyValue(8, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll05 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(9)));
            }
            set {
                SetPropertyValue(9, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll06 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(10)));
            }
            set {
                SetPropertyValue(10, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll07 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(11)));
            }
            set {
                SetPropertyValue(11, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll08 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(12)));
            }
            set {
                SetPropertyValue(12, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll09 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(13)));
            }
            set {
                SetPropertyValue(13, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll10 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(14)));
            }
            set {
                SetPropertyValue(14, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll11 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(15)));
            }
            set {
                SetPropertyValue(15, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll12 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(16)));
            }
            set {
                SetPropertyValue(16, value);
            }
        }
        
        /// <summary>
        /// <para />Soll 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Soll13 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(17)));
            }
            set {
                SetPropertyValue(17, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist01 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(18)));
            }
            set {
                SetPropertyValue(18, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist02 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(19)));
            }
            set {
                SetPropertyValue(19, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist03 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(20)));
            }
            set {
                SetPropertyValue(20, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist04 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(21)));
            }
            set {
                SetPropertyValue(21, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist05 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(22)));
            }
            set {
                SetPropertyValue(22, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist06 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(23)));
            }
            set {
                SetPropertyValue(23, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist07 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(24)));
            }
            set {
                SetPropertyValue(24, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist08 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(25)));
            }
            set {
                SetPropertyValue(25, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist09 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(26)));
            }
            set {
                SetPropertyValue(26, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist10 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(27)));
            }
            set {
                SetPropertyValue(27, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist11 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(28)));
            }
            set {
                SetPropertyValue(28, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist12 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(29)));
            }
            set {
                SetPropertyValue(29, value);
            }
        }
        
        /// <summary>
        /// <para />Ist 
        /// <para />Column: Dec
        /// </summary>
        public System.Nullable<decimal> Ist13 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(30)));
            }
            set {
                SetPropertyValue(30, value);
            }
        }
        
        #endregion
        
        #region interface IAnlRueckSollIst
        
        IAnlRueckSollIst IAnlRueckSollIst.Clone() {
            return (IAnlRueckSollIst)Clone();
        }

        IAnlRueckSollIst IAnlRueckSollIst.Copy() {
            return (IAnlRueckSollIst)Copy();
        }

        bool IAnlRueckSollIst.Equals(IAnlRueckSollIst obj) {
            return Equals(obj);
        }

        #endregion
        
        #region overrides from DataObject base class
        
        public override IDataObject Clone() {
            AnlRueckSollIst clone = new AnlRueckSollIst(CreateContainer());
            clone.InitClone();
            clone.CopyAllProperties(this);
            return clone;
        }

        public override IDataObject Copy() {
            AnlRueckSollIst copy = new AnlRueckSollIst(CreateContainer());
            copy.InitClone();
            copy.CopyAllProperties(this);
            copy.CopyAllDataProperties(this);
            return copy;
        }

        public override string NameFromIndex(int propertyIndex) {
            return AnlRueckSollIstConstants.NameFromIndex(propertyIndex);
        }

        public override int IndexFromName(string propertyName) {
            return AnlRueckSollIstConstants.IndexFromName(propertyName);
        }

        public override object[] ToArray() {
            return new object[] {
                    this.MdtId,
                    this.Bereich,
                    this.WjId,
                    this.RueckId,
                    this.BsArt,
                    this.Soll01,
                    this.Soll02,
                    this.Soll03,
                    this.Soll04,
                    this.Soll05,
                    this.Soll06,
                    this.Soll07,
                    this.Soll08,
                    this.Soll09,
                    this.Soll10,
                    this.Soll11,
                    this.Soll12,
                    this.Soll13,
                    this.Ist01,
                    this.Ist02,
                    this.Ist03,
                    this.Ist04,
                    this.Ist05,
                    this.Ist06,
                    this.Ist07,
                    this.Ist08,
                    this.Ist09,
                    this.Ist10,
                    this.Ist11,
                    this.Ist12,
                    this.Ist13};
        }

        StringCollection IBaseObject.GetPropertyNames() {
            return GetPropertyNames();
        }

        #endregion
    }
}
