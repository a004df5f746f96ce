namespace Torderel.Irw.BusinessComponents.Anlag.Common.Interface {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    using System.Collections.Specialized;
    using BusinessComponents.Common.Common.Interface;
    using Torderel.Irw.Kernel;
    using Torderel.Framework.Data.Daly;
    using Torderel.Framework.Data.Daly.DataObjects;
    
    
    /// <summary>
    /// Contains information about the individual fields of Anlageninventare
    /// </summary>
    [System.Serializable()]
    [DBInfo(Alias="AnlInventarIndivFelderView")]
    [System.CodeDom.Compiler.GeneratedCode("Cockpit", "")]
    public sealed class AnlInventarIndivFelderView : MappedDataObjectBase, IAnlInventarIndivFelderView {
        
        /// <summary>
        /// Create a new instance of the AnlInventarIndivFelderView class
        /// </summary>
        /// <param name="dataContainer">DataRow for data storage</param>
        /// <param name="typeName">identifies the type of this object</param>
        /// <returns>New instance of the AnlInventarIndivFelderView class</returns>
        [DataObjectCreator()]
        public static AnlInventarIndivFelderView Create(DataRow dataContainer, string typeName) {
            return new AnlInventarIndivFelderView(false) {
                        DataContainer = dataContainer,
                        TypeName = typeName};
        }
        
        /// <summary>
        /// Used to create a new instance of the AnlInventarIndivFelderView object in the entire application.
        /// </summary>
        public AnlInventarIndivFelderView() : 
                this(true) {
        }
        
        internal AnlInventarIndivFelderView(bool createFromScratch) {
            if ((createFromScratch == true)) {
                DataObject dataObject = DataObject.CreateDataObject(null, "AnlInventarIndivFelderView", false);
                this.DataContainer = dataObject.DataContainer;
                this.TypeName = dataObject.TypeName;
                this.IsNew = dataObject.IsNew;
                this.IsNewItemAdded = dataObject.IsNewItemAdded;
            }
        }
        
        /// <summary>
        /// This instance of the AnlInventarIndivFelderView class is loaded with the values of the specified data container (the own implementation).
        /// </summary>
        /// <param name="data">A data row</param>
        public AnlInventarIndivFelderView(DataRow data) : 
                base(data, "AnlInventarIndivFelderView") {
        }
        
        /// <summary>
        /// This instance of the AnlInventarIndivFelderView class is loaded with the values of the specified data container (the own implementation).
        /// </summary>
        /// <param name="info">The info to serialize.</param>
        /// <param name="context">The context to serialize.</param>
        private AnlInventarIndivFelderView(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Gets or sets the MdtId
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
        /// Gets or sets the Bereich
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
        /// Gets or sets the WjId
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
        /// Gets or sets the WgId
        /// </summary>
        public int WgId {
            get {
                return ((int)(GetPropertyValue(3)));
            }
            set {
                SetPropertyValue(3, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the KontoNr
        /// </summary>
        public int KontoNr {
            get {
                return ((int)(GetPropertyValue(4)));
            }
            set {
                SetPropertyValue(4, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the InventarNr
        /// </summary>
        public string InventarNr {
            get {
                return ((string)(GetPropertyValue(5)));
            }
            set {
                SetPropertyValue(5, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the InventarBez
        /// </summary>
        public string InventarBez {
            get {
                return ((string)(GetPropertyValue(6)));
            }
            set {
                SetPropertyValue(6, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld01
        /// </summary>
        public string IndivFeld01 {
            get {
                return ((string)(GetPropertyValue(7)));
            }
            set {
                SetPropertyValue(7, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld02
        /// </summary>
        public string IndivFeld02 {
            get {
                return ((string)(GetPropertyValue(8)));
            }
            set {
                SetPropertyValue(8, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld03
        /// </summary>
        public string IndivFeld03 {
            get {
                return ((string)(GetPropertyValue(9)));
            }
            set {
                SetPropertyValue(9, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld04
        /// </summary>
        public string IndivFeld04 {
            get {
                return ((string)(GetPropertyValue(10)));
            }
            set {
                SetPropertyValue(10, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld05
        /// </summary>
        public string IndivFeld05 {
            get {
                return ((string)(GetPropertyValue(11)));
            }
            set {
                SetPropertyValue(11, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld06
        /// </summary>
        public string IndivFeld06 {
            get {
                return ((string)(GetPropertyValue(12)));
            }
            set {
                SetPropertyValue(12, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld07
        /// </summary>
        public string IndivFeld07 {
            get {
                return ((string)(GetPropertyValue(13)));
            }
            set {
                SetPropertyValue(13, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld08
        /// </summary>
        public string IndivFeld08 {
            get {
                return ((string)(GetPropertyValue(14)));
            }
            set {
                SetPropertyValue(14, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld09
        /// </summary>
        public string IndivFeld09 {
            get {
                return ((string)(GetPropertyValue(15)));
            }
            set {
                SetPropertyValue(15, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld10
        /// </summary>
        public string IndivFeld10 {
            get {
                return ((string)(GetPropertyValue(16)));
            }
            set {
                SetPropertyValue(16, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld11
        /// </summary>
        public System.Nullable<System.DateTime> IndivFeld11 {
            get {
                return ((System.Nullable<System.DateTime>)(GetPropertyValue(17)));
            }
            set {
                SetPropertyValue(17, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld12
        /// </summary>
        public System.Nullable<System.DateTime> IndivFeld12 {
            get {
                return ((System.Nullable<System.DateTime>)(GetPropertyValue(18)));
            }
            set {
                SetPropertyValue(18, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld13
        /// </summary>
        public System.Nullable<System.DateTime> IndivFeld13 {
            get {
                return ((System.Nullable<System.DateTime>)(GetPropertyValue(19)));
            }
            set {
                SetPropertyValue(19, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld14
        /// </summary>
        public System.Nullable<System.DateTime> IndivFeld14 {
            get {
                return ((System.Nullable<System.DateTime>)(GetPropertyValue(20)));
            }
            set {
                SetPropertyValue(20, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld15
        /// </summary>
        public System.Nullable<System.DateTime> IndivFeld15 {
            get {
                return ((System.Nullable<System.DateTime>)(GetPropertyValue(21)));
            }
            set {
                SetPropertyValue(21, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld16
        /// </summary>
        public System.Nullable<System.DateTime> IndivFeld16 {
            get {
                return ((System.Nullable<System.DateTime>)(GetPropertyValue(22)));
            }
            set {
                SetPropertyValue(22, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld17
        /// </summary>
        public System.Nullable<System.DateTime> IndivFeld17 {
            get {
                return ((System.Nullable<System.DateTime>)(GetPropertyValue(23)));
            }
            set {
                SetPropertyValue(23, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld18
        /// </summary>
        public System.Nullable<System.DateTime> IndivFeld18 {
            get {
                return ((System.Nullable<System.DateTime>)(GetPropertyValue(24)));
            }
            set {
                SetPropertyValue(24, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld19
        /// </summary>
        public System.Nullable<System.DateTime> IndivFeld19 {
            get {
                return ((System.Nullable<System.DateTime>)(GetPropertyValue(25)));
            }
            set {
                SetPropertyValue(25, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld20
        /// </summary>
        public System.Nullable<System.DateTime> IndivFeld20 {
            get {
                return ((System.Nullable<System.DateTime>)(GetPropertyValue(26)));
            }
            set {
                SetPropertyValue(26, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld21
        /// </summary>
        public System.Nullable<decimal> IndivFeld21 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(27)));
            }
            set {
                SetPropertyValue(27, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld22
        /// </summary>
        public System.Nullable<decimal> IndivFeld22 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(28)));
            }
            set {
                SetPropertyValue(28, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld23
        /// </summary>
        public System.Nullable<decimal> IndivFeld23 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(29)));
            }
            set {
                SetPropertyValue(29, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld24
        /// </summary>
        public System.Nullable<decimal> IndivFeld24 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(30)));
            }
            set {
                SetPropertyValue(30, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld25
        /// </summary>
        public System.Nullable<decimal> IndivFeld25 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(31)));
            }
            set {
                SetPropertyValue(31, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld26
        /// </summary>
        public System.Nullable<decimal> IndivFeld26 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(32)));
            }
            set {
                SetPropertyValue(32, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld27
        /// </summary>
        public System.Nullable<decimal> IndivFeld27 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(33)));
            }
            set {
                SetPropertyValue(33, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld28
        /// </summary>
        public System.Nullable<decimal> IndivFeld28 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(34)));
            }
            set {
                SetPropertyValue(34, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld29
        /// </summary>
        public System.Nullable<decimal> IndivFeld29 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(35)));
            }
            set {
                SetPropertyValue(35, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld30
        /// </summary>
        public System.Nullable<decimal> IndivFeld30 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(36)));
            }
            set {
                SetPropertyValue(36, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld31
        /// </summary>
        public System.Nullable<decimal> IndivFeld31 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(37)));
            }
            set {
                SetPropertyValue(37, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld32
        /// </summary>
        public System.Nullable<decimal> IndivFeld32 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(38)));
            }
            set {
                SetPropertyValue(38, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld33
        /// </summary>
        public System.Nullable<decimal> IndivFeld33 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(39)));
            }
            set {
                SetPropertyValue(39, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld34
        /// </summary>
        public System.Nullable<decimal> IndivFeld34 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(40)));
            }
            set {
                SetPropertyValue(40, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld35
        /// </summary>
        public System.Nullable<decimal> IndivFeld35 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(41)));
            }
            set {
                SetPropertyValue(41, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld36
        /// </summary>
        public System.Nullable<decimal> IndivFeld36 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(42)));
            }
            set {
                SetPropertyValue(42, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld37
        /// </summary>
        public System.Nullable<decimal> IndivFeld37 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(43)));
            }
            set {
                SetPropertyValue(43, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld38
        /// </summary>
        public System.Nullable<decimal> IndivFeld38 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(44)));
            }
            set {
                SetPropertyValue(44, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld39
        /// </summary>
        public System.Nullable<decimal> IndivFeld39 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(45)));
            }
            set {
                SetPropertyValue(45, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the IndivFeld40
        /// </summary>
        public System.Nullable<decimal> IndivFeld40 {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(46)));
            }
            set {
                SetPropertyValue(46, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the AhkDatum
        /// </summary>
        public System.DateTime AhkDatum {
            get {
                return ((System.DateTime)(GetPropertyValue(47)));
            }
            set {
                SetPropertyValue(47, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the AhkBetragWjBeg
        /// </summary>
        public System.Nullable<decimal> AhkBetragWjBeg {
            get {
                return ((System.Nullable<decimal>)(GetPropertyValue(48)));
            }
            set {
                SetPropertyValue(48, value);
            }
        }
        
        /// <summary>
        /// Clone this instance
        /// </summary>
        IAnlInventarIndivFelderView IAnlInventarIndivFelderView.Clone() {
            return ((IAnlInventarIndivFelderView)(this.Clone()));
        }
        
        /// <summary>
        /// Copy this instance
        /// </summary>
        IAnlInventarIndivFelderView IAnlInventarIndivFelderView.Copy() {
            return ((IAnlInventarIndivFelderView)(this.Copy()));
        }
        
        /// <summary>
        /// Check if parameters are equal
        /// </summary>
        bool IAnlInventarIndivFelderView.Equals(IAnlInventarIndivFelderView obj) {
            return this.Equals(obj);
        }
        
        /// <summary>
        /// Clone this object without its values
        /// </summary>
        public override IDataObject Clone() {
            AnlInventarIndivFelderView newObject = new AnlInventarIndivFelderView(this.CreateContainer());
            newObject.InitClone();
            newObject.CopyAllProperties(this);
            return newObject;
        }
        
        /// <summary>
        /// Copy this object and its values
        /// </summary>
        public override IDataObject Copy() {
            AnlInventarIndivFelderView newObject = new AnlInventarIndivFelderView(this.CreateContainer());
            newObject.InitClone();
            newObject.CopyAllProperties(this);
            newObject.CopyAllDataProperties(this);
            return newObject;
        }
        
        /// <summary>
        /// Get property name from index
        /// </summary>
        /// <param name="propertyIndex">The propteries index</param>
        /// <returns>The properties name</returns>
        public override string NameFromIndex(int propertyIndex) {
            return AnlInventarIndivFelderViewConstants.NameFromIndex(propertyIndex);
        }
        
        /// <summary>
        /// Get property index from name
        /// </summary>
        /// <param name="propertyName">The propteries name</param>
        /// <returns>The properties index</returns>
        public override int IndexFromName(string propertyName) {
            return AnlInventarIndivFelderViewConstants.IndexFromName(propertyName);
        }
        
        /// <summary>
        /// Get all propertie values as a flat array
        /// </summary>
        /// <returns>array of object values</returns>
        public override object[] ToArray() {
            object[] objArray = new object[] {
                    this.MdtId,
                    this.Bereich,
                    this.WjId,
                    this.WgId,
                    this.KontoNr,
                    this.InventarNr,
                    this.InventarBez,
                    this.IndivFeld01,
                    this.IndivFeld02,
                    this.IndivFeld03,
                    this.IndivFeld04,
                    this.IndivFeld05,
                    this.IndivFeld06,
                    this.IndivFeld07,
                    this.IndivFeld08,
                    this.IndivFeld09,
                    this.IndivFeld10,
                    this.IndivFeld11,
                    this.IndivFeld12,
                    this.IndivFeld13,
                    this.IndivFeld14,
                    this.IndivFeld15,
                    this.IndivFeld16,
                    this.IndivFeld17,
                    this.IndivFeld18,
                    this.IndivFeld19,
                    this.IndivFeld20,
                    this.IndivFeld21,
                    this.IndivFeld22,
                    this.IndivFeld23,
                    this.IndivFeld24,
                    this.IndivFeld25,
                    this.IndivFeld26,
                    this.IndivFeld27,
                    this.IndivFeld28,
                    this.IndivFeld29,
                    this.IndivFeld30,
                    this.IndivFeld31,
                    this.IndivFeld32,
                    this.IndivFeld33,
                    this.IndivFeld34,
                    this.IndivFeld35,
                    this.IndivFeld36,
                    this.IndivFeld37,
                    this.IndivFeld38,
                    this.IndivFeld39,
                    this.IndivFeld40,
                    this.AhkDatum,
                    this.AhkBetragWjBeg};
            return objArray;
        }
        
        StringCollection Torderel.Irw.Kernel.IBaseObject.GetPropertyNames() {
            return base.GetPropertyNames();
        }
    }
}
